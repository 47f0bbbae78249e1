/*
 * Publishes one shared ForgeTypeId per spec as a public static readonly field. The yes/no,
 * integer, reference and string specs are grouped into nested classes, and the measurable ones sit
 * directly in the class. ForgeTypeId.Equals and GetHashCode look only at the TypeId string, so any
 * id built from the same text counts as the same spec and lands in the same hash bucket. Each
 * field is built once, when its containing class is first touched. ForgeTypeId has no member that
 * changes its text after construction, so every caller holding one of these fields sees the same
 * text.
 */
namespace Welvidor.RevitAPI.Unit.ForgeEmulate
{
    /// <summary>
    /// SpecTypeId is analog of Revit's SpecTypeId: the ForgeTypeId of each spec (parameter data type) that FParameterType maps.
    /// </summary>
    public static class SpecTypeId
    {
        /// <summary>
        /// Inside SpecTypeId this nested class hides System.Boolean, and String below hides
        /// System.String. Code written in this class must use the keywords bool and string, or the
        /// name resolves to the static nested class and fails to compile as a value type.
        /// </summary>
        public static class Boolean
        {
            /// <summary>
            /// This is the only yes/no spec. Its text uses the plain autodesk.spec prefix and
            /// version 1.0.0, unlike the aec entries further down, so its id cannot be derived from
            /// the field name by the pattern those follow.
            /// </summary>
            public static readonly ForgeTypeId YesNo = new ForgeTypeId("autodesk.spec:spec.bool-1.0.0");
        }

        /// <summary>
        /// Integer and NumberOfPoles are two distinct ids because their strings differ, so Equals
        /// between them is false. Code that accepts either integer spec has to test for each one.
        /// </summary>
        public static class Int
        {
            /// <summary>
            /// The field is named Integer but its text names int64 at version 2.0.0, so a lookup by
            /// text must use the string as written, not the field name.
            /// </summary>
            public static readonly ForgeTypeId Integer = new ForgeTypeId("autodesk.spec:spec.int64-2.0.0");
            /// <summary>
            /// This id sits under the autodesk.spec.int prefix at version 1.0.0, while Integer
            /// above uses autodesk.spec. A prefix test for autodesk.spec.int: therefore finds this
            /// id but not Integer.
            /// </summary>
            public static readonly ForgeTypeId NumberOfPoles = new ForgeTypeId("autodesk.spec.int:numberOfPoles-1.0.0");
        }

        /// <summary>
        /// All three fields here share the autodesk.spec.reference prefix and version 1.0.0, and no
        /// other field in the class uses that prefix. A prefix test on that text picks out exactly
        /// these three.
        /// </summary>
        public static class Reference
        {
            public static readonly ForgeTypeId Image = new ForgeTypeId("autodesk.spec.reference:image-1.0.0");
            public static readonly ForgeTypeId LoadClassification = new ForgeTypeId("autodesk.spec.reference:loadClassification-1.0.0");
            public static readonly ForgeTypeId Material = new ForgeTypeId("autodesk.spec.reference:material-1.0.0");
        }

        /// <summary>
        /// The three text specs use two different prefixes. Text alone uses autodesk.spec at
        /// version 2.0.0, while MultilineText and Url sit under autodesk.spec.string at 1.0.0, so a
        /// prefix test on autodesk.spec.string: misses Text.
        /// </summary>
        public static class String
        {
            public static readonly ForgeTypeId MultilineText = new ForgeTypeId("autodesk.spec.string:multilineText-1.0.0");
            /// <summary>
            /// The field is called Text but its string names spec.string. A lookup that builds the
            /// text from the field name would not find this id.
            /// </summary>
            public static readonly ForgeTypeId Text = new ForgeTypeId("autodesk.spec:spec.string-2.0.0");
            public static readonly ForgeTypeId Url = new ForgeTypeId("autodesk.spec.string:url-1.0.0");
        }

        /// <summary>
        /// From here on, each spec's text is autodesk.spec.aec:&lt;name&gt;-2.0.0, where name is
        /// the field name with its first letter lowered; Length, for example, gives
        /// autodesk.spec.aec:length-2.0.0. A new entry should keep that pattern and use text no
        /// other field uses, because two fields with the same text would be Equal and collide as
        /// dictionary keys.
        /// </summary>
        public static readonly ForgeTypeId Number = new ForgeTypeId("autodesk.spec.aec:number-2.0.0");
        /// <summary>
        /// new ForgeTypeId("autodesk.spec.aec:length-2.0.0").Equals(Length) is true, but == between
        /// the two is false. ForgeTypeId does not overload ==, so on this class == compares
        /// references; compare with Equals or through a hash set or dictionary instead.
        /// </summary>
        public static readonly ForgeTypeId Length = new ForgeTypeId("autodesk.spec.aec:length-2.0.0");
        public static readonly ForgeTypeId Area = new ForgeTypeId("autodesk.spec.aec:area-2.0.0");
        public static readonly ForgeTypeId Volume = new ForgeTypeId("autodesk.spec.aec:volume-2.0.0");
        public static readonly ForgeTypeId Angle = new ForgeTypeId("autodesk.spec.aec:angle-2.0.0");
        /// <summary>
        /// Force, LinearForce and AreaForce are three ids that never Equal each other. Nothing here
        /// links a per-length or per-area spec to its base spec, so code that treats them as one
        /// family must list each.
        /// </summary>
        public static readonly ForgeTypeId Force = new ForgeTypeId("autodesk.spec.aec:force-2.0.0");
        public static readonly ForgeTypeId LinearForce = new ForgeTypeId("autodesk.spec.aec:linearForce-2.0.0");
        public static readonly ForgeTypeId AreaForce = new ForgeTypeId("autodesk.spec.aec:areaForce-2.0.0");
        public static readonly ForgeTypeId Moment = new ForgeTypeId("autodesk.spec.aec:moment-2.0.0");
        /// <summary>
        /// The Hvac- fields and their Piping- counterparts further down, such as HvacPressure and
        /// PipingPressure, carry different text. A value tagged with one never matches the other
        /// under Equals, even though the names differ only in the prefix.
        /// </summary>
        public static readonly ForgeTypeId HvacDensity = new ForgeTypeId("autodesk.spec.aec:hvacDensity-2.0.0");
        public static readonly ForgeTypeId HvacEnergy = new ForgeTypeId("autodesk.spec.aec:hvacEnergy-2.0.0");
        public static readonly ForgeTypeId HvacFriction = new ForgeTypeId("autodesk.spec.aec:hvacFriction-2.0.0");
        public static readonly ForgeTypeId HvacPower = new ForgeTypeId("autodesk.spec.aec:hvacPower-2.0.0");
        public static readonly ForgeTypeId HvacPowerDensity = new ForgeTypeId("autodesk.spec.aec:hvacPowerDensity-2.0.0");
        public static readonly ForgeTypeId HvacPressure = new ForgeTypeId("autodesk.spec.aec:hvacPressure-2.0.0");
        public static readonly ForgeTypeId HvacTemperature = new ForgeTypeId("autodesk.spec.aec:hvacTemperature-2.0.0");
        public static readonly ForgeTypeId HvacVelocity = new ForgeTypeId("autodesk.spec.aec:hvacVelocity-2.0.0");
        /// <summary>
        /// Adding this field and new ForgeTypeId("autodesk.spec.aec:airFlow-2.0.0") to one HashSet
        /// leaves a single entry. GetHashCode returns the hash of the TypeId string, and Equals
        /// then matches the two.
        /// </summary>
        public static readonly ForgeTypeId AirFlow = new ForgeTypeId("autodesk.spec.aec:airFlow-2.0.0");
        public static readonly ForgeTypeId DuctSize = new ForgeTypeId("autodesk.spec.aec:ductSize-2.0.0");
        public static readonly ForgeTypeId CrossSection = new ForgeTypeId("autodesk.spec.aec:crossSection-2.0.0");
        public static readonly ForgeTypeId HeatGain = new ForgeTypeId("autodesk.spec.aec:heatGain-2.0.0");
        /// <summary>
        /// Current, ElectricalPotential and the other electrical fields are separate ids.
        /// ApparentPower, ElectricalPower and Wattage do not Equal each other, because their text
        /// differs.
        /// </summary>
        public static readonly ForgeTypeId Current = new ForgeTypeId("autodesk.spec.aec:current-2.0.0");
        public static readonly ForgeTypeId ElectricalPotential = new ForgeTypeId("autodesk.spec.aec:electricalPotential-2.0.0");
        public static readonly ForgeTypeId ElectricalFrequency = new ForgeTypeId("autodesk.spec.aec:electricalFrequency-2.0.0");
        public static readonly ForgeTypeId Illuminance = new ForgeTypeId("autodesk.spec.aec:illuminance-2.0.0");
        public static readonly ForgeTypeId LuminousFlux = new ForgeTypeId("autodesk.spec.aec:luminousFlux-2.0.0");
        public static readonly ForgeTypeId ElectricalPower = new ForgeTypeId("autodesk.spec.aec:electricalPower-2.0.0");
        public static readonly ForgeTypeId HvacRoughness = new ForgeTypeId("autodesk.spec.aec:hvacRoughness-2.0.0");
        public static readonly ForgeTypeId ApparentPower = new ForgeTypeId("autodesk.spec.aec:apparentPower-2.0.0");
        public static readonly ForgeTypeId ElectricalPowerDensity = new ForgeTypeId("autodesk.spec.aec:electricalPowerDensity-2.0.0");
        public static readonly ForgeTypeId PipingDensity = new ForgeTypeId("autodesk.spec.aec:pipingDensity-2.0.0");
        public static readonly ForgeTypeId Flow = new ForgeTypeId("autodesk.spec.aec:flow-2.0.0");
        public static readonly ForgeTypeId PipingFriction = new ForgeTypeId("autodesk.spec.aec:pipingFriction-2.0.0");
        public static readonly ForgeTypeId PipingPressure = new ForgeTypeId("autodesk.spec.aec:pipingPressure-2.0.0");
        public static readonly ForgeTypeId PipingTemperature = new ForgeTypeId("autodesk.spec.aec:pipingTemperature-2.0.0");
        public static readonly ForgeTypeId PipingVelocity = new ForgeTypeId("autodesk.spec.aec:pipingVelocity-2.0.0");
        public static readonly ForgeTypeId PipingViscosity = new ForgeTypeId("autodesk.spec.aec:pipingViscosity-2.0.0");
        /// <summary>
        /// PipeSize and PipeDimension further down are different ids, and so are DuctSize,
        /// ConduitSize and CableTraySize. Choose between them by their text.
        /// </summary>
        public static readonly ForgeTypeId PipeSize = new ForgeTypeId("autodesk.spec.aec:pipeSize-2.0.0");
        public static readonly ForgeTypeId PipingRoughness = new ForgeTypeId("autodesk.spec.aec:pipingRoughness-2.0.0");
        public static readonly ForgeTypeId Stress = new ForgeTypeId("autodesk.spec.aec:stress-2.0.0");
        public static readonly ForgeTypeId UnitWeight = new ForgeTypeId("autodesk.spec.aec:unitWeight-2.0.0");
        public static readonly ForgeTypeId ThermalExpansionCoefficient = new ForgeTypeId("autodesk.spec.aec:thermalExpansionCoefficient-2.0.0");
        public static readonly ForgeTypeId LinearMoment = new ForgeTypeId("autodesk.spec.aec:linearMoment-2.0.0");
        /// <summary>
        /// The point, rotational point, line, rotational line and area spring coefficients are five
        /// separate ids. A rotational variant never Equals its plain counterpart.
        /// </summary>
        public static readonly ForgeTypeId PointSpringCoefficient = new ForgeTypeId("autodesk.spec.aec:pointSpringCoefficient-2.0.0");
        public static readonly ForgeTypeId RotationalPointSpringCoefficient = new ForgeTypeId("autodesk.spec.aec:rotationalPointSpringCoefficient-2.0.0");
        public static readonly ForgeTypeId LineSpringCoefficient = new ForgeTypeId("autodesk.spec.aec:lineSpringCoefficient-2.0.0");
        public static readonly ForgeTypeId RotationalLineSpringCoefficient = new ForgeTypeId("autodesk.spec.aec:rotationalLineSpringCoefficient-2.0.0");
        public static readonly ForgeTypeId AreaSpringCoefficient = new ForgeTypeId("autodesk.spec.aec:areaSpringCoefficient-2.0.0");
        public static readonly ForgeTypeId PipingVolume = new ForgeTypeId("autodesk.spec.aec:pipingVolume-2.0.0");
        public static readonly ForgeTypeId HvacViscosity = new ForgeTypeId("autodesk.spec.aec:hvacViscosity-2.0.0");
        public static readonly ForgeTypeId HeatTransferCoefficient = new ForgeTypeId("autodesk.spec.aec:heatTransferCoefficient-2.0.0");
        public static readonly ForgeTypeId AirFlowDensity = new ForgeTypeId("autodesk.spec.aec:airFlowDensity-2.0.0");
        /// <summary>
        /// Slope, HvacSlope and PipingSlope are three ids, so a check for Slope alone will not
        /// accept the other two.
        /// </summary>
        public static readonly ForgeTypeId Slope = new ForgeTypeId("autodesk.spec.aec:slope-2.0.0");
        /// <summary>
        /// CoolingLoad, its divided-by-area and divided-by-volume variants, and the three
        /// HeatingLoad fields that follow are six separate ids. Each quotient has its own text,
        /// such as coolingLoadDividedByArea, rather than being built from two other ids.
        /// </summary>
        public static readonly ForgeTypeId CoolingLoad = new ForgeTypeId("autodesk.spec.aec:coolingLoad-2.0.0");
        public static readonly ForgeTypeId CoolingLoadDividedByArea = new ForgeTypeId("autodesk.spec.aec:coolingLoadDividedByArea-2.0.0");
        public static readonly ForgeTypeId CoolingLoadDividedByVolume = new ForgeTypeId("autodesk.spec.aec:coolingLoadDividedByVolume-2.0.0");
        public static readonly ForgeTypeId HeatingLoad = new ForgeTypeId("autodesk.spec.aec:heatingLoad-2.0.0");
        public static readonly ForgeTypeId HeatingLoadDividedByArea = new ForgeTypeId("autodesk.spec.aec:heatingLoadDividedByArea-2.0.0");
        public static readonly ForgeTypeId HeatingLoadDividedByVolume = new ForgeTypeId("autodesk.spec.aec:heatingLoadDividedByVolume-2.0.0");
        public static readonly ForgeTypeId AirFlowDividedByVolume = new ForgeTypeId("autodesk.spec.aec:airFlowDividedByVolume-2.0.0");
        public static readonly ForgeTypeId AirFlowDividedByCoolingLoad = new ForgeTypeId("autodesk.spec.aec:airFlowDividedByCoolingLoad-2.0.0");
        public static readonly ForgeTypeId AreaDividedByCoolingLoad = new ForgeTypeId("autodesk.spec.aec:areaDividedByCoolingLoad-2.0.0");
        public static readonly ForgeTypeId WireDiameter = new ForgeTypeId("autodesk.spec.aec:wireDiameter-2.0.0");
        public static readonly ForgeTypeId HvacSlope = new ForgeTypeId("autodesk.spec.aec:hvacSlope-2.0.0");
        public static readonly ForgeTypeId PipingSlope = new ForgeTypeId("autodesk.spec.aec:pipingSlope-2.0.0");
        public static readonly ForgeTypeId Currency = new ForgeTypeId("autodesk.spec.aec:currency-2.0.0");
        public static readonly ForgeTypeId Efficacy = new ForgeTypeId("autodesk.spec.aec:efficacy-2.0.0");
        public static readonly ForgeTypeId Wattage = new ForgeTypeId("autodesk.spec.aec:wattage-2.0.0");
        public static readonly ForgeTypeId ColorTemperature = new ForgeTypeId("autodesk.spec.aec:colorTemperature-2.0.0");
        public static readonly ForgeTypeId LuminousIntensity = new ForgeTypeId("autodesk.spec.aec:luminousIntensity-2.0.0");
        public static readonly ForgeTypeId Luminance = new ForgeTypeId("autodesk.spec.aec:luminance-2.0.0");
        /// <summary>
        /// AreaDividedByHeatingLoad sits away from the other load quotients. Nothing in this class
        /// depends on the order of the fields, and no initializer reads another, so entries can be
        /// moved or appended without changing any id.
        /// </summary>
        public static readonly ForgeTypeId AreaDividedByHeatingLoad = new ForgeTypeId("autodesk.spec.aec:areaDividedByHeatingLoad-2.0.0");
        /// <summary>
        /// Factor and DemandFactor below are distinct ids, so a check for one does not accept the
        /// other.
        /// </summary>
        public static readonly ForgeTypeId Factor = new ForgeTypeId("autodesk.spec.aec:factor-2.0.0");
        public static readonly ForgeTypeId ElectricalTemperature = new ForgeTypeId("autodesk.spec.aec:electricalTemperature-2.0.0");
        public static readonly ForgeTypeId CableTraySize = new ForgeTypeId("autodesk.spec.aec:cableTraySize-2.0.0");
        public static readonly ForgeTypeId ConduitSize = new ForgeTypeId("autodesk.spec.aec:conduitSize-2.0.0");
        /// <summary>
        /// ReinforcementVolume and ReinforcementLength here, and ReinforcementArea through
        /// ReinforcementSpacing below, are not grouped in a nested class. Callers reach them
        /// directly, as SpecTypeId.ReinforcementLength.
        /// </summary>
        public static readonly ForgeTypeId ReinforcementVolume = new ForgeTypeId("autodesk.spec.aec:reinforcementVolume-2.0.0");
        public static readonly ForgeTypeId ReinforcementLength = new ForgeTypeId("autodesk.spec.aec:reinforcementLength-2.0.0");
        public static readonly ForgeTypeId DemandFactor = new ForgeTypeId("autodesk.spec.aec:demandFactor-2.0.0");
        /// <summary>
        /// The duct insulation, duct lining and pipe insulation thicknesses are three separate ids,
        /// and none of them Equals Length.
        /// </summary>
        public static readonly ForgeTypeId DuctInsulationThickness = new ForgeTypeId("autodesk.spec.aec:ductInsulationThickness-2.0.0");
        public static readonly ForgeTypeId DuctLiningThickness = new ForgeTypeId("autodesk.spec.aec:ductLiningThickness-2.0.0");
        public static readonly ForgeTypeId PipeInsulationThickness = new ForgeTypeId("autodesk.spec.aec:pipeInsulationThickness-2.0.0");
        public static readonly ForgeTypeId ThermalResistance = new ForgeTypeId("autodesk.spec.aec:thermalResistance-2.0.0");
        public static readonly ForgeTypeId ThermalMass = new ForgeTypeId("autodesk.spec.aec:thermalMass-2.0.0");
        public static readonly ForgeTypeId Acceleration = new ForgeTypeId("autodesk.spec.aec:acceleration-2.0.0");
        public static readonly ForgeTypeId BarDiameter = new ForgeTypeId("autodesk.spec.aec:barDiameter-2.0.0");
        public static readonly ForgeTypeId CrackWidth = new ForgeTypeId("autodesk.spec.aec:crackWidth-2.0.0");
        public static readonly ForgeTypeId Displacement = new ForgeTypeId("autodesk.spec.aec:displacement-2.0.0");
        public static readonly ForgeTypeId Energy = new ForgeTypeId("autodesk.spec.aec:energy-2.0.0");
        public static readonly ForgeTypeId StructuralFrequency = new ForgeTypeId("autodesk.spec.aec:structuralFrequency-2.0.0");
        /// <summary>
        /// Mass and Weight, with their per-length forms MassPerUnitLength and WeightPerUnitLength,
        /// are four distinct ids. PipingMass and PipeMassPerUnitLength below are two more that
        /// match none of them.
        /// </summary>
        public static readonly ForgeTypeId Mass = new ForgeTypeId("autodesk.spec.aec:mass-2.0.0");
        public static readonly ForgeTypeId MassPerUnitLength = new ForgeTypeId("autodesk.spec.aec:massPerUnitLength-2.0.0");
        public static readonly ForgeTypeId MomentOfInertia = new ForgeTypeId("autodesk.spec.aec:momentOfInertia-2.0.0");
        public static readonly ForgeTypeId SurfaceAreaPerUnitLength = new ForgeTypeId("autodesk.spec.aec:surfaceAreaPerUnitLength-2.0.0");
        public static readonly ForgeTypeId Period = new ForgeTypeId("autodesk.spec.aec:period-2.0.0");
        public static readonly ForgeTypeId Pulsation = new ForgeTypeId("autodesk.spec.aec:pulsation-2.0.0");
        public static readonly ForgeTypeId ReinforcementArea = new ForgeTypeId("autodesk.spec.aec:reinforcementArea-2.0.0");
        public static readonly ForgeTypeId ReinforcementAreaPerUnitLength = new ForgeTypeId("autodesk.spec.aec:reinforcementAreaPerUnitLength-2.0.0");
        public static readonly ForgeTypeId ReinforcementCover = new ForgeTypeId("autodesk.spec.aec:reinforcementCover-2.0.0");
        public static readonly ForgeTypeId ReinforcementSpacing = new ForgeTypeId("autodesk.spec.aec:reinforcementSpacing-2.0.0");
        /// <summary>
        /// Rotation and Angle are different ids, so a value tagged with one fails an Equals test
        /// against the other.
        /// </summary>
        public static readonly ForgeTypeId Rotation = new ForgeTypeId("autodesk.spec.aec:rotation-2.0.0");
        public static readonly ForgeTypeId SectionArea = new ForgeTypeId("autodesk.spec.aec:sectionArea-2.0.0");
        public static readonly ForgeTypeId SectionDimension = new ForgeTypeId("autodesk.spec.aec:sectionDimension-2.0.0");
        public static readonly ForgeTypeId SectionModulus = new ForgeTypeId("autodesk.spec.aec:sectionModulus-2.0.0");
        public static readonly ForgeTypeId SectionProperty = new ForgeTypeId("autodesk.spec.aec:sectionProperty-2.0.0");
        public static readonly ForgeTypeId StructuralVelocity = new ForgeTypeId("autodesk.spec.aec:structuralVelocity-2.0.0");
        public static readonly ForgeTypeId WarpingConstant = new ForgeTypeId("autodesk.spec.aec:warpingConstant-2.0.0");
        public static readonly ForgeTypeId Weight = new ForgeTypeId("autodesk.spec.aec:weight-2.0.0");
        public static readonly ForgeTypeId WeightPerUnitLength = new ForgeTypeId("autodesk.spec.aec:weightPerUnitLength-2.0.0");
        public static readonly ForgeTypeId ThermalConductivity = new ForgeTypeId("autodesk.spec.aec:thermalConductivity-2.0.0");
        public static readonly ForgeTypeId SpecificHeat = new ForgeTypeId("autodesk.spec.aec:specificHeat-2.0.0");
        public static readonly ForgeTypeId SpecificHeatOfVaporization = new ForgeTypeId("autodesk.spec.aec:specificHeatOfVaporization-2.0.0");
        public static readonly ForgeTypeId Permeability = new ForgeTypeId("autodesk.spec.aec:permeability-2.0.0");
        public static readonly ForgeTypeId ElectricalResistivity = new ForgeTypeId("autodesk.spec.aec:electricalResistivity-2.0.0");
        /// <summary>
        /// MassDensity, HvacDensity and PipingDensity carry three different strings, so each is its
        /// own key in any map over these ids.
        /// </summary>
        public static readonly ForgeTypeId MassDensity = new ForgeTypeId("autodesk.spec.aec:massDensity-2.0.0");
        public static readonly ForgeTypeId MassPerUnitArea = new ForgeTypeId("autodesk.spec.aec:massPerUnitArea-2.0.0");
        public static readonly ForgeTypeId PipeDimension = new ForgeTypeId("autodesk.spec.aec:pipeDimension-2.0.0");
        public static readonly ForgeTypeId PipingMass = new ForgeTypeId("autodesk.spec.aec:pipingMass-2.0.0");
        public static readonly ForgeTypeId PipeMassPerUnitLength = new ForgeTypeId("autodesk.spec.aec:pipeMassPerUnitLength-2.0.0");
        /// <summary>
        /// The three temperature-difference specs differ in text from HvacTemperature,
        /// PipingTemperature and ElectricalTemperature. A difference id therefore never Equals the
        /// matching temperature id.
        /// </summary>
        public static readonly ForgeTypeId HvacTemperatureDifference = new ForgeTypeId("autodesk.spec.aec:hvacTemperatureDifference-2.0.0");
        public static readonly ForgeTypeId PipingTemperatureDifference = new ForgeTypeId("autodesk.spec.aec:pipingTemperatureDifference-2.0.0");
        /// <summary>
        /// This is the last entry. A new spec is added as one more public static readonly line
        /// whose text no other field uses.
        /// </summary>
        public static readonly ForgeTypeId ElectricalTemperatureDifference = new ForgeTypeId("autodesk.spec.aec:electricalTemperatureDifference-2.0.0");
    }
}
