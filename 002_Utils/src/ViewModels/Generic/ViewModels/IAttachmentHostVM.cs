namespace Welvidor.WPFAPI.ViewModels.Generic.Interfaces
{
    /// <summary>
    /// A view-model that hosts a data object of a generic type.
    /// </summary>
    public interface IAttachmentHostVM<T>
    {
        T Attachment { get; }
    }
}
