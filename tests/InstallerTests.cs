using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    // Mono's Installer.Install/Uninstall are empty (they raise no events), so the installer runs in
    // its host, Mono's installutil, which raises BeforeInstall/AfterInstall (or the uninstall ones) itself.
    public class InstallerTests
    {
        static readonly string Dll = typeof(InstallCM.Installer).Assembly.Location;
        static readonly string Shipped = Path.GetDirectoryName(Dll) + "/data/";

        // installutil takes any argument starting with '/' for an option, so it runs beside the assembly.
        static string InstallUtil(string f_args)
        {
            string tool = Path.GetDirectoryName(typeof(object).Assembly.Location) + "/installutil.exe";
            ProcessStartInfo info = new ProcessStartInfo("mono", $"\"{tool}\" {f_args} InstallCM.dll")
            {
                UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.GetDirectoryName(Dll)
            };
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        static void Write(string f_path, string f_text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(f_path));
            File.WriteAllText(f_path, f_text);
        }

        [Fact]
        public void InstallKeepsTheUsersFilesAndRefreshesTheShippedOnesAndUninstallRemovesTheHome()
        {
            string home = TestHost.NewHome() + "/FustellatoreBobine/";
            string[] user = { "Data/SavedSettings.xml", "Data/SavedDeltas.txt", "Data/AdvancedSettings.txt", "Report/r.txt", "Log/l.txt" };
            foreach (string f in user) Write(home + f, "user");
            foreach (string f in new[] { "Data/Languages.xml", "Data/InstallRelease.txt", "Interface/old.png", "Manual/UserManual.pdf" }) Write(home + f, "old");

            Assert.Contains("OnAfterInstall", InstallUtil(""));

            foreach (string f in user) Assert.Equal("user", File.ReadAllText(home + f));
            Assert.False(File.Exists(home + "Interface/old.png"));
            Assert.False(File.Exists(home + "Data/InstallRelease.txt") && File.ReadAllText(home + "Data/InstallRelease.txt") == "old");
            string[] shipped = Directory.GetFiles(Shipped, "*", SearchOption.AllDirectories);
            Assert.Contains(Shipped + "Manual/UserManual.pdf", shipped);
            foreach (string f in shipped)
            {
                string name = f.Substring(Shipped.Length);
                if (System.Array.IndexOf(user, name) < 0) Assert.Equal(File.ReadAllBytes(f), File.ReadAllBytes(home + name));
            }

            Assert.Contains("OnAfterUninstall", InstallUtil("/u"));
            Assert.False(Directory.Exists(home));
        }

        [Fact]
        public void InstallOnAMachineWithoutTheHomeFolderCreatesItWithTheShippedFiles()
        {
            string home = TestHost.NewHome() + "/FustellatoreBobine/";

            InstallUtil("");

            Assert.True(File.Exists(home + "Manual/HowToLoadTheMaterial.pdf"));
            Assert.Equal(Directory.GetFiles(Shipped, "*", SearchOption.AllDirectories).Length,
                Directory.GetFiles(home, "*", SearchOption.AllDirectories).Length);
        }
    }
}
