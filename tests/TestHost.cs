using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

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

        /// <summary>
        /// Writes a one-page PDF (283 x 170 points) whose page draws f_content; returns f_path.
        /// </summary>
        public static string WritePdf(string f_path, string f_content)
        {
            string[] objects = { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 283 170] /Contents 4 0 R >>",
                "<< /Length " + f_content.Length + " >>\nstream\n" + f_content + "\nendstream" };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 5\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size 5 /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(f_path, pdf.ToString());
            return f_path;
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
    
        /// <summary>
        /// Runs f_action on this thread, answering each message box it shows with f_answer, and
        /// returns the boxes' texts in order.
        /// </summary>
        public static List<string> AnswerMessageBoxes(DialogResult f_answer, Action f_action)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null || !answered.Add(form)) continue;
                    texts.Add((string)text.GetValue(form));
                    // Closed on the thread that shows it, as the user's answer is.
                    Action close = () => { form.DialogResult = f_answer; form.Close(); };
                    if (form.InvokeRequired) form.BeginInvoke(close); else close();
                }
            };
            timer.Start();
            try
            {
                f_action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Ends f_form as the program's window ends, through its closing handler (which ends the lever
        /// polling, whose passes would otherwise go on holding the pool's threads in later tests), then disposes it.
        /// </summary>
        public static void Close(Form f_form)
        {
            Call(f_form, "MainForm_FormClosing", f_form, new FormClosingEventArgs(CloseReason.UserClosing, false));
            f_form.Dispose();
        }

        /// <summary>
        /// Writes the stand-ins' state file whole: beside it, then moved over it, since they read it at any time.
        /// </summary>
        public static void WriteState(string f_path, string f_text)
        {
            File.WriteAllText(f_path + ".new", f_text);
            File.Replace(f_path + ".new", f_path, null);
        }

        /// <summary>
        /// Lets the window's events (worker completions, timers) run until f_done holds or the
        /// time runs out; returns f_done's last answer.
        /// </summary>
        public static bool PumpUntil(Func<bool> f_done, int f_milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(f_milliseconds);
            while (!f_done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return f_done();
        }
    }
}
