// Stand-in for the PRINEREX Device Selector, the program that MainForm keeps running beside it
// (bwCheckLever1_DoWork starts it when no process of that name runs). It does nothing but stay
// running, and ends when the program that started it ends (its parent process changes).
using System.IO;
using System.Threading;

namespace DeviceSelector
{
    public static class Program
    {
        public static void Main()
        {
            string genitore = Genitore();
            while (Genitore() == genitore)
            {
                Thread.Sleep(1000);
            }
        }

        // The parent's id: the second field after the name in /proc/self/stat ("pid (name) state ppid ...").
        private static string Genitore()
        {
            string stato = File.ReadAllText("/proc/self/stat");
            return stato.Substring(stato.LastIndexOf(')') + 2).Split(' ')[1];
        }
    }
}
