using System.Windows;
using System.Windows.Controls;

namespace Welvidor.WPFAPI.Utils
{
    /// <summary>
    /// Data template selector for combo box items. We use this class
    /// in order to use another template for combo box items when they're
    /// shown in the drop-down list.
    /// </summary>
	public class ComboBoxItemTemplateSelector : DataTemplateSelector
	{
        /// <summary>
        /// Gets or sets template for the selected view.
        /// </summary>
		public DataTemplate SelectedTemplate
		{
			get;
			set;
		}
        /// <summary>
        /// Gets or sets template for the drop-down views.
        /// </summary>
		public DataTemplate DropDownTemplate
		{
			get;
			set;
		}

        #region Overridden members

        /// <summary>
        /// Gets the template. If owner ComboBoxItem is present in the visual tree,
        /// we know that it's being shown in the drop-down list, so we return
        /// drop-down template, not the selected item template.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Drop-down items sit inside a ComboBoxItem container and the selection box content
            // does not, so a missing ComboBoxItem parent means the selected view.
            return StaticDialogUtils.FindVisualParent<ComboBoxItem>(container) == null ? SelectedTemplate : DropDownTemplate;
        }
        #endregion
    }
}
