/*
 * Holds a plate end's cutting plane, records how that end's lengthening was decided, and keeps an
 * optional bag of serialized settings.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using Autodesk.Revit.DB;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public AdditionalSerializableSettingsBase Settings { get; set; }
        public EndLengthenType LengthenType;
        public readonly Plane Plane;

        /// <summary>
        /// The lengthen type defaults to being calculated from the profile unless the caller passes
        /// another type.
        /// </summary>
        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }
        
        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        /// <summary>
        /// Builds a new instance whose plane origin is moved along the normal by distance. For
        /// example, origin (0,0,0), normal (1,0,0) and distance 2 give origin (2,0,0). The result
        /// is always marked as lengthened by other elements.
        /// </summary>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            return new EndLengthen(normal, origin + normal * distance,
                EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        public void SetSetting<T>(string key, T value)
        {
            // Settings stays null until the first write, which creates it lazily.
            if (Settings == null)
            {
                Settings = new AdditionalSerializableSettingsBase();
            }
            Settings.SetSerializedSetting(key, value);
        }
    }
}
