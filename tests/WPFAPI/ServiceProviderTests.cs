/*
 * Checks ServiceProvider, which keeps IService objects by string id. It also checks RelayService,
 * which wraps delegates as a service, and TemporaryServices, which adds services for the length of
 * a using block.
 */
using System;
using Welvidor.WPFAPI.SimpleServices;
using Xunit;

namespace Welvidor.WPFAPI.Tests
{
    public class ServiceProviderTests
    {
        /// <summary>
        /// Each call makes a new service that puts "echo " before its input; with no predicate it
        /// can run on any context.
        /// </summary>
        private static IService Echo()
        {
            return new RelayService<string, string, string>(s => "echo " + s);
        }

        [Fact]
        public void HoldsServicesById()
        {
            // Services can be added in the constructor, by id and service, by one ServiceInfo or
            // by a sequence of them, and all four kinds must be found afterwards.
            ServiceProvider provider = new ServiceProvider(new[] { new ServiceInfo("a", Echo()) });
            provider.Add("b", Echo());
            provider.Add(new ServiceInfo("c", Echo()));
            provider.Add(new[] { new ServiceInfo("d", Echo()) });

            Assert.True(provider.Contains("a") && provider.Contains("b") && provider.Contains("c") && provider.Contains("d"));
            Assert.Equal("echo x", provider.GetService("b").Execute("x"));
            // An unknown id gives null rather than throwing.
            Assert.Null(provider.GetService("unknown"));

            provider.Remove("b");
            Assert.False(provider.Contains("b"));
            Assert.Null(provider.GetService("b"));
            provider.Clear();
            Assert.False(provider.Contains("a"));

            // Default is one shared provider: reading it twice gives the same object.
            Assert.Same(ServiceProvider.Default, ServiceProvider.Default);
        }

        [Fact]
        public void RelayServiceExecutesItsDelegateAndAnswersFromItsPredicate()
        {
            // The first delegate computes the result and the second answers CanExecute, so 3 gives
            // 6 and -3 cannot run.
            RelayService<int, int, int> doubler = new RelayService<int, int, int>(i => i * 2, i => i > 0);
            Assert.Equal(6, doubler.Execute(3));
            Assert.True(doubler.CanExecute(3));
            Assert.False(doubler.CanExecute(-3));
            Assert.True(Echo().CanExecute("anything"));
            Assert.Throws<ArgumentException>(() => new RelayService<int, int, int>(null));
        }

        [Fact]
        public void TemporaryServicesLastForTheUsingBlock()
        {
            ServiceProvider provider = new ServiceProvider();
            // Disposing TemporaryServices removes what it added, so the ids are gone after each
            // block.
            using (new TemporaryServices(provider, "temp", Echo()))
            {
                Assert.Equal("echo y", provider.GetService("temp").Execute("y"));
            }
            Assert.False(provider.Contains("temp"));

            using (new TemporaryServices(provider, new[] { new ServiceInfo("t1", Echo()), new ServiceInfo("t2", Echo()) }))
            {
                Assert.True(provider.Contains("t1") && provider.Contains("t2"));
            }
            Assert.False(provider.Contains("t1") || provider.Contains("t2"));
        }

        [Fact]
        public void RefusesASecondServiceUnderTheSameIdAndEmptyIds()
        {
            ServiceProvider provider = new ServiceProvider();
            provider.Add("a", Echo());
            // A second service under a taken id is refused with InvalidOperationException through
            // either Add overload. An empty or null id and a null service are refused with
            // ArgumentException.
            Assert.Throws<InvalidOperationException>(() => provider.Add("a", Echo()));
            Assert.Throws<InvalidOperationException>(() => provider.Add(new ServiceInfo("a", Echo())));
            Assert.Throws<ArgumentException>(() => provider.Add("", Echo()));
            Assert.Throws<ArgumentException>(() => provider.Add(new ServiceInfo(null, Echo())));
            Assert.Throws<ArgumentException>(() => provider.Add("b", null));
            // The refused add of a null service leaves nothing under "b".
            Assert.False(provider.Contains("b"));
        }
    }
}
