/*
 * Shows an async main view model in a window that toggles between a narrow collapsed strip and the
 * width it first settled at. The first resize after the initial layout records that width and
 * fixes it, leaving height to follow content. The template's collapse button then switches the
 * width, its arrow icon and the title. A request to start collapsed is held as a flag until that
 * width is known.
 */
using System.Windows.Controls;
using System;
using System.Windows;
using System.Windows.Interop;
using TorleNix.Common.UI;
using TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.Drawing;
using TorleNix.Wpf.Extensions;
using TorleNix.Wpf.Preload;
using TorleNix.Wpf.Styles.Controls;
using Rectangle = System.Windows.Shapes.Rectangle;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView: Window
    {
        /// <summary>
        /// Width the window snaps to when collapsed; IsCollapsed accepts any width within 1 of it,
        /// e.g. 59.4.
        /// </summary>
        private double _widthCollapsed = 59;
        /// <summary>
        /// Zero until the first resize from a nonzero width; the collapse button restores this
        /// width.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Set by SetStartAsCollapsed so the collapse is applied again once the start width is
        /// recorded, then cleared.
        /// </summary>
        private bool _startCollapsed;
        /// <summary>
        /// Title shown when expanded; if none was passed, the first collapse copies the current
        /// Title here.
        /// </summary>
        private string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;

        }

        /// <summary>
        /// Runs when the base override below raises SourceInitialized, the first point where the
        /// window has a handle to pass to DWM.
        /// </summary>
        private void OnSourceInitialized(object sender, EventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        [System.Runtime.InteropServices.DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data,
            int dataSize);

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var pref = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            DwmSetWindowAttribute(hwnd, 33, ref pref, sizeof(uint));
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The button lives in the window's control template, so its TemplatedParent is this
            // window.
            Button button = (Button)sender;
            Window window = (Window)button.TemplatedParent;
            window.Close();
        }
        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double newWidth = e.NewSize.Width;
            double previousWidth = e.PreviousSize.Width;

            // Acts once: the initial 0-to-N layout pass is skipped, and the next change, e.g. 400
            // to 420, records 420 as the start width.
            if (_widthOnStart == 0 && previousWidth != 0)
            {
                _widthOnStart = newWidth;
                // From here only height follows content, so the widths set by collapse and expand
                // stay as set.
                SizeToContent = SizeToContent.Height;
                Width=newWidth;
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            var btnCollapse = GetTemplateChild("btnCollapse");
            if (btnCollapse != null)
            {
                ((Button)btnCollapse).Click += btnCollapseClick;
            }
            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var btnCollapse = GetTemplateChild("btnCollapse");
            Width=_widthCollapsed;
            if (btnCollapse !=null)
            {
                (((Button)btnCollapse).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Exact comparison with the collapsed width; when it matches, the window expands to
            // the recorded start width and restores the title.
            if (Width==_widthCollapsed)
            {
                Width = _widthOnStart;
                 (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;

            }
            else
            {
                Width = _widthCollapsed;
                (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                // Keeps a title passed to the constructor, otherwise saves the current one before
                // it is blanked.
                _title = _title ?? Title;
                Title ="";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call raises SourceInitialized, so the sharp-corner handler runs before the
            // buttons are hidden.
            base.OnSourceInitialized(e);
            WindowExtensions.HideMinimizeAndMaximizeButtons(this);
        }

    }
}
