/*
 * Window code-behind that builds its markup content after a preload step, with no state or
 * behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using TorleNix.Wpf.Extensions;
using TorleNix.Wpf.Preload;


namespace TorleNix.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {

        #region Constructors

        public MultiSelectWindow()
        {
            // Runs before InitializeComponent, so whatever it loads is ready when the markup is
            // parsed.
            Preloader.Load();
            InitializeComponent();
        }

        #endregion //Constructors
    }
}
