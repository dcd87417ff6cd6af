/*
 * Finds the compound-structure layer that a framing host's part lies in by binding every layer of
 * the parent host to that one part, in the host's bottom-to-top order. Returns null when no layer
 * holds the part or binding throws.
 */
#region Header

using System.Collections.Generic;
using System.Linq;
using TorleNix.CompoundStructureExtensions.Classes;
using TorleNix.CompoundStructureExtensions.Utilities;
using TorleNix.ElementUtils;
using TorleNix.Revit.Exceptions;
using Autodesk.Revit.DB;
using TorleNix.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
#endregion

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Host
{
  public static class FramingPartUtils
  {

    public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost)
    {
      // The cast runs outside the try block, so a DirectFrameHost that is not a Part throws here.
      return GetPartLayer(frameHost, (Part)frameHost.DirectFrameHost);
    }

    public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Part part)
    {
      try
      {
        var layerInfos = HostObjectProfileUtilities
          .BindLayersWithParts(HostObjectProfileUtilities.GetAllLayers(frameHost.ParentHost),
            new List<Part>() { part },
            frameHost.Fv.BottomToTop);
        if (layerInfos != null
         && layerInfos.Any())
        {
          // If no layer is bound to the part, Find yields null, and reading Item1 throws into the
          // empty catch.
          return layerInfos.Find((x) => x.Item2.Any()).Item1;
        }
      }
      catch
      { }

      return null;
   }
  }
}
