// Stand-in for the Revit API (Autodesk.Revit.DB.View), the host program, which is not on these
// machines. It holds only the members that the parts call.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>A view of a document (plan, section, sheet, ...), named uniquely within it.</summary>
    public class View : Element
    {
        private string _name;

        /// <summary>A view of <paramref name="document"/>, which keeps it; the name must be free there.</summary>
        public View(Document document, ElementId id, string name) : base(id)
        {
            Document = document;
            Name = name;
            document.AddView(this);
        }

        /// <summary>The document that holds the view.</summary>
        public Document Document { get; }

        /// <summary>
        /// The view's name. As in Revit, a name that another view of the document holds is refused
        /// with an <see cref="ArgumentException"/> and the name stays as it was.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                if (Document.IsViewNameTaken(value, this))
                {
                    throw new ArgumentException("The name \"" + value + "\" is already in use by another view.", nameof(value));
                }

                _name = value;
            }
        }
    }
}
