using System.Collections.Generic;
using Autodesk.Revit.DB;
using TorleNix.WorkshopDrawings.Assembly.Log;

namespace TorleNix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>One line of the assembly error report: what went wrong, for which element.</summary>
    public class AssemblyErrorReportItem
    {
        public AssemblyErrorReportItem(ReportItemType type, Element element, string message)
        {
            Type = type;
            Element = element;
            Message = message;
        }

        public ReportItemType Type { get; }

        public Element Element { get; }

        public string Message { get; }
    }

    /// <summary>Collects the items that the assembly error report shows.</summary>
    public static class AssemblyErrorLoger
    {
        private static readonly List<AssemblyErrorReportItem> _items = new List<AssemblyErrorReportItem>();

        /// <summary>A copy of the items logged so far, oldest first.</summary>
        public static IList<AssemblyErrorReportItem> Items => _items.ToArray();

        /// <summary>Adds an item for <paramref name="element"/> to the report.</summary>
        public static void Log(ReportItemType type, Element element, string message)
        {
            _items.Add(new AssemblyErrorReportItem(type, element, message));
        }
    }
}
