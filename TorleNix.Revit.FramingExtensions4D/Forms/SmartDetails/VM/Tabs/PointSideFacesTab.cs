/*
 * Same pattern as the end-faces tab: weak add/remove delegates go unchanged to the base
 * constructor, then a tag and an inner image path are set. The only differences are the class name
 * used as the tag and the image file name.
 */
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;
using TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using TorleNix.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The base constructor runs first and receives the delegates exactly as passed. No null
        /// check happens in this class.
        /// </summary>
        public PointSideFacesTab(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, 
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // nameof keeps the tag equal to the class name, "PointSideFacesTab", even if the class
            // is later renamed.
            TAG = nameof(PointSideFacesTab);
            // The fixed pack URI prefix is joined to whatever file name the localization provider
            // returns for the side-faces image. A differently localized name must exist in that
            // resource folder.
            TabInnerImage = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
