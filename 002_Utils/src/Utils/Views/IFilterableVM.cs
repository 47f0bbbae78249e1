namespace Welvidor.WPFAPI.ViewModels.Interfaces
{
    /// <summary>
    /// A view-model whose content is filtered by a condition.
    /// </summary>
    public interface IFilterableVM<T>
    {
        T FilterCondition { get; set; }
    }
}
