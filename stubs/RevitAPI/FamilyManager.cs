// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is a CAD host and cannot run here.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Adds and replaces the parameters of a family.
    /// </summary>
    public class FamilyManager
    {
        public FamilyParameter AddParameter(string parameterName, BuiltInParameterGroup parameterGroup,
            ParameterType parameterType, bool isInstance)
        {
            return new FamilyParameter(new Definition(parameterName, parameterType, parameterGroup), isInstance);
        }

        public FamilyParameter AddParameter(ExternalDefinition familyDefinition, BuiltInParameterGroup parameterGroup, bool isInstance)
        {
            return AddParameter(familyDefinition.Name, parameterGroup, familyDefinition.ParameterType, isInstance);
        }

        /// <summary>
        /// Adds a parameter of the family type of the category (ParameterType.FamilyType).
        /// </summary>
        public FamilyParameter AddParameter(string parameterName, BuiltInParameterGroup parameterGroup,
            Category familyCategory, bool isInstance)
        {
            return AddParameter(parameterName, parameterGroup, ParameterType.FamilyType, isInstance);
        }

        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, ExternalDefinition familyDefinition,
            BuiltInParameterGroup parameterGroup, bool isInstance)
        {
            return AddParameter(familyDefinition, parameterGroup, isInstance);
        }
    }
}
