/*
 * Pairs two TypeSettingsVM groups, one for vertical elements and one for horizontal elements;
 * neither is created here, so both start null.
 */
namespace TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }
}
