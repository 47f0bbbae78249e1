namespace Welvidor.WPFAPI.ViewModels
{
    /// <summary>
    /// Base of view-models. VMState saves and restores the properties
    /// of a VMBase that are marked with RestorablePropertyAttribute.
    /// </summary>
    public abstract class VMBase
    {
    }
}
