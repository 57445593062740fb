using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Note.Tests {
    /// <summary>
    /// A window manager on the test display, as on a desktop: minimizing, restoring and focus
    /// need one.
    /// </summary>
    public class Desktop : IDisposable {
        readonly Process wm = Process.Start(new ProcessStartInfo("openbox", "--sm-disable") { UseShellExecute = false });

        public Desktop() {
            Thread.Sleep(1000);
        }

        public void Dispose() {
            wm.Kill();
        }
    }

    [CollectionDefinition("Desktop")]
    public class DesktopCollection : ICollectionFixture<Desktop> {
    }

    /// <summary>
    /// Starts the program as Program does, with notes.set and AllSettings.set written beside the
    /// test assembly, and drives it through its own controls.
    /// </summary>
    [Collection("Desktop")]
    public abstract class NoteTest : IDisposable {
        protected static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        protected const string Id = "11111111-1111-1111-1111-111111111111";
        protected const string Id2 = "22222222-2222-2222-2222-222222222222";
        protected Main main;
        readonly List<EventHandler> waiting = new List<EventHandler>();

        protected static string Note(string id, string content, bool done, string more = "") {
            return "<note><content>" + content + "</content><noteID>" + id + "</noteID><done>" + done + "</done>" + more + "</note>";
        }

        protected void Start(string notes, string settings = null) {
            Write("notes.set", notes);
            Write("AllSettings.set", settings);
            main = new Main();
            main.Show();
            Pump(300);
        }

        static void Write(string name, string xml) {
            if (xml == null)
                File.Delete(Dir + name);
            else
                File.WriteAllText(Dir + name, xml);
        }

        protected static void Pump(int milliseconds) {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static bool WaitFor(Func<bool> condition) {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition()) {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        protected static T[] Open<T>() where T : Form {
            return Application.OpenForms.OfType<T>().ToArray();
        }

        protected static T Find<T>(Control parent, string name) where T : Control {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected void Menu(string name) {
            main.Controls["lblNote"].ContextMenuStrip.Items[name].PerformClick();
        }

        /// <summary>Raises a protected On... method of a control, as the user's input does.</summary>
        protected static void Raise(Control control, string method, EventArgs e) {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>Hovers over the widget and returns the list it shows.</summary>
        protected TaskList List() {
            Raise(main.Controls["lblNote"], "OnMouseHover", EventArgs.Empty);
            Pump(100);
            return Open<TaskList>().Single();
        }

        /// <summary>
        /// Acts on the next modal dialog that matches, once it runs; a form already open now is not
        /// it. What a test leaves waiting is dropped when it ends.
        /// </summary>
        protected void WhenShown(Func<Form, bool> match, Action<Form> act) {
            Form[] before = Open<Form>();
            EventHandler handler = null;
            handler = delegate {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !before.Contains(f) && match(f));
                if (dialog != null) {
                    Application.Idle -= handler;
                    act(dialog);
                }
            };
            waiting.Add(handler);
            Application.Idle += handler;
        }

        protected static XmlNode SavedNote(string id) {
            XmlDocument doc = new XmlDocument();
            doc.Load(Dir + "notes.set");
            return doc.SelectSingleNode("//note[noteID='" + id + "']");
        }

        /// <summary>
        /// Mono frees GDI+ objects on its finalizer thread, and its GDI+ is not safe to use from two
        /// threads at once: garbage is collected here, between tests, and the nursery that
        /// Note.Tests.runsettings sets holds a whole test.
        /// </summary>
        public void Dispose() {
            foreach (EventHandler handler in waiting)
                Application.Idle -= handler;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            File.Delete(Dir + "notes.set");
            File.Delete(Dir + "AllSettings.set");
        }
    }
}
