/*
 * Checks that VMStateCache keeps one VMState per VM id, the last one saved, and finds it again by
 * that id.
 */
using Welvidor.WPFAPI.ViewModels.Utils;
using Xunit;

namespace Welvidor.WPFAPI.Tests
{
    public class VMStateCacheTests
    {
        [Fact]
        public void KeepsTheLatestStateByVmId()
        {
            VMStateCache cache = new VMStateCache();
            VMState first = new VMState();
            VMState second = new VMState();
            string version;
            VMState found;

            // The VM passed is null: saving and lookup go by vmId alone, and the second save
            // replaces the first.
            cache.SaveState(null, "vm", first);
            cache.SaveState(null, "vm", second);
            Assert.True(cache.HasStateForVm("vm"));
            Assert.True(cache.GetRestorableState(null, "vm", out version, out found));
            Assert.Same(second, found);

            Assert.False(cache.HasStateForVm("other"));
            // An empty id has no state, and a lookup that finds nothing returns false.
            Assert.False(cache.HasStateForVm(""));
            Assert.False(cache.GetRestorableState(null, "other", out version, out found));
        }
    }
}
