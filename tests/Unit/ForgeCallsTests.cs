/*
 * Checks that ForgeCalls lets callers pass groups and specs as ForgeTypeId to BindingMap,
 * FamilyManager and LabelUtils, which take BuiltInParameterGroup and ParameterType, and that it
 * reads a Definition's group and spec back as ids. Each test calls one wrapper and reads the
 * result back through another, so a wrong mapping in either direction fails an assert. An id with
 * no known group or spec makes the wrappers throw InvalidOperationException.
 */
using System;
using Autodesk.Revit.DB;
using Welvidor.RevitAPI.Unit.ForgeEmulate;
using Welvidor.RevitAPI.Unit.ForgeSupport;
using Xunit;

namespace Welvidor.RevitAPI.Unit.Tests
{
    public class ForgeCallsTests
    {
        [Fact]
        public void BindingMapInsertsOnceAndReInsertsIntoAnotherGroup()
        {
            BindingMap map = new BindingMap();
            ExternalDefinition definition = new ExternalDefinition("Width", ParameterType.Length);
            Binding binding = new Binding();

            // Binding a definition also sets its group, so the group reads back as Geometry.
            Assert.True(ForgeCalls.BindingMap_Insert(map, definition, binding, GroupTypeId.Geometry));
            Assert.Equal(GroupTypeId.Geometry, ForgeCalls.Definition_ParameterGroup(definition));
            // The second Insert is refused because the definition is already bound;
            // BindingMap.Insert returns before ReInsert runs, so the group stays Geometry instead
            // of becoming Data.
            Assert.False(ForgeCalls.BindingMap_Insert(map, definition, binding, GroupTypeId.Data));
            Assert.Equal(GroupTypeId.Geometry, ForgeCalls.Definition_ParameterGroup(definition));

            // ReInsert rebinds a definition that is already bound and moves it into the new group.
            Assert.True(ForgeCalls.BindingMap_ReInsert(map, definition, binding, GroupTypeId.Data));
            Assert.Equal(GroupTypeId.Data, ForgeCalls.Definition_ParameterGroup(definition));
        }

        [Fact]
        public void FamilyManagerAddsParametersOfTheGivenSpecAndGroup()
        {
            FamilyManager manager = new FamilyManager();

            // The spec is passed as an id; the parameter must come back with that spec, the given
            // group, its name and its instance flag.
            FamilyParameter width = ForgeCalls.FamilyManager_AddParameter(manager, "Width",
                GroupTypeId.Geometry, SpecTypeId.Length, true);
            Assert.Equal("Width", width.Definition.Name);
            Assert.True(width.IsInstance);
            Assert.Equal(SpecTypeId.Length, ForgeCalls.Definition_ParameterType(width.Definition));
            Assert.Equal(GroupTypeId.Geometry, ForgeCalls.Definition_ParameterGroup(width.Definition));

            // A family type parameter has no spec.
            FamilyParameter door = ForgeCalls.FamilyManager_AddParameter(manager, "Door",
                GroupTypeId.Construction, new Category("Doors"), false);
            // The category overload makes a FamilyType parameter, which FParameterType has no id
            // for, so reading its spec back gives null instead of throwing.
            Assert.Null(ForgeCalls.Definition_ParameterType(door.Definition));
            Assert.Equal(GroupTypeId.Construction, ForgeCalls.Definition_ParameterGroup(door.Definition));
        }

        [Fact]
        public void FamilyManagerAddsAndReplacesByExternalDefinition()
        {
            FamilyManager manager = new FamilyManager();
            ExternalDefinition comment = new ExternalDefinition("Comment", ParameterType.Text);
            ExternalDefinition mark = new ExternalDefinition("Mark", ParameterType.Integer);

            // The external definition holds ParameterType.Text; adding it must give the Text spec
            // and the group passed in here, not the definition's own INVALID group.
            FamilyParameter added = ForgeCalls.FamilyManager_AddParameter(manager, comment, GroupTypeId.IdentityData, false);
            Assert.Equal(SpecTypeId.String.Text, ForgeCalls.Definition_ParameterType(added.Definition));
            Assert.Equal(GroupTypeId.IdentityData, ForgeCalls.Definition_ParameterGroup(added.Definition));

            // ReplaceParameter builds the new parameter from the external definition. The result
            // therefore carries Mark's name and Integer spec, the new group and the new instance
            // flag, and nothing from the replaced parameter.
            FamilyParameter replaced = ForgeCalls.FamilyManager_ReplaceParameter(manager, added, mark, GroupTypeId.Data, true);
            Assert.Equal("Mark", replaced.Definition.Name);
            Assert.True(replaced.IsInstance);
            Assert.Equal(SpecTypeId.Int.Integer, ForgeCalls.Definition_ParameterType(replaced.Definition));
            Assert.Equal(GroupTypeId.Data, ForgeCalls.Definition_ParameterGroup(replaced.Definition));
        }

        [Fact]
        public void GivesGroupLabelsAndRefusesUnknownIds()
        {
            // LabelUtils turns PG_IDENTITY_DATA into "Identity Data" by dropping the prefix and
            // title-casing the words.
            Assert.Equal("Identity Data", ForgeCalls.LabelUtils_GetLabelForGroup(GroupTypeId.IdentityData));

            ForgeTypeId unknown = new ForgeTypeId("autodesk.parameter.group:unknown-1.0.0");
            Assert.Throws<InvalidOperationException>(() => ForgeCalls.LabelUtils_GetLabelForGroup(unknown));
            // An unknown group id is refused by Insert, and an unknown spec id by AddParameter,
            // with the same exception the label lookup gives.
            Assert.Throws<InvalidOperationException>(() => ForgeCalls.BindingMap_Insert(new BindingMap(),
                new ExternalDefinition("Width", ParameterType.Length), new Binding(), unknown));
            Assert.Throws<InvalidOperationException>(() => ForgeCalls.FamilyManager_AddParameter(new FamilyManager(),
                "Width", GroupTypeId.Geometry, unknown, true));
        }
    }
}
