/*
 * Builds two devices, deletes the first, and checks that the main window has 48 series and that
 * its hardware tree lists only the second device.
 */
using System.Windows.Forms;
using Xunit;

namespace RecorderManager.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsSeriesAndHardwareTreeFromDataBase()
        {
            Ui.ResetDataBase();
            AppCommon.GetHard();
            AppCommon.GetHard();
            // The remaining node keeps Name "1" and text 记录仪2 after the deletion.
            AppCommon.DeleteHard(0);
            using (MainFrame f = Ui.Start())
            {
                Assert.Equal(48, f.ChartMain.Series.Count);
                TreeView tree = Ui.Get<TreeView>(f, "TreeHardList");
                Assert.Single(tree.Nodes);
                Assert.Equal("1", tree.Nodes[0].Name);
                Assert.Equal("记录仪2[通道8]", tree.Nodes[0].Text);
            }
        }
    }
}
