namespace Welvidor.WPFAPI.ViewModels.Interfaces
{
    /// <summary>
    /// Converts restorable VM values to the values kept in a config, and back.
    /// </summary>
    public interface IRestorableValueBuilder
    {
        bool GetValueForConfig(object vmValue, out object restorableValue);

        bool GetValueFromConfig(object configValue, ref object restorableValue);
    }
}
