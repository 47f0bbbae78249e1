using System;
using System.Windows;
using Welvidor.WPFAPI.ViewModels.Interfaces;
using Welvidor.WPFAPI.Views.Interfaces;

namespace Welvidor.WPFAPI.Utils
{
    /// <summary>
    /// Exposes integration point so that IFilterControl properties can be bound to IFilterableVM properties.
    /// </summary>
    public class ContentFilterHelper
    {
        #region Attached properties

        /// <summary>
        /// Each non-null value creates a new helper bound to that control and element; the helper
        /// is kept reachable only by its two event subscriptions.
        /// </summary>
        public static readonly DependencyProperty StringFilterControlProperty =
            DependencyProperty.RegisterAttached("StringFilterControl", typeof(IFilterControl<string>),
            typeof(ContentFilterHelper), new PropertyMetadata(null, OnStringFilterSet));

        /// <summary>
        /// Gets the string filter control attached to the element.
        /// </summary>
        public static IFilterControl<string> GetStringFilterControl(DependencyObject obj)
        {
            return (IFilterControl<string>)obj.GetValue(StringFilterControlProperty);
        }
        /// <summary>
        /// Attaches a string filter control to the element.
        /// </summary>
        public static void SetStringFilterControl(DependencyObject obj, IFilterControl<string> value)
        {
            obj.SetValue(StringFilterControlProperty, value);
        }
        #endregion

        #region Private attributes
        private IFilterControl<string> source;
        private FrameworkElement target;
        #endregion

        #region Private methods
        /// <summary>
        /// This method allows Helper class to create hooks between interested parts, after we've created
        /// adequate references to IFilterControl and FrameworkElement with filtered data context.
        /// </summary>
        private static ContentFilterHelper Create(IFilterControl<string> filterSource, FrameworkElement filterTarget)
        {
            ContentFilterHelper helper = new ContentFilterHelper();
            // Both fields are set before subscribing, because either handler reads both.
            helper.target = filterTarget;
            helper.source = filterSource;
            filterSource.FilterConditionChanged += helper.OnFilterConditionChanged;
            helper.target.DataContextChanged += helper.TargetDataContextChanged;
            return helper;
        }

        /// <summary>
        /// Performs cast operations. Filtered target control must have IFilterableVM as DataContext.
        /// </summary>
        private static void OnStringFilterSet(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement target = d as FrameworkElement;
            if (target == null)
            {
                throw new InvalidOperationException("StringFilterControl attached property must be used with FrameworkElement.");
            }

            if (e.NewValue == null)
            {
                //Cleared: the helper of the old control detaches itself (see HandleConditionChanged).
                return;
            }
            IFilterControl<string> controlElem = e.NewValue as IFilterControl<string>;
            if (controlElem == null)
            {
                throw new InvalidOperationException("Given filter control doesn't implement IFilterControl<string>.");
            }

            Create(controlElem, target);
        }

        /// <summary>
        /// This method is hook, in case that we set custom filter control before initializing DataContext of filtered controls.
        /// </summary>
        private void TargetDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A DataContext set to null is ignored; a later non-null one receives the control's
            // current condition.
            if (target.DataContext != null)
            {
                //Do an update now:
                HandleConditionChanged(source);
            }
        }

        private void OnFilterConditionChanged(object s, EventArgs e)
        {
            HandleConditionChanged(s);
        }

        /// <summary>
        /// sender is the filter control; when called from TargetDataContextChanged it is source
        /// itself.
        /// </summary>
        private void HandleConditionChanged(object sender)
        {
            //The control was cleared or replaced on the target: detach from both.
            if (GetStringFilterControl(target) != source)
            {
                // Detaching happens lazily: a replaced or cleared control stays subscribed until
                // it raises its event or the element's DataContext changes.
                source.FilterConditionChanged -= OnFilterConditionChanged;
                target.DataContextChanged -= TargetDataContextChanged;
                return;
            }
            //Make sure that some property will be raised.
            IFilterableVM<string> dataContext = target.DataContext as IFilterableVM<string>;
            IFilterControl<string> control = sender as IFilterControl<string>;
            // A DataContext that isn't IFilterableVM<string> is left untouched.
            if (dataContext == null || control == null)
            {
                return;
            }
            dataContext.FilterCondition = control.FilterCondition;
        }
        #endregion
    }
}
