// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is a CAD host and cannot run here.
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public static class LabelUtils
    {
        /// <summary>
        /// The label of a group, from its name: PG_IDENTITY_DATA gives "Identity Data".
        /// </summary>
        public static string GetLabelFor(BuiltInParameterGroup parameterGroup)
        {
            string name = parameterGroup.ToString();
            if (name.StartsWith("PG_"))
            {
                name = name.Substring(3);
            }
            return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(name.Replace('_', ' ').ToLowerInvariant());
        }
    }
}
