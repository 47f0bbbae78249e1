using System;
using System.Windows;
using System.Windows.Controls;

namespace Welvidor.WPFAPI.Utils
{
    /// <summary>
    /// Common template selector that uses an external function for item template selecting.
    /// </summary>
    public class CommonTemplateSelector : DataTemplateSelector
    {
        #region Variables

        /// <summary>
        /// The selector func.
        /// </summary>
        private Func<object, DependencyObject, DataTemplate> templateSelectionFunc;

        #endregion

        #region Constructors

        /// <summary>
        /// The function is required here so SelectTemplate can call it without a check; it receives
        /// the item and container unchanged.
        /// </summary>
        public CommonTemplateSelector(Func<object, DependencyObject, DataTemplate> templateSelFunc)
        {
            if (templateSelFunc == null)
            {
                throw new ArgumentNullException("templateSelFunc");
            }

            this.templateSelectionFunc = templateSelFunc;
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Returns a System.Windows.DataTemplate based on custom logic.
        /// </summary>
        /// <param name="item">The data object for which to select the template.</param>
        /// <param name="container">The data-bound object.</param>
        /// <returns>Returns a System.Windows.DataTemplate or null.</returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Whatever the function returns is used as is, including null.
            return this.templateSelectionFunc(item, container);
        }
        #endregion
    }
}
