/*
 * Tests for ICSHotfolderMonitor.MainService, which is run through a subclass that opens up its
 * protected start and stop, checking the form posts it makes to the shared Site. Each test gets
 * its own hot folder under a temporary root and stores that folder in the registry key named by
 * the REG-FOLDER-LOCATION app setting, as the "paths" value. A test writes files, starts the
 * service, then takes the posts in the order they arrived. Dispose stops the service and deletes
 * the temporary copies named in the ingest posts it saw.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class ICSHotfolderMonitorTests : IDisposable
    {
        /// <summary>
        /// OnStart and OnStop are protected, so these wrappers let a test call them directly; Stop
        /// is declared new because it hides an inherited member of the same name.
        /// </summary>
        class Service : ICSHotfolderMonitor.MainService
        {
            public void Start()
            {
                OnStart(null);
            }

            public new void Stop()
            {
                OnStop();
            }
        }

        /// <summary>
        /// Every test folder and the Mono registry files sit under this one root, which the static
        /// constructor wipes so that a run starts without files left by an earlier one.
        /// </summary>
        static readonly string root = Path.Combine(Path.GetTempPath(), "ICSHotfolderMonitorTests");

        /// <summary>
        /// Runs before the first instance is made, so the variable is already set when the key
        /// field initializer below first touches the registry.
        /// </summary>
        static ICSHotfolderMonitorTests()
        {
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
            // Mono keeps HKEY_LOCAL_MACHINE in files under this folder; it is read at the first
            // registry access.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(root, "registry"));
        }

        readonly Site site = Site.Shared;
        readonly Service service = new Service();
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh folder with a
        /// 32-digit name and never sees the files of another test.
        /// </summary>
        readonly string folder = NewFolder();
        readonly RegistryKey key = Registry.LocalMachine.CreateSubKey(ConfigurationManager.AppSettings["REG-FOLDER-LOCATION"]);
        /// <summary>
        /// Temporary paths from the ingest posts; the site only records a post and never moves the
        /// file, so Dispose deletes these copies itself.
        /// </summary>
        readonly List<string> moved = new List<string>();

        public ICSHotfolderMonitorTests()
        {
            // Reset drops posts that an earlier test's timer made after that test ended, and
            // deleting indirectpaths with throwOnMissingValue false undoes the value that one test
            // sets, without failing when the value is absent.
            site.Reset();
            key.SetValue("paths", folder);
            key.DeleteValue("indirectpaths", false);
        }

        public void Dispose()
        {
            // The service is stopped before the key is closed and the files are deleted, so its
            // timer cannot read the key or post after that point.
            service.Stop();
            key.Close();
            // File.Delete does not throw for a missing file, so a copy that went back to the hot
            // folder after a failed post causes no error.
            moved.ForEach(File.Delete);
        }

        static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(root, Guid.NewGuid().ToString("N"))).FullName;
        }

        static string Write(string folder, string name, string text)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// The next count posts to the ingest path, passing over the others.
        /// </summary>
        List<Post> Ingested(int count)
        {
            List<Post> posts = new List<Post>();
            // Each Next waits at most ten seconds and fails the test with an assertion, so a post
            // that never comes fails the test instead of hanging it.
            while (posts.Count < count)
            {
                Post post = site.Next();
                if (post.Path == "/ingest")
                {
                    posts.Add(post);
                    moved.Add(post.Form["filePath"]);
                }
            }
            return posts;
        }

        [Fact]
        public void FirstTickAsksToDeleteExpiredProofs()
        {
            service.Start();

            Assert.Equal("/expired", site.Next().Path);
        }

        [Fact]
        public void FinishedFilesLeaveTheHotFolderForTheTempFolderAndArePosted()
        {
            string finished = Write(folder, "sub/A.PDF", "proof");
            string temporary = Write(folder, "TEMP_B.PDF", "temporary");
            string empty = Write(folder, "C.PDF", "");
            // *.PSD is the last pattern scanned, so its post comes after every PDF file was handled.
            string last = Write(folder, "D.PSD", "last");

            service.Start();

            List<Post> posts = Ingested(2);
            // If TEMP_B.PDF or the empty C.PDF had been posted, that post would come before
            // D.PSD's and the list would not match.
            Assert.Equal(new[] { finished, last }, posts.Select(p => p.Form["originalPath"]));
            string target = posts[0].Form["filePath"];
            // GetTempPath ends with a separator and GetDirectoryName does not, so one separator is
            // added before the two are compared.
            Assert.Equal(Path.GetTempPath(), Path.GetDirectoryName(target) + Path.DirectorySeparatorChar);
            Assert.Equal("proof", File.ReadAllText(target));
            Assert.False(File.Exists(finished));
            Assert.True(File.Exists(temporary));
            Assert.True(File.Exists(empty));
        }

        [Fact]
        public void AFileWhosePostFailsGoesBackToTheHotFolder()
        {
            string file = Write(folder, "H.PDF", "proof");
            site.Fail("/ingest");

            service.Start();

            string target = Ingested(1)[0].Form["filePath"];
            // The file returns only after the 500 answer reaches the service, which can be later
            // than the moment the site recorded the post, so the check polls up to 100 times 100
            // ms, which is 10 seconds.
            for (int wait = 0; wait < 100 && !File.Exists(file); wait++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal("proof", File.ReadAllText(file));
            Assert.False(File.Exists(target));
        }

        [Fact]
        public void StoppingEndsTheTimer()
        {
            service.Start();
            // Taking the first post ensures the timer has ticked before Stop is called.
            site.Next();

            service.Stop();

            Timer timer = (Timer)typeof(ICSHotfolderMonitor.MainService).GetField("timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
            // Change on a disposed System.Threading.Timer throws ObjectDisposedException, so this
            // proves that OnStop disposed the private timer field.
            Assert.Throws<ObjectDisposedException>(() => timer.Change(0, Timeout.Infinite));
        }

        [Fact]
        public void HotFoldersCanBeListedInTheFileThatIndirectPathsNames()
        {
            string listed = NewFolder();
            string file = Write(listed, "E.PDF", "proof");
            // The value is the path of a text file whose text is the listed folder, then a
            // semicolon and a second line; the test requires only that the folder before the
            // semicolon is scanned.
            key.SetValue("indirectpaths", Write(root, Guid.NewGuid() + ".txt", listed + ";\nnot read"));

            service.Start();

            Assert.Equal(file, Ingested(1)[0].Form["originalPath"]);
        }

        [Fact]
        public void WatcherPostsAFileWrittenAfterTheFirstScanWithoutWaitingForATick()
        {
            string first = Write(folder, "F.PDF", "first");
            service.Start();
            Assert.Equal(first, Ingested(1)[0].Form["originalPath"]);

            // Another process writes it, as in a copy to a hot folder: the service passes over a file
            // that this process still holds open, taking it for locked.
            string later = Path.Combine(folder, "G.PDF");
            // The source is written under root, outside the hot folder, and WaitForExit makes sure
            // the copy is complete before the test waits for its post.
            Process.Start("cp", Write(root, "G.PDF", "later") + " " + later).WaitForExit();

            Assert.Equal(later, Ingested(1)[0].Form["originalPath"]);
        }
    }
}
