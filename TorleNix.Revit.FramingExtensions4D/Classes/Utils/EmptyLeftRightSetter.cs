/*
 * Both methods do nothing, so perpendicular joins leave every segment flag untouched.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Utils
{
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
           
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
         
        }
      
    }
}
