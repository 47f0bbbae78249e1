namespace Welvidor.WPFAPI.ViewModels.Generic.Interfaces
{
    /// <summary>
    /// An item view-model with an attachment.
    /// </summary>
    public interface IItemVM<T> : IAttachmentHostVM<T>
    {
    }
}
