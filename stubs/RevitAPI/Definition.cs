// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is a CAD host and cannot run here.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A parameter's definition: its name, data type and the group it shows in.
    /// </summary>
    public class Definition
    {
        internal Definition(string name, ParameterType parameterType, BuiltInParameterGroup parameterGroup)
        {
            Name = name;
            ParameterType = parameterType;
            ParameterGroup = parameterGroup;
        }

        public string Name { get; private set; }

        public ParameterType ParameterType { get; private set; }

        public BuiltInParameterGroup ParameterGroup { get; internal set; }
    }

    /// <summary>
    /// A definition as a shared-parameter file gives it: a name and a data type, in no group until it is bound.
    /// </summary>
    public class ExternalDefinition : Definition
    {
        public ExternalDefinition(string name, ParameterType parameterType)
            : base(name, parameterType, BuiltInParameterGroup.INVALID)
        {
        }
    }
}
