/*
 * Registers the service with Windows. InitializeComponent makes a process installer that runs as
 * LocalSystem and a service installer set to start automatically, then adds both to Installers.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace ICSHotfolderMonitor
{
    /// <summary>
    /// Set to true so that installer tools scanning this assembly run this class when it is
    /// installed.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components = null;
        private ServiceProcessInstaller MainServiceProcessInstaller;
        private ServiceInstaller MainServiceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        private void MainServiceInstaller_AfterInstall(object sender, InstallEventArgs e)
        {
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

        private void InitializeComponent()
        {
            this.MainServiceProcessInstaller = new ServiceProcessInstaller();
            this.MainServiceInstaller = new ServiceInstaller();
            // 
            // MainServiceProcessInstaller
            // 
            this.MainServiceProcessInstaller.Account = ServiceAccount.LocalSystem;
            this.MainServiceProcessInstaller.Password = null;
            this.MainServiceProcessInstaller.Username = null;
            // 
            // MainServiceInstaller
            // 
            this.MainServiceInstaller.DisplayName = "ICS Hotfolder Monitor";
            this.MainServiceInstaller.ServiceName = "ICS Hotfolder Monitor";
            this.MainServiceInstaller.StartType = ServiceStartMode.Automatic;
            this.MainServiceInstaller.AfterInstall += new InstallEventHandler(this.MainServiceInstaller_AfterInstall);
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new Installer[] {
            this.MainServiceProcessInstaller,
            this.MainServiceInstaller});
        }

        #endregion
    }
}
