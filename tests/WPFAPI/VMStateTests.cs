/*
 * Checks VMState, which captures the properties of a VMBase marked with
 * RestorablePropertyAttribute and applies them to another VM. It also converts those properties to
 * and from config values through RestorableStringValueBuilder. Nested VMs marked IsNested are
 * captured as states of their own and become nested dictionaries in the config. Values that
 * implement IRestorablePropertyHolder are saved part by part, in the order their
 * RestorableProperties gives.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Welvidor.WPFAPI.ViewModels;
using Welvidor.WPFAPI.ViewModels.Interfaces;
using Welvidor.WPFAPI.ViewModels.Utils;
using Xunit;

namespace Welvidor.WPFAPI.Tests
{
    public class VMStateTests
    {
        /// <summary>
        /// A value-type holder whose parts are saved as name=value pairs joined by ';', in the
        /// order RestorableProperties lists them.
        /// </summary>
        public struct Size : IRestorablePropertyHolder
        {
            public double Width { get; set; }
            public string Unit { get; set; }
            public IEnumerable<string> RestorableProperties { get { return new[] { "Width", "Unit" }; } }
        }

        /// <summary>
        /// A cloneable reference-type holder; the capture test expects the state to keep a Margin
        /// of its own rather than the source's object.
        /// </summary>
        public class Margin : IRestorablePropertyHolder, ICloneable
        {
            public int Left { get; set; } = 1;
            public IEnumerable<string> RestorableProperties { get { return new[] { "Left" }; } }
            public object Clone() { return MemberwiseClone(); }
        }

        public class InnerVM : VMBase
        {
            [RestorableProperty]
            public string Name { get; set; } = "inner";
            [RestorableProperty]
            public int Count { get; set; }
        }

        public class OuterVM : VMBase
        {
            [RestorableProperty]
            public string Name { get; set; } = "outer";
            [RestorableProperty]
            public double Ratio { get; set; }
            [RestorableProperty]
            public decimal Price { get; set; }
            [RestorableProperty]
            public DayOfWeek Day { get; set; }
            [RestorableProperty]
            public Size Size { get; set; } = new Size { Width = 1, Unit = "m" };
            [RestorableProperty]
            public Margin Margin { get; set; } = new Margin();
            /// <summary>
            /// Inner has no setter, so restoring it must write into the InnerVM that the target
            /// already holds.
            /// </summary>
            [RestorableProperty(IsNested = true)]
            public InnerVM Inner { get; } = new InnerVM();
            /// <summary>
            /// Not marked, so it is neither captured nor saved to the config.
            /// </summary>
            public string NotRestorable { get; set; } = "default";
        }

        public class ArrayVM : VMBase
        {
            [RestorableProperty]
            public int[] Values { get; set; } = { 1 };
        }

        public class WrongNestedVM : VMBase
        {
            /// <summary>
            /// IsNested on a property that is not a VMBase; building a VMState from this VM must
            /// throw.
            /// </summary>
            [RestorableProperty(IsNested = true)]
            public string Inner { get; set; } = "not a VM";
        }

        /// <summary>
        /// Moves every restorable property, and NotRestorable, away from its default, so each
        /// assert can tell a restored value from a default one.
        /// </summary>
        private static OuterVM Changed()
        {
            OuterVM vm = new OuterVM { Name = "saved", Ratio = 2.5, Price = 1.5m, Day = DayOfWeek.Friday, Size = new Size { Width = 1.5, Unit = "mm" }, NotRestorable = "changed" };
            vm.Margin.Left = 7;
            vm.Inner.Name = "saved inner";
            vm.Inner.Count = 3;
            return vm;
        }

        [Fact]
        public void CapturesAndAppliesRestorableProperties()
        {
            OuterVM source = Changed();
            // The state is captured here; changing the source's Margin afterwards must not reach
            // the target, which still gets 7.
            VMState state = new VMState(source);
            source.Margin.Left = 99;

            OuterVM target = new OuterVM();
            state.ApplyTo(target);
            Assert.Equal("saved", target.Name);
            Assert.Equal(2.5, target.Ratio);
            Assert.Equal("mm", target.Size.Unit);
            Assert.Equal(7, target.Margin.Left);
            Assert.Equal("saved inner", target.Inner.Name);
            Assert.Equal(3, target.Inner.Count);
            // The unmarked property keeps the target's own default.
            Assert.Equal("default", target.NotRestorable);

            double ratio;
            Assert.True(state.TryGetPropertyValue("Ratio", out ratio));
            Assert.Equal(2.5, ratio);
            string text;
            // TryGetPropertyValue checks the type as well as the name: the double under Ratio
            // cannot be read as a string, and an unmarked property is not in the state at all.
            Assert.False(state.TryGetPropertyValue("Ratio", out text));
            Assert.False(state.TryGetPropertyValue("NotRestorable", out ratio));
        }

        [Fact]
        public void SavesToConfigStringsAndRestoresAFreshVM()
        {
            RestorableStringValueBuilder builder = new RestorableStringValueBuilder();
            OuterVM source = Changed();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Dictionary<string, object> config;
            try
            {
                // German culture writes decimals with a comma, yet the config must hold "2.5" and
                // "1.5", so numbers are formatted without regard to the thread's culture; the
                // finally block restores that culture for other tests.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                config = new VMState(source).ValuesForConfig(source, builder);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal("saved", config["Name"]);
            Assert.Equal("2.5", config["Ratio"]);
            Assert.Equal("1.5", config["Price"]);
            // An enum is saved by its name, not its number.
            Assert.Equal("Friday", config["Day"]);
            Assert.Equal("Width=1.5;Unit=mm", config["Size"]);
            Assert.Equal("Left=7", config["Margin"]);
            // The nested VM becomes a dictionary of its own, with its int saved as the string "3".
            Dictionary<string, object> inner = Assert.IsType<Dictionary<string, object>>(config["Inner"]);
            Assert.Equal("saved inner", inner["Name"]);
            Assert.Equal("3", inner["Count"]);
            Assert.False(config.ContainsKey("NotRestorable"));

            OuterVM fresh = new OuterVM();
            VMState restored = new VMState();
            // A new VMState is filled from the config against a fresh VM and then applied; the
            // round trip must give back every value set in Changed.
            restored.InitFromConfig(fresh, builder, config);
            restored.ApplyTo(fresh);
            Assert.Equal("saved", fresh.Name);
            Assert.Equal(2.5, fresh.Ratio);
            Assert.Equal(1.5m, fresh.Price);
            Assert.Equal(DayOfWeek.Friday, fresh.Day);
            Assert.Equal(1.5, fresh.Size.Width);
            Assert.Equal("mm", fresh.Size.Unit);
            Assert.Equal(7, fresh.Margin.Left);
            Assert.Equal("saved inner", fresh.Inner.Name);
            Assert.Equal(3, fresh.Inner.Count);

            // A null string is left out of the config; an empty one comes back empty.
            OuterVM blank = new OuterVM { Name = "", Size = new Size { Width = 2, Unit = null } };
            blank.Inner.Name = null;
            config = new VMState(blank).ValuesForConfig(blank, builder);
            // The null Unit is dropped from the holder string, leaving "Width=2"; on restore, Unit
            // keeps the fresh VM's "m".
            Assert.Equal("Width=2", config["Size"]);
            Assert.False(((Dictionary<string, object>)config["Inner"]).ContainsKey("Name"));
            fresh = new OuterVM();
            restored = new VMState();
            restored.InitFromConfig(fresh, builder, config);
            restored.ApplyTo(fresh);
            Assert.Equal("", fresh.Name);
            Assert.Equal(2, fresh.Size.Width);
            Assert.Equal("m", fresh.Size.Unit);
            // Inner.Name was null and so left out, so the fresh InnerVM keeps its default "inner".
            Assert.Equal("inner", fresh.Inner.Name);
        }

        [Fact]
        public void RefusesValuesItCannotConvertAndNestedValuesThatAreNotVMs()
        {
            RestorableStringValueBuilder builder = new RestorableStringValueBuilder();
            ArrayVM vm = new ArrayVM();
            // An int array has no string conversion, so both saving it and reading it from a
            // config throw InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => new VMState(vm).ValuesForConfig(vm, builder));
            Assert.Throws<InvalidOperationException>(() => new VMState().InitFromConfig(vm, builder,
                new Dictionary<string, object> { { "Values", "1" } }));
            Assert.Throws<InvalidOperationException>(() => new VMState(new WrongNestedVM()));
        }
    }
}
