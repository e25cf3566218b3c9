using System;
using System.ServiceProcess;

namespace RDServerWatcher
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new MainService() 
			};
            // Blocks until the service control manager stops the service.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
