/*
 * Implements ICutsPrecollector without inspecting geometry: CollectPossibleCuts ignores both
 * arguments and returns the list held in Cuts, which is empty unless assigned.
 */
using System.Collections.Generic;
using TorleNix.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TorleNix.GeometryAnalyzer.Models;

namespace TorleNix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the Cuts instance itself, so callers that modify the result also modify
            // Cuts.
            return Cuts;
        }

        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
    }
}
