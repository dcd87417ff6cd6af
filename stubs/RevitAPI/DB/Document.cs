// Stand-in for the Revit API (Autodesk.Revit.DB.Document), the host program, which is not on these
// machines. It holds only the members that the parts call.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>An open project.</summary>
    public class Document
    {
        private readonly List<View> _views = new List<View>();

        /// <summary>Keeps a view made in this document.</summary>
        internal void AddView(View view)
        {
            _views.Add(view);
        }

        /// <summary>Whether a view of this document other than <paramref name="except"/> is named <paramref name="name"/>.</summary>
        internal bool IsViewNameTaken(string name, View except)
        {
            return _views.Exists(view => view != except && view.Name == name);
        }
    }
}
