using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using RENTAFEN.Properties;

namespace RENTAFEN.Tests
{
    /// <summary>
    /// Runs the tests' forms on one thread, as the program runs its own on its main thread, and
    /// works their controls the way a user does: by name, through their events.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs body on the UI thread with the settings at their defaults, and rethrows what it
        /// throws.
        /// </summary>
        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try
                {
                    Settings.Default.Reset();
                    body();
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
                finally
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        open.Dispose();
                    }
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2)))
            {
                throw new TimeoutException("The UI thread did not come back.");
            }
            if (error != null)
            {
                error.Throw();
            }
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in All(child))
                {
                    yield return grandchild;
                }
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string Status(Control form, string name)
        {
            return All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Name == name).Text;
        }

        /// <summary>
        /// Brings the control's tab pages to the front, as the user does through the menus, then
        /// clicks it.
        /// </summary>
        public static void Click(Control form, string name)
        {
            Control control = form.Controls.Find(name, true).Single();
            for (Control c = control; c != null; c = c.Parent)
            {
                TabPage page = c as TabPage;
                if (page != null)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            if (control is Button)
            {
                ((Button)control).PerformClick();
            }
            else
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            }
        }

        /// <summary>
        /// Moves a slider as the user does: its value changes, then it raises Scroll.
        /// </summary>
        public static void Slide(Control form, string name, int value)
        {
            TrackBar bar = Find<TrackBar>(form, name);
            bar.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs action; each modal dialog it opens that match picks is answered (by default
        /// closed). Returns the label texts of each dialog answered.
        /// </summary>
        public static List<string> Answering(Action action, Func<Form, bool> match, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            Dictionary<Form, int> ticks = new Dictionary<Form, int>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && match(f) && !answered.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                // Mono's file dialog makes its thumbnails on another thread, which deadlocks
                // when the dialog closes before they are done.
                ticks[dialog] = ticks.ContainsKey(dialog) ? ticks[dialog] + 1 : 1;
                if (answer != null && ticks[dialog] < 15)
                {
                    return;
                }
                answered.Add(dialog);
                seen.Add(string.Join(" ", All(dialog).OfType<Label>().Select(l => l.Text)));
                if (answer != null)
                {
                    answer(dialog);
                }
                else
                {
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Runs action, closing each message box it shows, and returns their texts.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            return Answering(action, f => f is MensagemErro);
        }

        /// <summary>
        /// Runs action and chooses path in the file dialog it opens.
        /// </summary>
        public static void Choosing(string path, Action action)
        {
            List<string> seen = Answering(action, f => f.GetType().FullName.StartsWith("System.Windows.Forms"), dialog =>
            {
                All(dialog).OfType<ComboBox>().Single(c => c.TabIndex == 1).Text = path;
                All(dialog).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            if (seen.Count != 1)
            {
                throw new InvalidOperationException("No file dialog was opened.");
            }
        }

        /// <summary>
        /// A fresh folder of the run for a test's files.
        /// </summary>
        public static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "rentafen-tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Makes a video with ffmpeg from a lavfi source description.
        /// </summary>
        public static string Video(string source)
        {
            string path = Path.Combine(Folder(), "lesson.mp4");
            ProcessStartInfo info = new ProcessStartInfo("ffmpeg", "-v error -y -f lavfi -i \"" + source + "\" -pix_fmt yuv420p \"" + path + "\"");
            info.UseShellExecute = false;
            using (Process p = Process.Start(info))
            {
                p.WaitForExit();
            }
            return path;
        }
    }
}
