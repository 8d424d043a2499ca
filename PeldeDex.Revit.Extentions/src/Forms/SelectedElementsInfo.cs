/*
 * Holds the placement details of one Revit element: its id, insertion point, host element, facing
 * and hand orientation vectors, and a rotation value. It only stores what callers pass in and
 * reads nothing from the Revit document itself. Every property can be reassigned after
 * construction.
 */
using Autodesk.Revit.DB;

namespace PeldeDex.Revit.Extentions.Forms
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
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }
        /// <summary>
        /// Short form: facing and hand orientation stay null and rotation stays 0, so readers must
        /// not assume those are set.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id= id;
            _insertionPoint = insertionPoint;
            _host = host;

        }

        /// <summary>
        /// Full form; no argument is checked or normalised before storing.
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
