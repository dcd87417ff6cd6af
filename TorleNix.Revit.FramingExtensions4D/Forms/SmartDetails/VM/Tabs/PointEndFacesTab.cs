/*
 * Sets up a tab view model whose constructor passes its four weak add/remove delegates straight to
 * the base class and then assigns two inherited members: a tag string and the path of the tab's
 * inner image. All other behaviour comes from the base class.
 */
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;
using TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using TorleNix.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The base constructor runs before the two assignments below, so it cannot rely on the tag
        /// or image values set here.
        /// </summary>
        public PointEndFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, 
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // nameof gives the class name at compile time, so the tag follows any rename of the
            // class.
            TAG = nameof(PointEndFacesTab);
            // Only the file name goes through the localization provider. The pack URI folder
            // inside this assembly stays the same whatever name it returns.
            TabInnerImage = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
