// Stand-in for the Revit API (Autodesk.Revit.DB), the host program, which is not on these machines.
// It holds only the members that the parts call.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString();
    }

    public class Element
    {
        public Element(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(ElementId id) : base(id)
        {
        }
    }

    public class Dimension : Element
    {
        public Dimension(ElementId id) : base(id)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(ElementId id) : base(id)
        {
        }
    }
}
