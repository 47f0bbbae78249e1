using System;

namespace Welvidor.WPFAPI.Views.Interfaces
{
    /// <summary>
    /// A control where the user sets a filter condition.
    /// </summary>
    public interface IFilterControl<T>
    {
        T FilterCondition { get; }

        event EventHandler FilterConditionChanged;
    }
}
