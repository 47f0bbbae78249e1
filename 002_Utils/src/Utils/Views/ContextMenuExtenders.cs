using System.Windows;
using System.Windows.Controls;

namespace Welvidor.WPFAPI.Utils
{
    /// <summary>
    /// Class exposes a "suppress context menu feature" that can be used for suppressing
    /// context menu on UI elements.
    /// Example:
    /// <![CDATA[
    /// <AnyControl utl:ContextMenuExtenders.SuppressContextMenu="True" />
    /// ]]>
    /// </summary>
    public static class ContextMenuExtenders
    {
        /// <summary>
        /// The callback runs only when the value actually changes, so the handler is added once per
        /// switch to true and removed once per switch back.
        /// </summary>
        public static readonly DependencyProperty SuppressContextMenuProperty =
            DependencyProperty.RegisterAttached("SuppressContextMenu", typeof(bool), 
            typeof(ContextMenuExtenders), new PropertyMetadata(false, OnSuppressChanged));

        public static void SetSuppressContextMenu(DependencyObject element, bool value)
        {
            element.SetValue(SuppressContextMenuProperty, value);
        }

        public static bool GetSuppressContextMenu(DependencyObject element)
        {
            return (bool)element.GetValue(SuppressContextMenuProperty);
        }

        private static void OnSuppressChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement uiElem = d as FrameworkElement;

            //Affects only UIElements
            if (uiElem == null)
            {
                return;
            }

            if ((bool)e.NewValue == true)
            {
                //Switch on suppressing.
                uiElem.ContextMenuOpening += OnContextMenuOpening;
            }
            else
            {
                //Switch off suppressing.
                uiElem.ContextMenuOpening -= OnContextMenuOpening;
            }
        }

        /// <summary>
        /// Marking the event handled stops the element's context menu from opening. Being static,
        /// this handler compares equal across += and -=, so removal works.
        /// </summary>
        private static void OnContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            e.Handled = true;
        }
    }
}
