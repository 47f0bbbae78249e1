namespace Welvidor.WPFAPI.Utils.Interfaces
{
    /// <summary>
    /// Validates a value; on failure gives the error to show.
    /// </summary>
    public interface IValidationRule<T>
    {
        bool Validate(T val, out string error);
    }
}
