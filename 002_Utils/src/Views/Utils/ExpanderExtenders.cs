/*
 * Provides the StretchHeader attached property for Expander. Setting it to true subscribes a
 * Loaded handler, which sets the ContentPresenter returned by StaticDialogUtils.FindVisualChild to
 * stretch horizontally. Elements that are not an Expander are ignored.
 */
using System.Windows;
using System.Windows.Controls;

namespace Welvidor.WPFAPI.Utils
{
    public class ExpanderExtenders
    {
        public static readonly DependencyProperty StretchHeaderProperty =
            DependencyProperty.RegisterAttached("StretchHeader", typeof(bool),
            typeof(ExpanderExtenders), new PropertyMetadata(false, OnStretchHeaderChanged));

        public static void SetStretchHeader(DependencyObject element, bool value)
        {
            element.SetValue(StretchHeaderProperty, value);
        }

        public static bool GetStretchHeader(DependencyObject element)
        {
            return (bool)element.GetValue(StretchHeaderProperty);
        }

        private static void OnStretchHeaderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Expander exp = d as Expander;

            if (exp == null)
            {
                return;
            }

            // Only true attaches a handler; setting the property back to false leaves any handler
            // attached earlier in place.
            if ((bool)e.NewValue == true)
            {
                // The work waits for Loaded because the template's visual children exist only
                // after the template has been applied. The handler runs on every Loaded event, and
                // each change to true adds another handler.
                exp.Loaded += (object sender, RoutedEventArgs args) =>
                {
                    ContentPresenter contentPresenter = StaticDialogUtils.FindVisualChild<ContentPresenter>(sender as Expander);
                    if (contentPresenter != null)
                    {
                        contentPresenter.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    }
                };
            }
        }
    }
}
