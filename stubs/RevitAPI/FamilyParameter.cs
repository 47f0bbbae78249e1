// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is a CAD host and cannot run here.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A parameter of a family, as FamilyManager adds it.
    /// </summary>
    public class FamilyParameter
    {
        internal FamilyParameter(Definition definition, bool isInstance)
        {
            Definition = definition;
            IsInstance = isInstance;
        }

        public Definition Definition { get; private set; }

        public bool IsInstance { get; private set; }
    }
}
