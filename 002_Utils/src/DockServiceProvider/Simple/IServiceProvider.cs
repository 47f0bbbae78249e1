namespace Welvidor.WPFAPI.SimpleServices
{
    /// <summary>
    /// Gives services by their id.
    /// </summary>
    public interface IServiceProvider
    {
        IService GetService(string id);
    }
}
