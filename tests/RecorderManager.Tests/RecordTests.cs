/*
 * Tests importing, querying, deleting, exporting and charting recorder data, both through
 * AppCommon's static fields and through the MainFrame forms. Lines builds the data that most tests
 * share: n records 10 s apart starting at T0, with fixed channel 1 and 2 values and channel 3
 * equal to the record's index. A test starts from an empty database, adds one or more devices with
 * GetHard, and loads records with ImportData or the import dialog. It then checks the query fields
 * m_RecordList, m_RNums and m_PageNums, or the grid, chart, labels and message boxes. SetPoint
 * calls change how raw values are shown: with two places, 1234 is shown as 12.34.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace RecorderManager.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Fixed instant that all query ranges and expected grid times are offsets from.
        /// </summary>
        internal static readonly DateTime T0 = new DateTime(2026, 12, 1, 8, 0, 5);

        /// <summary>A data file of n records 10 s apart: channel 1 reads 1234, channel 2 -56, channel 3 its index.</summary>
        internal static string[] Lines(int n)
        {
            string[] lines = new string[n];
            for (int i = 0; i < n; i++)
                lines[i] = T0.AddSeconds(10 * i).ToString("yyyy-MM-dd HH:mm:ss") + ",1234,-56," + i;
            return lines;
        }

        static string Import(MainFrame f, string file)
        {
            string result = null;
            // The import dialog runs modally, so its Result label is copied into the closure and
            // read only after Click returns.
            Ui.Answer(Ui.On("ExportData", d =>
            {
                Ui.Get<TextBox>(d, "FileName").Text = file;
                Ui.Click(d, "ImportButton");
                result = Ui.Get<Label>(d, "Result").Text;
                d.Close();
            }));
            Ui.Click(f, "Import");
            return result;
        }

        [Fact]
        public void ImportedFileIsQueriedIntoTableWithDecimalPlaces()
        {
            Ui.ResetDataBase();
            AppCommon.GetHard();
            AppCommon.SetPoint(0, 0, 2);
            AppCommon.SetPoint(0, 1, 1);
            List<string> lines = new List<string>(Lines(350));
            // The five inserted lines are the five the expected message counts as skipped: a
            // header, an empty line, a month of 13, a fractional value and a line with 49 values.
            // All 350 lines from Lines are imported.
            lines.Insert(0, "时间,通道1,通道2,通道3");
            // Insert indexes count the lines inserted before them, so each bad line sits between
            // records and not at either end.
            lines.Insert(100, "");
            lines.Insert(200, "2026-13-01 08:00:00,1,2,3");
            lines.Insert(300, T0.ToString("yyyy-MM-dd HH:mm:ss") + ",1.5,2,3");
            lines.Insert(301, T0.ToString("yyyy-MM-dd HH:mm:ss") + new string(',', 49).Replace(",", ",1"));
            using (MainFrame f = Ui.Start())
            {
                Assert.Equal("成功导入350条数据记录,跳过5行", Import(f, Ui.DataFile(lines.ToArray())));
                // The range's ends are inclusive: records 1..348 of 0..349.
                Ui.Query(f, T0.AddSeconds(10), T0.AddSeconds(3480));
                Assert.Equal("共加载348条数据记录，加载完成!", Ui.Get<Label>(f, "label5").Text);
                DataGridView grid = Ui.Get<DataGridView>(f, "GridViewParm");
                Assert.Equal(348, grid.Rows.Count);
                // Row 0 is record 1 and column 1 holds the time, so the channels start at column
                // 2.
                Assert.Equal(T0.AddSeconds(10), grid[1, 0].Value);
                // Channel 1 has two places, so 1234 gives 12.34, and channel 2 has one, so -56
                // gives -5.6. Channel 3 has none, so record 348 shows 348.
                Assert.Equal(12.34f, grid[2, 0].Value);
                Assert.Equal(-5.6f, grid[3, 0].Value);
                Assert.Equal(348f, grid[4, 347].Value);
                Assert.Equal(T0.AddSeconds(3480), grid[1, 347].Value);
                // Series 2 is channel 3, with one point for each of the 348 loaded records.
                Assert.Equal(348, f.ChartMain.Series[2].Points.Count);
            }
        }

        [Fact]
        public void ImportWithoutDeviceOrFileSaysSo()
        {
            Ui.ResetDataBase();
            using (MainFrame f = Ui.Start())
            {
                // Three refusals in order: no device yet, then after AddHard an empty file name,
                // then a normal import with nothing skipped.
                Assert.Equal("没有可用的硬件,请先添加硬件!", Import(f, Ui.DataFile(Lines(3))));
                Ui.Click(f, "AddHard");
                Assert.Equal("请先选择数据文件!", Import(f, ""));
                Assert.Equal("成功导入3条数据记录,跳过0行", Import(f, Ui.DataFile(Lines(3))));
            }
        }

        [Fact]
        public void QueryLoadsInBatchesAndStopsAfterTheLast()
        {
            Ui.ResetDataBase();
            AppCommon.GetHard();
            int skipped;
            AppCommon.ImportData(0, Ui.DataFile(Lines(600)), out skipped);
            // Query bounds are seconds since 2000-01-01; T0 converted this way is the first
            // record's time.
            int start = (int)(T0 - new DateTime(2000, 1, 1)).TotalSeconds;

            // The window start..start+6000 holds all 600 records, the last being at start+5990;
            // the last argument is the device index.
            AppCommon.QueryData(start, start + 6000, 0);
            AppCommon.AddQueryData();
            Assert.Equal(0, AppCommon.m_PageNums);
            // The first AddQueryData leaves m_PageNums at 0 and the second sets it to 1, by which
            // point all 600 records are loaded.
            AppCommon.AddQueryData();
            Assert.Equal(1, AppCommon.m_PageNums);
            Assert.Equal(600, AppCommon.m_RNums);
            // The third '|' field of the last entry equals that record's index, 599.
            Assert.Equal("599", AppCommon.m_RecordList[599].Value.Split('|')[2]);

            // Every record lies after start-1, so the list is empty right away, and one
            // AddQueryData finishes with a count of 0.
            AppCommon.QueryData(0, start - 1, 0);
            Assert.Empty(AppCommon.m_RecordList);
            AppCommon.AddQueryData();
            Assert.Equal(1, AppCommon.m_PageNums);
            Assert.Equal(0, AppCommon.m_RNums);
        }

        [Fact]
        public void DeletingRecordsTakesOnlyThatDeviceAndRange()
        {
            Ui.ResetDataBase();
            AppCommon.GetHard();
            AppCommon.GetHard();
            int skipped;
            AppCommon.ImportData(0, Ui.DataFile(Lines(10)), out skipped);
            AppCommon.ImportData(1, Ui.DataFile(Lines(10)), out skipped);
            List<string> texts = new List<string>();
            using (MainFrame f = Ui.Start())
            {
                // The inclusive range T0+20..T0+50 covers records 2 to 5, which gives the 4
                // deletions expected below.
                Tuple<string, Action<Form>> delete = Ui.On("DataWnd", d =>
                {
                    Ui.Get<DateTimePicker>(d, "dt1").Value = T0.AddSeconds(20);
                    Ui.Get<DateTimePicker>(d, "dt2").Value = T0.AddSeconds(50);
                    Ui.Click(d, "DeleteButton");
                    d.Close();
                });
                // The first run answers the confirmation with Cancel, so nothing is deleted. The
                // same step is queued again for the second click, where the confirmation gets OK
                // and the result message's text is kept.
                Ui.Answer(delete, Ui.Reply(DialogResult.Cancel));
                Ui.Click(f, "DeleteData");
                Ui.Answer(delete, Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK, texts));
                Ui.Click(f, "DeleteData");
                Assert.Equal(new[] { "共删除4条数据记录!" }, texts);
                Ui.Query(f, T0, T0.AddSeconds(90));
                DataGridView grid = Ui.Get<DataGridView>(f, "GridViewParm");
                // 10 - 4 leaves 6 rows, and the row after T0+10 is T0+60 because 20 to 50 were
                // removed.
                Assert.Equal(6, grid.Rows.Count);
                Assert.Equal(T0.AddSeconds(10), grid[1, 1].Value);
                Assert.Equal(T0.AddSeconds(60), grid[1, 2].Value);
            }
            // Device 1 was imported with the same 10 records and still has all of them.
            AppCommon.QueryData(0, int.MaxValue, 1);
            AppCommon.AddQueryData();
            Assert.Equal(10, AppCommon.m_RNums);
        }

        [Fact]
        public void TableExportsVisibleChannelsAsGb2312Text()
        {
            Ui.ResetDataBase();
            AppCommon.GetHard();
            AppCommon.SetPoint(0, 0, 2);
            int skipped;
            AppCommon.ImportData(0, Ui.DataFile(Lines(2)), out skipped);
            string file = Path.Combine(Path.GetTempPath(), "export-test.xls");
            // Deleting first ensures the file read afterwards was written by this export.
            File.Delete(file);
            using (MainFrame f = Ui.Start())
            {
                Ui.Query(f, T0, T0.AddSeconds(10));
                TreeView channels = Ui.Get<TreeView>(f, "ChannelList");
                for (int i = 2; i < channels.Nodes.Count; i++)
                    channels.Nodes[i].Checked = false;
                // Types the path into the save dialog and presses its "Save" button.
                Ui.Answer(Ui.ChooseFile(file, "Save"));
                Ui.Click(f, "ExportGrid");
            }
            // Only two channels are visible: channel 1 with two places reads 12.34 and channel 2
            // reads -56, and the header row ends with a tab.
            string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("gb2312"));
            Assert.Equal(new[]
            {
                "记录仪1",
                "时间\t通道1[℃]\t通道2[℃]\t",
                T0.ToString() + "\t12.34\t-56",
                T0.AddSeconds(10).ToString() + "\t12.34\t-56"
            }, lines);
        }

        /// <summary>A point on the drawn chart in the colour given, right of the middle, or null.</summary>
        static Point? Find(Chart chart, Color color)
        {
            using (Bitmap b = new Bitmap(chart.Width, chart.Height))
            {
                chart.DrawToBitmap(b, chart.ClientRectangle);
                // Scans the band from 3/5 to 4/5 of the width, each column from top to bottom; for
                // a 500-pixel chart that is x 300 to 399. The first exact colour match is
                // returned.
                for (int x = b.Width * 3 / 5; x < b.Width * 4 / 5; x++)
                    for (int y = 0; y < b.Height; y++)
                        if (b.GetPixel(x, y).ToArgb() == color.ToArgb())
                            return new Point(x, y);
            }
            return null;
        }

        [Fact]
        public void CurvesFollowChannelsZoomAndShowValues()
        {
            Ui.ResetDataBase();
            AppCommon.GetHard();
            AppCommon.SetPoint(0, 0, 2);
            int skipped;
            AppCommon.ImportData(0, Ui.DataFile(Lines(200)), out skipped);
            using (MainFrame f = Ui.Start())
            {
                Ui.Query(f, T0, T0.AddSeconds(2000));
                Ui.Click(f, "ChartView");
                Chart chart = f.ChartMain;
                Color red = Color.FromArgb(AppCommon.m_LineColor[0]);
                Point? p = Find(chart, red);
                Assert.NotNull(p);

                string text = null;
                chart.GetToolTipText += (s, e) => text = e.Text;
                // OnMouseMove is protected, so reflection calls it to act as a hover over the
                // found pixel, and the chart raises GetToolTipText.
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, p.Value.X, p.Value.Y, 0) });
                // Raw 1234 with two places is shown to three decimals.
                Assert.Equal("12.340", text);

                Axis x = chart.ChartAreas[0].AxisX;
                double span = x.Maximum - x.Minimum;
                Ui.Click(f, "ZoomIn");
                Assert.True(x.Maximum - x.Minimum < span);
                Ui.Click(f, "FullChart");
                // Full view restores the span to 6 decimal places.
                Assert.Equal(span, x.Maximum - x.Minimum, 6);

                Ui.Get<TreeView>(f, "ChannelList").Nodes[0].Checked = false;
                // With channel 1 unchecked, no pixel of its colour is left in the band.
                Assert.Null(Find(chart, red));

                // Renamed to the name channel 2 holds, channel 1 keeps its curve and shows that name.
                Ui.Click(f, "EditHard");
                DeviceTests.Edit(Ui.Get<DataGridView>(f, "HardwareList"), 0, 1, "通道2");
                Ui.Click(f, "ChartView");
                Ui.Get<TreeView>(f, "ChannelList").Nodes[2].Checked = false;
                Assert.Equal("通道2", chart.Series[0].LegendText);
                Assert.NotNull(Find(chart, red));
            }
        }
    }
}
