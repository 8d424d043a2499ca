/*
 * Holds a Revit category id, an optional family id, a type id and a preview bitmap, each readable
 * and replaceable through a property.
 */
#region Namespaces

using System.Drawing;
using Autodesk.Revit.DB;

#endregion

namespace PeldeDex.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// This flag is stored separately from PreviewImage and nothing here links the two, so
        /// callers must keep them consistent.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// This overload never sets the family id, so FamilyId stays null until it is assigned.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// The family id comes before the type id, so swapping these two ElementId arguments still
        /// compiles but stores them the wrong way round.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }

        public Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
