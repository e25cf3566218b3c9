using System.Configuration.Install;
using System.ServiceProcess;

namespace ICSHotfolderMonitor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // ServiceBase.Run blocks until the service stops. The Service Control Manager must
            // start the process, not a console launch.
            ServiceBase[] ServicesToRun = new ServiceBase[] { new MainService() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
