/*
 * User control code-behind that only builds its markup content; it adds no state or logic.
 */
using System.Windows.Controls;


namespace TorleNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        #region Constructors

        public MultiSelectWithNewDelete()
        {
            // Creates the controls declared in XAML.
            InitializeComponent();
        }

        #endregion //Constructors
    }
}
