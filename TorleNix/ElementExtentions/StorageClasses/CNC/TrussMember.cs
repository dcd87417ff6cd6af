/*
 * Holds one truss member for CNC output: its Revit truss, family instance, member type, curve,
 * point and CNC command. All of these live on the CNCElement base, and a typed property caches the
 * parent truss.
 */
using TorleNix.ElementUtils.StorageClasses;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System.Reflection;

using TorleNix.ElementExtentions.StorageClasses.CNC.DataClasses;
using Autodesk.Revit.UI;

namespace TorleNix.ElementExtentions.StorageClasses.CNC
{
    public class TrussMember : CNCElement
    {
        public Autodesk.Revit.DB.Structure.Truss parent;
        /// <summary>
        /// Casts ParentElement to a Truss on first read and caches it. If ParentElement is not a
        /// Truss, the cast yields null and is retried on every read. The setter keeps both in step.
        /// </summary>
        public Autodesk.Revit.DB.Structure.Truss Parent { get { if (parent == null) parent = ParentElement as Autodesk.Revit.DB.Structure.Truss; return parent; } set { parent = value; ParentElement = value; } }

        public TrussMember() { }

        public TrussMember (Autodesk.Revit.DB.Structure.Truss parent, FamilyInstance instance, ElementUtils.StorageClasses.CNCElementType memberType, Curve curve, XYZ point, CncCommand cncCommand) : this()
        {
            this.ParentElement = parent;
            this.InstanceElement = instance;
            MemberType = memberType;
            CurveOfInstance = curve;
            PointOfInstance = point;
            CncCommandForCode = cncCommand;
        }

        public TrussMember(CNCElement member)
        {
            var t = member.GetType();
            // Copies each instance field found on the source's runtime type onto this object.
            foreach (var f in t.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
                f.SetValue(this, f.GetValue(member));
        }
    }
}
