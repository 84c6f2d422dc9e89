using System;

namespace InstallCM
{
    // Members that issue #15 fills; each throws until then.
    public partial class Installer
    {
        private void Installer_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            throw new NotImplementedException("issue #15");
        }

        private void ResetAppdataFolder(bool f_uninstall)
        {
            throw new NotImplementedException("issue #15");
        }
    }
}
