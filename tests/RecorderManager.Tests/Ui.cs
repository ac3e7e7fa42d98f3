using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RecorderManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RecorderManager.Tests
{
    /// <summary>Drives the program's forms as a user would, on the test's own thread.</summary>
    static class Ui
    {
        /// <summary>Empties the database beside the program and loads it as the program does.</summary>
        public static void ResetDataBase()
        {
            File.Delete(AppCommon.DataBaseFile);
            LoadDataBase();
        }

        public static void LoadDataBase()
        {
            AppCommon.InitDataBase();
            AppCommon.LoadSystemInfo();
            AppCommon.LoadHardInfo();
        }

        /// <summary>Starts the main window as Program does and lets MainFrame_Load run.</summary>
        public static MainFrame Start()
        {
            MainFrame f = new MainFrame { BindingContext = new BindingContext() };
            f.Show();
            Pump(() => f.Created);
            Application.DoEvents();
            return f;
        }

        /// <summary>查询记录 over a time range, waiting until every batch is loaded.</summary>
        public static void Query(MainFrame f, DateTime from, DateTime to)
        {
            Get<DateTimePicker>(f, "dt1").Value = from;
            Get<DateTimePicker>(f, "dt2").Value = to;
            Click(f, "ButtonQuery");
            Label label = Get<Label>(f, "label5");
            Pump(() => label.Text.StartsWith("共加载"));
        }

        /// <summary>Runs the message loop until the condition holds (or fails after 20 s).</summary>
        public static void Pump(Func<bool> done)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(w.ElapsedMilliseconds < 20000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>A private control or field of a form.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            object c = Get<object>(owner, name);
            if (c is ToolStripButton)
                ((ToolStripButton)c).PerformClick();
            else
                ((Button)c).PerformClick();
        }

        /// <summary>
        /// Answers the next modal windows, in order: each step runs once on the first open form
        /// whose type name it gives. The steps run from a timer, which fires inside modal loops too.
        /// </summary>
        public static void Answer(params Tuple<string, Action<Form>>[] steps)
        {
            Queue<Tuple<string, Action<Form>>> queue = new Queue<Tuple<string, Action<Form>>>(steps);
            HashSet<Form> done = new HashSet<Form>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (queue.Count == 0 || !f.Visible || done.Contains(f) || f.GetType().Name != queue.Peek().Item1)
                        continue;
                    done.Add(f);
                    Action<Form> act = queue.Dequeue().Item2;
                    // Later, from the message loop, so that a window it opens is answered too.
                    f.BeginInvoke((MethodInvoker)delegate { act(f); });
                    break;
                }
                if (queue.Count == 0)
                    t.Dispose();
            };
            t.Start();
        }

        public static Tuple<string, Action<Form>> On(string formType, Action<Form> act)
        {
            return Tuple.Create(formType, act);
        }

        /// <summary>Closes a message box with the given answer, keeping its text.</summary>
        public static Tuple<string, Action<Form>> Reply(DialogResult answer, List<string> texts = null)
        {
            return On("MessageBoxForm", f =>
            {
                if (texts != null)
                    texts.Add(MessageText(f));
                f.DialogResult = answer;
            });
        }

        /// <summary>Picks a colour in the colour dialog that is open, and closes it with OK.</summary>
        public static Tuple<string, Action<Form>> PickColor(Func<ColorDialog> dialog, Color color)
        {
            return On("DialogForm", f =>
            {
                dialog().Color = color;
                Click(dialog(), "okButton");
            });
        }

        /// <summary>Types a file name into the file dialog that is open, and presses its button.</summary>
        public static Tuple<string, Action<Form>> ChooseFile(string name, string button)
        {
            return On("DialogForm", f =>
            {
                Find<ComboBox>(f, c => c.Text == "" && c.GetType() == typeof(ComboBox)).Text = name;
                Find<Button>(f, b => b.Text == button).PerformClick();
            });
        }

        static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T found = c is T && match((T)c) ? (T)c : Find(c, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The text of Mono's message box window.</summary>
        static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        /// <summary>Writes a data file in the recorder's format into a new temporary file.</summary>
        public static string DataFile(params string[] lines)
        {
            string name = Path.GetTempFileName();
            File.WriteAllLines(name, lines);
            return name;
        }
    }
}
