using Autodesk.Revit.DB.Structure;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Names of stud types from 009's strings.
    /// </summary>
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The name under the code "enumStudType" + the stud type (e.g. "enumStudTypeKingStud").
        /// The horizontal element (NoggingStud) is named after what the configuration frames with:
        /// a log, siding or a batten, and bridging in a steel wood frame. The bottom plate items
        /// tagged "Bottom_Plate_Cut" and "Bottom_Plate__Not_Cut" have names of their own. Empty for
        /// INVALID.
        /// </summary>
        public static string GetEnumName(StudType st, ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            if (st == StudType.INVALID)
            {
                return string.Empty;
            }

            string name = st.ToString();
            if (st == StudType.NoggingStud)
            {
                name = GetHorizontalElementName(ct, mt);
            }
            else if (st == StudType.BottomStud && tabTag == "Bottom_Plate_Cut")
            {
                name = "BottomPlateCut";
            }
            else if (st == StudType.BottomStud && tabTag == "Bottom_Plate__Not_Cut")
            {
                name = "BottomPlateNotCut";
            }

            return FramingLocalizationUtils.GetString("enumStudType" + name, string.Empty);
        }

        private static string GetHorizontalElementName(ConfigurationType ct, StructuralMaterialType mt)
        {
            switch (ct)
            {
                case ConfigurationType.WoodLog:
                    return "Log";
                case ConfigurationType.Siding:
                case ConfigurationType.VerticalSiding:
                    return "Siding";
                case ConfigurationType.Batting:
                    return "Batten";
                default:
                    return mt == StructuralMaterialType.Steel ? "Bridging" : StudType.NoggingStud.ToString();
            }
        }
    }
}
