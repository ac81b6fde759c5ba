/*
 * Lets install tools register the service. The RunInstaller attribute makes ProjectInstaller
 * discoverable, and InitializeComponent sets the service to run as LocalSystem with a delayed
 * automatic start. The AfterInstall handler starts the service as soon as it is installed, so it
 * runs without waiting for a reboot.
 */
using System.Configuration.Install;
using System.ServiceProcess;
using Ixdalin.RPS.ServicesDef;

namespace Ixdalin.RPS.Services
{
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
            AfterInstall += ProjectInstaller_AfterInstall;
        }

        private void ProjectInstaller_AfterInstall(object sender, InstallEventArgs e)
        {
            // Uses the name given to serviceInstaller1 in InitializeComponent, which is the same
            // text that RestAPIService sets as its ServiceName.
            using (ServiceController controller = new ServiceController(serviceInstaller1.ServiceName))
            {
                controller.Start();
            }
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
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            // 
            // serviceInstaller1
            // 
            this.serviceInstaller1.ServiceName = "Ixdalin RPS API Service";
            this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.serviceInstaller1.DelayedAutoStart = true;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller1,
            this.serviceInstaller1});

        }

        #region component
        private System.ComponentModel.IContainer components;
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;
        #endregion
    }
}
