namespace Welvidor.WPFAPI.SimpleServices
{
    /// <summary>
    /// A service that can be executed with a context.
    /// </summary>
    public interface IService
    {
        bool CanExecute(object context);

        object Execute(object context);
    }
}
