/*
 * Tests for RDServerWatcher.MainService, which is run through a subclass that opens up its
 * protected start and stop and calls the private FullProcessLoad by reflection to stand in for
 * each later tick. Posts are read from the shared Site, which each test resets first.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class RDServerWatcherTests : IDisposable
    {
        class Service : RDServerWatcher.MainService
        {
            public void Start()
            {
                OnStart(null);
            }

            public new void Stop()
            {
                OnStop();
            }

            /// <summary>
            /// What the timer does on each tick after the first.
            /// </summary>
            public void Tick()
            {
                // The one null argument fills FullProcessLoad's single parameter; an exception
                // thrown inside it reaches the test wrapped in a TargetInvocationException.
                typeof(RDServerWatcher.MainService).GetMethod("FullProcessLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, new object[] { null });
            }
        }

        readonly Site site = Site.Shared;
        readonly Service service = new Service();

        public RDServerWatcherTests()
        {
            site.Reset();
        }

        public void Dispose()
        {
            service.Stop();
        }

        [Fact]
        public void FirstTickAsksToDeleteExpiredProofsAndDanglingFolders()
        {
            service.Start();

            Post expired = site.Next();
            Assert.Equal("/expired", expired.Path);
            Assert.Empty(expired.Form);
            Post dangling = site.Next();
            Assert.Equal("/dangling", dangling.Path);
            Assert.Equal("7", dangling.Form["maximumCount"]);
        }

        [Fact]
        public void ExpiredProofsAreDeletedOnTheFirstTickThenEveryThird()
        {
            service.Start();
            site.Next();
            site.Next();

            string ticksThatDeleted = "";
            // Received takes, without waiting, whatever the site has recorded by the time Tick
            // returns. Counting the start as tick 1, expired proofs are posted on ticks 1, 4 and
            // 7, and a dangling post ends every tick.
            for (int tick = 2; tick <= 7; tick++)
            {
                service.Tick();
                string[] paths = site.Received().Select(p => p.Path).ToArray();
                Assert.Equal("/dangling", paths.Last());
                if (paths.Contains("/expired"))
                {
                    ticksThatDeleted += tick + " ";
                }
            }
            Assert.Equal("4 7 ", ticksThatDeleted);
        }

        [Fact]
        public void DanglingFoldersAreStillCheckedWhenDeletingExpiredProofsFails()
        {
            // The site answers 500 to the expired post; the dangling post must still follow.
            site.Fail("/expired");
            service.Start();

            Assert.Equal("/expired", site.Next().Path);
            Assert.Equal("/dangling", site.Next().Path);
        }
    }
}
