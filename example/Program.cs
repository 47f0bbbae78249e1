/*
 * Runs a console walkthrough of both libraries. It looks up a spec and a parameter group by name,
 * adds a family parameter through ForgeCalls, and reads back the parameter's type, group and group
 * label. It then registers a service only for the span of a using block and saves a view-model
 * with a nested child to a config dictionary. Finally it restores that dictionary into a fresh
 * instance, builds a typed item, and checks a value against a range rule.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Welvidor.RevitAPI.Unit.ForgeEmulate;
using Welvidor.RevitAPI.Unit.ForgeSupport;
using Welvidor.WPFAPI.SimpleServices;
using Welvidor.WPFAPI.Utils;
using Welvidor.WPFAPI.ViewModels;
using Welvidor.WPFAPI.ViewModels.Generic;
using Welvidor.WPFAPI.ViewModels.Utils;

namespace Welvidor.Example
{
    /// <summary>
    /// A short tour of both libraries: 001_Unit on the Revit stand-in, then 002_Utils.
    /// </summary>
    public static class Program
    {
        public class FilterVM : VMBase
        {
            /// <summary>
            /// The property name is the key read back from the nested config dictionary below, so
            /// renaming the property changes the key that lookup expects.
            /// </summary>
            [RestorableProperty]
            public string Text { get; set; } = "";
        }

        public class PanelVM : VMBase
        {
            [RestorableProperty]
            public double Width { get; set; } = 100;

            /// <summary>
            /// Filter has no setter, so a restore cannot swap in a new FilterVM and the saved Text
            /// has to reach the instance created here. The cast below requires this property to be
            /// stored as a nested dictionary.
            /// </summary>
            [RestorableProperty(IsNested = true)]
            public FilterVM Filter { get; } = new FilterVM();
        }

        public static void Main()
        {
            Console.WriteLine("== 001_Unit (Revit stand-in) ==");
            ForgeTypeId length = FParameterType.GetId("Length");
            Console.WriteLine("spec Length: {0}, value {1}, storage {2}", length.TypeId,
                FParameterType.GetValue(length), FParameterType.GetStorageType(length));
            ForgeTypeId identityData = FBuiltInParameterGroup.GetId("PG_IDENTITY_DATA");
            Console.WriteLine("group PG_IDENTITY_DATA: {0}, value {1}", identityData.TypeId,
                FBuiltInParameterGroup.GetValue(identityData));
            FamilyParameter width = ForgeCalls.FamilyManager_AddParameter(new FamilyManager(), "Width",
                GroupTypeId.Geometry, SpecTypeId.Length, true);
            Console.WriteLine("added parameter {0}: type {1}, group {2}", width.Definition.Name,
                ForgeCalls.Definition_ParameterType(width.Definition).TypeId,
                ForgeCalls.Definition_ParameterGroup(width.Definition).TypeId);
            Console.WriteLine("label of the group: {0}", ForgeCalls.LabelUtils_GetLabelForGroup(identityData));

            Console.WriteLine("== 002_Utils ==");
            ServiceProvider services = new ServiceProvider();
            // Creating the registration in a using statement ties it to the block. The lambda maps
            // Revit to Hello, Revit.
            using (new TemporaryServices(services, "greet", new RelayService<string, string, string>(name => "Hello, " + name)))
            {
                Console.WriteLine("service greet: {0}", services.GetService("greet").Execute("Revit"));
            }
            // This runs after the using block has disposed its TemporaryServices, so it prints
            // whether greet is still registered once the scope has ended.
            Console.WriteLine("greet after the using block: {0}", services.Contains("greet"));

            PanelVM panel = new PanelVM { Width = 250.5 };
            panel.Filter.Text = "doors";
            RestorableStringValueBuilder builder = new RestorableStringValueBuilder();
            // The config is keyed by property name. The cast below assumes the Filter entry is
            // itself a Dictionary<string, object> and throws InvalidCastException otherwise.
            Dictionary<string, object> config = new VMState(panel).ValuesForConfig(panel, builder);
            Console.WriteLine("saved: Width={0}, Filter.Text={1}", config["Width"],
                ((Dictionary<string, object>)config["Filter"])["Text"]);
            PanelVM fresh = new PanelVM();
            VMState restored = new VMState();
            // Restoring takes two calls in this order. InitFromConfig fills the empty state from
            // the config, reusing the builder that wrote it, and only then does ApplyTo write the
            // values into fresh.
            restored.InitFromConfig(fresh, builder, config);
            restored.ApplyTo(fresh);
            Console.WriteLine("restored: Width={0}, Filter.Text={1}", fresh.Width, fresh.Filter.Text);

            SimpleItemVM<string> item = new SimpleItemVM<string>("Door", 7, "door model");
            Console.WriteLine("item {0} (id {1}): attachment {2}", item.Text1, item.Id, item.Attachment);

            string error;
            // 12 lies above the upper bound of 10. error needs no initial value because an out
            // argument must be assigned by Validate before it is printed.
            bool valid = new MinMaxValidationRule(0, 10).Validate(12, out error);
            Console.WriteLine("12 within 0..10: {0}, error \"{1}\"", valid, error);
        }
    }
}
