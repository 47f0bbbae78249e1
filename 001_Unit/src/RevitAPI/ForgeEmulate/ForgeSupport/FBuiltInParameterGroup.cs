/*
 * Translates between three forms of a built-in parameter group: a name string, a negative integer
 * code and a ForgeTypeId taken from GroupTypeId. The static constructor turns a fixed table into
 * ValueInfo entries and indexes each one in three dictionaries, keyed by name, by id and by
 * integer code. Each public method is then one dictionary lookup followed by reading one field of
 * the entry it finds. Callers need no setup or call order, because the runtime runs the static
 * constructor before the first member access and nothing writes to the maps afterwards. Unknown
 * keys make the lookups throw InvalidOperationException; only IsKnownName reports absence as
 * false.
 */
using Welvidor.RevitAPI.Unit.ForgeEmulate;
using System;
using System.Collections.Generic;

namespace Welvidor.RevitAPI.Unit.ForgeSupport
{
    /// <summary>
    /// Static holder for the lookup tables and the methods that query them; it has no instances and
    /// no public way to add or change entries.
    /// </summary>
    public static class FBuiltInParameterGroup
    {
        /// <summary>
        /// One row of the table, tying a name, an integer code and a ForgeTypeId together; the same
        /// object is shared by all three maps, so any lookup path reaches the same three values.
        /// </summary>
        public class ValueInfo
        {
            /// <summary>
            /// Rejects a null or empty name and a null id, so every stored entry has a usable name
            /// key and id key; the integer code is not range-checked and may be any value.
            /// </summary>
            public ValueInfo(string name, int enumValue, ForgeTypeId id)
            {
                if (string.IsNullOrEmpty(name))
                    throw new System.ArgumentException("name is null or empty");
                if (id == null)
                    throw new System.ArgumentException("id is null");

                // The fields are assigned only here and exposed through getter-only properties, so
                // an entry cannot change after it has been indexed in the maps.
                this.name = name;
                this.enumValue = enumValue;
                this.id = id;
            }
            public int Value { get { return this.enumValue; } }
            public string Name { get { return this.name; } }
            public ForgeTypeId Id { get { return this.id; } }
            private string name;
            private int enumValue;
            private ForgeTypeId id;
        }

        /// <summary>
        /// The only query that reports an unknown key as false instead of throwing; an empty string
        /// returns false, because the ValueInfo constructor keeps empty names out of the table.
        /// </summary>
        public static bool IsKnownName(string name)
        {
            // Null is refused with ArgumentException (not ArgumentNullException), the same type
            // the other lookups throw for bad arguments.
            if (name == null)
                throw new System.ArgumentException("name is null");

            // Name matching uses the dictionary's default string comparer, so it is case-sensitive
            // and exact: "PG_GEOMETRY" is found, while "pg_geometry" is not.
            return mapByName.ContainsKey(name);
        }
        /// <summary>
        /// Reverse lookup from a ForgeTypeId to its table name; finding the entry relies on how
        /// ForgeTypeId defines equality and hashing.
        /// </summary>
        public static string GetName(ForgeTypeId id)
        {
            if (id == null)
                throw new System.ArgumentException("id is null");

            ValueInfo info = null;
            // A missing id throws InvalidOperationException whose message carries id.TypeId, so
            // the caller can see which identifier was not registered.
            if (!mapById.TryGetValue(id, out info) || (info == null))
                throw new System.InvalidOperationException(string.Format("id not found ({0})", id.TypeId));

            return info.Name;
        }
        /// <summary>
        /// Maps a table name to its ForgeTypeId; for example GetId("PG_GEOMETRY") finds the entry
        /// built from GroupTypeId.Geometry and returns that object.
        /// </summary>
        public static ForgeTypeId GetId(string name)
        {
            // Unlike IsKnownName, an empty name is an argument error here, not just a miss.
            if (string.IsNullOrEmpty(name))
                throw new System.ArgumentException("name is null or empty");

            ValueInfo info = null;
            // A well-formed but unregistered name throws InvalidOperationException with the name
            // in the message, so callers unsure of a name should test it with IsKnownName first.
            if (!mapByName.TryGetValue(name, out info) || (info == null))
                throw new System.InvalidOperationException(string.Format("name not found ({0})", name));

            return info.Id;
        }
        /// <summary>
        /// Returns the integer code stored with an id; for the id from GroupTypeId.Geometry the
        /// result is -5000101.
        /// </summary>
        public static int GetValue(ForgeTypeId id)
        {
            if (id == null)
                throw new System.ArgumentException("id is null");

            ValueInfo info = null;
            // Same failure path as GetName: the lookup goes through mapById and throws when the id
            // is absent.
            if (!mapById.TryGetValue(id, out info) || (info == null))
                throw new System.InvalidOperationException(string.Format("id not found ({0})", id.TypeId));

            return info.Value;
        }
        /// <summary>
        /// Name-to-code overload; GetValue("PG_IDENTITY_DATA") returns -5000100 and
        /// GetValue("INVALID") returns -1.
        /// </summary>
        public static int GetValue(string name)
        {
            if (string.IsNullOrEmpty(name))
                throw new System.ArgumentException("name is null or empty");

            ValueInfo info = null;
            // The name is looked up with the same exact, case-sensitive match as in GetId(string).
            if (!mapByName.TryGetValue(name, out info) || (info == null))
                throw new System.InvalidOperationException(string.Format("name not found ({0})", name));

            return info.Value;
        }
        /// <summary>
        /// Code-to-id lookup with no argument check, since an int cannot be null; any integer not
        /// in the table, including 0, throws. Round trip: GetId(-5000101) gives the Geometry id,
        /// and GetName of that id gives "PG_GEOMETRY" again.
        /// </summary>
        public static ForgeTypeId GetId(int value)
        {
            ValueInfo info = null;
            // The value appears in the message, so an unmapped code such as -5000102 is reported
            // as "value not found (-5000102)".
            if (!mapByValue.TryGetValue(value, out info) || (info == null))
                throw new System.InvalidOperationException(string.Format("value not found ({0})", value));

            return info.Id;
        }

        /// <summary>
        /// Runs once, before first use of any member, and fills all three maps from the table
        /// below.
        /// </summary>
        static FBuiltInParameterGroup()
        {
            // Each row lists name, integer code and id; the first row pairs "INVALID" and -1 with
            // ForgeTypeIds.INVALID_VALUE. Row order does not affect lookups. If any GroupTypeId
            // member yields null, the ValueInfo constructor throws ArgumentException, and the
            // whole type fails to initialise.
            ValueInfo[] valueInfoArray = {
                new ValueInfo("INVALID", -1, ForgeTypeIds.INVALID_VALUE),
                new ValueInfo("PG_GEO_LOCATION", -5000226, GetTypeId(GroupTypeId.GeoLocation)),
                new ValueInfo("PG_STRUCTURAL_SECTION_GEOMETRY", -5000225, GetTypeId(GroupTypeId.StructuralSectionGeometry)),
                new ValueInfo("PG_ENERGY_ANALYSIS_BLDG_CONS_MTL_THERMAL_PROPS", -5000221, GetTypeId(GroupTypeId.EnergyAnalysisBldgConsMtlThermalProps)),
                new ValueInfo("PG_ENERGY_ANALYSIS_ROOM_SPACE_DATA", -5000220, GetTypeId(GroupTypeId.EnergyAnalysisRoomSpaceData)),
                new ValueInfo("PG_ENERGY_ANALYSIS_BUILDING_DATA", -5000219, GetTypeId(GroupTypeId.EnergyAnalysisBuildingData)),
                new ValueInfo("PG_COUPLER_ARRAY", -5000218, GetTypeId(GroupTypeId.CouplerArray)),
                new ValueInfo("PG_ENERGY_ANALYSIS_ADVANCED", -5000217, GetTypeId(GroupTypeId.EnergyAnalysisAdvanced)),
                new ValueInfo("PG_RELEASES_MEMBER_FORCES", -5000216, GetTypeId(GroupTypeId.ReleasesMemberForces)),
                new ValueInfo("PG_SECONDARY_END", -5000214, GetTypeId(GroupTypeId.SecondaryEnd)),
                new ValueInfo("PG_PRIMARY_END", -5000213, GetTypeId(GroupTypeId.PrimaryEnd)),
                new ValueInfo("PG_MOMENTS", -5000212, GetTypeId(GroupTypeId.Moments)),
                new ValueInfo("PG_FORCES", -5000211, GetTypeId(GroupTypeId.Forces)),
                new ValueInfo("PG_FABRICATION_PRODUCT_DATA", -5000210, GetTypeId(GroupTypeId.FabricationProductData)),
                new ValueInfo("PG_REFERENCE", -5000208, GetTypeId(GroupTypeId.Reference)),
                new ValueInfo("PG_GEOMETRY_POSITIONING", -5000207, GetTypeId(GroupTypeId.GeometryPositioning)),
                new ValueInfo("PG_DIVISION_GEOMETRY", -5000206, GetTypeId(GroupTypeId.DivisionGeometry)),
                new ValueInfo("PG_SEGMENTS_FITTINGS", -5000205, GetTypeId(GroupTypeId.SegmentsFittings)),
                new ValueInfo("PG_CONTINUOUSRAIL_END_TOP_EXTENSION", -5000204, GetTypeId(GroupTypeId.ContinuousrailEndTopExtension)),
                new ValueInfo("PG_CONTINUOUSRAIL_BEGIN_BOTTOM_EXTENSION", -5000203, GetTypeId(GroupTypeId.ContinuousrailBeginBottomExtension)),
                new ValueInfo("PG_STAIRS_WINDERS", -5000202, GetTypeId(GroupTypeId.StairsWinders)),
                new ValueInfo("PG_STAIRS_SUPPORTS", -5000201, GetTypeId(GroupTypeId.StairsSupports)),
                new ValueInfo("PG_STAIRS_OPEN_END_CONNECTION", -5000200, GetTypeId(GroupTypeId.StairsOpenEndConnection)),
                new ValueInfo("PG_RAILING_SYSTEM_SECONDARY_FAMILY_HANDRAILS", -5000199, GetTypeId(GroupTypeId.RailingSystemSecondaryFamilyHandrails)),
                new ValueInfo("PG_STAIRS_TREADS_RISERS", -5000197, GetTypeId(GroupTypeId.StairsTreadsRisers)),
                new ValueInfo("PG_STAIRS_CALCULATOR_RULES", -5000196, GetTypeId(GroupTypeId.StairsCalculatorRules)),
                new ValueInfo("PG_SPLIT_PROFILE_DIMENSIONS", -5000195, GetTypeId(GroupTypeId.SplitProfileDimensions)),
                new ValueInfo("PG_LENGTH", -5000194, GetTypeId(GroupTypeId.Length)),
                new ValueInfo("PG_NODES", -5000193, GetTypeId(GroupTypeId.Nodes)),
                new ValueInfo("PG_ANALYTICAL_PROPERTIES", -5000192, GetTypeId(GroupTypeId.AnalyticalProperties)),
                new ValueInfo("PG_ANALYTICAL_ALIGNMENT", -5000191, GetTypeId(GroupTypeId.AnalyticalAlignment)),
                new ValueInfo("PG_SYSTEMTYPE_RISEDROP", -5000190, GetTypeId(GroupTypeId.SystemtypeRisedrop)),
                new ValueInfo("PG_LINING", -5000189, GetTypeId(GroupTypeId.Lining)),
                new ValueInfo("PG_INSULATION", -5000188, GetTypeId(GroupTypeId.Insulation)),
                new ValueInfo("PG_OVERALL_LEGEND", -5000187, GetTypeId(GroupTypeId.OverallLegend)),
                new ValueInfo("PG_VISIBILITY", -5000186, GetTypeId(GroupTypeId.Visibility)),
                new ValueInfo("PG_SUPPORT", -5000185, GetTypeId(GroupTypeId.Support)),
                new ValueInfo("PG_RAILING_SYSTEM_SEGMENT_V_GRID", -5000184, GetTypeId(GroupTypeId.RailingSystemSegmentVGrid)),
                new ValueInfo("PG_RAILING_SYSTEM_SEGMENT_U_GRID", -5000183, GetTypeId(GroupTypeId.RailingSystemSegmentUGrid)),
                new ValueInfo("PG_RAILING_SYSTEM_SEGMENT_POSTS", -5000182, GetTypeId(GroupTypeId.RailingSystemSegmentPosts)),
                new ValueInfo("PG_RAILING_SYSTEM_SEGMENT_PATTERN_REMAINDER", -5000181, GetTypeId(GroupTypeId.RailingSystemSegmentPatternRemainder)),
                new ValueInfo("PG_RAILING_SYSTEM_SEGMENT_PATTERN_REPEAT", -5000180, GetTypeId(GroupTypeId.RailingSystemSegmentPatternRepeat)),
                new ValueInfo("PG_RAILING_SYSTEM_FAMILY_SEGMENT_PATTERN", -5000179, GetTypeId(GroupTypeId.RailingSystemFamilySegmentPattern)),
                new ValueInfo("PG_RAILING_SYSTEM_FAMILY_HANDRAILS", -5000178, GetTypeId(GroupTypeId.RailingSystemFamilyHandrails)),
                new ValueInfo("PG_RAILING_SYSTEM_FAMILY_TOP_RAIL", -5000177, GetTypeId(GroupTypeId.RailingSystemFamilyTopRail)),
                new ValueInfo("PG_CONCEPTUAL_ENERGY_DATA_BUILDING_SERVICES", -5000176, GetTypeId(GroupTypeId.ConceptualEnergyDataBuildingServices)),
                new ValueInfo("PG_DATA", -5000175, GetTypeId(GroupTypeId.Data)),
                new ValueInfo("PG_ELECTRICAL_CIRCUITING", -5000174, GetTypeId(GroupTypeId.ElectricalCircuiting)),
                new ValueInfo("PG_GENERAL", -5000173, GetTypeId(GroupTypeId.General)),
                new ValueInfo("PG_FLEXIBLE", -5000172, GetTypeId(GroupTypeId.Flexible)),
                new ValueInfo("PG_ENERGY_ANALYSIS_CONCEPTUAL_MODEL", -5000171, GetTypeId(GroupTypeId.EnergyAnalysisConceptualModel)),
                new ValueInfo("PG_ENERGY_ANALYSIS_DETAILED_MODEL", -5000170, GetTypeId(GroupTypeId.EnergyAnalysisDetailedModel)),
                new ValueInfo("PG_ENERGY_ANALYSIS_DETAILED_AND_CONCEPTUAL_MODELS", -5000169, GetTypeId(GroupTypeId.EnergyAnalysisDetailedAndConceptualModels)),
                new ValueInfo("PG_FITTING", -5000168, GetTypeId(GroupTypeId.Fitting)),
                new ValueInfo("PG_CONCEPTUAL_ENERGY_DATA", -5000167, GetTypeId(GroupTypeId.ConceptualEnergyData)),
                new ValueInfo("PG_AREA", -5000166, GetTypeId(GroupTypeId.Area)),
                new ValueInfo("PG_ADSK_MODEL_PROPERTIES", -5000165, GetTypeId(GroupTypeId.AdskModelProperties)),
                new ValueInfo("PG_CURTAIN_GRID_V", -5000164, GetTypeId(GroupTypeId.CurtainGridV)),
                new ValueInfo("PG_CURTAIN_GRID_U", -5000163, GetTypeId(GroupTypeId.CurtainGridU)),
                new ValueInfo("PG_DISPLAY", -5000162, GetTypeId(GroupTypeId.Display)),
                new ValueInfo("PG_ANALYSIS_RESULTS", -5000161, GetTypeId(GroupTypeId.AnalysisResults)),
                new ValueInfo("PG_SLAB_SHAPE_EDIT", -5000160, GetTypeId(GroupTypeId.SlabShapeEdit)),
                new ValueInfo("PG_LIGHT_PHOTOMETRICS", -5000159, GetTypeId(GroupTypeId.LightPhotometrics)),
                new ValueInfo("PG_PATTERN_APPLICATION", -5000158, GetTypeId(GroupTypeId.PatternApplication)),
                new ValueInfo("PG_GREEN_BUILDING", -5000157, GetTypeId(GroupTypeId.GreenBuilding)),
                new ValueInfo("PG_PROFILE_2", -5000156, GetTypeId(GroupTypeId.Profilen2)),
                new ValueInfo("PG_PROFILE_1", -5000155, GetTypeId(GroupTypeId.Profilen1)),
                new ValueInfo("PG_PROFILE", -5000154, GetTypeId(GroupTypeId.Profile)),
                new ValueInfo("PG_TRUSS_FAMILY_BOTTOM_CHORD", -5000153, GetTypeId(GroupTypeId.TrussFamilyBottomChord)),
                new ValueInfo("PG_TRUSS_FAMILY_TOP_CHORD", -5000152, GetTypeId(GroupTypeId.TrussFamilyTopChord)),
                new ValueInfo("PG_TRUSS_FAMILY_DIAG_WEB", -5000151, GetTypeId(GroupTypeId.TrussFamilyDiagWeb)),
                new ValueInfo("PG_TRUSS_FAMILY_VERT_WEB", -5000150, GetTypeId(GroupTypeId.TrussFamilyVertWeb)),
                new ValueInfo("PG_TITLE", -5000149, GetTypeId(GroupTypeId.Title)),
                new ValueInfo("PG_FIRE_PROTECTION", -5000148, GetTypeId(GroupTypeId.FireProtection)),
                new ValueInfo("PG_ROTATION_ABOUT", -5000147, GetTypeId(GroupTypeId.RotationAbout)),
                new ValueInfo("PG_TRANSLATION_IN", -5000146, GetTypeId(GroupTypeId.TranslationIn)),
                new ValueInfo("PG_ANALYTICAL_MODEL", -5000145, GetTypeId(GroupTypeId.AnalyticalModel)),
                new ValueInfo("PG_REBAR_ARRAY", -5000144, GetTypeId(GroupTypeId.RebarArray)),
                new ValueInfo("PG_REBAR_SYSTEM_LAYERS", -5000143, GetTypeId(GroupTypeId.RebarSystemLayers)),
                new ValueInfo("PG_CURTAIN_GRID", -5000141, GetTypeId(GroupTypeId.CurtainGrid)),
                new ValueInfo("PG_CURTAIN_MULLION_2", -5000140, GetTypeId(GroupTypeId.CurtainMullionn2)),
                new ValueInfo("PG_CURTAIN_MULLION_HORIZ", -5000139, GetTypeId(GroupTypeId.CurtainMullionHoriz)),
                new ValueInfo("PG_CURTAIN_MULLION_1", -5000138, GetTypeId(GroupTypeId.CurtainMullionn1)),
                new ValueInfo("PG_CURTAIN_MULLION_VERT", -5000137, GetTypeId(GroupTypeId.CurtainMullionVert)),
                new ValueInfo("PG_CURTAIN_GRID_2", -5000136, GetTypeId(GroupTypeId.CurtainGridn2)),
                new ValueInfo("PG_CURTAIN_GRID_HORIZ", -5000135, GetTypeId(GroupTypeId.CurtainGridHoriz)),
                new ValueInfo("PG_CURTAIN_GRID_1", -5000134, GetTypeId(GroupTypeId.CurtainGridn1)),
                new ValueInfo("PG_CURTAIN_GRID_VERT", -5000133, GetTypeId(GroupTypeId.CurtainGridVert)),
                new ValueInfo("PG_IFC", -5000131, GetTypeId(GroupTypeId.Ifc)),
                new ValueInfo("PG_AELECTRICAL", -5000130, GetTypeId(GroupTypeId.Electrical)),
                new ValueInfo("PG_ELECTRICAL", -5000110, GetTypeId(GroupTypeId.ElectricalEngineering)),
                new ValueInfo("PG_ENERGY_ANALYSIS", -5000129, GetTypeId(GroupTypeId.EnergyAnalysis)),
                new ValueInfo("PG_STRUCTURAL_ANALYSIS", -5000128, GetTypeId(GroupTypeId.StructuralAnalysis)),
                new ValueInfo("PG_MECHANICAL_AIRFLOW", -5000127, GetTypeId(GroupTypeId.MechanicalAirflow)),
                new ValueInfo("PG_MECHANICAL_LOADS", -5000126, GetTypeId(GroupTypeId.MechanicalLoads)),
                new ValueInfo("PG_ELECTRICAL_LOADS", -5000125, GetTypeId(GroupTypeId.ElectricalLoads)),
                new ValueInfo("PG_ELECTRICAL_LIGHTING", -5000124, GetTypeId(GroupTypeId.ElectricalLighting)),
                new ValueInfo("PG_TEXT", -5000123, GetTypeId(GroupTypeId.Text)),
                new ValueInfo("PG_VIEW_CAMERA", -5000122, GetTypeId(GroupTypeId.ViewCamera)),
                new ValueInfo("PG_VIEW_EXTENTS", -5000121, GetTypeId(GroupTypeId.ViewExtents)),
                new ValueInfo("PG_PATTERN", -5000120, GetTypeId(GroupTypeId.Pattern)),
                new ValueInfo("PG_CONSTRAINTS", -5000119, GetTypeId(GroupTypeId.Constraints)),
                new ValueInfo("PG_PHASING", -5000114, GetTypeId(GroupTypeId.Phasing)),
                new ValueInfo("PG_MECHANICAL", -5000113, GetTypeId(GroupTypeId.Mechanical)),
                new ValueInfo("PG_STRUCTURAL", -5000112, GetTypeId(GroupTypeId.Structural)),
                new ValueInfo("PG_PLUMBING", -5000111, GetTypeId(GroupTypeId.Plumbing)),
                new ValueInfo("PG_STAIR_STRINGERS", -5000109, GetTypeId(GroupTypeId.StairStringers)),
                new ValueInfo("PG_STAIR_RISERS", -5000108, GetTypeId(GroupTypeId.StairRisers)),
                new ValueInfo("PG_STAIR_TREADS", -5000107, GetTypeId(GroupTypeId.StairTreads)),
                new ValueInfo("PG_UNDERLAY", -5000106, GetTypeId(GroupTypeId.Underlay)),
                new ValueInfo("PG_MATERIALS", -5000105, GetTypeId(GroupTypeId.Materials)),
                new ValueInfo("PG_GRAPHICS", -5000104, GetTypeId(GroupTypeId.Graphics)),
                new ValueInfo("PG_CONSTRUCTION", -5000103, GetTypeId(GroupTypeId.Construction)),
                new ValueInfo("PG_GEOMETRY", -5000101, GetTypeId(GroupTypeId.Geometry)),
                new ValueInfo("PG_IDENTITY_DATA", -5000100, GetTypeId(GroupTypeId.IdentityData))
            };
            // The maps are created here rather than in field initialisers, so they are guaranteed
            // to exist before the loop fills them.
            FBuiltInParameterGroup.mapByName = new Dictionary<string, ValueInfo>();
            FBuiltInParameterGroup.mapById = new Dictionary<ForgeTypeId, ValueInfo>();
            FBuiltInParameterGroup.mapByValue = new Dictionary<int, ValueInfo>();
            // Each entry is added to all three maps in one pass, so any name, id or code found in
            // one map always leads to the same entry as the other two.
            foreach (ValueInfo info in valueInfoArray)
            {
                // Dictionary.Add throws on a repeated key, so each name, id and integer code must
                // be unique across the table. A duplicate in any column makes the static
                // constructor fail, and every later use of the class then throws
                // TypeInitializationException.
                FBuiltInParameterGroup.mapByName.Add(info.Name, info);
                // Uniqueness of ids is judged by ForgeTypeId's own equality, so two rows built
                // from equal ids count as duplicates even when they are different objects.
                FBuiltInParameterGroup.mapById.Add(info.Id, info);
                FBuiltInParameterGroup.mapByValue.Add(info.Value, info);
            }
        }
        /// <summary>
        /// Name-to-entry index, used by IsKnownName, GetId(string) and GetValue(string).
        /// </summary>
        private static Dictionary<string, ValueInfo> mapByName;
        /// <summary>
        /// Id-to-entry index, used by GetName and GetValue(ForgeTypeId).
        /// </summary>
        private static Dictionary<ForgeTypeId, ValueInfo> mapById;
        /// <summary>
        /// Code-to-entry index, used only by GetId(int).
        /// </summary>
        private static Dictionary<int, ValueInfo> mapByValue;

        /// <summary>
        /// Returns its argument unchanged, so every table row stores the GroupTypeId value as it
        /// is, including null if a member ever returned it.
        /// </summary>
        private static ForgeTypeId GetTypeId(ForgeTypeId tid)
        {
            return (tid);
        }
    }
}
