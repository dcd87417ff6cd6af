/*
 * Gives configuration tabs a pair of preview images that follow the mouse. A subclass sets
 * BaseImagePath and BaseImageName and calls SetDefaultImages, which writes TabInnerImage from the
 * _2D file and TabOutterImage from the _3D file. MouseEnterCommand swaps in the image suffixes of
 * a hovered UiGroupCaption, and MouseLeaveCommand restores the defaults. Every path passes through
 * GetBaseImagePath, which reads GLOBAL_STATE on each call and may move the image root to a floor
 * or steel variant.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Xml.Serialization;
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Wpf.Extensions.Base;
using TorleNix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }

        /// <summary>
        /// Image folder, which must end in a backslash because the file name is appended directly.
        /// It must begin with one of the roots in GetBaseImagePath for a redirect to apply.
        /// </summary>
        public String BaseImagePath = "";
        public String BaseImageName = "";
        public MouseMoveChangeImageTabBase() : base(null, null) {  }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }


        /// <summary>
        /// Returns both images to the files with no suffix. Subclasses call it after setting the
        /// two fields, because the paths are built from them at call time and are not rebuilt when
        /// the fields change later.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// Builds the outer image path from the root, the base name, _3D, an optional underscore
        /// plus suffix, and .png. For example, base name CNC_Mark_Tab with suffix Top gives
        /// CNC_Mark_Tab_3D_Top.png, while a null or whitespace suffix gives CNC_Mark_Tab_3D.png.
        /// </summary>
        void SetSecondaryImage(string parameter)
        {
            var parameterPreset = !string.IsNullOrWhiteSpace(parameter) ? "_" + parameter : "";
            var imagePath = GetBaseImagePath() + this.BaseImageName + "_3D" + parameterPreset + ".png";
            this.TabOutterImage = imagePath;
        }

        /// <summary>
        /// Picks the image root for the current host and tool, with separate roots for paths
        /// containing NonSheathingParts. Any host other than WallFrame gets a floor root, metal or
        /// wood according to IsSteelTool. A wall frame with the steel tool gets the M root, and a
        /// wall frame without it keeps BaseImagePath unchanged. For example,
        /// ...Resources\Images\Tabs\CNC\ on a floor with the steel tool becomes
        /// ...Resources\ImagesFloorMetal\Tabs\CNC\. Replace leaves the path as it is when the root
        /// is absent.
        /// </summary>
        private string GetBaseImagePath()
        {
            var nonSheathingPartsBasePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
            var sheathingPartsBasePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
            if (this.BaseImagePath.Contains("NonSheathingParts"))
            {
                var metalNonSheetingPath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM";
                var floorMetalNonSheetingPath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal";
                var floorWoodNonSheetingPath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood";

                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WallFrame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(nonSheathingPartsBasePath, floorMetalNonSheetingPath);
                    }
                    else
                    {
                        return this.BaseImagePath.Replace(nonSheathingPartsBasePath, floorWoodNonSheetingPath);
                    }

                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(nonSheathingPartsBasePath, metalNonSheetingPath);
                    }
                }

            }
            else
            {
                var metalSheetingPath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM";
                var floorMetalSheetingPath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal";
                var floorWoodSheetingPath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood";

                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WallFrame)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(sheathingPartsBasePath, floorMetalSheetingPath);
                    }
                    else
                    {
                        return this.BaseImagePath.Replace(sheathingPartsBasePath, floorWoodSheetingPath);
                    }

                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return this.BaseImagePath.Replace(sheathingPartsBasePath, metalSheetingPath);
                    }
                }
            }

            return this.BaseImagePath;
        }
        /// <summary>
        /// Same scheme as SetSecondaryImage, but uses _2D and writes TabInnerImage.
        /// </summary>
        void SetPrimaryImage(string parameter)
        {
            var parameterPreset = !string.IsNullOrWhiteSpace(parameter) ? "_" + parameter : "";
            var imagePath = GetBaseImagePath() + this.BaseImageName + "_2D" + parameterPreset + ".png";
            this.TabInnerImage = imagePath;
        }

        /// <summary>
        /// Created on first read and reused afterwards, so every binding gets the same instance; a
        /// value assigned through the setter replaces it. XmlIgnore keeps the command out of XML
        /// serialization.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS((param) =>
                    {
                        MouseEnter(param);
                    });
                }

                return _mouseEnterCommand;
            }

            set { _mouseEnterCommand = value; }
        }

        /// <summary>
        /// Lazily created and cached in the same way as MouseEnterCommand.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS((param) =>
                    {
                        MouseLeave(param);
                    });
                }

                return _mouseLeaveCommand;
            }

            set { _mouseLeaveCommand = value; }
        }

        /// <summary>
        /// Only a UiGroupCaption argument changes anything; null or any other type leaves the
        /// images untouched. Each image is set independently, so a caption with only DisplayImage
        /// gets that inner image and the default outer image. Exceptions are caught and ignored.
        /// </summary>
        void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    var item = param as UiGroupCaption;
                    if (item != null)
                    {
                        if (!string.IsNullOrWhiteSpace(item.DisplayImage))
                        {
                            this.SetPrimaryImage(item.DisplayImage);
                        }
                        else
                        {
                            this.SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(item.DisplayImageSecondary))
                        {
                            this.SetSecondaryImage(item.DisplayImageSecondary);
                        }
                        else
                        {
                            this.SetSecondaryImage("");
                        }

                    }
                }
            }
            catch
            {

            }
        }

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// Ignores its argument and returns both images to their defaults.
        /// </summary>
        void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
