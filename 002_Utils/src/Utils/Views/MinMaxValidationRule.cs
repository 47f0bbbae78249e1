/*
 * Validates a double against a minimum and an optional maximum, allowing a tolerance of 1e-05 at
 * each bound. When the maximum is left at double.MaxValue there is no upper limit, and when the
 * two bounds coincide only that single value passes. On failure, Validate returns a range text
 * built by ErrorMessage.
 */
using System;
using Welvidor.WPFAPI.Utils.Interfaces;

namespace Welvidor.WPFAPI.Utils
{
    public class MinMaxValidationRule : IValidationRule<double>
    {
        /// <summary>
        /// Lets values that miss a bound by floating-point noise still pass.
        /// </summary>
        private const double Tolerance = 1e-05;

        public MinMaxValidationRule(double min, double max = double.MaxValue)
        {
            if (min > max)
            {
                throw new ArgumentException("Min value must be smaller or equal than max");
            }

            this.Min = min;
            this.Max = max;
        }
        public double Min { get; private set; }
        public double Max { get; private set; }

        /// <summary>
        /// At double.MaxValue's magnitude any other maximum differs by far more than the tolerance,
        /// so this is false only when Max is double.MaxValue itself.
        /// </summary>
        public bool MaxDefined => Math.Abs(double.MaxValue - this.Max) > Tolerance;

        public bool MinMaxEquals => Math.Abs(this.Max - this.Min) < Tolerance;

        public virtual bool Validate(double val, out string error)
        {
            error = String.Empty;
            if (!CheckValue(val))
            {
                error = this.ErrorMessage();
                return false;
            }
            return true;
        }

        protected virtual string ErrorMessage()
        {
            if (this.MinMaxEquals)
            {
                return String.Format("{0}", this.Min);
            }
            else if (this.MaxDefined)
            {
                // For example, Min 0 and Max 10 give "0 ... 10", formatted with the current
                // culture.
                return String.Format("{0} ... {1}", this.Min, this.Max);
            }
            return String.Format("{0} ...", this.Min);
        }
        private bool CheckValue(double val)
        {
            // For example, with Min 5 the value 4.999995 passes, since 5 - 4.999995 = 5e-6 is
            // within the tolerance.
            if (this.Min - val > Tolerance)
            {
                return false;
            }
            if (this.MaxDefined && val - this.Max > Tolerance)
            {
                return false;
            }
            if (this.MinMaxEquals && Math.Abs(val - this.Min) > Tolerance)
            {
                return false;
            }
            return true;
        }
    }
}
