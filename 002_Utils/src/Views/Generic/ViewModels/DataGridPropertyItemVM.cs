using Welvidor.WPFAPI.ViewModels.Generic.Interfaces;
using Welvidor.WPFAPI.ViewModels.Utils;

namespace Welvidor.WPFAPI.ViewModels.Generic
{
    /// <summary>
    /// This generic class is basic implementation for display in DataGrid name-value pairs.
    /// </summary>
    public abstract class DataGridPropertyItemVM<T> : DataGridPropertyItemVM, IAttachmentHostVM<T>
    {
        public DataGridPropertyItemVM(string name, T attachement)
            : base(name)
        {
            Attachment = attachement;
        }

        #region IAttachmentHostVM<T> Members

        /// <summary>
        /// Unlike SimpleItemVM&lt;T&gt;, the attachment has its own settable property, and T may be
        /// a value type.
        /// </summary>
        public T Attachment
        {
            get;
            set;
        }

        #endregion
    }
}
