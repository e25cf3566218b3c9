/*
 * Runs as a Windows service that, from OnStart, polls a web server on a thread-pool timer that
 * fires at once and then every configured interval. Each tick posts form data to configured URIs
 * and logs the server's replies. The dangling-folder check runs on every tick, and the
 * expired-proof deletion request runs on the first tick and then on every third. OnStart must set
 * the logger before the timer starts, because the callbacks use it.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.ServiceProcess;
using System.Text;

namespace RDServerWatcher
{
    public class MainService : ServiceBase
    {
        private System.Threading.Timer timer;
        private log4net.ILog _logger;
        /// <summary>
        /// Ticks left before the next expired-proof deletion request; FullProcessLoad counts it
        /// down.
        /// </summary>
        private int _timerCountSinceLastProjectDeletionCheck;
        private IContainer components;
        /// <summary>
        /// Fifty underscores written before and after each logged response so it stands out in the
        /// log.
        /// </summary>
        string border = "".PadLeft(50, '_');
        public MainService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls to this method are compiled only in DEBUG builds; it prompts to attach a debugger.
        /// </summary>
        [Conditional ("DEBUG")]
        private void Debug()
        {
            Debugger.Launch();
        }

        private void CheckDanglingProjectsFolders()
        {
            _logger.DebugFormat("Entering CheckDanglingProjectsFolders()");
            using (WebClient client = new WebClient())
            {
                String uri = ConfigurationManager.AppSettings["REQUEST-LIST-DANGLING-PROOFS-FOLDERS-URI"];
                NameValueCollection parameters = new NameValueCollection();
                string maxCount = ConfigurationManager.AppSettings["MAXIMUM-FOLDERS-TO-DELETE"];
                parameters.Add("maximumCount", maxCount);

                _logger.DebugFormat("Going to make a request to '{0}'",uri);

                // UploadValues sends the parameters as an HTML form POST and returns the raw
                // response body.
                byte[] response = client.UploadValues(uri, parameters);

                _logger.InfoFormat("Following was the response from the server call to check on dangling folders:");
                _logger.InfoFormat("{0}{1}{2}",border,Encoding.ASCII.GetString(response),border);
            }
        }

        private void CheckAutoDeleteOfProjects()
        {
            _logger.DebugFormat("Entering CheckAutoDeleteOfProjects()");
            using (WebClient client = new WebClient())
            {
                String uri = ConfigurationManager.AppSettings["REQUEST-DELETE-EXPIRED-PROOFS-URI"];
                NameValueCollection parameters = new NameValueCollection();

                _logger.DebugFormat("Going to make a request to '{0}'", uri);

                // Posts an empty form, since this endpoint needs no fields.
                byte[] response = client.UploadValues(uri, parameters);

                _logger.InfoFormat("Following was the response from the server call to check on expired proofs:");
                _logger.InfoFormat("{0}{1}{2}", border, Encoding.ASCII.GetString(response), border);
            }
        }
        private void FullProcessLoad(object state)
        {
            _logger.DebugFormat("Entering FullProcessLoad(object)");
            // Starting at 0, the first tick goes to -1 and runs the deletion, then resets to 2, so
            // the next run is on tick 4, then 7.
            if (--_timerCountSinceLastProjectDeletionCheck < 0)
            {
                _timerCountSinceLastProjectDeletionCheck = 2;
                //Bigger, and important but more time consuming
                try
                {
                    CheckAutoDeleteOfProjects();
                }
                catch (Exception e)
                {
                    // Each check catches its own errors, so a failed deletion request still lets
                    // the folder check run, and no exception leaves the timer's callback.
                    _logger.Error(e.GetBaseException().ToString(), e);
                }
            }
            //Smaller, yet vital process
            try
            {
                CheckDanglingProjectsFolders();
            }
            catch (Exception e)
            {
                _logger.Error(e.GetBaseException().ToString(), e);
            }
        }

        private void CleanUp()
        {
            _logger.DebugFormat("Entering CleanUp");
            try
            {
                GC.Collect();
            }
            catch (Exception e)
            {
                _logger.Error(e.GetBaseException().ToString(), e);
            }
        }

        protected override void OnStart(string[] args)
        {
            _logger = log4net.LogManager.GetLogger(typeof(MainService));
            _logger.Info("RD Server Watcher service.");
            //Just so Project deletion process runs almost on main service start up
            _timerCountSinceLastProjectDeletionCheck = 0;
            //POLLING-INTERVAL-MINUTES defaults to 60 (Hourly; set in AppSettings)
            int pollingMinutesInMilliseconds = 0;
            // The setting is read as minutes, so "15" gives 60 * 1000 * 15 = 900000 ms; an
            // unreadable value falls back to 60 minutes, and 0 gives a period of 0, so the timer
            // fires only once.
            pollingMinutesInMilliseconds = 60 * 1000 * (Int32.TryParse(ConfigurationManager.AppSettings["POLLING-INTERVAL-MINUTES"], out pollingMinutesInMilliseconds) ? pollingMinutesInMilliseconds : 60);
            // Disposes any timer left from an earlier start; a null timer is allowed here.
            using (this.timer)
            {
            }
            // A due time of 0 runs the first poll right away on a thread-pool thread.
            timer = new System.Threading.Timer(this.FullProcessLoad, null, 0, pollingMinutesInMilliseconds);
        }

        protected override void OnStop()
        {
            _logger.DebugFormat("Entering RDServerWatcher OnStop");
            _logger.Debug("RDServerWatcher Service stopping...");
            // Disposes the polling timer so no more requests are sent; OnStart makes a new one.
            using (this.timer)
            {
            }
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

        private void InitializeComponent()
        {
            ServiceName = "RD Server Watcher";
        }
    }
}
