/*
 * The tests drive MainFrame's device controls by the controls' names, the way a user does, and
 * then check the device tree, the channel grid and AppCommon's data. Each one starts from
 * Ui.ResetDataBase, and some open a second MainFrame to show that the changes were saved. A
 * confirmation reply is set with Ui.Answer before the click that needs it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace RecorderManager.Tests
{
    public class DeviceTests
    {
        /// <summary>Edits a cell of the channel grid as a user does: type the text or pick the item, then leave.</summary>
        internal static void Edit(DataGridView grid, int row, int col, string value)
        {
            // The cell must be current before BeginEdit, since editing always starts on the
            // current cell.
            grid.CurrentCell = grid[col, row];
            // Passing false leaves the text unselected, and the cell's editing control exists only
            // between this call and EndEdit.
            grid.BeginEdit(false);
            ComboBox box = grid.EditingControl as ComboBox;
            if (box != null)
                box.SelectedItem = value;
            else
                grid.EditingControl.Text = value;
            // EndEdit commits the typed or picked value to the cell, as leaving the cell does.
            grid.EndEdit();
        }

        [Fact]
        public void DeviceEditsSurviveRestart()
        {
            Ui.ResetDataBase();
            using (MainFrame f = Ui.Start())
            {
                Ui.Click(f, "AddHard");
                Ui.Click(f, "AddHard");
                Ui.Click(f, "EditHard");
                TreeView tree = Ui.Get<TreeView>(f, "TreeHardList");
                Assert.Equal(2, tree.Nodes.Count);
                tree.SelectedNode = tree.Nodes[0];
                Ui.Get<TextBox>(f, "HardName").Text = "锅炉";
                Ui.Get<TextBox>(f, "MaxChannel").Text = "3";
                DataGridView grid = Ui.Get<DataGridView>(f, "HardwareList");
                Assert.Equal(3, grid.Rows.Count);
                Edit(grid, 1, 1, "温度");
                Edit(grid, 1, 2, "%");
                Edit(grid, 1, 3, "2");

                // Moving off the first device keeps its edits, as the second session checks, and
                // the delete then acts on the second device, which is now selected.
                tree.SelectedNode = tree.Nodes[1];
                Ui.Answer(Ui.Reply(DialogResult.OK));
                Ui.Click(f, "DeleteHard");
            }
            using (MainFrame f = Ui.Start())
            {
                TreeView tree = Ui.Get<TreeView>(f, "TreeHardList");
                Assert.Single(tree.Nodes);
                Assert.Equal("锅炉[通道3]", tree.Nodes[0].Text);
                DataGridView grid = Ui.Get<DataGridView>(f, "HardwareList");
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("温度", grid[1, 1].Value);
                Assert.Equal("%", grid[2, 1].Value);
                Assert.Equal("2", grid[3, 1].Value);
                // Row 0 was never edited, so it must keep its default channel name.
                Assert.Equal("通道1", grid[1, 0].Value);
            }
        }

        [Fact]
        public void DeletingDeviceCanBeCancelledAndKeepsItsRecords()
        {
            Ui.ResetDataBase();
            AppCommon.GetHard();
            int skipped;
            AppCommon.ImportData(0, Ui.DataFile("2026-12-01 08:00:00,1"), out skipped);
            using (MainFrame f = Ui.Start())
            {
                TreeView tree = Ui.Get<TreeView>(f, "TreeHardList");
                // Cancel must leave the device in place; only the OK reply that follows removes
                // it.
                Ui.Answer(Ui.Reply(DialogResult.Cancel));
                Ui.Click(f, "DeleteHard");
                Assert.Single(tree.Nodes);
                Ui.Answer(Ui.Reply(DialogResult.OK));
                Ui.Click(f, "DeleteHard");
                Assert.Empty(tree.Nodes);
            }
            // The freed slot is taken again, and the old records are still there.
            AppCommon.GetHard();
            AppCommon.QueryData(0, int.MaxValue, 0);
            AppCommon.AddQueryData();
            // One record is counted, the single line imported before the device was deleted.
            Assert.Equal(1, AppCommon.m_RNums);
        }

        [Fact]
        public void AddingPastThirtyDevicesSaysSoAndChangesNothing()
        {
            Ui.ResetDataBase();
            for (int i = 0; i < 30; i++)
                AppCommon.GetHard();
            List<string> texts = new List<string>();
            using (MainFrame f = Ui.Start())
            {
                Ui.Answer(Ui.Reply(DialogResult.OK, texts));
                Ui.Click(f, "AddHard");
                Assert.Equal(30, Ui.Get<TreeView>(f, "TreeHardList").Nodes.Count);
            }
            // Exactly one message is shown, and the thirtieth device keeps its name, so the
            // refused add changed nothing.
            Assert.Single(texts);
            Assert.Equal("记录仪30", AppCommon.m_Hard[29].HardName);
        }
    }
}
