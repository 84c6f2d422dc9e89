using System;
using System.Configuration.Install;
using System.ComponentModel;

namespace InstallCM
{
    [RunInstaller(true)]
    public partial class Installer : System.Configuration.Install.Installer
    {
        private System.ComponentModel.Container components;

        public Installer()
        {
            bool initialized = false;
            try
            {
                // This call is required by the Component Designer.
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void DisposeComponents()
        {
            System.ComponentModel.Container container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.Installer_AfterInstall);
            this.AfterUninstall += new System.Configuration.Install.InstallEventHandler(this.Installer_AfterUninstall);
            this.BeforeInstall += new System.Configuration.Install.InstallEventHandler(this.Installer_BeforeInstall);

        }

        private void Installer_AfterUninstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            this.ResetAppdataFolder(true);
        }

        private void Installer_BeforeInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            this.ResetAppdataFolder(false);
        }
    }
}
