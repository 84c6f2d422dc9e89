using System;
using System.Configuration.Install;
using System.IO;

namespace InstallCM
{
    public partial class Installer
    {
        // The program's home folder, as MainForm's path_HOME.
        private static string PathHome()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/FustellatoreBobine/";
        }

        // Leaves the home folder ready for the first start: every file shipped in data/ (beside this
        // assembly, as in the program's folder) copied where it is missing, in the same layout.
        private void Installer_AfterInstall(object sender, InstallEventArgs e)
        {
            string shipped = Path.GetDirectoryName(typeof(Installer).Assembly.Location) + "/data/";
            foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
            {
                string target = PathHome() + file.Substring(shipped.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                if (!File.Exists(target))
                {
                    File.Copy(file, target);
                }
            }
        }

        // Before an install clears what a new version ships again (interface images, manuals, languages,
        // release) and keeps the user's settings, saved deltas and blackmarks, last job, reports and logs;
        // after an uninstall removes the whole home folder.
        private void ResetAppdataFolder(bool f_uninstall)
        {
            string home = PathHome();
            if (f_uninstall)
            {
                if (Directory.Exists(home))
                {
                    Directory.Delete(home, true);
                }
                return;
            }
            foreach (string folder in new string[] { "Interface", "Manual" })
            {
                if (Directory.Exists(home + folder))
                {
                    Directory.Delete(home + folder, true);
                }
            }
            foreach (string file in new string[] { "Data/Languages.xml", "Data/InstallRelease.txt" })
            {
                if (File.Exists(home + file))
                {
                    File.Delete(home + file);
                }
            }
        }
    }
}
