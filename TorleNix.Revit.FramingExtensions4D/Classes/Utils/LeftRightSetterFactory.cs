/*
 * Chooses how segment end flags are set at perpendicular profile joins and supplies the standard
 * way of setting them. The factory returns the do-nothing setter only when ridges are not inserted
 * and either mitering is on or the wall-tool miter option is off; every other combination yields
 * the standard setter. The standard setter reads the perpendicular segment's pitch, checks it with
 * IsAngle90, and then marks the other segment with either a left/right end flag or a T-connection
 * flag.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom, 
            bool rotateBySlope, XYZ bottomToTopDirection, bool miter, bool insertRidges,
            bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
          
            // Example: insertRidges false, miter false and the option true falls through to the
            // standard setter; insertRidges true always does.
            if (insertRidges == false)
            {
                if (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
                {
                    return new EmptyLeftRightSetter();
                }
            }
                    
            return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
            
        }
       
    }

    public class StandartLeftRightSetter : ILeftRightSetter 
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;

        private readonly bool setLeftRightInPerpendicularJoins = true;
        /// <summary>
        /// The three values are kept only to feed the pitch check.
        /// </summary>
        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // The current segment's pitch decides the next segment's flag: 90 degrees marks
                // its end as left, and any other pitch marks a T-connection start.
                if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, 
                    _bottomToTopDirection), _bottom))
                {
                    next.IsEndLeft = true;
                }
                else
                {
                    next.IsTConnectionStart = true;
                }
            }
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // A 90-degree pitch on the next segment makes the current segment's end a right
                // end; any other pitch makes it a T-connection end.
                if (MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope,
                    _bottomToTopDirection), _bottom))
                {
                    current.IsEndRight = true;
                }
                else
                {
                    current.IsTConnectionEnd = true;
                }
            }

        }
      
    }
}
