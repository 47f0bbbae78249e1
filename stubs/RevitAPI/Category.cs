// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is a CAD host and cannot run here.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A category of elements, such as Doors.
    /// </summary>
    public class Category
    {
        public Category(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
