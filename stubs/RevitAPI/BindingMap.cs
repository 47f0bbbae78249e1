// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is a CAD host and cannot run here.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The parameter bindings of a document: each bound definition with its binding.
    /// </summary>
    public class BindingMap
    {
        private readonly Dictionary<Definition, Binding> bindings = new Dictionary<Definition, Binding>();

        /// <summary>
        /// Binds a definition not yet bound, in the given group; a bound one is refused (false).
        /// </summary>
        public bool Insert(Definition key, Binding item, BuiltInParameterGroup parameterGroup)
        {
            if (bindings.ContainsKey(key))
            {
                return false;
            }
            return ReInsert(key, item, parameterGroup);
        }

        /// <summary>
        /// Binds or rebinds a definition, in the given group.
        /// </summary>
        public bool ReInsert(Definition key, Binding item, BuiltInParameterGroup parameterGroup)
        {
            bindings[key] = item;
            key.ParameterGroup = parameterGroup;
            return true;
        }
    }
}
