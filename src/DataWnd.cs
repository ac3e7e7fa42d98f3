using System;
using System.Windows.Forms;

namespace RecorderManager
{
    /// <summary>删除记录: deletes one device's records in a time range.</summary>
    public partial class DataWnd : Form
    {
        public DataWnd()
        {
            InitializeComponent();
            AppCommon.FillHardList(HardList);
        }

        #region 删除记录
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确实要删除选定硬件在该时间段内的记录?", "提示!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dr == DialogResult.OK)
            {
                // Bounds are whole seconds since 2000-01-01, as the query computes them.
                DateTime d0 = new DateTime(2000, 1, 1, 0, 0, 0);
                int iStart = System.Convert.ToInt32((dt1.Value - d0).TotalSeconds);
                int iEnd = System.Convert.ToInt32((dt2.Value - d0).TotalSeconds);
                int n = AppCommon.DeleteData(Array.IndexOf(AppCommon.m_Hard, HardList.SelectedItem), iStart, iEnd);
                MessageBox.Show("共删除" + n + "条数据记录!", "提示!");
            }
        }
        #endregion
    }
}
