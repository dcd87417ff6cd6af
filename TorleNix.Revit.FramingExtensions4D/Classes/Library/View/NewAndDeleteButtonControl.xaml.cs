/*
 * User control code-behind that only builds its XAML-defined content.
 */
using System.Windows.Controls;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Loads the compiled markup and wires its named elements.
            InitializeComponent();
        }
    }
}
