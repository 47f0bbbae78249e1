/*
 * Checks that FParameterType maps a spec's name, ForgeTypeId and ParameterType value to each other
 * and gives each spec's StorageType. The same refusal rules as for groups apply:
 * InvalidOperationException for unknown input and ArgumentException for null or empty input.
 */
using System;
using Autodesk.Revit.DB;
using Welvidor.RevitAPI.Unit.ForgeEmulate;
using Welvidor.RevitAPI.Unit.ForgeSupport;
using Xunit;

namespace Welvidor.RevitAPI.Unit.Tests
{
    public class FParameterTypeTests
    {
        [Fact]
        public void MapsNameIdValueAndStorageType()
        {
            ForgeTypeId length = FParameterType.GetId("Length");
            Assert.Equal(SpecTypeId.Length, length);
            Assert.Equal("Length", FParameterType.GetName(length));
            Assert.Equal((int)ParameterType.Length, FParameterType.GetValue(length));
            Assert.Equal((int)ParameterType.Length, FParameterType.GetValue("Length"));
            // A length spec is stored as a double, while the text spec below is stored as a
            // string.
            Assert.Equal(StorageType.Double, FParameterType.GetStorageType(length));
            Assert.Equal(SpecTypeId.Length, FParameterType.GetId((int)ParameterType.Length));

            // A caller's id is its own object: it is found by its TypeId.
            ForgeTypeId text = new ForgeTypeId(SpecTypeId.String.Text.TypeId);
            Assert.Equal("Text", FParameterType.GetName(text));
            Assert.Equal(StorageType.String, FParameterType.GetStorageType(text));
            // Text's id sits under the nested SpecTypeId.String class, so the lookup by integer
            // must return that same id.
            Assert.Equal(SpecTypeId.String.Text, FParameterType.GetId((int)ParameterType.Text));
        }

        [Fact]
        public void TellsKnownNamesAndSupportedTypes()
        {
            // IsKnownName checks spec names and IsSupported checks ParameterType values;
            // FamilyType is a valid enum value but is not supported.
            Assert.True(FParameterType.IsKnownName("YesNo"));
            Assert.False(FParameterType.IsKnownName("Unknown"));
            Assert.True(FParameterType.IsSupported(ParameterType.Length));
            Assert.False(FParameterType.IsSupported(ParameterType.FamilyType));
        }

        [Fact]
        public void RefusesUnknownAndMissingNamesAndIds()
        {
            ForgeTypeId unknown = new ForgeTypeId("autodesk.spec.aec:unknown-2.0.0");
            Assert.Throws<InvalidOperationException>(() => FParameterType.GetId("Unknown"));
            Assert.Throws<InvalidOperationException>(() => FParameterType.GetValue("Unknown"));
            Assert.Throws<InvalidOperationException>(() => FParameterType.GetName(unknown));
            Assert.Throws<InvalidOperationException>(() => FParameterType.GetValue(unknown));
            Assert.Throws<InvalidOperationException>(() => FParameterType.GetStorageType(unknown));
            // Because FamilyType is unsupported, asking for its id throws rather than giving null.
            Assert.Throws<InvalidOperationException>(() => FParameterType.GetId((int)ParameterType.FamilyType));

            // Null and empty arguments are refused with ArgumentException on every entry point,
            // GetStorageType included.
            Assert.Throws<ArgumentException>(() => FParameterType.GetId(null));
            Assert.Throws<ArgumentException>(() => FParameterType.GetValue(""));
            Assert.Throws<ArgumentException>(() => FParameterType.IsKnownName(null));
            Assert.Throws<ArgumentException>(() => FParameterType.GetName(null));
            Assert.Throws<ArgumentException>(() => FParameterType.GetValue((ForgeTypeId)null));
            Assert.Throws<ArgumentException>(() => FParameterType.GetStorageType(null));
        }
    }
}
