namespace RecorderManager
{
    partial class MainFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea34 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.StripLine stripLine34 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            System.Windows.Forms.DataVisualization.Charting.Legend legend34 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Title title34 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title35 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Toolbar = new System.Windows.Forms.ToolStrip();
            this.AddHard = new System.Windows.Forms.ToolStripButton();
            this.DeleteHard = new System.Windows.Forms.ToolStripButton();
            this.EditHard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Import = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ReportView = new System.Windows.Forms.ToolStripButton();
            this.ChartView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ExportChart = new System.Windows.Forms.ToolStripButton();
            this.ExportGrid = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintGrid = new System.Windows.Forms.ToolStripButton();
            this.PrintChart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ZoomIn = new System.Windows.Forms.ToolStripButton();
            this.ZoomOut = new System.Windows.Forms.ToolStripButton();
            this.DownMove = new System.Windows.Forms.ToolStripButton();
            this.TopMove = new System.Windows.Forms.ToolStripButton();
            this.LeftMove = new System.Windows.Forms.ToolStripButton();
            this.RightMove = new System.Windows.Forms.ToolStripButton();
            this.FullChart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteData = new System.Windows.Forms.ToolStripButton();
            this.SetSystemInfo = new System.Windows.Forms.ToolStripButton();
            this.LPanel = new System.Windows.Forms.Panel();
            this.PannelCenter = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.HardwareList = new System.Windows.Forms.DataGridView();
            this.ChannelIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataPoint = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ChartMain = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.GridViewParm = new System.Windows.Forms.DataGridView();
            this.CIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUpdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PTool = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.ButtonQuery = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dt2 = new System.Windows.Forms.DateTimePicker();
            this.dt1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.PanSet = new System.Windows.Forms.Panel();
            this.MaxChannel = new System.Windows.Forms.TextBox();
            this.HardName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LeftPannel = new System.Windows.Forms.Panel();
            this.ChannelList = new System.Windows.Forms.TreeView();
            this.TreeHardList = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.Toolbar.SuspendLayout();
            this.LPanel.SuspendLayout();
            this.PannelCenter.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HardwareList)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartMain)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewParm)).BeginInit();
            this.PTool.SuspendLayout();
            this.PanSet.SuspendLayout();
            this.LeftPannel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Toolbar
            // 
            this.Toolbar.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.Toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddHard,
            this.DeleteHard,
            this.EditHard,
            this.toolStripSeparator1,
            this.Import,
            this.toolStripSeparator2,
            this.ReportView,
            this.ChartView,
            this.toolStripSeparator3,
            this.ExportChart,
            this.ExportGrid,
            this.toolStripSeparator4,
            this.PrintGrid,
            this.PrintChart,
            this.toolStripSeparator5,
            this.ZoomIn,
            this.ZoomOut,
            this.DownMove,
            this.TopMove,
            this.LeftMove,
            this.RightMove,
            this.FullChart,
            this.toolStripSeparator6,
            this.DeleteData,
            this.SetSystemInfo});
            this.Toolbar.Location = new System.Drawing.Point(0, 0);
            this.Toolbar.Name = "Toolbar";
            this.Toolbar.Size = new System.Drawing.Size(1189, 72);
            this.Toolbar.TabIndex = 0;
            this.Toolbar.Text = "toolStrip1";
            this.Toolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Toolbar_ItemClicked);
            // 
            // AddHard
            // 
            this.AddHard.Image = ((System.Drawing.Image)(resources.GetObject("AddHard.Image")));
            this.AddHard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddHard.Name = "AddHard";
            this.AddHard.Size = new System.Drawing.Size(60, 69);
            this.AddHard.Text = "添加硬件";
            this.AddHard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AddHard.Click += new System.EventHandler(this.AddHard_Click);
            // 
            // DeleteHard
            // 
            this.DeleteHard.Image = ((System.Drawing.Image)(resources.GetObject("DeleteHard.Image")));
            this.DeleteHard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteHard.Name = "DeleteHard";
            this.DeleteHard.Size = new System.Drawing.Size(60, 69);
            this.DeleteHard.Text = "删除硬件";
            this.DeleteHard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DeleteHard.Click += new System.EventHandler(this.DeleHardClick);
            // 
            // EditHard
            // 
            this.EditHard.Image = ((System.Drawing.Image)(resources.GetObject("EditHard.Image")));
            this.EditHard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditHard.Name = "EditHard";
            this.EditHard.Size = new System.Drawing.Size(60, 69);
            this.EditHard.Text = "硬件编辑";
            this.EditHard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.EditHard.Click += new System.EventHandler(this.EditHard_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 72);
            // 
            // Import
            // 
            this.Import.Image = ((System.Drawing.Image)(resources.GetObject("Import.Image")));
            this.Import.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Import.Name = "Import";
            this.Import.Size = new System.Drawing.Size(60, 69);
            this.Import.Text = "导入记录";
            this.Import.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Import.Click += new System.EventHandler(this.Import_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 72);
            // 
            // ReportView
            // 
            this.ReportView.Image = ((System.Drawing.Image)(resources.GetObject("ReportView.Image")));
            this.ReportView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReportView.Name = "ReportView";
            this.ReportView.Size = new System.Drawing.Size(60, 69);
            this.ReportView.Text = "报表分析";
            this.ReportView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ReportView.Click += new System.EventHandler(this.ReportView_Click);
            // 
            // ChartView
            // 
            this.ChartView.Image = ((System.Drawing.Image)(resources.GetObject("ChartView.Image")));
            this.ChartView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChartView.Name = "ChartView";
            this.ChartView.Size = new System.Drawing.Size(60, 69);
            this.ChartView.Text = "曲线分析";
            this.ChartView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ChartView.Click += new System.EventHandler(this.ChartView_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 72);
            // 
            // ExportChart
            // 
            this.ExportChart.Image = ((System.Drawing.Image)(resources.GetObject("ExportChart.Image")));
            this.ExportChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportChart.Name = "ExportChart";
            this.ExportChart.Size = new System.Drawing.Size(60, 69);
            this.ExportChart.Text = "导出曲线";
            this.ExportChart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ExportChart.Visible = false;
            // 
            // ExportGrid
            // 
            this.ExportGrid.Image = ((System.Drawing.Image)(resources.GetObject("ExportGrid.Image")));
            this.ExportGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportGrid.Name = "ExportGrid";
            this.ExportGrid.Size = new System.Drawing.Size(60, 69);
            this.ExportGrid.Text = "导出报表";
            this.ExportGrid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ExportGrid.Click += new System.EventHandler(this.ExportGrid_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 72);
            // 
            // PrintGrid
            // 
            this.PrintGrid.Image = ((System.Drawing.Image)(resources.GetObject("PrintGrid.Image")));
            this.PrintGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintGrid.Name = "PrintGrid";
            this.PrintGrid.Size = new System.Drawing.Size(60, 69);
            this.PrintGrid.Text = "打印表格";
            this.PrintGrid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PrintGrid.Click += new System.EventHandler(this.PrintGrid_Click);
            // 
            // PrintChart
            // 
            this.PrintChart.Image = ((System.Drawing.Image)(resources.GetObject("PrintChart.Image")));
            this.PrintChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintChart.Name = "PrintChart";
            this.PrintChart.Size = new System.Drawing.Size(60, 69);
            this.PrintChart.Text = "打印曲线";
            this.PrintChart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PrintChart.Click += new System.EventHandler(this.PrintChart_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 72);
            // 
            // ZoomIn
            // 
            this.ZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("ZoomIn.Image")));
            this.ZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZoomIn.Name = "ZoomIn";
            this.ZoomIn.Size = new System.Drawing.Size(60, 69);
            this.ZoomIn.Text = "曲线放大";
            this.ZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ZoomIn.Click += new System.EventHandler(this.ZoomIn_Click);
            // 
            // ZoomOut
            // 
            this.ZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("ZoomOut.Image")));
            this.ZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZoomOut.Name = "ZoomOut";
            this.ZoomOut.Size = new System.Drawing.Size(60, 69);
            this.ZoomOut.Text = "曲线缩小";
            this.ZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ZoomOut.Click += new System.EventHandler(this.ZoomOut_Click);
            // 
            // DownMove
            // 
            this.DownMove.Image = ((System.Drawing.Image)(resources.GetObject("DownMove.Image")));
            this.DownMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DownMove.Name = "DownMove";
            this.DownMove.Size = new System.Drawing.Size(60, 69);
            this.DownMove.Text = "曲线下移";
            this.DownMove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DownMove.Click += new System.EventHandler(this.DownMove_Click);
            // 
            // TopMove
            // 
            this.TopMove.Image = ((System.Drawing.Image)(resources.GetObject("TopMove.Image")));
            this.TopMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TopMove.Name = "TopMove";
            this.TopMove.Size = new System.Drawing.Size(60, 69);
            this.TopMove.Text = "曲线上移";
            this.TopMove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TopMove.Click += new System.EventHandler(this.TopMove_Click);
            // 
            // LeftMove
            // 
            this.LeftMove.Image = ((System.Drawing.Image)(resources.GetObject("LeftMove.Image")));
            this.LeftMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LeftMove.Name = "LeftMove";
            this.LeftMove.Size = new System.Drawing.Size(60, 69);
            this.LeftMove.Text = "曲线左移";
            this.LeftMove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.LeftMove.Click += new System.EventHandler(this.LeftMove_Click);
            // 
            // RightMove
            // 
            this.RightMove.Image = ((System.Drawing.Image)(resources.GetObject("RightMove.Image")));
            this.RightMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RightMove.Name = "RightMove";
            this.RightMove.Size = new System.Drawing.Size(60, 69);
            this.RightMove.Text = "曲线右移";
            this.RightMove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RightMove.Click += new System.EventHandler(this.RightMove_Click);
            // 
            // FullChart
            // 
            this.FullChart.Image = ((System.Drawing.Image)(resources.GetObject("FullChart.Image")));
            this.FullChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FullChart.Name = "FullChart";
            this.FullChart.Size = new System.Drawing.Size(60, 69);
            this.FullChart.Text = "原始曲线";
            this.FullChart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FullChart.Click += new System.EventHandler(this.FullChart_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 72);
            // 
            // DeleteData
            // 
            this.DeleteData.Image = ((System.Drawing.Image)(resources.GetObject("DeleteData.Image")));
            this.DeleteData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteData.Name = "DeleteData";
            this.DeleteData.Size = new System.Drawing.Size(60, 69);
            this.DeleteData.Text = "删除记录";
            this.DeleteData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DeleteData.Click += new System.EventHandler(this.DeleteData_Click);
            // 
            // SetSystemInfo
            // 
            this.SetSystemInfo.Image = ((System.Drawing.Image)(resources.GetObject("SetSystemInfo.Image")));
            this.SetSystemInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SetSystemInfo.Name = "SetSystemInfo";
            this.SetSystemInfo.Size = new System.Drawing.Size(60, 69);
            this.SetSystemInfo.Text = "系统设置";
            this.SetSystemInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SetSystemInfo.Click += new System.EventHandler(this.SetSystemInfo_Click);
            // 
            // LPanel
            // 
            this.LPanel.Controls.Add(this.PannelCenter);
            this.LPanel.Controls.Add(this.PTool);
            this.LPanel.Controls.Add(this.PanSet);
            this.LPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LPanel.Location = new System.Drawing.Point(207, 72);
            this.LPanel.Name = "LPanel";
            this.LPanel.Size = new System.Drawing.Size(982, 392);
            this.LPanel.TabIndex = 2;
            this.LPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.LPanel_Paint);
            this.LPanel.Resize += new System.EventHandler(this.OnSize);
            // 
            // PannelCenter
            // 
            this.PannelCenter.Controls.Add(this.tabControl);
            this.PannelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PannelCenter.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.PannelCenter.Location = new System.Drawing.Point(0, 88);
            this.PannelCenter.Margin = new System.Windows.Forms.Padding(0);
            this.PannelCenter.Name = "PannelCenter";
            this.PannelCenter.Size = new System.Drawing.Size(982, 304);
            this.PannelCenter.TabIndex = 18;
            this.PannelCenter.Paint += new System.Windows.Forms.PaintEventHandler(this.PannelCenter_Paint);
            this.PannelCenter.Resize += new System.EventHandler(this.OnSize);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.ItemSize = new System.Drawing.Size(72, 30);
            this.tabControl.Location = new System.Drawing.Point(23, 17);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(692, 263);
            this.tabControl.TabIndex = 32;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.HardwareList);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(684, 225);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "硬件编辑";
            // 
            // HardwareList
            // 
            this.HardwareList.AllowUserToAddRows = false;
            this.HardwareList.AllowUserToDeleteRows = false;
            this.HardwareList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.HardwareList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HardwareList.ColumnHeadersHeight = 25;
            this.HardwareList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.HardwareList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChannelIndex,
            this.ChannelName,
            this.ChannelUnit,
            this.DataPoint});
            this.HardwareList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HardwareList.Location = new System.Drawing.Point(3, 3);
            this.HardwareList.Name = "HardwareList";
            this.HardwareList.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.HardwareList.RowTemplate.Height = 23;
            this.HardwareList.Size = new System.Drawing.Size(678, 219);
            this.HardwareList.TabIndex = 0;
            this.HardwareList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HardwareList_CellContentClick);
            this.HardwareList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.HardwareList_CellContentClick);
            // 
            // ChannelIndex
            // 
            this.ChannelIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ChannelIndex.FillWeight = 10F;
            this.ChannelIndex.HeaderText = "通道编号";
            this.ChannelIndex.MinimumWidth = 150;
            this.ChannelIndex.Name = "ChannelIndex";
            this.ChannelIndex.ReadOnly = true;
            this.ChannelIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChannelIndex.Width = 150;
            // 
            // ChannelName
            // 
            this.ChannelName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ChannelName.FillWeight = 10F;
            this.ChannelName.HeaderText = "通道名称";
            this.ChannelName.MinimumWidth = 150;
            this.ChannelName.Name = "ChannelName";
            this.ChannelName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChannelName.Width = 150;
            // 
            // ChannelUnit
            // 
            this.ChannelUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ChannelUnit.FillWeight = 10F;
            this.ChannelUnit.HeaderText = "显示单位";
            this.ChannelUnit.Items.AddRange(new object[] {
            "  ",
            "℃",
            "%",
            "A",
            "mA",
            "KA",
            "V",
            "mV",
            "KV",
            "ppm",
            "Kg",
            "g",
            "mg",
            "M",
            "CM",
            "MM",
            "Hz",
            "Kpa",
            "pa",
            "Mpa",
            "mg/M"});
            this.ChannelUnit.MinimumWidth = 150;
            this.ChannelUnit.Name = "ChannelUnit";
            this.ChannelUnit.Width = 150;
            // 
            // DataPoint
            // 
            this.DataPoint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataPoint.FillWeight = 10F;
            this.DataPoint.HeaderText = "小数位数";
            this.DataPoint.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.DataPoint.MinimumWidth = 150;
            this.DataPoint.Name = "DataPoint";
            this.DataPoint.Width = 150;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ChartMain);
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(684, 225);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "曲线视图";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ChartMain
            // 
            chartArea34.AxisX.Crossing = -1.7976931348623157E+308D;
            chartArea34.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea34.AxisX.IsLabelAutoFit = false;
            chartArea34.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            chartArea34.AxisX.MaximumAutoSize = 25F;
            chartArea34.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea34.AxisY.Crossing = -1.7976931348623157E+308D;
            chartArea34.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea34.AxisY.MinorTickMark.Enabled = true;
            chartArea34.AxisY.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea34.AxisY.MinorTickMark.Size = 0.5F;
            chartArea34.AxisY.ScaleView.Zoomable = false;
            chartArea34.AxisY2.Crossing = -1.7976931348623157E+308D;
            chartArea34.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea34.AxisY2.MinorGrid.Enabled = true;
            chartArea34.AxisY2.StripLines.Add(stripLine34);
            chartArea34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            chartArea34.CursorX.AxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            chartArea34.CursorX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            chartArea34.CursorX.SelectionColor = System.Drawing.Color.Silver;
            chartArea34.CursorY.SelectionColor = System.Drawing.Color.Silver;
            chartArea34.IsSameFontSizeForAllAxes = true;
            chartArea34.Name = "ChartArea1";
            this.ChartMain.ChartAreas.Add(chartArea34);
            this.ChartMain.Dock = System.Windows.Forms.DockStyle.Fill;
            legend34.BorderColor = System.Drawing.Color.Transparent;
            legend34.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            legend34.IsTextAutoFit = false;
            legend34.Name = "Legend34";
            this.ChartMain.Legends.Add(legend34);
            this.ChartMain.Location = new System.Drawing.Point(3, 3);
            this.ChartMain.Name = "ChartMain";
            this.ChartMain.Size = new System.Drawing.Size(678, 219);
            this.ChartMain.TabIndex = 8;
            this.ChartMain.Text = "MainChart";
            title34.Font = new System.Drawing.Font("华文细黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title34.ForeColor = System.Drawing.Color.Navy;
            title34.Name = "Title1";
            title35.Font = new System.Drawing.Font("黑体", 10.5F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            title35.Name = "Title2";
            this.ChartMain.Titles.Add(title34);
            this.ChartMain.Titles.Add(title35);
            this.ChartMain.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.ChartMain_GetToolTipText);
            this.ChartMain.Click += new System.EventHandler(this.ChartMain_Click);
            this.ChartMain.DoubleClick += new System.EventHandler(this.ChartMain_DoubleClick);
            this.ChartMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ChartMain_MouseClick);
            this.ChartMain.MouseLeave += new System.EventHandler(this.ChartMain_MouseLeave);
            this.ChartMain.MouseHover += new System.EventHandler(this.ChartMain_MouseHover);
            this.ChartMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChartMain_MouseMove);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.GridViewParm);
            this.tabPage3.Location = new System.Drawing.Point(4, 34);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(684, 225);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "表格视图";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // GridViewParm
            // 
            this.GridViewParm.AllowUserToAddRows = false;
            this.GridViewParm.AllowUserToDeleteRows = false;
            this.GridViewParm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.GridViewParm.BackgroundColor = System.Drawing.Color.White;
            this.GridViewParm.ColumnHeadersHeight = 35;
            this.GridViewParm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridViewParm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CIndex,
            this.CUpdate,
            this.CH01,
            this.CH2,
            this.CH3,
            this.CH4,
            this.CH5,
            this.CH6,
            this.CH7,
            this.CH8,
            this.CH9,
            this.CH10,
            this.CH11,
            this.CH12,
            this.CH13,
            this.CH14,
            this.CH15,
            this.CH16,
            this.CH17,
            this.CH18,
            this.CH19,
            this.CH20,
            this.CH21,
            this.CH22,
            this.CH23,
            this.CH24,
            this.CH25,
            this.CH26,
            this.CH27,
            this.CH28,
            this.CH29,
            this.CH30,
            this.CH31,
            this.CH32,
            this.CH33,
            this.CH34,
            this.CH35,
            this.CH36,
            this.CH37,
            this.CH38,
            this.CH39,
            this.CH40,
            this.CH41,
            this.CH42,
            this.CH43,
            this.CH44,
            this.CH45,
            this.CH46,
            this.CH47,
            this.CH48});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewParm.DefaultCellStyle = dataGridViewCellStyle4;
            this.GridViewParm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridViewParm.EnableHeadersVisualStyles = false;
            this.GridViewParm.Location = new System.Drawing.Point(0, 0);
            this.GridViewParm.Margin = new System.Windows.Forms.Padding(0);
            this.GridViewParm.Name = "GridViewParm";
            this.GridViewParm.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridViewParm.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.GridViewParm.RowTemplate.Height = 23;
            this.GridViewParm.Size = new System.Drawing.Size(684, 225);
            this.GridViewParm.TabIndex = 5;
            this.GridViewParm.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewParm_CellContentClick);
            // 
            // CIndex
            // 
            this.CIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CIndex.FillWeight = 1F;
            this.CIndex.HeaderText = "序号";
            this.CIndex.Name = "CIndex";
            this.CIndex.ReadOnly = true;
            this.CIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CIndex.Visible = false;
            this.CIndex.Width = 34;
            // 
            // CUpdate
            // 
            this.CUpdate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CUpdate.FillWeight = 10F;
            this.CUpdate.HeaderText = "时间";
            this.CUpdate.MinimumWidth = 160;
            this.CUpdate.Name = "CUpdate";
            this.CUpdate.ReadOnly = true;
            this.CUpdate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CUpdate.Width = 160;
            // 
            // CH01
            // 
            this.CH01.FillWeight = 10F;
            this.CH01.HeaderText = "通道1";
            this.CH01.MinimumWidth = 60;
            this.CH01.Name = "CH01";
            this.CH01.ReadOnly = true;
            this.CH01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CH01.Width = 60;
            // 
            // CH2
            // 
            this.CH2.FillWeight = 10F;
            this.CH2.HeaderText = "通道2";
            this.CH2.MinimumWidth = 60;
            this.CH2.Name = "CH2";
            this.CH2.ReadOnly = true;
            this.CH2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CH2.Width = 60;
            // 
            // CH3
            // 
            this.CH3.FillWeight = 10F;
            this.CH3.HeaderText = "通道3";
            this.CH3.MinimumWidth = 60;
            this.CH3.Name = "CH3";
            this.CH3.ReadOnly = true;
            this.CH3.Width = 60;
            // 
            // CH4
            // 
            this.CH4.FillWeight = 10F;
            this.CH4.HeaderText = "通道4";
            this.CH4.MinimumWidth = 60;
            this.CH4.Name = "CH4";
            this.CH4.ReadOnly = true;
            this.CH4.Width = 60;
            // 
            // CH5
            // 
            this.CH5.FillWeight = 10F;
            this.CH5.HeaderText = "通道5";
            this.CH5.MinimumWidth = 60;
            this.CH5.Name = "CH5";
            this.CH5.ReadOnly = true;
            this.CH5.Width = 60;
            // 
            // CH6
            // 
            this.CH6.FillWeight = 10F;
            this.CH6.HeaderText = "通道6";
            this.CH6.MinimumWidth = 60;
            this.CH6.Name = "CH6";
            this.CH6.ReadOnly = true;
            this.CH6.Width = 60;
            // 
            // CH7
            // 
            this.CH7.FillWeight = 10F;
            this.CH7.HeaderText = "通道7";
            this.CH7.MinimumWidth = 60;
            this.CH7.Name = "CH7";
            this.CH7.ReadOnly = true;
            this.CH7.Width = 60;
            // 
            // CH8
            // 
            this.CH8.FillWeight = 10F;
            this.CH8.HeaderText = "通道8";
            this.CH8.MinimumWidth = 60;
            this.CH8.Name = "CH8";
            this.CH8.ReadOnly = true;
            this.CH8.Width = 60;
            // 
            // CH9
            // 
            this.CH9.FillWeight = 10F;
            this.CH9.HeaderText = "通道9";
            this.CH9.MinimumWidth = 60;
            this.CH9.Name = "CH9";
            this.CH9.ReadOnly = true;
            this.CH9.Width = 60;
            // 
            // CH10
            // 
            this.CH10.FillWeight = 10F;
            this.CH10.HeaderText = "通道10";
            this.CH10.MinimumWidth = 60;
            this.CH10.Name = "CH10";
            this.CH10.ReadOnly = true;
            this.CH10.Width = 74;
            // 
            // CH11
            // 
            this.CH11.FillWeight = 10F;
            this.CH11.HeaderText = "通道11";
            this.CH11.MinimumWidth = 60;
            this.CH11.Name = "CH11";
            this.CH11.ReadOnly = true;
            this.CH11.Width = 74;
            // 
            // CH12
            // 
            this.CH12.FillWeight = 10F;
            this.CH12.HeaderText = "通道12";
            this.CH12.MinimumWidth = 60;
            this.CH12.Name = "CH12";
            this.CH12.ReadOnly = true;
            this.CH12.Width = 74;
            // 
            // CH13
            // 
            this.CH13.HeaderText = "通道13";
            this.CH13.Name = "CH13";
            this.CH13.ReadOnly = true;
            this.CH13.Width = 74;
            // 
            // CH14
            // 
            this.CH14.HeaderText = "通道14";
            this.CH14.Name = "CH14";
            this.CH14.ReadOnly = true;
            this.CH14.Width = 74;
            // 
            // CH15
            // 
            this.CH15.HeaderText = "通道15";
            this.CH15.Name = "CH15";
            this.CH15.ReadOnly = true;
            this.CH15.Width = 74;
            // 
            // CH16
            // 
            this.CH16.HeaderText = "通道16";
            this.CH16.Name = "CH16";
            this.CH16.ReadOnly = true;
            this.CH16.Width = 74;
            // 
            // CH17
            // 
            this.CH17.HeaderText = "通道17";
            this.CH17.Name = "CH17";
            this.CH17.ReadOnly = true;
            this.CH17.Width = 74;
            // 
            // CH18
            // 
            this.CH18.HeaderText = "通道18";
            this.CH18.Name = "CH18";
            this.CH18.ReadOnly = true;
            this.CH18.Width = 74;
            // 
            // CH19
            // 
            this.CH19.HeaderText = "通道19";
            this.CH19.Name = "CH19";
            this.CH19.ReadOnly = true;
            this.CH19.Width = 74;
            // 
            // CH20
            // 
            this.CH20.HeaderText = "通道20";
            this.CH20.Name = "CH20";
            this.CH20.ReadOnly = true;
            this.CH20.Width = 74;
            // 
            // CH21
            // 
            this.CH21.HeaderText = "通道21";
            this.CH21.Name = "CH21";
            this.CH21.ReadOnly = true;
            this.CH21.Width = 74;
            // 
            // CH22
            // 
            this.CH22.HeaderText = "通道22";
            this.CH22.Name = "CH22";
            this.CH22.ReadOnly = true;
            this.CH22.Width = 74;
            // 
            // CH23
            // 
            this.CH23.HeaderText = "通道23";
            this.CH23.Name = "CH23";
            this.CH23.ReadOnly = true;
            this.CH23.Width = 74;
            // 
            // CH24
            // 
            this.CH24.HeaderText = "通道24";
            this.CH24.Name = "CH24";
            this.CH24.ReadOnly = true;
            this.CH24.Width = 74;
            // 
            // CH25
            // 
            this.CH25.HeaderText = "通道25";
            this.CH25.Name = "CH25";
            this.CH25.ReadOnly = true;
            this.CH25.Width = 74;
            // 
            // CH26
            // 
            this.CH26.HeaderText = "通道26";
            this.CH26.Name = "CH26";
            this.CH26.ReadOnly = true;
            this.CH26.Width = 74;
            // 
            // CH27
            // 
            this.CH27.HeaderText = "通道27";
            this.CH27.Name = "CH27";
            this.CH27.ReadOnly = true;
            this.CH27.Width = 74;
            // 
            // CH28
            // 
            this.CH28.HeaderText = "通道28";
            this.CH28.Name = "CH28";
            this.CH28.ReadOnly = true;
            this.CH28.Width = 74;
            // 
            // CH29
            // 
            this.CH29.HeaderText = "通道29";
            this.CH29.Name = "CH29";
            this.CH29.ReadOnly = true;
            this.CH29.Width = 74;
            // 
            // CH30
            // 
            this.CH30.HeaderText = "通道30";
            this.CH30.Name = "CH30";
            this.CH30.ReadOnly = true;
            this.CH30.Width = 74;
            // 
            // CH31
            // 
            this.CH31.HeaderText = "通道31";
            this.CH31.Name = "CH31";
            this.CH31.ReadOnly = true;
            this.CH31.Width = 74;
            // 
            // CH32
            // 
            this.CH32.HeaderText = "通道32";
            this.CH32.Name = "CH32";
            this.CH32.ReadOnly = true;
            this.CH32.Width = 74;
            // 
            // CH33
            // 
            this.CH33.HeaderText = "通道33";
            this.CH33.Name = "CH33";
            this.CH33.ReadOnly = true;
            this.CH33.Width = 74;
            // 
            // CH34
            // 
            this.CH34.HeaderText = "通道34";
            this.CH34.Name = "CH34";
            this.CH34.ReadOnly = true;
            this.CH34.Width = 74;
            // 
            // CH35
            // 
            this.CH35.HeaderText = "通道35";
            this.CH35.Name = "CH35";
            this.CH35.ReadOnly = true;
            this.CH35.Width = 74;
            // 
            // CH36
            // 
            this.CH36.HeaderText = "通道36";
            this.CH36.Name = "CH36";
            this.CH36.ReadOnly = true;
            this.CH36.Width = 74;
            // 
            // CH37
            // 
            this.CH37.HeaderText = "通道37";
            this.CH37.Name = "CH37";
            this.CH37.ReadOnly = true;
            this.CH37.Width = 74;
            // 
            // CH38
            // 
            this.CH38.HeaderText = "通道38";
            this.CH38.Name = "CH38";
            this.CH38.ReadOnly = true;
            this.CH38.Width = 74;
            // 
            // CH39
            // 
            this.CH39.HeaderText = "通道39";
            this.CH39.Name = "CH39";
            this.CH39.ReadOnly = true;
            this.CH39.Width = 74;
            // 
            // CH40
            // 
            this.CH40.HeaderText = "通道40";
            this.CH40.Name = "CH40";
            this.CH40.ReadOnly = true;
            this.CH40.Width = 74;
            // 
            // CH41
            // 
            this.CH41.HeaderText = "通道41";
            this.CH41.Name = "CH41";
            this.CH41.ReadOnly = true;
            this.CH41.Width = 74;
            // 
            // CH42
            // 
            this.CH42.HeaderText = "通道42";
            this.CH42.Name = "CH42";
            this.CH42.ReadOnly = true;
            this.CH42.Width = 74;
            // 
            // CH43
            // 
            this.CH43.HeaderText = "通道43";
            this.CH43.Name = "CH43";
            this.CH43.ReadOnly = true;
            this.CH43.Width = 74;
            // 
            // CH44
            // 
            this.CH44.HeaderText = "通道44";
            this.CH44.Name = "CH44";
            this.CH44.ReadOnly = true;
            this.CH44.Width = 74;
            // 
            // CH45
            // 
            this.CH45.HeaderText = "通道45";
            this.CH45.Name = "CH45";
            this.CH45.ReadOnly = true;
            this.CH45.Width = 74;
            // 
            // CH46
            // 
            this.CH46.HeaderText = "通道46";
            this.CH46.Name = "CH46";
            this.CH46.ReadOnly = true;
            this.CH46.Width = 74;
            // 
            // CH47
            // 
            this.CH47.HeaderText = "通道47";
            this.CH47.Name = "CH47";
            this.CH47.ReadOnly = true;
            this.CH47.Width = 74;
            // 
            // CH48
            // 
            this.CH48.HeaderText = "通道48";
            this.CH48.Name = "CH48";
            this.CH48.ReadOnly = true;
            this.CH48.Width = 74;
            // 
            // PTool
            // 
            this.PTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PTool.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PTool.Controls.Add(this.label5);
            this.PTool.Controls.Add(this.ButtonQuery);
            this.PTool.Controls.Add(this.label2);
            this.PTool.Controls.Add(this.dt2);
            this.PTool.Controls.Add(this.dt1);
            this.PTool.Controls.Add(this.label1);
            this.PTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTool.Location = new System.Drawing.Point(0, 44);
            this.PTool.Name = "PTool";
            this.PTool.Size = new System.Drawing.Size(982, 44);
            this.PTool.TabIndex = 23;
            this.PTool.Paint += new System.Windows.Forms.PaintEventHandler(this.PTool_Paint);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.Location = new System.Drawing.Point(607, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(359, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "............................................";
            this.label5.Visible = false;
            // 
            // ButtonQuery
            // 
            this.ButtonQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonQuery.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.ButtonQuery.Location = new System.Drawing.Point(501, 7);
            this.ButtonQuery.Name = "ButtonQuery";
            this.ButtonQuery.Size = new System.Drawing.Size(83, 27);
            this.ButtonQuery.TabIndex = 6;
            this.ButtonQuery.Text = "查询记录";
            this.ButtonQuery.UseVisualStyleBackColor = true;
            this.ButtonQuery.Click += new System.EventHandler(this.ButtonQuery_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Location = new System.Drawing.Point(261, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "结束时间";
            // 
            // dt2
            // 
            this.dt2.CustomFormat = " yyyy-MM-dd HH:mm:ss";
            this.dt2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt2.Location = new System.Drawing.Point(334, 9);
            this.dt2.Name = "dt2";
            this.dt2.Size = new System.Drawing.Size(157, 21);
            this.dt2.TabIndex = 4;
            // 
            // dt1
            // 
            this.dt1.CustomFormat = " yyyy-MM-dd HH:mm:ss";
            this.dt1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt1.Location = new System.Drawing.Point(98, 9);
            this.dt1.Name = "dt1";
            this.dt1.Size = new System.Drawing.Size(157, 21);
            this.dt1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(18, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "开始时间";
            // 
            // PanSet
            // 
            this.PanSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PanSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanSet.Controls.Add(this.MaxChannel);
            this.PanSet.Controls.Add(this.HardName);
            this.PanSet.Controls.Add(this.label3);
            this.PanSet.Controls.Add(this.label4);
            this.PanSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanSet.Location = new System.Drawing.Point(0, 0);
            this.PanSet.Name = "PanSet";
            this.PanSet.Size = new System.Drawing.Size(982, 44);
            this.PanSet.TabIndex = 24;
            this.PanSet.Visible = false;
            // 
            // MaxChannel
            // 
            this.MaxChannel.Location = new System.Drawing.Point(346, 9);
            this.MaxChannel.Name = "MaxChannel";
            this.MaxChannel.Size = new System.Drawing.Size(186, 21);
            this.MaxChannel.TabIndex = 7;
            this.MaxChannel.TextChanged += new System.EventHandler(this.MaxChannel_TextChanged);
            // 
            // HardName
            // 
            this.HardName.Location = new System.Drawing.Point(97, 9);
            this.HardName.Name = "HardName";
            this.HardName.Size = new System.Drawing.Size(170, 21);
            this.HardName.TabIndex = 6;
            this.HardName.TextChanged += new System.EventHandler(this.HardName_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Location = new System.Drawing.Point(273, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "通道数量";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Location = new System.Drawing.Point(18, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "硬件设置";
            // 
            // LeftPannel
            // 
            this.LeftPannel.Controls.Add(this.ChannelList);
            this.LeftPannel.Controls.Add(this.TreeHardList);
            this.LeftPannel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPannel.Location = new System.Drawing.Point(0, 72);
            this.LeftPannel.Name = "LeftPannel";
            this.LeftPannel.Size = new System.Drawing.Size(207, 392);
            this.LeftPannel.TabIndex = 23;
            // 
            // ChannelList
            // 
            this.ChannelList.CheckBoxes = true;
            this.ChannelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChannelList.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChannelList.Location = new System.Drawing.Point(0, 208);
            this.ChannelList.Name = "ChannelList";
            this.ChannelList.ShowRootLines = false;
            this.ChannelList.Size = new System.Drawing.Size(207, 184);
            this.ChannelList.TabIndex = 3;
            this.ChannelList.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.ChannelList_BeforeCheck);
            this.ChannelList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.ChannelList_AfterCheck);
            this.ChannelList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ChannelList_AfterSelect);
            this.ChannelList.DoubleClick += new System.EventHandler(this.ChannelList_DoubleClick);
            // 
            // TreeHardList
            // 
            this.TreeHardList.BackColor = System.Drawing.Color.White;
            this.TreeHardList.CheckBoxes = true;
            this.TreeHardList.Dock = System.Windows.Forms.DockStyle.Top;
            this.TreeHardList.FullRowSelect = true;
            this.TreeHardList.ImageIndex = 1;
            this.TreeHardList.ImageList = this.imageList1;
            this.TreeHardList.Location = new System.Drawing.Point(0, 0);
            this.TreeHardList.Name = "TreeHardList";
            this.TreeHardList.SelectedImageIndex = 0;
            this.TreeHardList.ShowRootLines = false;
            this.TreeHardList.Size = new System.Drawing.Size(207, 208);
            this.TreeHardList.TabIndex = 2;
            this.TreeHardList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeHardList_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Confirm.png");
            this.imageList1.Images.SetKeyName(1, "16.png");
            // 
            // printDocument1
            // 
            this.printDocument1.OriginAtMargins = true;
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.AllowCurrentPage = true;
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.ShowIcon = false;
            this.printPreviewDialog1.UseAntiAlias = true;
            this.printPreviewDialog1.Visible = false;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // timer2
            // 
            this.timer2.Interval = 300;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1189, 464);
            this.Controls.Add(this.LPanel);
            this.Controls.Add(this.LeftPannel);
            this.Controls.Add(this.Toolbar);
            this.Name = "MainFrame";
            this.Text = "无纸记录仪数据管理系统V1.06";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.Toolbar.ResumeLayout(false);
            this.Toolbar.PerformLayout();
            this.LPanel.ResumeLayout(false);
            this.PannelCenter.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HardwareList)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChartMain)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewParm)).EndInit();
            this.PTool.ResumeLayout(false);
            this.PTool.PerformLayout();
            this.PanSet.ResumeLayout(false);
            this.PanSet.PerformLayout();
            this.LeftPannel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Toolbar;
        private System.Windows.Forms.ToolStripButton AddHard;
        private System.Windows.Forms.ToolStripButton EditHard;
        private System.Windows.Forms.ToolStripButton ReportView;
        private System.Windows.Forms.ToolStripButton ChartView;
        private System.Windows.Forms.ToolStripButton Import;
        private System.Windows.Forms.ToolStripButton ExportChart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton ExportGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton PrintGrid;
        private System.Windows.Forms.ToolStripButton PrintChart;
        private System.Windows.Forms.ToolStripButton DeleteData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton DeleteHard;
        private System.Windows.Forms.ToolStripButton ZoomIn;
        private System.Windows.Forms.ToolStripButton ZoomOut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Panel LPanel;
        private System.Windows.Forms.Panel PannelCenter;
        private System.Windows.Forms.Panel LeftPannel;
        private System.Windows.Forms.TreeView TreeHardList;
        private System.Windows.Forms.Panel PTool;
        private System.Windows.Forms.Button ButtonQuery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dt2;
        private System.Windows.Forms.DateTimePicker dt1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PanSet;
        private System.Windows.Forms.TextBox MaxChannel;
        private System.Windows.Forms.TextBox HardName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView HardwareList;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TreeView ChannelList;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView GridViewParm;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        public System.Windows.Forms.DataVisualization.Charting.Chart ChartMain;
        private System.Windows.Forms.ToolStripButton SetSystemInfo;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton LeftMove;
        private System.Windows.Forms.ToolStripButton RightMove;
        private System.Windows.Forms.ToolStripButton FullChart;
        private System.Windows.Forms.ToolStripButton DownMove;
        private System.Windows.Forms.ToolStripButton TopMove;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH01;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH4;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH5;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH6;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH7;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH8;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH9;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH10;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH11;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH12;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH13;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH14;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH15;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH16;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH17;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH18;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH19;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH20;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH21;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH22;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH23;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH24;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH25;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH26;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH27;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH28;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH29;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH30;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH31;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH32;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH33;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH34;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH35;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH36;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH37;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH38;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH39;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH40;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH41;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH42;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH43;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH44;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH45;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH46;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH47;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH48;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelName;
        private System.Windows.Forms.DataGridViewComboBoxColumn ChannelUnit;
        private System.Windows.Forms.DataGridViewComboBoxColumn DataPoint;
    }
}
