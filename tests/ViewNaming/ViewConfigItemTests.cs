/*
 * Tests of ViewConfigItem.SetViewName over a document that keeps view names unique. Each test
 * checks the returned flag, the name the view ends with, and which entries the shared
 * AssemblyErrorLoger holds for that view.
 */
using System.Linq;
using Autodesk.Revit.DB;
using TorleNix.Revit.FramingExtensions4D.Classes.WorkShop;
using TorleNix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using TorleNix.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace TorleNix.Tests.ViewNaming
{
    /// <summary>Assembly view names through ViewConfigItem, over the Revit stand-in's unique names per document.</summary>
    public class ViewConfigItemTests
    {
        private readonly Document _document = new Document();
        /// <summary>
        /// Incremented before use, so view ids start at 1 and never repeat within a test.
        /// </summary>
        private int _lastId;

        private View NewView(string name) => new View(_document, new ElementId(++_lastId), name);

        /// <summary>
        /// AssemblyErrorLoger.Items is static and shared, so only entries for the given view are
        /// counted.
        /// </summary>
        private static AssemblyErrorReportItem[] LoggedFor(View view) =>
            AssemblyErrorLoger.Items.Where(item => item.Element == view).ToArray();

        [Fact]
        public void FreeNameIsSetWithPrefix()
        {
            View view = NewView("View 1");

            // The prefix goes before the name: "A-" and "Plan" give "A-Plan".
            Assert.True(new ViewConfigItem().SetViewName(view, "Plan", "A-"));
            Assert.Equal("A-Plan", view.Name);
            Assert.Empty(LoggedFor(view));
        }

        [Fact]
        public void TakenNameWithoutTriesKeepsTheNameAndLogsTheWarning()
        {
            NewView("Plan");
            View view = NewView("View 1");

            // The name is taken and no retry is asked for, so the call returns false, keeps the
            // old name and logs one CANT_CREATE_VIEW entry.
            Assert.False(new ViewConfigItem().SetViewName(view, "Plan"));
            Assert.Equal("View 1", view.Name);
            AssemblyErrorReportItem item = Assert.Single(LoggedFor(view));
            Assert.Equal(ReportItemType.CANT_CREATE_VIEW, item.Type);
            Assert.Equal("The assembly view could not be named \"Plan\".", item.Message);
        }

        [Fact]
        public void TakenNameWithTriesGetsTheFirstFreeNumberAndStillLogs()
        {
            NewView("A-Plan");
            NewView("A-Plan 1");
            View view = NewView("View 1");

            // "A-Plan" and "A-Plan 1" are taken, so the first free number 2 is used; the result is
            // still false and the log names the prefixed name.
            Assert.False(new ViewConfigItem().SetViewName(view, "Plan", "A-", tryToSetOtherNameIfFailedToSetPassedOne: true));
            Assert.Equal("A-Plan 2", view.Name);
            Assert.Equal("The assembly view could not be named \"A-Plan\".", Assert.Single(LoggedFor(view)).Message);
        }

        [Fact]
        public void NumberedNameCountsOnFromItsBase()
        {
            NewView("Section 1");
            NewView("Section 2");
            View view = NewView("View 1");

            // "Section 2" is split into base "Section" and counting goes on to "Section 3" rather
            // than appending a number; with logging off nothing is recorded.
            Assert.False(new ViewConfigItem().SetViewName(view, "Section 2", tryToSetOtherNameIfFailedToSetPassedOne: true, addErrorsToLog: false));
            Assert.Equal("Section 3", view.Name);
            Assert.Empty(LoggedFor(view));
        }

        [Fact]
        public void NullViewAndBlankNameChangeNothing()
        {
            View view = NewView("View 1");

            // A null view or a whitespace name counts as success and changes nothing.
            Assert.True(new ViewConfigItem().SetViewName(null, "Plan"));
            Assert.True(new ViewConfigItem().SetViewName(view, " "));
            Assert.Equal("View 1", view.Name);
            Assert.Empty(LoggedFor(view));
        }
    }
}
