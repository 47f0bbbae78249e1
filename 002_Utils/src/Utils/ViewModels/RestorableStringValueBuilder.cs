/*
 * Converts view-model values to and from strings for configuration storage. A plain value becomes
 * a single invariant-culture string. An IRestorablePropertyHolder becomes "Name=value" pairs
 * joined by ';', built from its public properties that are listed in RestorableProperties. On the
 * way back, the existing value or the current property values act as type templates that
 * ConvertFromString parses into, so restoring needs a non-null target. Types other than strings
 * and value types are rejected with InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Welvidor.WPFAPI.ViewModels.Interfaces;

namespace Welvidor.WPFAPI.ViewModels.Utils
{
    /// <summary>
    /// Implements restorable value builder that reads and writes value(s)
    /// as strings (hence the name of the class). If needed, it is able
    /// to read/write complex values with multiple properties.
    /// </summary>
    public class RestorableStringValueBuilder : IRestorableValueBuilder
    {
        #region IRestorableValueBuilder members

        /// <summary>
        /// Implements IRestorableValueBuilder.
        /// </summary>
        public bool GetValueForConfig(object vmValue, out object restorableValue)
        {
            // Must be assigned before any return because it is an out parameter; it stays null
            // when the method returns false.
            restorableValue = null;
            string strVal = string.Empty;

            if (vmValue is IRestorablePropertyHolder)
            {
                #region Handle multi-property restorable VM objects.

                IRestorablePropertyHolder holder = vmValue as IRestorablePropertyHolder;
                // Reflection supplies the candidate properties, and the holder's
                // RestorableProperties list then filters them by name.
                PropertyInfo[] properties = holder.GetType().GetProperties();

                foreach (PropertyInfo property in properties)
                {
                    if (!holder.RestorableProperties.Contains(property.Name))
                    {
                        continue;
                    }
                    object propValue = property.GetValue(holder, null);
                    // A null property is left out of the string, so on restore it is not listed
                    // and keeps whatever value it has then.
                    if (propValue == null)
                    {
                        //Nothing to save: the property keeps its value when restored.
                        continue;
                    }
                    // The separator is added only between pairs, giving for example
                    // "Width=10;Name=abc" with no trailing ';'.
                    if (strVal.Length > 0)
                    {
                        strVal += ";";
                    }
                    string propStrVal = string.Empty;
                    if (!ConvertToString(propValue, out propStrVal))
                    {
                        // A restorable property holding any reference type other than string
                        // aborts the whole save.
                        throw new System.InvalidOperationException("Property type not supported");
                    }
                    // Neither names nor values are escaped, so a value containing ';' or '=' will
                    // not split back correctly in GetValueFromConfig.
                    strVal += property.Name + "=" + propStrVal;
                }

                #endregion
            }
            else
            {
                //The VM is basic: just a value

                if (vmValue == null)
                {
                    //Nothing to save: the property keeps its value when restored.
                    return false;
                }
                // A basic value that is not a string or a value type cannot be saved and throws.
                if (!ConvertToString(vmValue, out strVal))
                {
                    throw new System.InvalidOperationException("Property type not supported");
                }
            }

            // A holder with no non-null restorable properties still returns true, with an empty
            // string.
            restorableValue = strVal;
            return true;
        }

        /// <summary>
        /// Implements IRestorableValueBuilder.
        /// </summary>
        public bool GetValueFromConfig(object configValue, ref object restorableValue)
        {
            // Configuration data that is not a string is not handled by this builder, so it
            // returns false without touching restorableValue.
            string strVal = configValue as String;
            if (strVal == null)
            {
                return false;
            }

            if (restorableValue is IRestorablePropertyHolder)
            {
                #region Handle multi-property restorable VM objects.

                IRestorablePropertyHolder restorable = restorableValue as IRestorablePropertyHolder;
                PropertyInfo[] properties = restorable.GetType().GetProperties();

                Dictionary<string, string> props = null;

                try
                {
                    // For "A=1;B=x" this gives {A:"1", B:"x"}. A part without '=' throws
                    // IndexOutOfRangeException and a repeated name throws ArgumentException, and
                    // both make the method return false. For "A=1=2", A gets "1".
                    props = strVal.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(part => part.Split('='))
                        .ToDictionary(split => split[0], split => split[1]);
                }
                catch (System.Exception)
                {
                    return false;
                }

                // An empty string, such as the one saved for a holder with only null properties,
                // restores nothing and returns false.
                if (props == null || props.Count == 0)
                {
                    return false;
                }

                foreach (PropertyInfo property in properties)
                {
                    if (!restorable.RestorableProperties.Contains(property.Name)
                        || !props.ContainsKey(property.Name))
                    {
                        continue;
                    }
                    string propStrVal = props[property.Name];
                    // The current value serves as the type template, so a property that is null at
                    // this point is not restored.
                    object value = property.GetValue(restorable, null);
                    // A value that fails to parse is skipped silently, leaving that property
                    // unchanged, while the other properties are still restored.
                    if (ConvertFromString(propStrVal, ref value))
                    {
                        property.SetValue(restorable, value);
                    }
                }

                #endregion
            }
            else
            {
                //The VM is basic: just a value

                if (!ConvertFromString(strVal, ref restorableValue))
                {
                    // For a basic value, a null or non-string reference target, as well as a
                    // string that fails to parse, ends in this exception instead of a false
                    // result.
                    throw new System.InvalidOperationException("Property type not supported");
                }
            }

            // The holder branch returns true even when none of the listed names matched a
            // restorable property.
            return true;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Converts certain values into a string representation. Only "simple"
        /// types with a canonical string representation are supported.
        /// </summary>
        private bool ConvertToString(object propValue, out string strVal)
        {
            // Returning false with an empty string lets callers treat null and unsupported types
            // alike.
            strVal = string.Empty;
            if (propValue == null)
            {
                return false;
            }
            if (propValue is String)
            {
                strVal = propValue as String;
            }
            else if (propValue is ValueType)
            {
                // The invariant culture keeps numbers locale-neutral; for example, 1.5 becomes
                // "1.5" in every locale, which Convert.ChangeType reads back with the same
                // culture.
                strVal = Convert.ToString(propValue, CultureInfo.InvariantCulture);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Updates a simple value using a supplied string representation.
        /// </summary>
        private bool ConvertFromString(string strVal, ref object propValue)
        {
            // The existing value supplies the target type, so with no value there is nothing to
            // convert into.
            if (strVal == null || propValue == null)
            {
                return false;
            }
            if (propValue is String)
            {
                propValue = strVal;
            }
            else if (propValue is ValueType)
            {
                try
                {
                    // Guid and enums are handled separately because Convert.ChangeType cannot
                    // convert a string to either of them; Enum.Parse accepts both a member name
                    // and a numeric string.
                    if (propValue is Guid)
                    {
                        propValue = new Guid(strVal);
                    }
                    else if (propValue is Enum)
                    {
                        propValue = Enum.Parse(propValue.GetType(), strVal);
                    }
                    else
                    {
                        // For example, "42" with an int template becomes the boxed int 42.
                        propValue = Convert.ChangeType(strVal, propValue.GetType(), CultureInfo.InvariantCulture);
                    }
                }
                catch (System.Exception)
                {
                    // propValue keeps its old value on failure, because the assignment is never
                    // reached when parsing throws.
                    return false;
                }
            }
            else
            {
                //The VM can't be set with simple value, and it's not a multi-property restorable VM.
                return false;
            }
            return true;
        }

        #endregion
    }
}
