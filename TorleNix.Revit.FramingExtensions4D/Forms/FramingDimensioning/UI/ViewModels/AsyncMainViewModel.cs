namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>View model of a <c>CollapsableAsyncMainView</c>, the window whose content comes in after it shows.</summary>
public class AsyncMainViewModel
{
}
