/*
 * Runs the smart assemblies tree, the floor framing tree, view renaming with its error log, QR
 * output and the licence check in turn, printing each result. The floor step leaves
 * GLOBAL_STATE.FRAME_HOST_TYPE at FloorFrame for the rest of the run.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using TorleNix.Licensing;
using TorleNix.Revit.FramingExtensions4D;
using TorleNix.Revit.FramingExtensions4D.Classes.WorkShop;
using TorleNix.Revit.FramingExtensions4D.Forms;
using TorleNix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TorleNix.Revit.FramingExtensions4D.SortMark.BuisnessLogic.QrBarcode;

namespace TorleNix.Example
{
    /// <summary>
    /// Uses the parts as a caller would and prints what comes back.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            Console.WriteLine("Smart assemblies tree:");
            var settings = new SmartAssembliesSettingsVM();
            var tree = new SmartAssembliesTreeWindowVM(settings);
            foreach (var node in tree.TreeNodes)
            {
                // Prints one line per node, e.g. "  Name: TagA, TagB", from DisplayName and the
                // TAG of each tab joined with ", ".
                Console.WriteLine("  " + node.DisplayName + ": " + string.Join(", ", node.TabsProvider.Select(tab => tab.TAG)));
            }
            // Looks only in the first node's tabs; First throws InvalidOperationException when
            // none has TAG "Openings".
            var openings = tree.TreeNodes[0].TabsProvider.First(tab => tab.TAG == "Openings");
            Console.WriteLine("  Openings picture: " + openings.TabInnerImage);
            // The same tab is read again after both changes, so the two printed values can be
            // compared.
            settings.JoinOpeningsInOneLine = true;
            settings.CutIsOpeningIfBiggerThen = 6;
            Console.WriteLine("  after joining openings in one line, with openings above 6: " + openings.TabInnerImage);

            Console.WriteLine("Floor framing tree, visible nodes:");
            // From here GetFrameHostString returns "Floor" instead of "Wall".
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            // Only properties declared exactly as TreeNodeInfoVM are taken, in whatever order
            // GetProperties returns.
            foreach (var property in typeof(TreeNodesInfoVM).GetProperties().Where(p => p.PropertyType == typeof(TreeNodeInfoVM)))
            {
                var node = (TreeNodeInfoVM)property.GetValue(floor);
                if (node.IsVisible)
                {
                    Console.WriteLine("  " + node.DisplayName + " (" + property.Name + ")");
                }
            }

            Console.WriteLine("Two views renamed to the same name:");
            var document = new Document();
            var first = new View(document, new ElementId(101), "Section 1");
            var second = new View(document, new ElementId(102), "Section 2");
            var viewConfig = new ViewConfigItem();
            // Operands are evaluated left to right, so the printed Name is read after SetViewName
            // has run.
            Console.WriteLine("  first:  " + viewConfig.SetViewName(first, "Assembly A") + ", named \"" + first.Name + "\"");
            Console.WriteLine("  second: " + viewConfig.SetViewName(second, "Assembly A", "", true) + ", named \"" + second.Name + "\"");
            foreach (var item in AssemblyErrorLoger.Items)
            {
                Console.WriteLine("  logged " + item.Type + ": " + item.Message);
            }

            // The first argument, when given, is the output folder, else the temp folder; with
            // "out" the file is out\assembly-A-qr.png.
            string qrPath = Path.Combine(args.Length > 0 ? args[0] : Path.GetTempPath(), "assembly-A-qr.png");
            using (var qr = new QrImageGenerator(200, 200).GenerateQrCode("Assembly A / stud 3"))
            {
                qr.Save(qrPath, ImageFormat.Png);
                Console.WriteLine("QR code " + qr.Width + "x" + qr.Height + " written to " + qrPath);
            }

            Console.WriteLine("Licence check (no licence exists here):");
            bool started = false;
            // started becomes true only if StartIfValid runs the first callback; an exception from
            // the second ends Main unless StartIfValid catches it.
            LicencingValidation.StartIfValid(() => started = true, () => throw new UnauthorizedAccessException("no licence"));
            Console.WriteLine("  the protected tool started: " + started);
        }
    }
}
