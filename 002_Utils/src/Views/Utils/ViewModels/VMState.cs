/*
 * Snapshots and restores the properties of a VMBase that carry RestorablePropertyAttribute,
 * storing them by property name. A state is filled either from a live VM, through the constructor
 * and InitFromVM, or from configuration data, through InitFromConfig with an
 * IRestorableValueBuilder. Nested restorable properties are held as their own VMState, so
 * snapshots, restores and config conversion all recurse through the VM tree. ApplyTo writes stored
 * values back into a VM, and ValuesForConfig turns them into a dictionary for storage. Both
 * filling paths use Dictionary.Add, so each VMState should be filled only once.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Welvidor.WPFAPI.ViewModels;
using Welvidor.WPFAPI.ViewModels.Interfaces;

namespace Welvidor.WPFAPI.ViewModels.Utils
{
    /// <summary>
    /// Represents a container with restorable VM state.
    /// Only properties marked with RestorablePropertyAttribute are saved as restorable properties.
    /// </summary>
    public class VMState
    {
        /// <summary>
        /// Values are copies of simple values, a nested VMState, or null for a nested VM that was
        /// null when it was stored.
        /// </summary>
        private readonly Dictionary<string, object> stateValues = new Dictionary<string, object>();

        public VMState()
        {
        }

        /// <summary>
        /// Takes the snapshot immediately, so later changes to the VM are not reflected in this
        /// state.
        /// </summary>
        public VMState(VMBase vm)
        {
            InitFromVM(vm);
        }

        /// <summary>
        /// Tries to apply this state to the target VM.
        /// </summary>
        public bool ApplyTo(VMBase vm)
        {
            PropertyInfo[] propInfos = vm.GetType().GetProperties();
            bool allApplied = true;

            foreach (PropertyInfo propInfo in propInfos)
            {
                // Indexers and properties without the attribute are never touched by this method.
                if (!IsPropertyValid(propInfo))
                {
                    continue;
                }
                object propVal = null;
                allApplied = stateValues.TryGetValue(propInfo.Name, out propVal);
                if (allApplied)
                {
                    RestorablePropertyAttribute rpa = GetPropertyAttribute(propInfo);
                    if (rpa != null)
                    {
                        if (rpa.IsNested)
                        {
                            #region Handle nested VM

                            // A nested entry must be a VMState or null; any other value means the
                            // data did not come from StorePropertyValue or InitFromConfig.
                            if (propVal != null && !typeof(VMState).IsAssignableFrom(propVal.GetType()))
                            {
                                throw new System.InvalidOperationException(
                                    String.Format("Nested restorable property value must be type of VMState (property: {0}).",
                                    propInfo.Name));
                            }
                            // Try to init nested VM
                            VMBase innerVm = propInfo.GetValue(vm, null) as VMBase;
                            // The nested VM instance is updated in place rather than replaced, and
                            // a null nested VM or a null nested state is skipped.
                            if (innerVm != null)
                            {
                                VMState innerState = propVal as VMState;
                                if (innerState != null)
                                {
                                    // Nested state is valid
                                    innerState.ApplyTo(innerVm);
                                }
                            }

                            #endregion
                        }
                        else
                        {
                            #region Add simple property

                            //Get copy of old value in case it's struct (value type).
                            object oldValCopy = null;
                            // A copy is applied so that the VM and this state do not share a
                            // mutable object, which lets the same state be applied again. A stored
                            // null is copied as null and written to the property.
                            if (GetPropertyValueCopy(propVal, out oldValCopy))
                            {
                                // The property must have a setter reachable by reflection;
                                // otherwise SetValue throws.
                                propInfo.SetValue(vm, oldValCopy, null);
                            }

                            #endregion
                        }
                    }
                }
            }
            return allApplied;
        }

        /// <summary>
        /// Returns false both when the name is missing and when the stored value is not a TValue; a
        /// stored null also gives false, because 'null is TValue' is false.
        /// </summary>
        public bool TryGetPropertyValue<TValue>(string property, out TValue val)
        {
            object tempVal = null;
            val = default(TValue);
            if (!stateValues.TryGetValue(property, out tempVal))
            {
                return false;
            }
            if (tempVal is TValue)
            {
                val = (TValue)tempVal;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Walks the stored entries rather than the VM's properties, so the vm argument must be of
        /// a type that declares every stored name. For example, {Width: 10, Child: VMState} becomes
        /// {Width: &lt;builder result&gt;, Child: {...}}.
        /// </summary>
        public Dictionary<string, object> ValuesForConfig(VMBase vm, IRestorableValueBuilder valueBuilder)
        {
            Dictionary<string, object> configData = new Dictionary<string, object>();
            Type type = vm.GetType();
            foreach (KeyValuePair<string, object> sv in stateValues)
            {
                PropertyInfo propInfo = type.GetProperty(sv.Key);
                RestorablePropertyAttribute rpa = GetPropertyAttribute(propInfo);
                if (rpa.IsNested)
                {
                    // Nested state
                    VMBase innerVm = propInfo.GetValue(vm, null) as VMBase;
                    VMState innerState = sv.Value as VMState;
                    // A nested entry whose VM or state is null is left out of the result.
                    if (innerVm != null && innerState != null)
                    {
                        Dictionary<string, object> innerData = innerState.ValuesForConfig(innerVm, valueBuilder);
                        configData.Add(sv.Key, innerData);
                    }
                }
                else
                {
                    // Simple state
                    object result = null;
                    // The builder decides what is storable; RestorableStringValueBuilder, for
                    // example, returns false for a null value, so such entries are omitted.
                    if (valueBuilder.GetValueForConfig(sv.Value, out result))
                    {
                        configData.Add(sv.Key, result);
                    }
                }
            }
            return configData;
        }

        /// <summary>
        /// Initializes state of restorable properties from a config.
        /// </summary>
        /// <param name="vm">VM where we're saving restored restorable state.</param>
        /// <param name="valueBuilder">Helper that reads restorable properties from config data.</param>
        /// <param name="props">Restorable properties (from config).</param>
        public void InitFromConfig(VMBase vm, IRestorableValueBuilder valueBuilder, Dictionary<string, object> props)
        {
            // Only names present in both props and the VM's restorable properties are restored, so
            // extra configuration keys are ignored.
            PropertyInfo[] propInfos = vm.GetType().GetProperties();
            foreach (PropertyInfo propInfo in propInfos)
            {
                if (!IsPropertyValid(propInfo))
                {
                    continue;
                }

                object propData = null;
                if (!props.TryGetValue(propInfo.Name, out propData))
                {
                    continue;
                }

                // The current value is passed to the builder as a type template, and the builder
                // may replace it with the parsed value.
                object propVal = propInfo.GetValue(vm, null);

                RestorablePropertyAttribute rpa = GetPropertyAttribute(propInfo);
                // A nested property whose data is not a dictionary falls through to the simple
                // path below.
                if (rpa.IsNested && propData is Dictionary<string, object>)
                {
                    #region Restore nested VM

                    // Nested VM
                    Dictionary<string, object> innerData = propData as Dictionary<string, object>;
                    VMBase innerVm = propVal as VMBase;
                    if (innerVm != null)
                    {
                        VMState innerState = new VMState();
                        innerState.InitFromConfig(innerVm, valueBuilder, innerData);
                        // The nested state is stored even when its data restored nothing, so
                        // ApplyTo will still recurse into it.
                        stateValues.Add(propInfo.Name, innerState);
                    }

                    #endregion
                }
                else
                {
                    #region Restore simple property

                    // propVal now holds the parsed value, and StorePropertyValue stores a copy of
                    // it so that this state does not share the object with the VM.
                    if (valueBuilder.GetValueFromConfig(propData, ref propVal))
                    {
                        StorePropertyValue(propInfo, propVal);
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Returns the first matching attribute, including inherited ones, or null when the
        /// property has none.
        /// </summary>
        private static RestorablePropertyAttribute GetPropertyAttribute(PropertyInfo propInfo)
        {
            RestorablePropertyAttribute rpa = null;
            object[] attribs = propInfo.GetCustomAttributes(typeof(RestorablePropertyAttribute), true);
            if (attribs != null && attribs.Length > 0)
            {
                rpa = (RestorablePropertyAttribute)attribs[0];
            }
            return rpa;
        }

        /// <summary>
        /// Returns true with a null copy for null, and false for a reference type that is not
        /// ICloneable, so callers then store or set nothing for it. Strings implement ICloneable
        /// and go through Clone.
        /// </summary>
        private bool GetPropertyValueCopy(object source, out object copy)
        {
            copy = null;

            //Can be class, interface, delegate or array. Currently we can't copy these objects.
            if (source == null)
            {
                return true;
            }
            //May be struct, enum or variations of basic types (int...). Their value-semantics
            //enables copying by reference.
            if (source is ValueType)
            {
                // The boxed value can be shared because reading it out of the box or writing it
                // into a property copies the value.
                copy = source;
                return true;
            }
            if (source is ICloneable)
            {
                copy = (source as ICloneable).Clone();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Initializes restorable state from a live VM.
        /// </summary>
        private void InitFromVM(VMBase vm)
        {
            // Reflection returns public properties, so non-public members are never captured.
            PropertyInfo[] propInfos = vm.GetType().GetProperties();

            foreach (PropertyInfo propInfo in propInfos)
            {
                if (!IsPropertyValid(propInfo))
                {
                    continue;
                }

                // Member is valid. Store all restorable properties.
                object propVal = propInfo.GetValue(vm, null);
                StorePropertyValue(propInfo, propVal);
            }
        }

        /// <summary>
        /// Both ApplyTo and InitFromConfig use this filter, which keeps the set of names they
        /// handle the same as the set captured in a snapshot.
        /// </summary>
        private bool IsPropertyValid(PropertyInfo propInfo)
        {
            //Cannot handle indexed properties
            if (propInfo.GetIndexParameters().GetLength(0) > 0)
            {
                return false;
            }
            //Nothing interesting is for restoring
            if (!propInfo.IsDefined(typeof(RestorablePropertyAttribute), true))
            {
                return false;
            }
            return true;
        }

        private bool StorePropertyValue(PropertyInfo propInfo, object propValue)
        {
            string propName = propInfo.Name;
            RestorablePropertyAttribute rpa = GetPropertyAttribute(propInfo);
            if (rpa == null)
            {
                return false;
            }

            if (rpa.IsNested)
            {
                // Prop value is nested VM. We must create a VM state.
                if (propValue != null)
                {
                    // A nested restorable property must hold a VMBase, since only that can be
                    // snapshotted recursively.
                    if (!typeof(VMBase).IsAssignableFrom(propValue.GetType()))
                    {
                        throw new System.InvalidOperationException(
                            String.Format("Nested restorable property must be inherited from VMBase (property: {0}).",
                            propInfo.Name));
                    }
                    // Valid nested target type
                    VMState innerState = new VMState(propValue as VMBase);
                    // The recursive snapshot captures the nested VM's own restorable properties.
                    // Dictionary.Add throws if the name is already stored, as it would be on a
                    // second initialisation.
                    stateValues.Add(propName, innerState);
                }
                else
                {
                    // Value for dictionary can be null, object must not.
                    stateValues.Add(propName, null);
                }
                return true;
            }

            // We just add primitive values.
            object oldValCopy = null;
            if (GetPropertyValueCopy(propValue, out oldValCopy))
            {
                // A value that cannot be copied is left out, and the method returns false; ApplyTo
                // then leaves that property unchanged.
                stateValues.Add(propName, oldValCopy);
                return true;
            }
            return false;
        }
    }
}
