/*
 * Holds one Revit element's placement data in a mutable object: its id, insertion point, host
 * element, facing and hand orientation vectors, and a rotation value. Every field can be read and
 * replaced through a property after construction.
 */
using Autodesk.Revit.DB;

namespace TorleNix.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get => _handOrientation;
            set => _handOrientation = value;
        }

        public XYZ FacingOrientation
        {
            get => _facingOrientation;
            set => _facingOrientation = value;
        }

        public double Rotation
        {
            get => _rotation;
            set => _rotation = value;
        }

        public Element Host
        {
            get => _host;
            set => _host = value;
        }

        /// <summary>
        /// FacingOrientation and HandOrientation stay null and Rotation stays 0 here, so callers
        /// must set or null-check them before use.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Facing comes before rotation and handOrientation comes last, and both vectors share the
        /// XYZ type, so swapping them still compiles.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }
        
        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
