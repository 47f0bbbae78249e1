/*
 * Adapts a pair of delegates to IService. Execute casts the untyped context to TInput and returns
 * the delegate's result as object. CanExecute casts the context to TCondInput for the optional
 * predicate, and it returns true when no predicate was supplied.
 */
using System;

namespace Welvidor.WPFAPI.SimpleServices
{
    /// <summary>
    /// Service that uses delegates to execute and determine
    /// if service can be executed.
    /// </summary>
    public class RelayService<TInput, TOutput, TCondInput> : IService
    {
        private readonly Func<TInput, TOutput> execute;
        private readonly Predicate<TCondInput> canExecute;

        public RelayService(Func<TInput, TOutput> execute, Predicate<TCondInput> canExecute = null)
        {
            if (execute == null)
            {
                throw new ArgumentException(string.Format("{0} is null", "execute"));
            }

            this.execute = execute;
            this.canExecute = canExecute;
        }

        #region IService Members

        public bool CanExecute(object context)
        {
            if (canExecute == null)
            {
                return true;
            }
            // The cast throws InvalidCastException when the context is not a TCondInput, so
            // callers must pass the type the predicate expects.
            return canExecute((TCondInput)context);
        }

        public object Execute(object context)
        {
            return execute((TInput)context);
        }

        #endregion
    }
}
