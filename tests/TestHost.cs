using System;
using System.IO;
using System.Reflection;

namespace Tests
{
    /// <summary>
    /// Points the program's home folder and device files at a fresh temporary folder, and reaches
    /// the program's private members the way its own event wiring does.
    /// </summary>
    public static class TestHost
    {
        public static string NewHome()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fb-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            Environment.SetEnvironmentVariable("DEVICES_LIST", Path.Combine(dir, "devices.txt"));
            Environment.SetEnvironmentVariable("DEVICES_STATE", Path.Combine(dir, "state.txt"));
            File.WriteAllText(Path.Combine(dir, "devices.txt"), "");
            File.WriteAllText(Path.Combine(dir, "state.txt"), "");
            return dir;
        }

        public static object Call(object f_target, string f_name, params object[] f_args)
        {
            MethodInfo method = null;
            foreach (MethodInfo m in f_target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (m.Name == f_name && m.GetParameters().Length == f_args.Length) method = m;
            }
            try
            {
                return method.Invoke(f_target, f_args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static T Get<T>(object f_target, string f_name)
        {
            return (T)f_target.GetType().GetField(f_name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(f_target);
        }

        public static void Set(object f_target, string f_name, object f_value)
        {
            f_target.GetType().GetField(f_name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(f_target, f_value);
        }
    }
}
