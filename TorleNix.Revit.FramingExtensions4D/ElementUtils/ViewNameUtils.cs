using System;
using Autodesk.Revit.DB;

namespace TorleNix.ElementUtils
{
    public static class ViewNameUtils
    {
        /// <summary>
        /// Names the view <paramref name="name"/>; a name that another view of the document holds is
        /// refused by Revit, and the view keeps its name (compare <see cref="GetViewName"/> to know).
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            try
            {
                view.Name = name;
            }
            catch (ArgumentException)
            {
                // Refused: the view keeps its name.
            }
        }

        /// <summary>The view's name.</summary>
        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
