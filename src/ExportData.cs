using System;
using System.IO;
using System.Windows.Forms;

namespace RecorderManager
{
    /// <summary>导入记录: imports a recorder's data file into one device's records.</summary>
    public partial class ExportData : Form
    {
        public ExportData()
        {
            InitializeComponent();
            AppCommon.FillHardList(HardList);
        }

        private void Browse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                FileName.Text = openFileDialog1.FileName;
        }

        #region 导入记录
        private void ImportButton_Click(object sender, EventArgs e)
        {
            int i = Array.IndexOf(AppCommon.m_Hard, HardList.SelectedItem);
            if (i < 0)
            {
                Result.Text = "没有可用的硬件,请先添加硬件!";
                return;
            }
            if (FileName.Text == "")
            {
                Result.Text = "请先选择数据文件!";
                return;
            }
            try
            {
                int skipped;
                int n = AppCommon.ImportData(i, FileName.Text, out skipped);
                Result.Text = "成功导入" + n + "条数据记录,跳过" + skipped + "行";
            }
            catch (IOException ex)
            {
                Result.Text = "导入失败:" + ex.Message;
            }
        }
        #endregion
    }
}
