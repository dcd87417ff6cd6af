using System;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

/// <summary>
/// Base of the view models of the framing dimensioning windows: the view model asks its window to
/// close through <see cref="Close"/>, with the dialog result.
/// </summary>
public class ViewModelBaseForDetails
{
    /// <summary>Raised to close the window; the argument is the dialog result.</summary>
    public event Action<bool> Close;

    /// <summary>Asks the window to close with <paramref name="result"/>.</summary>
    public void CloseView(bool result)
    {
        Close?.Invoke(result);
    }
}
