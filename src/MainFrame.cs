/*
 * Lists configured hardware slots from AppCommon in a tree and lets the user edit each slot's
 * name, channel count and per-channel name, unit and decimal places. It queries stored records for
 * a time range and shows them both as a 48-column grid and as 48 chart series, with zoom and pan,
 * printing and tab-separated export. A query starts timer2, and each tick appends the next block
 * of AppCommon.m_RecordList to the grid and the series. Channel checkboxes drive column visibility
 * and series state through SetGridList and SetChart. Record times are seconds counted from
 * 2000-01-01 00:00:00. Grid column 0 is a hidden index, column 1 is the time, and columns 2 to 49
 * are channels 1 to 48.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;
using System.Threading;

namespace RecorderManager
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Step counters read by SetChart to zoom and pan the chart. The button handlers keep ZoomX
        /// and MoveX in 0..20 and ZoomY and MoveY in -10..10, and FullChart_Click resets all four
        /// to 0.
        /// </summary>
        private int ZoomX, ZoomY, MoveX, MoveY;
       public MainFrame()
        {
            InitializeComponent();
            HardwareList.Rows.Clear();
            HardwareList.TopLeftHeaderCell.Value = "";
            
            HardwareList.Rows.Clear();

            HardwareList.AllowUserToResizeRows = false;
            // Rows added later take this height; ResetChannelList and TreeHardList_AfterSelect
            // lower it to 20 before they refill the grid.
            HardwareList.RowTemplate.Height = 35;
            HardwareList.Columns[0].DefaultCellStyle.BackColor = Color.White;
            HardwareList.Columns[1].DefaultCellStyle.BackColor = Color.White;
            HardwareList.Columns[2].DefaultCellStyle.BackColor = Color.White;
            HardwareList.Columns[3].DefaultCellStyle.BackColor = Color.White;
            HardwareList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
        }
        private void AddHard_Click(object sender, EventArgs e)
        {
            // LoadHard runs afterwards so the tree is rebuilt from m_Hard and shows whatever
            // GetHard left there.
            AppCommon.GetHard();
            LoadHard();
        }

        /// <summary>
        /// One series per channel: entry n backs grid column n+2 and chart series "CH{n+1}". The
        /// entries stay null until MainFrame_Load creates them, so SetChart and SetGridList need
        /// Load to have run first.
        /// </summary>
        Series[] Series = new Series[48];

        private void DeleteData_Click(object sender, EventArgs e)
        {
            // The dialog is shown modally, so the main form waits until it closes.
            AppCommon.pDataWnd = new DataWnd();
            AppCommon.pDataWnd.ShowDialog();
        }

        private void Toolbar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the hardware tree from the 30 m_Hard slots, adding a node only for slots whose
        /// IsUse is 1. Each node's Name holds the slot index as a string, which the other handlers
        /// turn back into an m_Hard index with int.Parse. The text reads like "Name[通道8]". A node
        /// is selected automatically only when slot 0 is in use, and that selection raises
        /// TreeHardList_AfterSelect.
        /// </summary>
        void LoadHard()
        {
            TreeHardList.Nodes.Clear();
            int i = 0;
            for (i = 0; i < 30; i++)
            {
                if (AppCommon.m_Hard[i].IsUse == 1)
                {
                    TreeNode TdAreaNode;
                    TdAreaNode = new TreeNode();
                    TdAreaNode.Name = i.ToString();
                    TdAreaNode.Text = AppCommon.m_Hard[i].HardName + "[通道" + AppCommon.m_Hard[i].MaxChannel.ToString()+ "]";

                    TreeHardList.Nodes.Add(TdAreaNode);
                    if (i == 0)
                    {
                        TreeHardList.SelectedNode = TdAreaNode;
                    }
                }
            }
            Thread.Sleep(1);
        }
        /// <summary>
        /// The database is initialized before system and hardware info are loaded, and LoadHard
        /// runs after LoadHardInfo because it reads m_Hard. The form opens on tab 2, the table
        /// view.
        /// </summary>
        private void MainFrame_Load(object sender, EventArgs e)
        {
            AppCommon.InitDataBase();
            AppCommon.LoadSystemInfo();
            tabControl.SelectTab(2);
            AppCommon.LoadHardInfo();
            AppCommon.SetFw();
            LoadHard();
            
            // Channel columns at even offsets (channels 1, 3, 5 …) get a white background, and the
            // others keep the grid's default cell colour, which gives alternating stripes.
            for (int i = 0; i < 48; i++)
            {
                if ((i % 2 == 0))
                    GridViewParm.Columns[i + 2].DefaultCellStyle.BackColor = Color.White;
                GridViewParm.Columns[i + 2].SortMode = DataGridViewColumnSortMode.NotSortable;
                GridViewParm.Columns[i + 2].Width = 100;
                GridViewParm.Columns[i + 2].MinimumWidth =100;
                GridViewParm.Columns[i + 2].FillWeight = 10;
             
            }
            // Creates the 48 FastLine series with DateTime X values in the chart area "ChartArea1"
            // from the designer. The ChartMain and ChartAreas[0] settings inside this loop apply
            // to the whole chart, so the value written on the last pass is the one that remains.
            for (int i = 0; i < 48; i++)
            {
                Series[i] = new Series();
                Series[i].BorderWidth = 2;

                Series[i].ChartArea = "ChartArea1";
                Series[i].ChartType = SeriesChartType.FastLine;
                Series[i].Name = "CH" + (i + 1).ToString();
                ChartMain.Series.Add(Series[i]);
                ChartMain.Size = new System.Drawing.Size(300, 236);
                ChartMain.TabIndex = i;
                ChartMain.Text = "Chart" + i.ToString();
                ChartMain.Dock = System.Windows.Forms.DockStyle.Fill;
                // Points are later added with DateTime X values, so the axis labels use a date and
                // time format.
                ChartMain.ChartAreas[0].AxisX.LabelStyle.Format = "yy-MM-dd HH:mm:ss";
                ChartMain.Series[i].XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
                ChartMain.Series[i].Points.Clear();
                ChartMain.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Transparent;
                ChartMain.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Transparent;
                ChartMain.ChartAreas[0].AxisX.IsMarginVisible = false;
                ChartMain.ChartAreas[0].AxisX.MajorTickMark.Interval = 0;

               ChartMain.ChartAreas[0].BackColor= Color.Transparent;
            }

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }
        #region 控制布局
        //控制布局
        private void OnSize(object sender, EventArgs e)
        {
            // Both LPanel and PannelCenter resize events land here. The tab control is made 30 px
            // taller than its parent and moved 30 px up, which matches the designer's 30 px tab
            // button height, so the tab buttons fall outside the visible panel and pages are
            // switched only from code.
            tabControl.Width = tabControl.Parent.Width;
            tabControl.Height = tabControl.Parent.Height + 30;
            tabControl.Location = new Point(0, -30);
        }
        #endregion
        private void LPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Import_Click(object sender, EventArgs e)
        {
             // The dialog is shown modally, and the instance is kept in AppCommon.pExportData.
             AppCommon.pExportData = new ExportData();
            AppCommon.pExportData.ShowDialog();
        }
        #region 报表分析
        private void ReportView_Click(object sender, EventArgs e)
        {
            // Report view shows tab 2 together with the PTool time-range bar and hides the
            // hardware settings bar.
            tabControl.SelectTab(2);
            PTool.Visible = true;
            PanSet.Visible = false;
        }
        #endregion
        #region 曲线分析
        private void ChartView_Click(object sender, EventArgs e)
        {
            // Chart view shows tab 1 with the same time-range bar.
            tabControl.SelectTab(1);
            PTool.Visible = true;
            PanSet.Visible = false;
        }
        #endregion
        #region 删除硬件
        /// <summary>
        /// After the user confirms, deletes the slot of the selected tree node, whose index is
        /// parsed from its Name, and rebuilds the tree. The checkboxes of the hardware tree are
        /// turned off whether or not the user confirms.
        /// </summary>
        private void DeleHardClick(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确实要删除选定硬件配置信息?", "提示!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dr == DialogResult.OK)
            {
                foreach (TreeNode Node in TreeHardList.Nodes)
                {
                    if (Node.IsSelected)
                    {
                        AppCommon.DeleteHard(int.Parse(Node.Name));
                    }
                }
                LoadHard();
            }
            TreeHardList.CheckBoxes = false;
        }
        #endregion
        #region 编辑硬件
        private void EditHard_Click(object sender, EventArgs e)
        {
            // Edit mode shows tab 0, the channel grid, and the PanSet bar with the name and
            // channel-count boxes, and hides the query bar.
            tabControl.SelectTab(0);
            PanSet.Visible = true;
            TreeHardList.CheckBoxes = false;
            PTool.Visible = false;
        }
        #endregion
        private void PanSet_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Refills the channel grid and the channel tree for slot i from its '|'-separated CHName,
        /// CHUnit and CHPoint strings, with one row and one node per channel up to MaxChannel. Each
        /// split array needs at least MaxChannel entries, or indexing throws. Nodes start checked
        /// and take their colour from the ARGB int in m_LineColor[j].
        /// </summary>
        private void ResetChannelList(int i)
        {

            HardwareList.Rows.Clear();
            HardwareList.RowTemplate.Height = 20;
            HardwareList.Columns[0].DefaultCellStyle.BackColor = Color.White;
            HardwareList.Columns[1].DefaultCellStyle.BackColor = Color.White;
            HardwareList.Columns[2].DefaultCellStyle.BackColor = Color.White;
            HardwareList.Columns[3].DefaultCellStyle.BackColor = Color.White;
            HardwareList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            string ChannelPoint = AppCommon.m_Hard[i].CHPoint;
            string[] pPoint = ChannelPoint.Split('|');
            string ChannelNames = AppCommon.m_Hard[i].CHName;
            string[] pNames = ChannelNames.Split('|');
            string ChannelUnit = AppCommon.m_Hard[i].CHUnit;
            string[] pUnit = ChannelUnit.Split('|');
            ChannelList.Nodes.Clear();
            for (int j = 0; j < AppCommon.m_Hard[i].MaxChannel; j++)
            {
                int rowIndex = HardwareList.Rows.Add();
                HardwareList.Rows[rowIndex].Cells[0].Value = j + 1;
                HardwareList.Rows[rowIndex].Cells[1].Value = pNames[j];
                HardwareList.Rows[rowIndex].Cells[2].Value = pUnit[j];
                HardwareList.Rows[rowIndex].Cells[3].Value = pPoint[j];
                TreeNode TdAreaNode;
                TdAreaNode = new TreeNode();
                TdAreaNode.Name = j.ToString();
                TdAreaNode.Text = pNames[j];
                TdAreaNode.Checked = true;
                TdAreaNode.ForeColor = Color.FromArgb(AppCommon.m_LineColor[j]);
                ChannelList.Nodes.Add(TdAreaNode);
                if (j == 0)
                {
                    ChannelList.SelectedNode = TdAreaNode;
                }
            }

        }
        #region 修改通道显示属性
        /// <summary>
        /// Rebuilds only the channel tree, with checked nodes, so that an edited channel name
        /// appears there. The grid rows are left as they are, because this runs from the grid's own
        /// edit events.
        /// </summary>
        private void ResetChannelList2(int i)
        {

            string ChannelPoint = AppCommon.m_Hard[i].CHPoint;
            string[] pPoint = ChannelPoint.Split('|');
            string ChannelNames = AppCommon.m_Hard[i].CHName;
            string[] pNames = ChannelNames.Split('|');
            string ChannelUnit = AppCommon.m_Hard[i].CHUnit;
            string[] pUnit = ChannelUnit.Split('|');
            ChannelList.Nodes.Clear();
            for (int j = 0; j < AppCommon.m_Hard[i].MaxChannel; j++)
            {
                TreeNode TdAreaNode;
                TdAreaNode = new TreeNode();
                TdAreaNode.Name = j.ToString();
                TdAreaNode.Text = pNames[j];
                TdAreaNode.Checked = true;
                TdAreaNode.ForeColor = Color.FromArgb(AppCommon.m_LineColor[j]);
                ChannelList.Nodes.Add(TdAreaNode);
                if (j == 0)
                {
                    ChannelList.SelectedNode = TdAreaNode;

                }

            }

        }
        #endregion
        /// <summary>
        /// For the selected slot, refills the grid and the channel tree as ResetChannelList does,
        /// but the nodes start unchecked, so no channel is shown until one is checked. It then
        /// copies the name and channel count into the PanSet boxes. If the count differs from the
        /// box's previous text, MaxChannel_TextChanged runs ResetChannelList, which rebuilds the
        /// nodes checked. Any exception is swallowed, and ResumeLayout is skipped in that case.
        /// </summary>
        private void TreeHardList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                this.SuspendLayout();
                int i = 0;
                TreeHardList.CheckBoxes = false;
                foreach (TreeNode Node in TreeHardList.Nodes)
                {
                    if (Node.IsSelected)
                    {
                        HardwareList.Rows.Clear();
                        HardwareList.RowTemplate.Height = 20;
                        HardwareList.Columns[0].DefaultCellStyle.BackColor = Color.White;
                        HardwareList.Columns[1].DefaultCellStyle.BackColor = Color.White;
                        HardwareList.Columns[2].DefaultCellStyle.BackColor = Color.White;
                        HardwareList.Columns[3].DefaultCellStyle.BackColor = Color.White;
                        HardwareList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
                        int j = int.Parse(Node.Name);
                        string ChannelPoint = AppCommon.m_Hard[j].CHPoint;
                        string[] pPoint = ChannelPoint.Split('|');
                        string ChannelNames = AppCommon.m_Hard[j].CHName;
                        string[] pNames = ChannelNames.Split('|');
                        string ChannelUnit = AppCommon.m_Hard[j].CHUnit;
                        string[] pUnit = ChannelUnit.Split('|');
                        ChannelList.Nodes.Clear();
                        for (i = 0; i < AppCommon.m_Hard[j].MaxChannel; i++)
                        {
                            int rowIndex = HardwareList.Rows.Add();
                            HardwareList.Rows[rowIndex].Cells[0].Value = i + 1;
                            HardwareList.Rows[rowIndex].Cells[1].Value = pNames[i];
                            HardwareList.Rows[rowIndex].Cells[2].Value = pUnit[i];
                            HardwareList.Rows[rowIndex].Cells[3].Value = pPoint[i];
                            TreeNode TdAreaNode;
                            TdAreaNode = new TreeNode();
                            TdAreaNode.Name = i.ToString();
                            TdAreaNode.Text = pNames[i];
                            TdAreaNode.Checked = false;
                            TdAreaNode.ForeColor = Color.FromArgb(AppCommon.m_LineColor[i]);
                            ChannelList.Nodes.Add(TdAreaNode);
                            if (i == 0)
                            {
                                ChannelList.SelectedNode = TdAreaNode;
                            }

                        }
                        HardName.Text = AppCommon.m_Hard[j].HardName;
                        MaxChannel.Text = AppCommon.m_Hard[j].MaxChannel.ToString();
                        Thread.Sleep(1);
                    }
                }
                this.ResumeLayout();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on every keystroke and also when TreeHardList_AfterSelect assigns the text. It
        /// stores the text in the selected slot through SetHardName and rebuilds the node caption
        /// from m_Hard.
        /// </summary>
        private void HardName_TextChanged(object sender, EventArgs e)
        {
            int i;
            foreach (TreeNode Node in TreeHardList.Nodes)
            {
                if (Node.IsSelected)
                {
                    i = int.Parse(Node.Name);
                    AppCommon.SetHardName(i, HardName.Text);
                    Node.Text = AppCommon.m_Hard[i].HardName + "[通道" + AppCommon.m_Hard[i].MaxChannel.ToString() + "]";
                }
            }
        }
        /// <summary>
        /// Returns the slot index of the selected hardware node. With nothing selected it returns
        /// 0, so callers then read slot 0 even if that slot is unused.
        /// </summary>
        private int GetCurHard()
        {
            int i;
            foreach (TreeNode Node in TreeHardList.Nodes)
            {
                if (Node.IsSelected)
                {
                    i = int.Parse(Node.Name);
                    return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// Only counts from 1 to 48 are stored. Non-numeric text makes int.Parse throw, and the
        /// exception is ignored. For an out-of-range entry such as "60", the count stays unchanged
        /// but ResetChannelList still rebuilds the lists from the stored count. Typing "48" first
        /// stores 4 and then 48.
        /// </summary>
        private void MaxChannel_TextChanged(object sender, EventArgs e)
        {
            int i;
            foreach (TreeNode Node in TreeHardList.Nodes)
            {
                if (Node.IsSelected)
                {
                    try
                    {
                        i = int.Parse(Node.Name);
                        if ((int.Parse(MaxChannel.Text) > 0) && (int.Parse(MaxChannel.Text) <= 48))
                        {
                            AppCommon.SetHardChannel(i, int.Parse(MaxChannel.Text));
                            Node.Text = AppCommon.m_Hard[i].HardName + "[通道" + AppCommon.m_Hard[i].MaxChannel.ToString() + "]";
                        }
                        ResetChannelList(i);
                    }
                    catch
                    {
                    }
                }
            }
        }
        #region 通道硬件信息参数的更改
        /// <summary>
        /// Wired to both CellContentClick and CellEndEdit. The row index is the zero-based channel
        /// index, column 1 is the name, column 2 the unit and column 3 the decimal places, parsed
        /// to int. A header click (RowIndex -1) or a null cell throws, and the catch ignores it.
        /// </summary>
        private void HardwareList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int i;
                i = GetCurHard();
                string StrValue = HardwareList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                int j;
                switch (e.ColumnIndex)
                {
                    case 1:
                        AppCommon.SetName(i, e.RowIndex, StrValue); break;
                    case 2:
                        AppCommon.SetUnit(i, e.RowIndex, StrValue); break;
                    case 3:
                        j = int.Parse(StrValue);
                        AppCommon.SetPoint(i, e.RowIndex, j);
                        break;
                    case 0: break;
                }
                ResetChannelList2(i);
            }
            catch
            {

            }
        }
        #endregion
        #region 设置图形显示格式
        /// <summary>
        /// Applies the channel selection, the colours and both axis ranges. Series past the last
        /// channel node are disabled. The Y range comes from m_MaxValue and m_MinValue when
        /// m_AutoScaleSize is 0 and max exceeds min; otherwise it comes from the data bounds
        /// rounded to tens. The X window comes from the data time bounds and the ZoomX and MoveX
        /// counters.
        /// </summary>
        private void SetChart()
        {
            int i = 0;
            foreach (TreeNode Node in ChannelList.Nodes)
            {
                // Channel nodes are in channel order, so the node position is also the series
                // index. The legend shows the channel name; the series keeps its unique name.
                Series[i].LegendText = Node.Text;
                if (Node.Checked)
                {
                    Series[i].Color = Color.FromArgb(AppCommon.m_LineColor[i]);
                    Series[i].Enabled = true;
                }
                else
                {
                    Series[i].Enabled = false;
                }
                i++;
            }
            for (; i<48; i++)
            {
                Series[i].Enabled = false;
            }
            ChartMain.Titles[0].Text = AppCommon.m_Hard[GetCurHard()].HardName;
            ChartMain.Titles[0].ForeColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.Titles[1].ForeColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.ChartAreas[0].AxisY.TitleForeColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.ChartAreas[0].AxisY.LineColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.ChartAreas[0].AxisY.MinorTickMark.LineColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.ChartAreas[0].AxisY.MajorTickMark.LineColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.ChartAreas[0].AxisX.TitleForeColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.ChartAreas[0].AxisX.LineColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.ChartAreas[0].AxisX.MinorTickMark.LineColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.ChartAreas[0].AxisX.MajorTickMark.LineColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.Legends[0].ForeColor = Color.FromArgb(AppCommon.m_TextColor);
            ChartMain.Legends[0].BackColor = Color.Transparent;
            ChartMain.BackColor = Color.FromArgb(AppCommon.CColor);
            if (AppCommon.m_AutoScaleSize == 0)
            {
                if (AppCommon.m_MaxValue > AppCommon.m_MinValue)
                {
                    ChartMain.ChartAreas[0].AxisY.Maximum = AppCommon.m_MaxValue;
                    ChartMain.ChartAreas[0].AxisY.Minimum = AppCommon.m_MinValue;
                }
            }
            else
            {
                // v widens the data span by ZoomY×10% (negative ZoomY narrows it), and m shifts
                // the range by v/5 per MoveY step. With ZoomY at 0 both are 0, so up and down
                // moves have no visible effect.
                double v = (AppCommon.m_UserMaxValueY - AppCommon.m_UserMinValueY) * ((ZoomY * 10.0) / 100.0);
                double m = (int)((v / 5) * (MoveY));

                // Example with data from 12.3 to 47.8 and ZoomY 0: the maximum is 47/10*10+10 = 50
                // and the minimum is 12/10*10-10 = 0, so the axis runs from 0 to 50.
                if (((int)AppCommon.m_UserMaxValueY + (int)v) / 10 * 10 + 10 + m > ((int)AppCommon.m_UserMinValueY - (int)v) / 10 * 10 - 10 + m)
                {
                    ChartMain.ChartAreas[0].AxisY.Maximum = ((int)AppCommon.m_UserMaxValueY + (int)v) / 10 * 10 + 10 + m;
                    ChartMain.ChartAreas[0].AxisY.Minimum = ((int)AppCommon.m_UserMinValueY - (int)v) / 10 * 10 - 10 + m;
                }
            }
            // x trims ZoomX/40 of the time span from the right end, and n shifts both ends later.
            // Example: a span of 4000 s with ZoomX 10 gives x = 1000, and MoveX 4 gives n = 200,
            // so the window is 3000 s wide and starts 200 s after the first record. With ZoomX 0,
            // n is 0 and left or right moves do nothing.
            double x = (AppCommon.m_UserMaxValueX - AppCommon.m_UserMinValueX) * (ZoomX) / 40;
            double n = x * (MoveX) / 20;

            DateTime d1 = new DateTime(2000, 1, 1, 0, 0, 0);
            DateTime d2 = new DateTime(2000, 1, 1, 0, 0, 0);
            d1 = d1.AddSeconds(AppCommon.m_UserMaxValueX - x + n);
            d2 = d2.AddSeconds(AppCommon.m_UserMinValueX + n);

            if (d1 > d2)
            {
                // The axes of DateTime series are in OLE automation dates, so the second counts
                // are turned into dates and then converted with ToOADate.
                ChartMain.ChartAreas[0].AxisX.Maximum = d1.ToOADate();
                ChartMain.ChartAreas[0].AxisX.Minimum = d2.ToOADate();
            }
        }
        #endregion
        #region 查询操作
        /// <summary>
        /// Converts both pickers to seconds since 2000-01-01 and passes the smaller value first
        /// with the selected slot. m_CurPage is reset to 0 so that the first AddToGridData call
        /// clears the grid and the series, and timer2 (300 ms) then loads the results step by step.
        /// </summary>
        private void ButtonQuery_Click(object sender, EventArgs e)
        {
            DateTime d0 = new DateTime(2000, 1, 1, 0, 0, 0);
            int iStart = System.Convert.ToInt32((dt1.Value - d0).TotalSeconds);
            int iEnd = System.Convert.ToInt32((dt2.Value - d0).TotalSeconds);
            int i = GetCurHard();
            label5.Text = "正在加载数据,请稍等.....";
            label5.Visible = true;
            if (iStart < iEnd)
            {
                AppCommon.QueryData(iStart, iEnd, i);
            }
            else
            {
                AppCommon.QueryData(iEnd, iStart, i);
            }
             AppCommon.m_CurPage = 0;
            timer2.Enabled = true;  
        }
        #endregion
        private void ChannelList_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {

        }

        private void ChannelList_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void GridViewParm_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {


        }
        /// <summary>
        /// Each channel node's Name is its channel index, so its check state shows or hides grid
        /// column index+2 and enables series index. SetChart then reapplies colours and ranges.
        /// </summary>
        private void SetGridList()
        {
            int i;
            foreach (TreeNode Node in ChannelList.Nodes)
            {
                i = int.Parse(Node.Name);
                GridViewParm.Columns[i + 2].Visible = Node.Checked;
                Series[i].Enabled = Node.Checked;
            }
            SetChart();
        }
        #region  曲线选择
        private void ChannelList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Every checkbox toggle therefore updates the grid columns and the chart together.
            SetGridList();
        }
        #endregion
      
        private void PannelCenter_Paint(object sender, PaintEventArgs e)
        {

        }
        #region 颜色设置
        /// <summary>
        /// Lets the user pick a colour for the selected channel. The colour is stored as ARGB in
        /// m_LineColor, applied to the node and its series, and then AppCommon.SetSystemInfo is
        /// called. Only the first selected node is handled.
        /// </summary>
        private void ChannelList_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                Color MyColor = colorDialog1.Color;
                int i;
                foreach (TreeNode Node in ChannelList.Nodes)
                {
                    if (Node.IsSelected)
                    {
                        i = int.Parse(Node.Name);
                        Node.ForeColor = MyColor;
                        AppCommon.m_LineColor[i] = MyColor.ToArgb();
                        Series[i].Color = Color.FromArgb(AppCommon.m_LineColor[i]);
                        AppCommon.SetSystemInfo();
                        return;
                    }
                }
            }
        }
        #endregion

        private void SetSystemInfo_Click(object sender, EventArgs e)
        {
            ToolConfigSet ts = new ToolConfigSet();
            ts.ShowDialog();
            // Reapplies the chart settings, since the dialog may have changed the AppCommon
            // colours or scale values that SetChart reads.
            SetChart();
        }
        private void ChartMain_MouseLeave(object sender, EventArgs e)
        {

        }
        private void ChartMain_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void ChartMain_MouseHover(object sender, EventArgs e)
        {
        }
        #region 数据显示
        private void ChartMain_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                int i = e.HitTestResult.PointIndex;
                DataPoint dp = e.HitTestResult.Series.Points[i];
                // Only hovers over a data point get a tooltip. Format index {1} selects the Y
                // value, so a Y of 23.5 shows "23.500", and the X argument is not printed.
                e.Text = string.Format("{1:F3}", dp.XValue, dp.YValues[0]);
            }
        }
        #endregion
        private void ChartMain_Click(object sender, EventArgs e)
        {
            SetChart();
        }

        private void ChartMain_MouseClick(object sender, MouseEventArgs e)
        {

           
        }

        private void PTool_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ChartMain_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void FullChart_Click(object sender, EventArgs e)
        {
            ZoomX = 0;
            ZoomY = 0;
            MoveX = 0;
            MoveY = 0;
            // With every counter at 0, x and n are 0, so the full recorded time span is shown and
            // the Y range has no zoom padding or shift.
            SetChart();
        }

        /// <summary>
        /// Each step trims another 1/40 of the time span, up to half at ZoomX 20. It also lowers
        /// ZoomY, which shrinks the Y padding; for a span of 35.5, ZoomY -1 gives v = -3.55.
        /// </summary>
        private void ZoomIn_Click(object sender, EventArgs e)
        {
            if (ZoomX < 20)
                ZoomX++;
            if (ZoomY > -10)
                ZoomY--;
            SetChart();
        }
        /// <summary>
        /// The reverse of ZoomIn_Click: it restores the time span step by step down to ZoomX 0 and
        /// widens the Y padding up to ZoomY 10.
        /// </summary>
        private void ZoomOut_Click(object sender, EventArgs e)
        {
            if (ZoomX > 0)
                ZoomX--;

            if (ZoomY < 10)
                ZoomY++;

            SetChart();
        }
        #region 通道曲线左右移动
        /// <summary>
        /// Raising MoveX moves the visible window to later times by x/20 per step. Since MoveX
        /// never drops below 0, the window never starts before the first record's time.
        /// </summary>
        private void LeftMove_Click(object sender, EventArgs e)
        {
            if (MoveX < 20)
                MoveX++;
            SetChart();
        }

        private void RightMove_Click(object sender, EventArgs e)
        {
            if (MoveX > 0)
                MoveX--;

            SetChart();
        }
        #endregion
        #region 曲线上下移动
        /// <summary>
        /// Each MoveY step adds (int)(v/5) to both Y bounds; down steps stop at -10 and up steps at
        /// 10.
        /// </summary>
        private void DownMove_Click(object sender, EventArgs e)
        {
            if (MoveY > -10)
                MoveY--;
            SetChart();

        }

        private void TopMove_Click(object sender, EventArgs e)
        {
            if (MoveY < 10)
                MoveY++;
            SetChart();
        }
        #endregion
        #region 打印图片
        /// <summary>
        /// Holds the last chart snapshot used for printing. The old bitmap is disposed before each
        /// new capture.
        /// </summary>
        private Bitmap ChartMap = null;
        /// <summary>
        /// Renders the chart into a bitmap of the chart's current size.
        /// </summary>
        void CaptureScreen()
        {
            if (ChartMap != null)
                ChartMap.Dispose();
            ChartMap = new System.Drawing.Bitmap(ChartMain.Width, ChartMain.Height);
            ChartMain.DrawToBitmap(ChartMap, ChartMain.ClientRectangle);
        }
        #endregion
        #region 曲线打印
        /// <summary>
        /// 0 prints the chart and 1 prints the grid. Both share printDocument1, so
        /// printDocument1_PrintPage branches on this value.
        /// </summary>
        int m_PrintType;
        /// <summary>
        /// Sets landscape with zero margins and takes a snapshot before the print dialog. Any
        /// exception, including one from an offline printer, ends in the message box.
        /// </summary>
        private void PrintChart_Click(object sender, EventArgs e)
        {
            try
            {
                m_PrintType = 0;
                printDocument1.DefaultPageSettings.Landscape = true; //横向打印
                printDocument1.DefaultPageSettings.Margins.Left = 0;
                printDocument1.DefaultPageSettings.Margins.Top = 0;
                printDocument1.DefaultPageSettings.Margins.Bottom = 0;
                printDocument1.DefaultPageSettings.Margins.Right = 0;
                CaptureScreen();
                var pdResult = printDialog1.ShowDialog();
                if (pdResult == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch
            {
                MessageBox.Show("打印机没有联机，当前打印任务终止!");
            }
        }

        #endregion
        #region 获取显示通道
        /// <summary>
        /// Counts the visible channel columns (indexes 2 to 49). This is the number of channels
        /// that are printed and exported.
        /// </summary>
        private int GetShowChannel()
        {
            int n = 0;
            for (int i = 0; i < 48; i++)
            {
                if (GridViewParm.Columns[i + 2].Visible)
                    n++;
            }
            return n;
        }
        #endregion
        #region 表格打印
        /// <summary>
        /// Resets the page counter, then chooses landscape unless the visible columns fit in the
        /// landscape page height, at 55 px per channel plus a 140 px time column and 40 px of
        /// margin. Example: on a page 827 high, 10 channels need 690 ≤ 787, so the grid prints in
        /// portrait.
        /// </summary>
        private void PrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                var pdResult = printDialog1.ShowDialog();
                if (pdResult == DialogResult.OK)
                {
                    m_PrintType = 1;
                    m_PrintPage = 0;
                    printDocument1.DefaultPageSettings.Landscape = true; //横向打印
                    printDocument1.DefaultPageSettings.Margins.Left = 20;
                    printDocument1.DefaultPageSettings.Margins.Top = 20;
                    printDocument1.DefaultPageSettings.Margins.Bottom = 20;
                    printDocument1.DefaultPageSettings.Margins.Right = 20;
                    int ChN = GetShowChannel();
                    if (ChN * 55 + 140 <= printDocument1.DefaultPageSettings.Bounds.Height - 40)
                    {
                        printDocument1.DefaultPageSettings.Landscape = false;
                        printDocument1.DefaultPageSettings.Margins.Left = 20;
                        printDocument1.DefaultPageSettings.Margins.Top = 20;
                        printDocument1.DefaultPageSettings.Margins.Bottom = 20;
                        printDocument1.DefaultPageSettings.Margins.Right = 20;
                    }
                    printDocument1.Print();
                }
            }
            catch
            {
                MessageBox.Show("The printer is not online, the current print job is terminated!");
            }
        }
       /// <summary>
       /// Zero-based index of the next grid page; the PrintPage handler increments it after each
       /// page.
       /// </summary>
       int m_PrintPage;
        /// <summary>
        /// Returns the grid column index of the k-th visible channel column, counting from 1, or -1
        /// when fewer are visible. Example: with channels 1, 3 and 4 visible, GetCol(2) returns 4,
        /// the column of channel 3.
        /// </summary>
        int GetCol(int k)
        {
            int m = 0;
            for (int i = 0; i < 48; i++)
            {
                if (GridViewParm.Columns[i + 2].Visible)
                    m++;

                if (k == m)
                {
                    return i + 2;
                }
            }
            return -1;
        }
        /// <summary>
        /// Called by printDocument1 for each page, and it branches on m_PrintType.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            var paperWidth = e.PageBounds.Width;
            var paperHeight = e.PageBounds.Height;

            if (m_PrintType == 0)
            {
                // A chart smaller than the paper is printed centred at its own size. A larger one
                // is scaled by the smaller of the two ratios so it keeps its aspect: for 1100×850
                // paper and a 1400×700 chart, xa≈0.786 is smaller, so the chart prints 1100 wide
                // and 550 high.
                if ((ChartMain.Height < paperHeight) && (ChartMain.Width < paperWidth))
                {
                    float deltaX = paperWidth - ChartMain.Width;
                    float deltaY = paperHeight - ChartMain.Height;
                    if (ChartMap != null)
                        ChartMap.Dispose();
                    ChartMap = new System.Drawing.Bitmap(ChartMain.Width, ChartMain.Height);
                    ChartMain.DrawToBitmap(ChartMap, ChartMain.ClientRectangle);
                    e.Graphics.DrawImage(ChartMap, (deltaX) / 2, (deltaY) / 2, ChartMain.Width, ChartMain.Height);
                }
                else
                {

                    float xa = (float)paperWidth / ChartMain.Width;
                    float ya = (float)paperHeight / ChartMain.Height;
                    if (ChartMap != null)
                        ChartMap.Dispose();
                    ChartMap = new System.Drawing.Bitmap(ChartMain.Width, ChartMain.Height);
                    ChartMain.DrawToBitmap(ChartMap, ChartMain.ClientRectangle);
                    if (xa < ya)
                        e.Graphics.DrawImage(ChartMap, 0, 0, e.PageBounds.Width, ChartMain.Height * xa);
                    else
                        e.Graphics.DrawImage(ChartMap, 0, 0, ChartMain.Width * ya, paperHeight);
                }
            }
            else if (m_PrintType == 1)
            {
                try
                {
                    int ChN = GetShowChannel();

                    // If the visible columns are wider than the page, the user is told and the
                    // method returns, and no further page is printed.
                    if (ChN * 55 + 140 > paperWidth - 40)
                    {
                        MessageBox.Show("列数超出打印范围,请减少打印通道或设置更大的打印机页面后重试!");
                        return;
                    }
                    // The width left after the 40 px margin and the 140 px time column is split
                    // evenly. Example: 1100 px of paper and 8 channels give (1100-180)/8 = 115 px
                    // per column.
                    int ChWidth = (paperWidth - 40 - 140) / ChN;
                    StringFormat centerFormat = new StringFormat();
                    centerFormat.Alignment = StringAlignment.Center;
                    Font font = new System.Drawing.Font("微软雅黑", 8.5f, System.Drawing.FontStyle.Regular);
                    Rectangle rect = new Rectangle(0, 0, paperWidth - 40, 40);
                    System.Drawing.SolidBrush brush = new SolidBrush(Color.Black);
                    Pen pen = new Pen(brush);
                    // The hardware name is centred in the top band, and the header row of cells
                    // starts at y 20.
                    e.Graphics.DrawString(AppCommon.m_Hard[GetCurHard()].HardName, font, brush, rect, centerFormat);


                    rect = new Rectangle(0, 20, 140, 20);
                    e.Graphics.DrawRectangle(pen, rect);
                    e.Graphics.DrawString("time", font, brush, rect, centerFormat);
                    for (int i = 0; i < ChN; i++)
                    {
                        rect = new Rectangle(ChWidth * i + 140, 20, ChWidth, 20);
                        e.Graphics.DrawRectangle(pen, rect);
                        int n = GetCol(i + 1);
                        if (n != -1)
                        {
                            e.Graphics.DrawString(GridViewParm.Columns[n].HeaderText, font, brush, rect, centerFormat);

                        }
                    }
                    // Data rows are 20 px high starting at y 40. For a page 850 high, (850-110)/20
                    // = 37 rows fit, and 100 rows need 100/37 = 2 pages plus one for the
                    // remainder, giving 3.
                    int rowCount = GridViewParm.Rows.Count;
                    int rowsPerPage = (paperHeight - 110) / 20;
                    int pageCount = rowCount / rowsPerPage;
                    int firstRow = 0;
                    if ((rowCount % rowsPerPage) != 0)
                        pageCount++;
                    for (int i = 0; i < rowsPerPage; i++)
                    {
                        // The rows printed on this page start at m_PrintPage × rowsPerPage.
                        firstRow = m_PrintPage * rowsPerPage;
                        if (i + firstRow >= rowCount)
                            break;

                        rect = new Rectangle(0, i * 20 + 40, 140, 20);
                        e.Graphics.DrawRectangle(pen, rect);
                        // A null time cell throws here, and the catch below shows the empty-column
                        // message.
                        e.Graphics.DrawString(GridViewParm.Rows[i + firstRow].Cells[1].Value.ToString(), font, brush, rect, centerFormat);
                        for (int j = 0; j < ChN; j++)
                        {
                            rect = new Rectangle(ChWidth * j + 140, i * 20 + 40, ChWidth, 20);
                            e.Graphics.DrawRectangle(pen, rect);
                            int n = GetCol(j + 1);
                            if (n != -1)
                            {
                                if(   GridViewParm.Rows[i + firstRow].Cells[n].Value!=null)
                                   e.Graphics.DrawString(GridViewParm.Rows[i + firstRow].Cells[n].Value.ToString(), font, brush, rect, centerFormat);

                            }
                        }

                    }

                    // The counter advances before the footer is drawn, so the footer shows the
                    // page number counting from 1. HasMorePages stays true until the counter
                    // reaches pageCount.
                    m_PrintPage++;
                    rect = new Rectangle(0, paperHeight - 60, paperWidth - 40, 20);
                    e.Graphics.DrawString("total" + pageCount + "page, current" + m_PrintPage + "page", font, brush, rect, centerFormat);
                    if (m_PrintPage >= pageCount)
                        e.HasMorePages = false;
                    else
                        e.HasMorePages = true;
                    pen.Dispose();
                    brush.Dispose();
                    font.Dispose();
                    centerFormat.Dispose();
                }
                catch
                {
                  
                    System.Windows.Forms.MessageBox.Show("空的数据列存在,打印失败，请先去掉空的数据列再打印!", "提示!");
                }
          }
        }
        #endregion
        #region 导出记录
        private void ExportGrid_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                SaveFileDialog1.Filter = @"Excel表格（*.xls）|*.xls";
                SaveFileDialog1.FilterIndex = 1;
                SaveFileDialog1.RestoreDirectory = true;
                if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fileName = SaveFileDialog1.FileName;

                    int ChN = GetShowChannel();
                    int rowcount = GridViewParm.Rows.Count;

                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName, false, Encoding.GetEncoding("gb2312")))
                    {
                        writer.WriteLine(AppCommon.m_Hard[GetCurHard()].HardName);
                        string header = "时间\t";

                        for (int i = 0; i < ChN; i++)
                        {
                            header += GridViewParm.Columns[GetCol(i + 1)].HeaderText;
                            header = header + '\t';

                        }
                        writer.WriteLine(header);
                        for (int i = 0; i < rowcount; i++)
                        {
                            // A null time cell throws, and the catch shows the message box.
                            string line = GridViewParm.Rows[i].Cells[1].Value.ToString();
                            for (int j = 0; j < ChN; j++)
                            {
                                int n = GetCol(j + 1);
                                line = line + '\t';
                                if (GridViewParm.Rows[i].Cells[n].Value != null)
                                    line += GridViewParm.Rows[i].Cells[n].Value.ToString();
                            }
                            writer.WriteLine(line);
                        }
                    }
                }
            }
            catch
            {
               
                    System.Windows.Forms.MessageBox.Show("空的数据列存在,打印失败，请先去掉空的数据列再打印!", "提示!");
                }
            }
        #endregion

        /// <summary>
        /// Appends the records from m_CurPage onward to the grid and to the series; on the first
        /// call of a query (m_CurPage 0) it clears the grid first. Headers become "name[unit]",
        /// columns past MaxChannel are hidden, and the decimal places map to divisors 0→1, 1→10,
        /// 2→100, otherwise 1000. The three split strings are read for all 48 channels, so each
        /// must hold at least 48 '|'-separated entries.
        /// </summary>
        private void AddToGridData()
        {

            int i = GetCurHard();
            this.GridViewParm.Visible = true;
            if (AppCommon.m_CurPage == 0)
            {
                GridViewParm.Rows.Clear();
                GridViewParm.RowTemplate.Height = 35;
                GridViewParm.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            }
            string ChannelPoint = AppCommon.m_Hard[i].CHPoint;
            string[] pPoint = ChannelPoint.Split('|');
            string ChannelNames = AppCommon.m_Hard[i].CHName;
            string[] pNames = ChannelNames.Split('|');
            string ChannelUnit = AppCommon.m_Hard[i].CHUnit;
            string[] pUnit = ChannelUnit.Split('|');

            int[] divisors = new int[48];
            GridViewParm.SuspendLayout();
            for (int j = 0; j < 48; j++)
            {
                if ((j % 2 == 0))
                {
                    GridViewParm.Columns[j + 2].DefaultCellStyle.BackColor = Color.White;
                }
                GridViewParm.Columns[j + 2].SortMode = DataGridViewColumnSortMode.NotSortable;
                GridViewParm.Columns[j + 2].Width = 100;
                GridViewParm.Columns[j + 2].MinimumWidth = 100;
                GridViewParm.Columns[j + 2].FillWeight = 10;
                GridViewParm.Columns[j + 2].HeaderText = pNames[j] + "[" + pUnit[j] + "]";
                GridViewParm.Columns[j + 2].Visible = true;
                if (j >= AppCommon.m_Hard[i].MaxChannel)
                {
                    GridViewParm.Columns[j + 2].Visible = false;
                }
                divisors[j] = int.Parse(pPoint[j]);
                if (divisors[j] == 0)
                {
                    divisors[j] = 1;
                }
                else if (divisors[j] == 1)
                {
                    divisors[j] = 10;
                }
                else if (divisors[j] == 2)
                {
                    divisors[j] = 100;
                }
                else
                {
                    divisors[j] = 1000;
                }

            }
            DateTime d0 = new DateTime(2000, 1, 1, 0, 0, 0);
            DateTime time = d0;
            label5.Text = "正在加载数据第" + AppCommon.m_CurPage + "条";

            // m_CurPage advances with every record, so the next timer tick resumes where this one
            // stopped. Cell 0 keeps the record index.
            for (int j = AppCommon.m_CurPage; j < AppCommon.m_RNums; j++)
            {
                int ix = GridViewParm.Rows.Add();
                GridViewParm.Rows[ix].Cells[0].Value = j;
                time = d0.AddSeconds(AppCommon.m_RecordList[j].time);
                if (j == 0)
                {

                    // The Y bounds start at the sentinels -3000 and 30000 so that the first value
                    // from an enabled channel replaces both.
                    AppCommon.m_UserMaxValueY = -3000; AppCommon.m_UserMinValueY = 30000;
                    // The first record starts both X bounds. With integer seconds, (time / 60) *
                    // 60 drops the seconds, e.g. 125 becomes 120; the record itself keeps its time.
                    AppCommon.m_UserMaxValueX = (AppCommon.m_RecordList[j].time / 60) * 60;
                    AppCommon.m_UserMinValueX = (AppCommon.m_RecordList[j].time / 60) * 60;
                }
                else
                {
                    // Later records can only raise the X maximum; the X minimum stays at the first
                    // record's rounded time.
                    if (AppCommon.m_RecordList[j].time > AppCommon.m_UserMaxValueX)
                        AppCommon.m_UserMaxValueX = (AppCommon.m_RecordList[j].time);
                }
                GridViewParm.Rows[ix].Cells[1].Value = time;
                string strV = AppCommon.m_RecordList[j].Value;
                string[] pV = strV.Split('|');
                // Each '|'-separated raw integer is divided by its channel's divisor; for example
                // 1234 with 2 decimals becomes 12.34. The value goes into column n+2 and series n,
                // which are the objects held in Series[n]. Points are cleared only for channels
                // present in the first record.
                for (int n = 0; n < pV.Length; n++)
                {
                    if (j == 0)
                        ChartMain.Series[n].Points.Clear();
                    float v = (float)int.Parse(pV[n]) / divisors[n];
                    GridViewParm.Rows[ix].Cells[n + 2].Value = v;
                    ChartMain.Series[n].Points.AddXY(time, v);
                    // Only enabled channels widen the Y bounds, so hidden channels do not affect
                    // the automatic Y range.
                    if (v > AppCommon.m_UserMaxValueY && Series[n].Enabled)
                        AppCommon.m_UserMaxValueY = v;
                    if (v < AppCommon.m_UserMinValueY && Series[n].Enabled)
                        AppCommon.m_UserMinValueY = v;
                 
                }
                AppCommon.m_CurPage++;
            }
            // The subtitle shows the rounded start time, the last time and the Y extremes with
            // three decimals.
            string sT = "开始时间:" + d0.AddSeconds(AppCommon.m_UserMinValueX).ToString();
            sT += " 结束时间:";
            sT += d0.AddSeconds(AppCommon.m_UserMaxValueX).ToString();
            sT += " 最大值:";
            sT += AppCommon.m_UserMaxValueY.ToString("0.000");
            sT += " 最小值:";
            sT += AppCommon.m_UserMinValueY.ToString("0.000");
            ChartMain.Titles[1].Text = sT;
            // SetGridList reapplies the checkbox state, so it overrides the Visible = true set
            // above for any channel that is unchecked.
            SetGridList();
            GridViewParm.ResumeLayout(false);
            SetChart();

        }
        /// <summary>
        /// Runs every 300 ms while a query loads. It calls AddQueryData and appends the new
        /// records, and it stops itself and reports the loaded count once m_PageNums is 1.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            AppCommon.AddQueryData();
            AddToGridData();
            if (AppCommon.m_PageNums == 1)
            {
                timer2.Enabled = false;
                label5.Text = "共加载" + AppCommon.m_CurPage + "条数据记录，加载完成!";
            }
        }
    }
}
