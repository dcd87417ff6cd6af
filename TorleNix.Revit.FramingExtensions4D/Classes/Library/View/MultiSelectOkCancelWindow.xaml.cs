/*
 * Window code-behind whose only job is building its markup-defined content; it keeps no state of
 * its own.
 */
using System.Windows;
using System.Windows.Controls;
using TorleNix.Wpf.Extensions;


namespace TorleNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectOkCancelWindow.xaml
    /// </summary>
    public partial class MultiSelectOkCancelWindow : Window
    {

        #region Constructors

        public MultiSelectOkCancelWindow()
        {
            // Loads the compiled XAML; without it the window shows nothing.
            InitializeComponent();
        }

        #endregion //Constructors
    }
}
