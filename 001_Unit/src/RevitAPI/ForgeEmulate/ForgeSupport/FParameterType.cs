/*
 * Translates between three keys for one parameter type: a string name, the integer value of
 * Revit's ParameterType enum, and a ForgeTypeId spec id. It also reports the StorageType each type
 * uses. A single static list of ValueInfo rows holds all the data, and the static constructor
 * indexes every row into three dictionaries, one per key, all pointing at the same row objects.
 * Each lookup method checks its argument, finds the row in one dictionary and returns another
 * field of that row, so converting name to id to value is a chain of separate calls over shared
 * read-only state. A key that is not in the table throws InvalidOperationException instead of
 * returning a default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Welvidor.RevitAPI.Unit.ForgeEmulate;
using ForgeTypeId = Welvidor.RevitAPI.Unit.ForgeEmulate.ForgeTypeId;
using SpecTypeId = Welvidor.RevitAPI.Unit.ForgeEmulate.SpecTypeId;

namespace Welvidor.RevitAPI.Unit.ForgeSupport
{
    /// <summary>
    /// FParameterType is analog of ForgeTypeId(SpecTypeId.*) as BuiltInParameterGroup's analog of ForgeTypeId(GroupTypeId.*).
    /// FParameterType is description of ParameterType.
    /// Includes (static methods):
    /// - name-id-value-type convertation methods.
    /// </summary>
    public static class FParameterType
    {
        /// <summary>
        /// Of the lookup methods, only this one reports a missing key with false instead of
        /// throwing, so callers can test a name before calling GetId or GetValue. A null name still
        /// throws ArgumentException. An empty string returns false rather than throwing, because
        /// the ValueInfo constructor rejects empty names, so no key in mapByName can be empty.
        /// </summary>
        public static bool IsKnownName(string name)
        {
            if (name == null)
            {
                throw new ArgumentException("name is null");
            }
            // The dictionary uses the default string comparer, which is case-sensitive:
            // IsKnownName("Length") is true, but IsKnownName("length") is false.
            return (mapByName.ContainsKey(name));
        }

        /// <summary>
        /// FParameterType.GetName is analog of SpecTypeId name lookup.
        /// </summary>
        /// <param name="id">FParameterType.ValueInfo.Id identifier.
        /// <br> Containing id's are more accessible via properties from SpecTypeId.
        /// </br>
        /// </param>
        /// <returns>String representation Name of FParameterType.ValueInfo by FParameterType.ValueInfo.Id.</returns>
        public static String GetName(ForgeTypeId id)
        {
            if (id == null)
            {
                throw new ArgumentException("id is null");
            }
            ValueInfo valueInfo = null;
            // The dictionary was built without a custom comparer, so it matches ids with
            // ForgeTypeId's own Equals and GetHashCode. An id is found only if it compares equal
            // to the instance stored in a table row.
            if (!mapById.TryGetValue(id, out valueInfo) || valueInfo == null)
            {
                // A miss is an exception here, so callers that cannot be sure the id is listed
                // must catch InvalidOperationException; no non-throwing probe for ids exists.
                throw new InvalidOperationException(String.Format("id not found ({0})", id.TypeId));
            }
            return valueInfo.Name;
        }

        /// <summary>
        /// FParameterType.GetId returns the id of FParameterType object by its name.
        /// </summary>
        /// <param name="name">FParameterType.ValueInfo.Name string name.
        /// <br> Containing enum names are more accessible to as related value-properties with names as ParameterType.
        /// </br>
        /// </param>
        /// <returns>FParameterType.ValueInfo.Id of FParameterType.ValueInfo by FParameterType.ValueInfo.Name.</returns>
        public static ForgeTypeId GetId(String name)
        {
            // Unlike IsKnownName, an empty name is rejected here with ArgumentException instead of
            // being treated as an ordinary miss.
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is null or empty");
            }
            ValueInfo valueInfo = null;
            // The name must match a row's first column exactly, and those are ParameterType-style
            // names: "HVACAirflow" returns SpecTypeId.AirFlow, while "AirFlow" is not a key and
            // throws.
            if (!mapByName.TryGetValue(name, out valueInfo) || valueInfo == null)
            {
                throw new InvalidOperationException(String.Format("name not found ({0})", name));
            }
            return valueInfo.Id;
        }

        /// <summary>
        /// Returns the ParameterType enum value as an int, which the caller can cast back to
        /// ParameterType. For example, GetValue(SpecTypeId.Area) finds the "Area" row and returns
        /// (int)ParameterType.Area.
        /// </summary>
        public static int GetValue(ForgeTypeId id)
        {
            if (id == null)
            {
                throw new ArgumentException("id is null");
            }
            ValueInfo valueInfo = null;
            if (!mapById.TryGetValue(id, out valueInfo) || valueInfo == null)
            {
                throw new InvalidOperationException(String.Format("id not found ({0})", id.TypeId));
            }
            return valueInfo.Value;
        }

        /// <summary>
        /// Same result as the id overload but keyed by name, and case-sensitive: GetValue("Length")
        /// returns (int)ParameterType.Length, while GetValue("length") throws
        /// InvalidOperationException.
        /// </summary>
        public static int GetValue(String name)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is null or empty");
            }
            ValueInfo valueInfo = null;
            if (!mapByName.TryGetValue(name, out valueInfo) || valueInfo == null)
            {
                throw new InvalidOperationException(String.Format("name not found ({0})", name));
            }
            return valueInfo.Value;
        }

        /// <summary>
        /// Reverse of GetValue: the int is looked up as a ParameterType value. No argument check is
        /// needed because an int cannot be null. Any number that matches no row's Value, including
        /// out-of-range values, throws InvalidOperationException.
        /// </summary>
        public static ForgeTypeId GetId(int value)
        {
            ValueInfo valueInfo = null;
            // Round trip example: GetId((int)ParameterType.Length) finds the "Length" row and
            // returns SpecTypeId.Length, and GetValue(SpecTypeId.Length) gives the same int back.
            if (!mapByValue.TryGetValue(value, out valueInfo) || valueInfo == null)
            {
                throw new InvalidOperationException(String.Format("value not found ({0})", value));
            }
            return valueInfo.Id;
        }
        /// <summary>
        /// Decides support by two exclusions only, ParameterType.FamilyType and the raw enum value
        /// 99. It does not consult the lookup maps, so its result says nothing about whether GetId
        /// or GetStorageType will find the value.
        /// </summary>
        public static bool IsSupported(ParameterType value)
        {
            // The cast to int lets the value 99 be compared even though it is not written as a
            // named ParameterType member here.
            if (value == ParameterType.FamilyType
                || (int)value == 99
                )
            {
               return false;
            }
            return true;
        }

        /// <summary>
        /// Tells callers which Parameter storage kind a spec uses. Boolean and integer specs give
        /// Integer, reference specs give ElementId, string specs give String, every measurable spec
        /// gives Double, and the Invalid row gives None.
        /// </summary>
        public static StorageType GetStorageType(ForgeTypeId id)
        {
            if (id == null)
            {
                throw new ArgumentException("id is null");
            }
            ValueInfo valueInfo = null;
            // Same id lookup rules as GetName: ForgeTypeId equality decides the match, and an id
            // that is not in the table throws InvalidOperationException.
            if (!mapById.TryGetValue(id, out valueInfo) || valueInfo == null)
            {
                throw new InvalidOperationException("id not found");
            }
            return valueInfo.StorageType;
        }

        /// <summary>
        /// Returns its argument unchanged, so a table row built with GetTypeId(x) stores exactly
        /// the same id as a row built with x directly.
        /// </summary>
        private static ForgeTypeId GetTypeId(ForgeTypeId tid)
        {
            return tid;
        }

        /// <summary>
        /// Set only by the static constructor, these three maps index the same ValueInfo objects by
        /// name, by spec id and by enum value. A row reached through one map therefore carries the
        /// keys used by the other two.
        /// </summary>
        private static Dictionary<String, ValueInfo> mapByName;
        private static Dictionary<ForgeTypeId, ValueInfo> mapById;
        private static Dictionary<int, ValueInfo> mapByValue;

        /// <summary>
        /// ValueInfo implements per-enum object pattern for easy parsing enum values.
        /// Extends by per-enum functionality parameter StorageType.
        /// Note that Value corresponds to the ParameterType enum value.
        /// </summary>
        public class ValueInfo
        {
            /// <summary>
            /// These fields are assigned only in the constructor and exposed through getters with
            /// no setters. A row's keys therefore cannot change after the maps have indexed it, so
            /// every dictionary entry stays valid.
            /// </summary>
            private String name;
            private int enumValue;
            private ForgeTypeId id;
            private StorageType storageType;
            /// <summary>
            /// Name and id are checked because both become dictionary keys: a null key would make
            /// Dictionary.Add throw, and empty names are kept out so that IsKnownName("") is false.
            /// The enum value and storage type are accepted as given.
            /// </summary>
            public ValueInfo(String name, int enumValue, ForgeTypeId id, StorageType storageType)
            {
                if (String.IsNullOrEmpty(name))
                {
                    throw new ArgumentException("name is null or empty");
                }
                if (id == null)
                {
                    throw new ArgumentException("id is null");
                }
                this.name = name;
                this.enumValue = enumValue;
                this.id = id;
                this.storageType = storageType;
            }

            /// <summary>
            /// Despite the generic name, this is the ParameterType enum value stored as an int, and
            /// it is the key of mapByValue.
            /// </summary>
            public int Value
            {
                get { return enumValue; }
            }

            public String Name
            {
                get { return name; }
            }

            public ForgeTypeId Id
            {
                get { return id; }
            }

            public StorageType StorageType
            {
                get { return storageType; }
            }
        }

        /// <summary>
        /// The single source table: each row ties a ParameterType-style name, that enum's int
        /// value, a spec id and a storage type. Names follow ParameterType, not SpecTypeId; for
        /// example, "ForcePerLength" maps to SpecTypeId.PointSpringCoefficient and "SurfaceArea"
        /// maps to SpecTypeId.SurfaceAreaPerUnitLength. Row order does not affect any lookup. A new
        /// row must be unique in name, id and value, or the static constructor fails.
        /// </summary>
        private static List<ValueInfo> valueInfos = new List<ValueInfo>() {
            new ValueInfo("Invalid", (int)ParameterType.Invalid, ForgeTypeIds.INVALID_VALUE, StorageType.None),
            new ValueInfo("YesNo", (int)ParameterType.YesNo, GetTypeId(SpecTypeId.Boolean.YesNo), StorageType.Integer),
            new ValueInfo("Integer", (int)ParameterType.Integer, GetTypeId(SpecTypeId.Int.Integer), StorageType.Integer),
            new ValueInfo("NumberOfPoles", (int)ParameterType.NumberOfPoles, GetTypeId(SpecTypeId.Int.NumberOfPoles), StorageType.Integer),
            new ValueInfo("Image", (int)ParameterType.Image, GetTypeId(SpecTypeId.Reference.Image), StorageType.ElementId),
            new ValueInfo("LoadClassification", (int)ParameterType.LoadClassification, GetTypeId(SpecTypeId.Reference.LoadClassification), StorageType.ElementId),
            new ValueInfo("Material", (int)ParameterType.Material, GetTypeId(SpecTypeId.Reference.Material), StorageType.ElementId),
            new ValueInfo("MultilineText", (int)ParameterType.MultilineText, GetTypeId(SpecTypeId.String.MultilineText), StorageType.String),
            new ValueInfo("Text", (int)ParameterType.Text, GetTypeId(SpecTypeId.String.Text), StorageType.String),
            new ValueInfo("URL", (int)ParameterType.URL, GetTypeId(SpecTypeId.String.Url), StorageType.String),
            new ValueInfo("Number", (int)ParameterType.Number, SpecTypeId.Number, StorageType.Double),
            new ValueInfo("Length", (int)ParameterType.Length, SpecTypeId.Length, StorageType.Double),
            new ValueInfo("Area", (int)ParameterType.Area, SpecTypeId.Area, StorageType.Double),
            new ValueInfo("Volume", (int)ParameterType.Volume, SpecTypeId.Volume, StorageType.Double),
            new ValueInfo("Angle", (int)ParameterType.Angle, SpecTypeId.Angle, StorageType.Double),
            new ValueInfo("Force", (int)ParameterType.Force, SpecTypeId.Force, StorageType.Double),
            new ValueInfo("LinearForce", (int)ParameterType.LinearForce, SpecTypeId.LinearForce, StorageType.Double),
            new ValueInfo("AreaForce", (int)ParameterType.AreaForce, SpecTypeId.AreaForce, StorageType.Double),
            new ValueInfo("Moment", (int)ParameterType.Moment, SpecTypeId.Moment, StorageType.Double),
            new ValueInfo("HVACDensity", (int)ParameterType.HVACDensity, SpecTypeId.HvacDensity, StorageType.Double),
            new ValueInfo("HVACEnergy", (int)ParameterType.HVACEnergy, SpecTypeId.HvacEnergy, StorageType.Double),
            new ValueInfo("HVACFriction", (int)ParameterType.HVACFriction, SpecTypeId.HvacFriction, StorageType.Double),
            new ValueInfo("HVACPower", (int)ParameterType.HVACPower, SpecTypeId.HvacPower, StorageType.Double),
            new ValueInfo("HVACPowerDensity", (int)ParameterType.HVACPowerDensity, SpecTypeId.HvacPowerDensity, StorageType.Double),
            new ValueInfo("HVACPressure", (int)ParameterType.HVACPressure, SpecTypeId.HvacPressure, StorageType.Double),
            new ValueInfo("HVACTemperature", (int)ParameterType.HVACTemperature, SpecTypeId.HvacTemperature, StorageType.Double),
            new ValueInfo("HVACVelocity", (int)ParameterType.HVACVelocity, SpecTypeId.HvacVelocity, StorageType.Double),
            new ValueInfo("HVACAirflow", (int)ParameterType.HVACAirflow, SpecTypeId.AirFlow, StorageType.Double),
            new ValueInfo("HVACDuctSize", (int)ParameterType.HVACDuctSize, SpecTypeId.DuctSize, StorageType.Double),
            new ValueInfo("HVACCrossSection", (int)ParameterType.HVACCrossSection, SpecTypeId.CrossSection, StorageType.Double),
            new ValueInfo("HVACHeatGain", (int)ParameterType.HVACHeatGain, SpecTypeId.HeatGain, StorageType.Double),
            new ValueInfo("ElectricalCurrent", (int)ParameterType.ElectricalCurrent, SpecTypeId.Current, StorageType.Double),
            new ValueInfo("ElectricalPotential", (int)ParameterType.ElectricalPotential, SpecTypeId.ElectricalPotential, StorageType.Double),
            new ValueInfo("ElectricalFrequency", (int)ParameterType.ElectricalFrequency, SpecTypeId.ElectricalFrequency, StorageType.Double),
            new ValueInfo("ElectricalIlluminance", (int)ParameterType.ElectricalIlluminance, SpecTypeId.Illuminance, StorageType.Double),
            new ValueInfo("ElectricalLuminousFlux", (int)ParameterType.ElectricalLuminousFlux, SpecTypeId.LuminousFlux, StorageType.Double),
            new ValueInfo("ElectricalPower", (int)ParameterType.ElectricalPower, SpecTypeId.ElectricalPower, StorageType.Double),
            new ValueInfo("HVACRoughness", (int)ParameterType.HVACRoughness, SpecTypeId.HvacRoughness, StorageType.Double),
            new ValueInfo("ElectricalApparentPower", (int)ParameterType.ElectricalApparentPower, SpecTypeId.ApparentPower, StorageType.Double),
            new ValueInfo("ElectricalPowerDensity", (int)ParameterType.ElectricalPowerDensity, SpecTypeId.ElectricalPowerDensity, StorageType.Double),
            new ValueInfo("PipingDensity", (int)ParameterType.PipingDensity, SpecTypeId.PipingDensity, StorageType.Double),
            new ValueInfo("PipingFlow", (int)ParameterType.PipingFlow, SpecTypeId.Flow, StorageType.Double),
            new ValueInfo("PipingFriction", (int)ParameterType.PipingFriction, SpecTypeId.PipingFriction, StorageType.Double),
            new ValueInfo("PipingPressure", (int)ParameterType.PipingPressure, SpecTypeId.PipingPressure, StorageType.Double),
            new ValueInfo("PipingTemperature", (int)ParameterType.PipingTemperature, SpecTypeId.PipingTemperature, StorageType.Double),
            new ValueInfo("PipingVelocity", (int)ParameterType.PipingVelocity, SpecTypeId.PipingVelocity, StorageType.Double),
            new ValueInfo("PipingViscosity", (int)ParameterType.PipingViscosity, SpecTypeId.PipingViscosity, StorageType.Double),
            new ValueInfo("PipeSize", (int)ParameterType.PipeSize, SpecTypeId.PipeSize, StorageType.Double),
            new ValueInfo("PipingRoughness", (int)ParameterType.PipingRoughness, SpecTypeId.PipingRoughness, StorageType.Double),
            new ValueInfo("Stress", (int)ParameterType.Stress, SpecTypeId.Stress, StorageType.Double),
            new ValueInfo("UnitWeight", (int)ParameterType.UnitWeight, SpecTypeId.UnitWeight, StorageType.Double),
            new ValueInfo("ThermalExpansion", (int)ParameterType.ThermalExpansion, SpecTypeId.ThermalExpansionCoefficient, StorageType.Double),
            new ValueInfo("LinearMoment", (int)ParameterType.LinearMoment, SpecTypeId.LinearMoment, StorageType.Double),
            new ValueInfo("ForcePerLength", (int)ParameterType.ForcePerLength, SpecTypeId.PointSpringCoefficient, StorageType.Double),
            new ValueInfo("ForceLengthPerAngle", (int)ParameterType.ForceLengthPerAngle, SpecTypeId.RotationalPointSpringCoefficient, StorageType.Double),
            new ValueInfo("LinearForcePerLength", (int)ParameterType.LinearForcePerLength, SpecTypeId.LineSpringCoefficient, StorageType.Double),
            new ValueInfo("LinearForceLengthPerAngle", (int)ParameterType.LinearForceLengthPerAngle, SpecTypeId.RotationalLineSpringCoefficient, StorageType.Double),
            new ValueInfo("AreaForcePerLength", (int)ParameterType.AreaForcePerLength, SpecTypeId.AreaSpringCoefficient, StorageType.Double),
            new ValueInfo("PipingVolume", (int)ParameterType.PipingVolume, SpecTypeId.PipingVolume, StorageType.Double),
            new ValueInfo("HVACViscosity", (int)ParameterType.HVACViscosity, SpecTypeId.HvacViscosity, StorageType.Double),
            new ValueInfo("HVACCoefficientOfHeatTransfer", (int)ParameterType.HVACCoefficientOfHeatTransfer, SpecTypeId.HeatTransferCoefficient, StorageType.Double),
            new ValueInfo("HVACAirflowDensity", (int)ParameterType.HVACAirflowDensity, SpecTypeId.AirFlowDensity, StorageType.Double),
            new ValueInfo("Slope", (int)ParameterType.Slope, SpecTypeId.Slope, StorageType.Double),
            new ValueInfo("HVACCoolingLoad", (int)ParameterType.HVACCoolingLoad, SpecTypeId.CoolingLoad, StorageType.Double),
            new ValueInfo("HVACCoolingLoadDividedByArea", (int)ParameterType.HVACCoolingLoadDividedByArea, SpecTypeId.CoolingLoadDividedByArea, StorageType.Double),
            new ValueInfo("HVACCoolingLoadDividedByVolume", (int)ParameterType.HVACCoolingLoadDividedByVolume, SpecTypeId.CoolingLoadDividedByVolume, StorageType.Double),
            new ValueInfo("HVACHeatingLoad", (int)ParameterType.HVACHeatingLoad, SpecTypeId.HeatingLoad, StorageType.Double),
            new ValueInfo("HVACHeatingLoadDividedByArea", (int)ParameterType.HVACHeatingLoadDividedByArea, SpecTypeId.HeatingLoadDividedByArea, StorageType.Double),
            new ValueInfo("HVACHeatingLoadDividedByVolume", (int)ParameterType.HVACHeatingLoadDividedByVolume, SpecTypeId.HeatingLoadDividedByVolume, StorageType.Double),
            new ValueInfo("HVACAirflowDividedByVolume", (int)ParameterType.HVACAirflowDividedByVolume, SpecTypeId.AirFlowDividedByVolume, StorageType.Double),
            new ValueInfo("HVACAirflowDividedByCoolingLoad", (int)ParameterType.HVACAirflowDividedByCoolingLoad, SpecTypeId.AirFlowDividedByCoolingLoad, StorageType.Double),
            new ValueInfo("HVACAreaDividedByCoolingLoad", (int)ParameterType.HVACAreaDividedByCoolingLoad, SpecTypeId.AreaDividedByCoolingLoad, StorageType.Double),
            new ValueInfo("WireSize", (int)ParameterType.WireSize, SpecTypeId.WireDiameter, StorageType.Double),
            new ValueInfo("HVACSlope", (int)ParameterType.HVACSlope, SpecTypeId.HvacSlope, StorageType.Double),
            new ValueInfo("PipingSlope", (int)ParameterType.PipingSlope, SpecTypeId.PipingSlope, StorageType.Double),
            new ValueInfo("Currency", (int)ParameterType.Currency, SpecTypeId.Currency, StorageType.Double),
            new ValueInfo("ElectricalEfficacy", (int)ParameterType.ElectricalEfficacy, SpecTypeId.Efficacy, StorageType.Double),
            new ValueInfo("ElectricalWattage", (int)ParameterType.ElectricalWattage, SpecTypeId.Wattage, StorageType.Double),
            new ValueInfo("ColorTemperature", (int)ParameterType.ColorTemperature, SpecTypeId.ColorTemperature, StorageType.Double),
            new ValueInfo("ElectricalLuminousIntensity", (int)ParameterType.ElectricalLuminousIntensity, SpecTypeId.LuminousIntensity, StorageType.Double),
            new ValueInfo("ElectricalLuminance", (int)ParameterType.ElectricalLuminance, SpecTypeId.Luminance, StorageType.Double),
            new ValueInfo("HVACAreaDividedByHeatingLoad", (int)ParameterType.HVACAreaDividedByHeatingLoad, SpecTypeId.AreaDividedByHeatingLoad, StorageType.Double),
            new ValueInfo("HVACFactor", (int)ParameterType.HVACFactor, SpecTypeId.Factor, StorageType.Double),
            new ValueInfo("ElectricalTemperature", (int)ParameterType.ElectricalTemperature, SpecTypeId.ElectricalTemperature, StorageType.Double),
            new ValueInfo("ElectricalCableTraySize", (int)ParameterType.ElectricalCableTraySize, SpecTypeId.CableTraySize, StorageType.Double),
            new ValueInfo("ElectricalConduitSize", (int)ParameterType.ElectricalConduitSize, SpecTypeId.ConduitSize, StorageType.Double),
            new ValueInfo("ReinforcementVolume", (int)ParameterType.ReinforcementVolume, SpecTypeId.ReinforcementVolume, StorageType.Double),
            new ValueInfo("ReinforcementLength", (int)ParameterType.ReinforcementLength, SpecTypeId.ReinforcementLength, StorageType.Double),
            new ValueInfo("ElectricalDemandFactor", (int)ParameterType.ElectricalDemandFactor, SpecTypeId.DemandFactor, StorageType.Double),
            new ValueInfo("HVACDuctInsulationThickness", (int)ParameterType.HVACDuctInsulationThickness, SpecTypeId.DuctInsulationThickness, StorageType.Double),
            new ValueInfo("HVACDuctLiningThickness", (int)ParameterType.HVACDuctLiningThickness, SpecTypeId.DuctLiningThickness, StorageType.Double),
            new ValueInfo("PipeInsulationThickness", (int)ParameterType.PipeInsulationThickness, SpecTypeId.PipeInsulationThickness, StorageType.Double),
            new ValueInfo("HVACThermalResistance", (int)ParameterType.HVACThermalResistance, SpecTypeId.ThermalResistance, StorageType.Double),
            new ValueInfo("HVACThermalMass", (int)ParameterType.HVACThermalMass, SpecTypeId.ThermalMass, StorageType.Double),
            new ValueInfo("Acceleration", (int)ParameterType.Acceleration, SpecTypeId.Acceleration, StorageType.Double),
            new ValueInfo("BarDiameter", (int)ParameterType.BarDiameter, SpecTypeId.BarDiameter, StorageType.Double),
            new ValueInfo("CrackWidth", (int)ParameterType.CrackWidth, SpecTypeId.CrackWidth, StorageType.Double),
            new ValueInfo("DisplacementDeflection", (int)ParameterType.DisplacementDeflection, SpecTypeId.Displacement, StorageType.Double),
            new ValueInfo("Energy", (int)ParameterType.Energy, SpecTypeId.Energy, StorageType.Double),
            new ValueInfo("StructuralFrequency", (int)ParameterType.StructuralFrequency, SpecTypeId.StructuralFrequency, StorageType.Double),
            new ValueInfo("Mass", (int)ParameterType.Mass, SpecTypeId.Mass, StorageType.Double),
            new ValueInfo("MassPerUnitLength", (int)ParameterType.MassPerUnitLength, SpecTypeId.MassPerUnitLength, StorageType.Double),
            new ValueInfo("MomentOfInertia", (int)ParameterType.MomentOfInertia, SpecTypeId.MomentOfInertia, StorageType.Double),
            new ValueInfo("SurfaceArea", (int)ParameterType.SurfaceArea, SpecTypeId.SurfaceAreaPerUnitLength, StorageType.Double),
            new ValueInfo("Period", (int)ParameterType.Period, SpecTypeId.Period, StorageType.Double),
            new ValueInfo("Pulsation", (int)ParameterType.Pulsation, SpecTypeId.Pulsation, StorageType.Double),
            new ValueInfo("ReinforcementArea", (int)ParameterType.ReinforcementArea, SpecTypeId.ReinforcementArea, StorageType.Double),
            new ValueInfo("ReinforcementAreaPerUnitLength", (int)ParameterType.ReinforcementAreaPerUnitLength, SpecTypeId.ReinforcementAreaPerUnitLength, StorageType.Double),
            new ValueInfo("ReinforcementCover", (int)ParameterType.ReinforcementCover, SpecTypeId.ReinforcementCover, StorageType.Double),
            new ValueInfo("ReinforcementSpacing", (int)ParameterType.ReinforcementSpacing, SpecTypeId.ReinforcementSpacing, StorageType.Double),
            new ValueInfo("Rotation", (int)ParameterType.Rotation, SpecTypeId.Rotation, StorageType.Double),
            new ValueInfo("SectionArea", (int)ParameterType.SectionArea, SpecTypeId.SectionArea, StorageType.Double),
            new ValueInfo("SectionDimension", (int)ParameterType.SectionDimension, SpecTypeId.SectionDimension, StorageType.Double),
            new ValueInfo("SectionModulus", (int)ParameterType.SectionModulus, SpecTypeId.SectionModulus, StorageType.Double),
            new ValueInfo("SectionProperty", (int)ParameterType.SectionProperty, SpecTypeId.SectionProperty, StorageType.Double),
            new ValueInfo("StructuralVelocity", (int)ParameterType.StructuralVelocity, SpecTypeId.StructuralVelocity, StorageType.Double),
            new ValueInfo("WarpingConstant", (int)ParameterType.WarpingConstant, SpecTypeId.WarpingConstant, StorageType.Double),
            new ValueInfo("Weight", (int)ParameterType.Weight, SpecTypeId.Weight, StorageType.Double),
            new ValueInfo("WeightPerUnitLength", (int)ParameterType.WeightPerUnitLength, SpecTypeId.WeightPerUnitLength, StorageType.Double),
            new ValueInfo("HVACThermalConductivity", (int)ParameterType.HVACThermalConductivity, SpecTypeId.ThermalConductivity, StorageType.Double),
            new ValueInfo("HVACSpecificHeat", (int)ParameterType.HVACSpecificHeat, SpecTypeId.SpecificHeat, StorageType.Double),
            new ValueInfo("HVACSpecificHeatOfVaporization", (int)ParameterType.HVACSpecificHeatOfVaporization, SpecTypeId.SpecificHeatOfVaporization, StorageType.Double),
            new ValueInfo("HVACPermeability", (int)ParameterType.HVACPermeability, SpecTypeId.Permeability, StorageType.Double),
            new ValueInfo("ElectricalResistivity", (int)ParameterType.ElectricalResistivity, SpecTypeId.ElectricalResistivity, StorageType.Double),
            new ValueInfo("MassDensity", (int)ParameterType.MassDensity, SpecTypeId.MassDensity, StorageType.Double),
            new ValueInfo("MassPerUnitArea", (int)ParameterType.MassPerUnitArea, SpecTypeId.MassPerUnitArea, StorageType.Double),
            new ValueInfo("PipeDimension", (int)ParameterType.PipeDimension, SpecTypeId.PipeDimension, StorageType.Double),
            new ValueInfo("PipeMass", (int)ParameterType.PipeMass, SpecTypeId.PipingMass, StorageType.Double),
            new ValueInfo("PipeMassPerUnitLength", (int)ParameterType.PipeMassPerUnitLength, SpecTypeId.PipeMassPerUnitLength, StorageType.Double),
            new ValueInfo("HVACTemperatureDifference", (int)ParameterType.HVACTemperatureDifference, SpecTypeId.HvacTemperatureDifference, StorageType.Double),
            new ValueInfo("PipingTemperatureDifference", (int)ParameterType.PipingTemperatureDifference, SpecTypeId.PipingTemperatureDifference, StorageType.Double),
            new ValueInfo("ElectricalTemperatureDifference", (int)ParameterType.ElectricalTemperatureDifference, SpecTypeId.ElectricalTemperatureDifference, StorageType.Double),
        };

        /// <summary>
        /// Static field initializers run before this body, so valueInfos is already filled when the
        /// loop reads it. The maps, declared without initializers, are first assigned here. All of
        /// this happens once, before the first use of any FParameterType member.
        /// </summary>
        static FParameterType()
        {
            mapByName = new Dictionary<string, ValueInfo>();
            mapById = new Dictionary<ForgeTypeId, ValueInfo>();
            mapByValue = new Dictionary<int, ValueInfo>();
            // Each row goes into all three maps in turn, so the maps hold the same set of rows and
            // a lookup by any key returns the same object.
            foreach (ValueInfo item in valueInfos)
            {
                // Dictionary.Add throws on a repeated key. For example, two rows named "Length",
                // or two rows sharing a spec id or enum value, make the static constructor throw.
                // Every later use of FParameterType then fails with TypeInitializationException,
                // so the three key columns must stay unique.
                mapByName.Add(item.Name, item);
                mapById.Add(item.Id, item);
                mapByValue.Add(item.Value, item);
            }
        }
    }
}
