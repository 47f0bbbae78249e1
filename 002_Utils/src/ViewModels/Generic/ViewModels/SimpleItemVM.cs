/*
 * Extends the non-generic SimpleItemVM with a typed attachment. Every constructor forwards its
 * texts and id to the matching base constructor and stores the attachment in the inherited Model
 * property. Attachment reads that property back as T, and equality is left entirely to the base
 * class.
 */
using System;
using Welvidor.WPFAPI.Utils;
using Welvidor.WPFAPI.ViewModels.Interfaces;
using Welvidor.WPFAPI.ViewModels.Generic.Interfaces;

namespace Welvidor.WPFAPI.ViewModels.Generic
{
    /// <summary>
    /// This generic class is extension of SimpleItemVM. It binds with data object of generic type.
    /// </summary>
    public class SimpleItemVM<T> : SimpleItemVM, IItemVM<T>, IEquatable<SimpleItemVM<T>> where T : class
    {
        public SimpleItemVM(string text1, string text2, T attachement)
            : base(text1, text2)
        {
            Model = attachement;
        }

        /// <summary>
        /// Chains to the two-text constructor, so Text3 is set only after the base texts and the
        /// Model are in place.
        /// </summary>
        public SimpleItemVM(string text1, string text2, string text3, T attachement)
            : this(text1, text2, attachement)
        {
            Text3 = text3;
        }

        public SimpleItemVM(string text, T attachement)
            : base(text)
        {
            Model = attachement;
        }

        public SimpleItemVM(string text, int id, T attachement)
            : base(text, id)
        {
            Model = attachement;
        }

        public SimpleItemVM(string text1, string text2, int id, T attachement)
            : base(text1, text2, id)
        {
            Model = attachement;
        }
        public SimpleItemVM(string text1, string text2, string text3, int id, T attachement)
            : base(text1, text2, text3, id)
        {
            Model = attachement;
        }
        public SimpleItemVM(string text1, string text2, string text3, string text4, int id, T attachement)
            : base(text1, text2, text3, text4, id)
        {
            Model = attachement;
        }

        /// <summary>
        /// Uses the base parameterless constructor, so only the attachment is set here.
        /// </summary>
        public SimpleItemVM(T attachement)
        {
            Model = attachement;
        }

        public SimpleItemVM()
        {
        }

        #region IAttachmentHostVM<T> members

        /// <summary>
        /// The 'as' cast returns null when Model has since been set to an object that is not a T,
        /// so a null Attachment does not prove that Model is null.
        /// </summary>
        public T Attachment
        {
            get { return Model as T; }
        }
        #endregion

        #region IEquatable<SimpleItemVM<T>>

        /// <summary>
        /// Forwards to the base Equals, so SimpleItemVM&lt;T&gt; adds no equality rule of its own
        /// and the attachment takes no part in it.
        /// </summary>
        public virtual bool Equals(SimpleItemVM<T> otherItem)
        {
            return base.Equals(otherItem);
        }
        #endregion
    }
}
