/*
 * Tests printing by having the program print into PDF files and then reading those files with the
 * pdfinfo, lpstat and pdfimages command-line tools. StartWithRecords imports n records for one
 * device into a fresh database and queries them into a new main window. Print registers an answer
 * for the print dialog, clicks the button, and polls the PDF folder until this print's file
 * appears and the print queue is empty. Field and Landscape parse pdfinfo's text so the tests can
 * check the page count and orientation.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RecorderManager.Tests
{
    /// <summary>Prints to the CUPS PDF printer that .ci/run sets up, and reads the PDF it writes.</summary>
    public class PrintTests
    {
        static MainFrame StartWithRecords(int n)
        {
            // Fails at once with a clear message when no printer exists, instead of timing out
            // later inside Print.
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "no printer: .ci/run sets up the PDF printer");
            Ui.ResetDataBase();
            // A device must exist before ImportData can store records under device index 0.
            AppCommon.GetHard();
            int skipped;
            AppCommon.ImportData(0, Ui.DataFile(RecordTests.Lines(n)), out skipped);
            MainFrame f = Ui.Start();
            // The window is T0 to T0+10n, so it covers every record; for n = 60 the last record is
            // at 590 s and the window ends at 600 s.
            Ui.Query(f, RecordTests.T0, RecordTests.T0.AddSeconds(10 * n));
            return f;
        }

        /// <summary>Clicks a print button, answers the print dialog with OK, and gives the new PDF's pdfinfo.</summary>
        static string Print(MainFrame f, string button, out string file)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Taken before the click, so the last-write comparison below ignores PDFs that earlier
            // prints left in the same folder.
            DateTime start = DateTime.UtcNow;
            // The answer must be registered first, because Click opens the print dialog modally
            // and does not return until the dialog's accept button has been pressed.
            Ui.Answer(Ui.On("DialogForm", d => d.AcceptButton.PerformClick()));
            Ui.Click(f, button);
            Stopwatch w = Stopwatch.StartNew();
            while (true)
            {
                Assert.True(w.ElapsedMilliseconds < 30000, "no PDF in " + dir);
                Thread.Sleep(200);
                // A file can be listed while it is still being written, so the loop also waits for
                // the print queue before reading it.
                file = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf").FirstOrDefault(p => File.GetLastWriteTimeUtc(p) >= start) : null;
                // Empty output from "lpstat -o" means no job is left in the queue.
                if (file != null && Run("lpstat", "-o") == "")
                    return Run("pdfinfo", file);
            }
        }

        static string Run(string program, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // output pipe.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>A field of pdfinfo's output, such as "Pages:".</summary>
        static string Field(string info, string name)
        {
            // Throws if no line starts with the name; for "Pages:          2" it returns "2".
            return info.Split('\n').First(l => l.StartsWith(name)).Substring(name.Length).Trim();
        }

        /// <summary>Whether the page, "595 x 841 pts (A4)" in pdfinfo's words, is wider than high.</summary>
        static bool Landscape(string info)
        {
            string[] words = Field(info, "Page size:").Split(' ');
            return double.Parse(words[0]) > double.Parse(words[2]);
        }

        [Fact]
        public void TableOfTwoChannelsPrintsPortraitAcrossTwoPages()
        {
            using (MainFrame f = StartWithRecords(60))
            {
                TreeView channels = Ui.Get<TreeView>(f, "ChannelList");
                // Only the first two channel nodes stay checked, so the table has two channel
                // columns.
                for (int i = 2; i < channels.Nodes.Count; i++)
                    channels.Nodes[i].Checked = false;
                string file;
                string info = Print(f, "PrintGrid", out file);
                Assert.Equal("2", Field(info, "Pages:"));
                Assert.False(Landscape(info), info);
            }
        }

        [Fact]
        public void CurvesPrintAsOneLandscapePicture()
        {
            using (MainFrame f = StartWithRecords(60))
            {
                Ui.Click(f, "ChartView");
                string file;
                string info = Print(f, "PrintChart", out file);
                Assert.Equal("1", Field(info, "Pages:"));
                Assert.True(Landscape(info), info);
                // pdfimages -list prints two header lines and then one line per image, so more
                // than two lines means the chart went in as at least one image.
                string[] images = Run("pdfimages", "-list \"" + file + "\"").Trim().Split('\n');
                Assert.True(images.Length > 2, string.Join("\n", images));
            }
        }
    }
}
