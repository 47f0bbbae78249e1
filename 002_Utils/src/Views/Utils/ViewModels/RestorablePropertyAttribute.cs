using System;

namespace Welvidor.WPFAPI.ViewModels
{
    /// <summary>
    /// Marks a view-model property that VMState saves and restores.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RestorablePropertyAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets whether the property holds a nested VMBase, saved as its own VMState.
        /// </summary>
        public bool IsNested { get; set; }
    }
}
