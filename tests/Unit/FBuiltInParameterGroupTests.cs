/*
 * Checks that FBuiltInParameterGroup maps between a group's name, its ForgeTypeId and its integer
 * value, in each direction. It also checks that unknown input gets an InvalidOperationException
 * and that null or empty input gets an ArgumentException.
 */
using System;
using Autodesk.Revit.DB;
using Welvidor.RevitAPI.Unit.ForgeEmulate;
using Welvidor.RevitAPI.Unit.ForgeSupport;
using Xunit;

namespace Welvidor.RevitAPI.Unit.Tests
{
    public class FBuiltInParameterGroupTests
    {
        [Fact]
        public void MapsNameIdAndValue()
        {
            ForgeTypeId identityData = FBuiltInParameterGroup.GetId("PG_IDENTITY_DATA");
            Assert.Equal(GroupTypeId.IdentityData, identityData);
            // The name's value is checked against a literal here and against the enum cast on the
            // next call, so lookups by name and by integer must agree.
            Assert.Equal(-5000100, FBuiltInParameterGroup.GetValue("PG_IDENTITY_DATA"));
            Assert.Equal(GroupTypeId.IdentityData, FBuiltInParameterGroup.GetId((int)BuiltInParameterGroup.PG_IDENTITY_DATA));

            // A caller's id is its own object: it is found by its TypeId.
            ForgeTypeId geometry = new ForgeTypeId(GroupTypeId.Geometry.TypeId);
            // GetName and GetValue find this caller-made id only because ForgeTypeId compares and
            // hashes by TypeId alone, not by reference.
            Assert.Equal("PG_GEOMETRY", FBuiltInParameterGroup.GetName(geometry));
            Assert.Equal((int)BuiltInParameterGroup.PG_GEOMETRY, FBuiltInParameterGroup.GetValue(geometry));

            Assert.True(FBuiltInParameterGroup.IsKnownName("PG_DATA"));
            // IsKnownName answers false for an unknown name instead of throwing, unlike the
            // lookups below.
            Assert.False(FBuiltInParameterGroup.IsKnownName("PG_UNKNOWN"));
        }

        [Fact]
        public void RefusesUnknownAndMissingNamesAndIds()
        {
            ForgeTypeId unknown = new ForgeTypeId("autodesk.parameter.group:unknown-1.0.0");
            // An unknown name, id or integer is refused with InvalidOperationException; 42 is just
            // an integer that no group uses.
            Assert.Throws<InvalidOperationException>(() => FBuiltInParameterGroup.GetId("PG_UNKNOWN"));
            Assert.Throws<InvalidOperationException>(() => FBuiltInParameterGroup.GetValue("PG_UNKNOWN"));
            Assert.Throws<InvalidOperationException>(() => FBuiltInParameterGroup.GetName(unknown));
            Assert.Throws<InvalidOperationException>(() => FBuiltInParameterGroup.GetValue(unknown));
            Assert.Throws<InvalidOperationException>(() => FBuiltInParameterGroup.GetId(42));

            // Missing input is refused with ArgumentException, and an empty name counts as
            // missing; IsKnownName throws here too rather than returning false.
            Assert.Throws<ArgumentException>(() => FBuiltInParameterGroup.GetId(null));
            Assert.Throws<ArgumentException>(() => FBuiltInParameterGroup.GetValue(""));
            Assert.Throws<ArgumentException>(() => FBuiltInParameterGroup.IsKnownName(null));
            Assert.Throws<ArgumentException>(() => FBuiltInParameterGroup.GetName(null));
            Assert.Throws<ArgumentException>(() => FBuiltInParameterGroup.GetValue((ForgeTypeId)null));
        }
    }
}
