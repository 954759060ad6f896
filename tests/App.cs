using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BriveNia.Tests
{
    /// <summary>
    /// Runs the real main window on its own UI thread, with the unit played by the stand-in from a
    /// reply file that the tests write. One window serves every test of the "app" collection.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "brivenia-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string ReplyFile = Path.Combine(Dir, "unit.txt");
        public static readonly string LogFile = Path.Combine(Dir, "unit.log");
        public static readonly string Sample = Path.Combine(RepoDir(), "stubs", "sample-unit.txt");
        private static int writes;

        internal FrmMain Main;
        private readonly Thread ui;

        public App()
        {
            Directory.CreateDirectory(Dir);
            foreach (string folder in new[] { "Commands", "PER", "TEMP", "Telemetry" })
                Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "WeldaRia", folder));
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WeldaRia"));
            SetReplies(File.ReadAllText(Sample));
            Environment.SetEnvironmentVariable("BRIVENIA_ODU", ReplyFile);
            Environment.SetEnvironmentVariable("BRIVENIA_ODU_LOG", LogFile);

            ManualResetEventSlim shown = new ManualResetEventSlim();
            ui = new Thread(() =>
            {
                Main = new FrmMain();
                Main.Shown += (s, e) => shown.Set();
                Application.Run(Main);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.Wait(60000), "the main window did not open");
        }

        public void Dispose()
        {
            try { Ui(() => Main.Close()); } catch (Exception) { }
            ui.Join(10000);
        }

        private static string RepoDir()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>Replaces the unit's script; the stand-in reloads it on its next exchange.</summary>
        public static void SetReplies(string text)
        {
            File.WriteAllText(ReplyFile, text);
            File.SetLastWriteTimeUtc(ReplyFile, DateTime.UtcNow.AddSeconds(++writes));
        }

        private static long logStart;

        /// <summary>Later calls of Commands see only what the unit is sent from now on.</summary>
        public static void ClearLog()
        {
            logStart = new FileInfo(LogFile).Length;
        }

        /// <summary>The commands sent to the unit since the last ClearLog, in hex.</summary>
        public static List<string> Commands()
        {
            using (FileStream f = new FileStream(LogFile, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader r = new StreamReader(f))
            {
                f.Seek(logStart, SeekOrigin.Begin);
                return r.ReadToEnd().Split('\n').Where(l => l.Contains(":")).Select(l => l.Split(':')[0].Trim()).ToList();
            }
        }

        public void Ui(Action action)
        {
            Main.Invoke(action);
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        /// <summary>A control of the main window by its name.</summary>
        public T Find<T>(string name) where T : Control
        {
            return Ui(() => (T)Main.Controls.Find(name, true).Single());
        }

        public T Field<T>(string name)
        {
            return Ui(() => (T)Member(Main, name));
        }

        /// <summary>Sets a private field of the main window on its UI thread.</summary>
        public void SetField(string name, object value)
        {
            Ui(() => Main.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Main, value));
        }

        public static object Member(object target, string name)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (field != null)
                return field.GetValue(target);
            return type.GetProperty(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>Calls a method of the main window on its UI thread.</summary>
        public object Call(string method, params object[] args)
        {
            return Ui(() => Invoke(Main, method, args));
        }

        public static object Invoke(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Clicks a control as the mouse does: its Click event runs.</summary>
        public void Click(string name)
        {
            Control control = Find<Control>(name);
            Ui(() => Invoke(control, "OnClick", EventArgs.Empty));
        }

        /// <summary>Waits for a condition checked on the UI thread.</summary>
        public void WaitFor(Func<bool> condition, string what, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Ui(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<App>
    {
    }
}
