using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Reflection;
using System.Collections.Specialized;
using System.Threading;
using System.Configuration;
using log4net;
using Microsoft.Win32;

namespace ICSHotfolderMonitor
{
    /// <summary>
    /// Windows service that scans the configured hotfolders on a timer and can also watch them with
    /// FileSystemWatchers. It moves each finished file to the temp folder and posts the old and new
    /// paths to a server.
    /// </summary>
    public class MainService : ServiceBase
    {
        private List<FileSystemWatcher> watchers = new List<FileSystemWatcher>();
        private Timer timer;
        private ILog _logger;
        /// <summary>
        /// Paths currently being moved. The timer thread and watcher event threads share this list,
        /// and locking on it keeps one path from being moved twice at once.
        /// </summary>
        private List<string> filesInProcess = new List<string>();
        private int _timerCountSinceLastProjectDeletionCheck;
        private IContainer components = null;
        /// <summary>
        /// Used to control the use of FileSystemWatchers during operation.
        /// </summary>
        private bool IsFSWEnabled = true;
        private string OutputFolder = "";
        /// <summary>
        /// Fifty '=' characters that frame server responses in the log.
        /// </summary>
        private string border = "".PadLeft(50, '=');

        public MainService()
        {
            InitializeComponent();
        }

        private static List<IAsyncResult> results = new List<IAsyncResult>();

        /// <summary>
        /// A three-letter pattern such as *.TIF also matches longer extensions such as .tiff. A
        /// file can then be returned by two patterns, and the second time ProcessFile finds it
        /// already moved and skips it.
        /// </summary>
        private string[] fileExtensions = new string[] { "*.TIF", "*.TIFF", "*.JPG", "*.JPEG", "*.PNG", "*.PDF", "*.PSD" };

        /// <summary>
        /// This method will search an entire tree of directories for files
        /// and then 'process' them
        /// </summary>
        /// <param name="sDir">An absolute path to a directory</param>
        private void SearchProcessFiles(string sDir)
        {
            _logger.InfoFormat("About to search and process files for {0}", sDir);
            // Any exception ends the scan of this folder. The next timer tick scans it again.
            try
            {
                int filesFound = 0;
                foreach (string fileExtension in fileExtensions)
                {
                    foreach (string fileName in Directory.GetFiles(sDir, fileExtension, SearchOption.AllDirectories))
                    {
                        FileInfo theFile = new FileInfo(fileName);
                        // Names starting with TEMP_, any path segment starting with TEMP_, or any
                        // '~' mark temporary files. The length check keeps Substring from throwing
                        // on names shorter than five characters.
                        if (fileName.Contains(@"\TEMP_") || fileName.Contains('~') || (theFile.Name.Length > 5 && theFile.Name.Substring(0, 5) == "TEMP_"))
                        {
                            _logger.InfoFormat("*****The file '{0}' was just found but is ignored since it appears temporary.", fileName);
                        }
                        else
                        {
                            // A zero-length file is taken to be still copying and is left for a
                            // later tick or event.
                            if (theFile.Length == 0)
                            {
                                _logger.InfoFormat("*****The file '{0}' is being copied (size=0), trying later.", fileName);
                            }
                            else
                            {
                                _logger.InfoFormat("The file '{0}' of size:{1} was is being processed.", fileName, theFile.Length);
                                ProcessFile(fileName);
                            }
                        }
                        // Skipped files are counted too, so "no files" is logged only when nothing
                        // matched at all.
                        filesFound++;
                    }
                }
                if (filesFound == 0)
                {
                    _logger.InfoFormat("No files were found to process!");
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Calls to this method are compiled out of builds that do not define DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        private void Debug()
        {
            Debugger.Launch();
        }

        /// <summary>
        /// Retrieves all the locations to watch folder for incoming files into the project file service.
        /// </summary>
        /// <returns></returns>
        private string[] GetPaths()
        {
            string[] paths;
            try
            {
                _logger.DebugFormat("Entering GetPaths");

                // Lookup order is the REG-FOLDER-LOCATION key, then REG-FOLDER-LOCATION-64. Inside
                // the key, 'indirectpaths' (a file whose first line lists the folders) wins over
                // 'paths'. A null return means nothing is configured.
                RegistryKey key = Registry.LocalMachine;
                _logger.DebugFormat("REG-FOLDER-LOCATION= {0}", ConfigurationManager.AppSettings["REG-FOLDER-LOCATION"]);
                key = key.OpenSubKey(ConfigurationManager.AppSettings["REG-FOLDER-LOCATION"]);

                //We need to check the 64-bit location as well, so if
                //we didn't find it in the 32-bit section, look for it in the 64-bit section
                if (key == null)
                {
                    key = Registry.LocalMachine;
                    _logger.DebugFormat("32-bit key was null; trying 64-bit");
                    _logger.DebugFormat("REG-FOLDER-LOCATION-64= {0}", ConfigurationManager.AppSettings["REG-FOLDER-LOCATION-64"]);
                    key = key.OpenSubKey(ConfigurationManager.AppSettings["REG-FOLDER-LOCATION-64"]);

                }

                if (key == null)
                {
                    _logger.DebugFormat("No Hotfolders have been configured yet; returning from GetPaths()");
                    return null;
                }
                else
                {
                    _logger.DebugFormat("key= {0}", key);
                    _logger.DebugFormat("key.GetValue()= {0}", key.GetValue("indirectpaths"));
                    object obj_path = key.GetValue("indirectpaths");
                    if (obj_path != null)
                    {
                        if (File.Exists(obj_path.ToString()))
                        {
                            StreamReader file = new StreamReader(obj_path.ToString());
                            // Only the first line of the file is read.
                            string file_Path = file.ReadLine();
                            file.Close();
                            if (file_Path != null)
                            {
                                _logger.DebugFormat("REG-FOLDER-LOCATION.ToString= {0}", file_Path.Split(";".ToCharArray()));
                                // Folders are separated by ';', so "C:\In;D:\Drop;" gives "C:\In",
                                // "D:\Drop" and "". Empty entries are dropped later by the
                                // Directory.Exists check.
                                paths = file_Path.Split(";".ToCharArray());
                                return paths;
                            }
                            else
                            {
                                _logger.DebugFormat("No Hotfolders have been configured yet; returning from GetPaths()");
                                return null;
                            }
                        }
                        else
                        {
                            _logger.DebugFormat("No Hotfolders have been configured yet; returning from GetPaths()");
                            return null;
                        }
                    }
                    else
                    {
                        _logger.DebugFormat("key.GetValue()= {0}", key.GetValue("paths"));
                        object obj = key.GetValue("paths");

                        if (obj == null)
                        {
                            _logger.DebugFormat("No Hotfolders have been configured yet; returning from GetPaths()");
                            return null;
                        }
                        else
                        {
                            _logger.DebugFormat("REG-FOLDER-LOCATION.ToString= {0}", obj.ToString().Split(";".ToCharArray()));

                            paths = obj.ToString().Split(";".ToCharArray());
                            return paths;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing app setting or an unreadable key, is treated as
                // "not configured" and is logged only at debug level.
                _logger.DebugFormat("No Hotfolders have been configured yet; returning from GetPaths() after Exception");
                return null;
            }
        }

        /// <summary>
        /// This method creates the file system watchers for the service to be
        /// alerted of events regarding the files being ingested.  There is
        /// some logic here to maintain a list of all the watchers being created
        /// and ensuring that watcher is keep alive durings the lifetime of the
        /// service.
        /// </summary>
        /// <param name="folder">This is the folder to create a watch; check for compound paths</param>
        /// <param name="extension">this is the extension of file types the watcher will
        /// be looking at.</param>
        /// <returns>A FileSystemWatcher</returns>
        private FileSystemWatcher CreateWatcher(string folder, string extension)
        {
            // Each watcher covers the folder and all its subfolders for a single pattern.
            _logger.DebugFormat("Creating a watcher for folder '{0}'.", folder);
            FileSystemWatcher watcher = new FileSystemWatcher()
            {
                Path = folder,
                IncludeSubdirectories = true,
                NotifyFilter = (NotifyFilters.LastWrite),
                Filter = extension
            };
            // Add event handlers.
            watcher.Changed += new FileSystemEventHandler(OnFSWChanged);
            // Created and Changed both go to OnFSWChanged, so one copy can raise several events.
            // ProcessFile's existence, size and lock checks absorb the repeats.
            watcher.Created += new FileSystemEventHandler(OnFSWChanged);
            watcher.Error += new ErrorEventHandler(OnFSWError);
            // Events are enabled only after the handlers are attached.
            watcher.EnableRaisingEvents = true;
            return watcher;
        }

        /// <summary>
        /// This method will send a request to a server
        /// regarding files that are being ingested
        /// </summary>
        /// <param name="oldPath"></param>
        /// <param name="targetPath"></param>
        private void SendRequest(string oldPath, string targetPath)
        {
            _logger.DebugFormat("Entering SendRequest");

            using (WebClientEx wc = new WebClientEx())
            {
                // Values are posted as form fields: filePath is the new temp path and originalPath
                // is the hotfolder path.
                string requestUri = ConfigurationManager.AppSettings["REQUEST-URI"];
                NameValueCollection myQueryStringCollection = new NameValueCollection();
                myQueryStringCollection.Add("filePath", targetPath);
                myQueryStringCollection.Add("originalPath", oldPath);

                _logger.DebugFormat("Going to make a request to '{0}'", requestUri);
                _logger.DebugFormat("targetpath '{0}'", targetPath);
                _logger.DebugFormat("oldPath '{0}'", oldPath);

                // UploadValues sends a POST and throws on an HTTP error or timeout. This runs
                // inside ProcessFile's lock, so other files wait until the post finishes. By then
                // the file has already left the hotfolder.
                byte[] responseArray = wc.UploadValues(requestUri, myQueryStringCollection);
                _logger.InfoFormat("Following was the response from the hot folder service:");
                // The response is decoded as ASCII only for logging. Non-ASCII bytes appear as
                // '?'.
                _logger.InfoFormat("{0}{1}{2}", border, Encoding.ASCII.GetString(responseArray), border);
            }
        }

        /// <summary>
        /// Utility function to abstract determining if a file is locked by another source
        /// </summary>
        /// <param name="file">The FileInfo class representing a file on disk</param>
        /// <returns>True if locked; False if not</returns>
        private bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // Opening for ReadWrite while allowing only other readers fails with IOException
                // if another process still holds the file, for example a copy still in progress.
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
            }
            catch (IOException)
            {
                // Only IOException counts as locked. Other exceptions go to the caller's handler.
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            return false;
        }

        /// <summary>
        /// This method will move a file 
        /// </summary>
        /// <param name="FilePath"></param>
        private void ProcessFile(string FilePath)
        {

            _logger.DebugFormat("Entering ProcessFile");

            // The file is checked again here because the timer scan and watcher events can race
            // for the same file.
            if (File.Exists(FilePath))
            {
                FileInfo fileInfo = new FileInfo(FilePath);

                if (fileInfo.Length == 0)
                {
                    return;
                }
                if (IsFileLocked(fileInfo))                    
                {
                    return;
                }

                // Holding the lock during the Contains check and the move means only one thread
                // moves a given path at a time.
                lock (filesInProcess)
                {
                    if (!filesInProcess.Contains(FilePath))
                    {
                        _logger.DebugFormat("The file {0} will be processed.", FilePath);
                        filesInProcess.Add(FilePath);
                        // Temp folder of the service account, plus a random name, plus the
                        // original extension. Example: "a.pdf" becomes something like
                        // "<temp>\x3kq1v0a.p2d.pdf".
                        string newPath = Path.GetTempPath() + Path.GetRandomFileName() + fileInfo.Extension;
                        _logger.DebugFormat("newPath = {0}", newPath);
                        try
                        {
                            _logger.DebugFormat("Starting to move {0} to {1}", FilePath, newPath);
                            // File.Move fails if the target exists. The random name makes a
                            // collision unlikely.
                            File.Move(FilePath, newPath);
                        }
                        catch (IOException)
                        {
                            //This likely occurred because the file is 'in-use' by another process.
                            _logger.DebugFormat("Exception while attempting to move {0} to {1}", FilePath, newPath);
                            // The path is removed from the list so a later scan or event can retry
                            // the move.
                            filesInProcess.Remove(FilePath);
                            return;
                        }

                        // The entry only guards the move. It is released before the server is
                        // called.
                        filesInProcess.Remove(FilePath);
                        try
                        {
                            SendRequest(FilePath, newPath);
                        }
                        catch
                        {
                            // The server was not told of the file, so it goes back to the hotfolder
                            // for a later scan or event to post again; the caller logs the error.
                            if (File.Exists(newPath))
                            {
                                File.Move(newPath, FilePath);
                            }
                            throw;
                        }
                    }
                }
            }
            else
            {
                _logger.DebugFormat("The file {0} was not found.", FilePath);
            }
        }

        /// <summary>
        /// This method is used to kick off an ICS web site request to delete orphaned
        /// and membership proofs that have gone past their 'expired date'.
        /// </summary>
        private void CheckAutoDeleteOfProjects()
        {
            _logger.DebugFormat("Entering CheckAutoDeleteOfProjects()");
            // Posts an empty form to REQUEST-DELETE-EXPIRED-PROOFS-URI. Exceptions go to the
            // caller.
            using (WebClientEx wc = new WebClientEx())
            {
                string requestUri = ConfigurationManager.AppSettings["REQUEST-DELETE-EXPIRED-PROOFS-URI"];
                NameValueCollection myQueryStringCollection = new NameValueCollection();

                _logger.DebugFormat("Going to make a request to '{0}'", requestUri);

                byte[] responseArray = wc.UploadValues(requestUri, myQueryStringCollection);
                _logger.InfoFormat("Following was the response from the server call to check on expired proofs:");
                _logger.InfoFormat("{0}{1}{2}", border, Encoding.ASCII.GetString(responseArray), border);
            }
        }

        /// <summary>
        /// Timer callback. state is the null passed when the timer is created.
        /// </summary>
        private void FullProcessLoad(Object state)
        {
            _logger.DebugFormat("Entering FullProcessLoad(object)");
            // The first tick and then every third one ask the site to delete expired proofs; a
            // failure is logged and the hot folder load still runs.
            if (--_timerCountSinceLastProjectDeletionCheck < 0)
            {
                _timerCountSinceLastProjectDeletionCheck = 2;
                try
                {
                    CheckAutoDeleteOfProjects();
                }
                catch (Exception ex)
                {
                    _logger.Error(ex.GetBaseException().ToString(), ex);
                }
            }
            FullProcessLoad();
        }

        /// <summary>
        /// Paths are re-read on every tick, so newly configured folders get watchers and scans
        /// without a restart. A new tick can start while the previous one is still running, and
        /// OnFSWError also calls this method, so several threads may run it at once.
        /// </summary>
        private void FullProcessLoad()
        {
            _logger.DebugFormat("Entering FullProcessLoad()");

            string[] paths = GetPaths();

            if (paths == null)
            {
                _logger.DebugFormat("No hotfolders to process; returning without doing anything");
                return;
            }
            else
            {
                foreach (string path in paths)
                {
                    _logger.DebugFormat("Use FileSystemWatcher setting is {0}.  FSW's will {1} be used", IsFSWEnabled.ToString(), (IsFSWEnabled ? "" : " NOT "));
                    // A bare root entry is skipped rather than scanned recursively.
                    if (path == "/" || path == "\\")
                    {
                        _logger.DebugFormat("Excluding Empty root folder");
                        continue;
                    }
                    if (Directory.Exists(path))
                    {
                        if (IsFSWEnabled)
                        {
                            //This is to ensure two threads don't try to add the same paths
                            lock (watchers)
                            {
                                //We need to make sure there's not already a watcher created for this location
                                if (!watchers.Where(f => f.Path == path).Any() && path.Length > 0 && Directory.Exists(path))
                                {
                                    // Watchers are matched by Path only, so a folder gets all
                                    // seven pattern watchers together or none.
                                    foreach (string fileExtension in fileExtensions)
                                    {
                                        //This is where our folders are actually being watched
                                        watchers.Add(CreateWatcher(path, fileExtension));
                                    }
                                }
                            }
                        }

                        // The scan runs every tick even with watchers on. It picks up files whose
                        // events were missed, or that were locked or empty when their event fired.
                        SearchProcessFiles(path);
                    }
                }
            }
        }

        private void CleanUp()
        {
            _logger.DebugFormat("Entering CleanUp");

            try
            {
                _logger.DebugFormat("Removing {0} watchers.", watchers.Count());
                // Disposing a watcher stops its events; dropping it from the list does not.
                watchers.ForEach(w => w.Dispose());
                watchers.Clear();
                GC.Collect();
            }
            catch (Exception ex)
            {
                _logger.Error(ex.GetBaseException().ToString(), ex);
            }
        }

        /// <summary>
        /// This method is the event handler for when the overall ingest folder has a change to it.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void OnFSWChanged(object source, FileSystemEventArgs e)
        {
            _logger.DebugFormat("Entering OnFSWChanged: {0}", e.FullPath);

            try
            {
                //Depending on the size of the file and how fast it's being copied this method may be called more than once.
                //For the first call (and all subsequent calls) we need to check if the file exists.
                //Often when ICS goes to process the call, the file is already been moved out of the hotfolder; so just check for it.
                if (!File.Exists(e.FullPath))
                {
                    _logger.InfoFormat("*****The file '{0}' was just {1} but seems to have been moved already. This happens if the OnFSWChanged event is fired twice real fast. Let's ignore it", e.FullPath, Enum.GetName(typeof(WatcherChangeTypes), e.ChangeType));
                    return;
                }

                // e.Name is relative to the watched folder (for example "sub\TEMP_a.tif"), so the
                // "\TEMP_" check covers names in subfolders.
                if (e.FullPath.Contains(@"\TEMP_") || e.FullPath.Contains('~') || e.Name.Substring(0, 5) == "TEMP_")
                {
                    _logger.InfoFormat("*****The file '{0}' was just {1} but is ignored since it appears temporary.", e.FullPath, Enum.GetName(typeof(WatcherChangeTypes), e.ChangeType));
                }
                else
                {
                    FileInfo myFile = new FileInfo(e.FullPath);
                    // An empty file is left for a later Changed event or timer scan.
                    if (myFile.Length == 0)
                    {
                        _logger.InfoFormat("*****The file '{0}' is being copied (size=0), trying later.", e.FullPath);
                    }
                    else
                    {
                        _logger.InfoFormat("The file '{0}' of size:{1} was just {2}.", e.FullPath, myFile.Length, Enum.GetName(typeof(WatcherChangeTypes), e.ChangeType));
                        ProcessFile(e.FullPath);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex.GetBaseException().ToString(), ex);
            }
        }

        private void OnFSWError(object source, System.IO.ErrorEventArgs e)
        {
            _logger.DebugFormat("Entering OnFSWError");

            // An error event can follow a lost batch of events, such as a buffer overflow.
            _logger.WarnFormat("An error occurred that raised the FileSystemWatcher's error event.\n{0}\nReloading watchers!", e.GetException().ToString());
            //Try to reload the watchers
            try
            {
                // FullProcessLoad adds watchers only for folders that have none, so this mainly
                // rescans the folders for files whose events were lost.
                FullProcessLoad();
            }
            catch (Exception ex)
            {
                _logger.Error(ex.GetBaseException().ToString(), ex);
            }
        }

        /// <summary>
        /// This method establishes the heart and core for this service
        /// when the service is starting
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            // The logger must be set first, because every other method writes to it.
            _logger = LogManager.GetLogger(typeof(MainService));

            _logger.Debug("ICS service.");

            _timerCountSinceLastProjectDeletionCheck = 0;
            int pollingInterval = 0;
            
            //Set a default polling interval if no valid value is assigned
            {
                // TryParse sets 0 when it fails, hence the 60000 ms (1 minute) fallback. A
                // configured 0 parses successfully and makes the timer fire only once.
                pollingInterval = (int.TryParse(ConfigurationManager.AppSettings["POLLING-INTERVAL"], out pollingInterval))
                    ? pollingInterval
                    : 60000;                
            }

            //Optional setting and will used internal default if invalid at runtime.
            {
                OutputFolder = ConfigurationManager.AppSettings["OUTPUT-FOLDER"];
            }

            {
                string fswSetting = ConfigurationManager.AppSettings["ENABLE-FSW"];
                // Only "true" (any case, trimmed) enables watchers. Any other value, or none,
                // means polling only.
                IsFSWEnabled = (!string.IsNullOrEmpty(fswSetting) && fswSetting.ToLower().Trim() == "true");
            }

            _logger.InfoFormat("Checking if '{0}' is a valid output directory.", OutputFolder);
            // A missing or invalid setting falls back to an "output" folder beside the executable.
            if (string.IsNullOrEmpty(OutputFolder) || !Directory.Exists(OutputFolder))
            {
                //Place this folder relative to this application
                OutputFolder = string.Format(@"{0}\output", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                _logger.DebugFormat("About to CreateDirectory '{0}'", OutputFolder);
                if (!Directory.Exists(OutputFolder))
                {
                    _logger.DebugFormat("'{0}' didn't exist or was not valid. So, it will be created.", OutputFolder);
                    Directory.CreateDirectory(OutputFolder);
                }
            }

            // Timer used to refresh list of directories being watched and process files found
            using (timer) {}
            // A due time of 0 runs the first load at once on a pool thread, so OnStart returns
            // quickly.
            timer = new System.Threading.Timer(new TimerCallback(FullProcessLoad), null, 0, pollingInterval);
        }

        protected override void OnStop()
        {
            _logger.DebugFormat("Entering OnStop");

            _logger.Debug("Service stopping...");
            // The timer is stopped first, so no later tick rescans the folders or makes watchers;
            // OnStart makes a new one.
            using (timer) {}
            // CleanUp logs its own errors, so stopping continues.
            CleanUp();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // MainService
            // 
            this.ServiceName = "ICS Hot Folder Monitor";
        }

        #endregion
    }
}
