// Stand-in for the Revit API (Autodesk.Revit.DB.Structure), the host program, which is not on these
// machines. It holds only the members that the parts call.
namespace Autodesk.Revit.DB.Structure
{
    /// <summary>The structural material of a framing tool.</summary>
    public enum StructuralMaterialType
    {
        Steel,
        Concrete,
        Wood
    }
}
