/*
 * User control code-behind limited to building its XAML-defined layout.
 */
using System.Windows.Controls;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Without this call the control renders empty.
            InitializeComponent();
        }
    }
}
