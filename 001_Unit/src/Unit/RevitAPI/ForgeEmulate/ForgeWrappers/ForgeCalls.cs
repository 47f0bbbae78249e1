/*
 * Lets callers use ForgeTypeId values with Revit API calls that take or return parameter group and
 * parameter type enums. The setter-style wrappers turn an id into an enum through
 * FBuiltInParameterGroup.GetValue or FParameterType.GetValue and a cast, then call the same-named
 * method on the passed object. The getters go the other way, casting the enum to int and looking
 * up its id.
 */
using Autodesk.Revit.DB;
using Welvidor.RevitAPI.Unit.ForgeEmulate;

namespace Welvidor.RevitAPI.Unit.ForgeSupport
{
    public static class ForgeCalls
    {
        public static bool BindingMap_Insert(BindingMap obj, Definition key, Binding item, ForgeTypeId parameterGroup)
            => obj.Insert(key, item, (BuiltInParameterGroup)FBuiltInParameterGroup.GetValue(parameterGroup));

        public static bool BindingMap_ReInsert(BindingMap obj, Definition key, Binding item, ForgeTypeId parameterGroup)
            => obj.ReInsert(key, item, (BuiltInParameterGroup)FBuiltInParameterGroup.GetValue(parameterGroup));

        public static ForgeTypeId Definition_ParameterType(Definition obj)
        {
            var pt = obj.ParameterType;
            // Types that FParameterType does not support return null instead of an id, so callers
            // must handle null.
            if (!FParameterType.IsSupported(pt)) { return null; }

            return FParameterType.GetId((int)pt);
        }

        /// <summary>
        /// Unlike Definition_ParameterType, the group is mapped with no support check.
        /// </summary>
        public static ForgeTypeId Definition_ParameterGroup(Definition obj)
            => FBuiltInParameterGroup.GetId((int)obj.ParameterGroup);

        public static FamilyParameter FamilyManager_AddParameter(FamilyManager obj,
            string paramName, ForgeTypeId paramGroup, ForgeTypeId paramType, bool isInstance)
            => obj.AddParameter(paramName, (BuiltInParameterGroup)FBuiltInParameterGroup.GetValue(paramGroup),
                (ParameterType)FParameterType.GetValue(paramType), isInstance);
            
        /// <summary>
        /// This overload takes the name and type from an ExternalDefinition, so only the group
        /// needs converting.
        /// </summary>
        public static FamilyParameter FamilyManager_AddParameter(FamilyManager obj,
            ExternalDefinition paramDef, ForgeTypeId paramGroup, bool isInstance)
            => obj.AddParameter(paramDef, (BuiltInParameterGroup)FBuiltInParameterGroup.GetValue(paramGroup), isInstance);

        /// <summary>
        /// This overload passes a Category unchanged where the other overloads take a parameter
        /// type or definition.
        /// </summary>
        public static FamilyParameter FamilyManager_AddParameter(FamilyManager obj,
            string paramName, ForgeTypeId paramGroup, Category paramCat, bool isInstance)
            => obj.AddParameter(paramName, (BuiltInParameterGroup)FBuiltInParameterGroup.GetValue(paramGroup), paramCat, isInstance);
        public static FamilyParameter FamilyManager_ReplaceParameter(FamilyManager obj,
            FamilyParameter famParam,
            ExternalDefinition paramDef, ForgeTypeId paramGroup, bool isInstance)
            => obj.ReplaceParameter(famParam, paramDef, (BuiltInParameterGroup)FBuiltInParameterGroup.GetValue(paramGroup),
                isInstance);

        /// <summary>
        /// The group id is turned back into the enum so LabelUtils can give its display label.
        /// </summary>
        public static string LabelUtils_GetLabelForGroup(ForgeTypeId group)
            => LabelUtils.GetLabelFor((BuiltInParameterGroup)FBuiltInParameterGroup.GetValue(group));
    }
}
