/*
 * Tests that the settings dialog and channel-colour picking change the chart at once and are saved
 * to the database. Saving is checked by reloading with LoadDataBase after the window is disposed
 * and reading AppCommon's fields. Settings queues the ToolConfigSet action first and any further
 * steps, such as a colour dialog or message box, after it. It then clicks SetSystemInfo, which
 * opens the dialog modally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RecorderManager.Tests
{
    public class SettingsTests
    {
        static void Settings(MainFrame f, Action<Form> act, params Tuple<string, Action<Form>>[] more)
        {
            // Answer handles steps strictly in order, and the colour dialog or message box opens
            // only from inside ToolConfigSet, so that step must come first.
            List<Tuple<string, Action<Form>>> steps = new List<Tuple<string, Action<Form>>> { Ui.On("ToolConfigSet", act) };
            steps.AddRange(more);
            Ui.Answer(steps.ToArray());
            Ui.Click(f, "SetSystemInfo");
        }

        [Fact]
        public void SettingsRedrawChartAndSurviveRestart()
        {
            Ui.ResetDataBase();
            // The default line colours are 48 distinct and fully opaque values.
            Assert.Equal(48, new HashSet<int>(AppCommon.m_LineColor).Count);
            Assert.All(AppCommon.m_LineColor, c => Assert.Equal(255, Color.FromArgb(c).A));
            AppCommon.GetHard();
            int skipped;
            // Two channel 1 records give Series[0] points to draw in the chosen colour.
            AppCommon.ImportData(0, Ui.DataFile("2026-12-01 08:00:00,10", "2026-12-01 08:01:00,20"), out skipped);
            Color green = Color.FromArgb(0, 128, 0);
            using (MainFrame f = Ui.Start())
            {
                Ui.Query(f, new DateTime(2026, 12, 1), new DateTime(2026, 12, 2));

                Settings(f, d =>
                {
                    Ui.Get<Panel>(d, "TextColorBox").BackColor = Color.White;
                    Ui.Get<Panel>(d, "BackColorBox").BackColor = Color.Black;
                    Ui.Get<CheckBox>(d, "AutoScaleCheck").Checked = false;
                    Ui.Get<TextBox>(d, "MaxValue").Text = "50";
                    Ui.Get<TextBox>(d, "MinValue").Text = "0";
                    // Opens the colour dialog that the PickColor step answers. That step finds the
                    // dialog through Application.OpenForms because the dialog is a field of
                    // ToolConfigSet, not of MainFrame.
                    Ui.Click(d, "LineColorButton");
                    Ui.Click(d, "OKButton");
                }, Ui.PickColor(() => Ui.Get<ColorDialog>(Application.OpenForms["ToolConfigSet"], "colorDialog1"), green));
                // Compared as ARGB because Color equality also compares named-colour state, so
                // Color.Black would not equal the same value built from numbers.
                Assert.Equal(Color.Black.ToArgb(), f.ChartMain.BackColor.ToArgb());
                Assert.Equal(Color.White.ToArgb(), f.ChartMain.Titles[0].ForeColor.ToArgb());
                Assert.Equal(green.ToArgb(), f.ChartMain.Series[0].Color.ToArgb());
                Assert.Equal(50, f.ChartMain.ChartAreas[0].AxisY.Maximum);
                Assert.Equal(0, f.ChartMain.ChartAreas[0].AxisY.Minimum);

                // Cancel, and a maximum that is not a number, store nothing.
                Settings(f, d =>
                {
                    // Closed without OK, so the 70 is not kept; after the reload the maximum is
                    // still 50.
                    Ui.Get<TextBox>(d, "MaxValue").Text = "70";
                    d.Close();
                });
                List<string> texts = new List<string>();
                Settings(f, d =>
                {
                    Ui.Get<Panel>(d, "BackColorBox").BackColor = Color.Red;
                    // The non-numeric maximum brings up the message below, and the red background
                    // is not stored, so CColor reads black after the reload.
                    Ui.Get<TextBox>(d, "MaxValue").Text = "abc";
                    Ui.Click(d, "OKButton");
                    d.Close();
                }, Ui.Reply(DialogResult.OK, texts));
                Assert.Equal(new[] { "最大值和最小值必须是数字!" }, texts);
            }
            // Reads the stored settings back into AppCommon, so these checks see what the first
            // dialog saved.
            Ui.LoadDataBase();
            Assert.Equal(Color.Black.ToArgb(), AppCommon.CColor);
            Assert.Equal(Color.White.ToArgb(), AppCommon.m_TextColor);
            Assert.Equal(green.ToArgb(), AppCommon.m_LineColor[0]);
            // The unchecked auto-scale box is stored as 0.
            Assert.Equal(0, AppCommon.m_AutoScaleSize);
            Assert.Equal(50, AppCommon.m_MaxValue);
        }

        [Fact]
        public void ChannelColourPickedInChannelListIsKept()
        {
            Ui.ResetDataBase();
            AppCommon.GetHard();
            Color blue = Color.FromArgb(0, 0, 200);
            using (MainFrame f = Ui.Start())
            {
                TreeView channels = Ui.Get<TreeView>(f, "ChannelList");
                // The node is selected first because OnDoubleClick, which is protected and called
                // by reflection, opens colorDialog1 for the selected channel. The colour then goes
                // to the node's text, series 1 and m_LineColor[1].
                channels.SelectedNode = channels.Nodes[1];
                Ui.Answer(Ui.PickColor(() => Ui.Get<ColorDialog>(f, "colorDialog1"), blue));
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(channels, new object[] { EventArgs.Empty });
                Assert.Equal(blue.ToArgb(), channels.Nodes[1].ForeColor.ToArgb());
                Assert.Equal(blue.ToArgb(), f.ChartMain.Series[1].Color.ToArgb());
            }
            Ui.LoadDataBase();
            Assert.Equal(blue.ToArgb(), AppCommon.m_LineColor[1]);
        }
    }
}
