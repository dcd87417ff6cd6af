using Autodesk.Revit.DB.Structure;

namespace TorleNix.Revit.FramingExtensions4D
{
    /// <summary>
    /// State of the running framing tool: the host it frames and the material it frames with.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.WallFrame;

        public static StructuralMaterialType TOOL_MATERIAL = StructuralMaterialType.Wood;

        public static bool IsSteelTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Steel;
        }

        public static bool IsConcreteTool()
        {
            return TOOL_MATERIAL == StructuralMaterialType.Concrete;
        }

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == FrameHostType.RoofFrame;
        }

        /// <summary>
        /// The host's name: "Wall", "Floor" or "Roof".
        /// </summary>
        public static string GetFrameHostString()
        {
            return FRAME_HOST_TYPE.ToString().Replace("Frame", "");
        }
    }

    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the settings trees, whatever the tool hides.
        /// </summary>
        public static bool OPEN_ALL_TREE = false;
    }
}
