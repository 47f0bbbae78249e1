// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is a CAD host and cannot run here.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A binding of a parameter definition to the elements of a document.
    /// </summary>
    public class Binding
    {
    }
}
