/*
 * Code-behind for the global geometry control, which does nothing in code beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using Binding = System.Windows.Data.Binding;
using CheckBox = System.Windows.Controls.CheckBox;
using ContextMenu = System.Windows.Controls.ContextMenu;
using MessageBox = System.Windows.MessageBox;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using UserControl = System.Windows.Controls.UserControl;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for GlobalGeometryView.xaml
/// </summary>
public partial class GlobalGeometryView : UserControl
{
    /// <summary>
    /// No handlers or data context are set in code; what the control shows and does is defined in
    /// its XAML.
    /// </summary>
    public GlobalGeometryView()
    {
        InitializeComponent();
    }
}
