/*
 * A WinForms user control that shows, per station, seven daily values fetched from the service
 * named by the CostService app setting, as a grid and a line chart. A refresh runs on Load or on a
 * click of the icon: it fills the grid, sets the day headers to dates, draws the chart from the
 * checked rows, and then appends "%" to the cells. The checkbox column is the state that the grid
 * and chart share. Toggling a box or using either context menu item changes it and redraws the
 * chart. Clicking a day cell fetches detail records for that station and day and shows them in a
 * modal form, each marked by whether its second time falls within 12 hours of its first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Client.Pub.Mainform.Assist.WebReference;
using Client.Pub.Tools;
using Common.DataType.Pub;
using DevExpress.XtraCharts;

namespace Client.Pub.Mainform.Assist.FirstPage
{
    /// <summary>
    /// Grid column indices are fixed by the order of the AddRange in InitializeComponent: 0 is the
    /// checkbox, 1 the station name, 2 to 8 the seven days oldest first, and 9 the hidden company
    /// ID. The load, chart and click code all depend on these positions or on the matching column
    /// names.
    /// </summary>
    public class Ctl_TuotouRateSumInfo : UserControl
    {
        private Panel panel2;
        public Label lbl_Info;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private SplitContainer splitContainer1;
        private GroupBox groupBox2;
        public Client.Pub.WinFormsUI.Controls.XDataGridView dgv_info;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private IContainer components = null;
        /// <summary>
        /// Service client whose address comes from the CostService app setting. Both the summary
        /// query and the detail query go through it, passing the user's employee code and password
        /// each time.
        /// </summary>
        private Service Ob = new Service(System.Configuration.ConfigurationManager.AppSettings.Get("CostService"));
        private DataGridViewCheckBoxColumn Check;
        private DataGridViewTextBoxColumn col_INTER_UNITSTR;
        private DataGridViewLinkColumn count1;
        private DataGridViewLinkColumn count2;
        private DataGridViewLinkColumn count3;
        private DataGridViewLinkColumn count4;
        private DataGridViewLinkColumn count5;
        private DataGridViewLinkColumn count6;
        private DataGridViewLinkColumn count7;
        private DataGridViewTextBoxColumn col_CompanyID;
        /// <summary>
        /// Starts as the current user from GetUserInfo, but the constructor body runs after field
        /// initializers and replaces it with the passed-in user before any query runs.
        /// </summary>
        private UserInfo userinfo = GetUserInfo.GetCurUserInfo;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem btn_SelectAllby7;
        private ToolStripMenuItem btn_SelectOtherby7;

        public Ctl_TuotouRateSumInfo(Common.DataType.Pub.UserInfo _userinfo)
        {
            userinfo = _userinfo;
            this.InitializeComponent();
        }

        /// <summary>
        /// Turns a company ID from the query results into the station name shown in column 1.
        /// </summary>
        private Tools.CompanyXML companyXml = new Tools.CompanyXML();

        /// <summary>
        /// Disposes the designer container, which owns the context menu, and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loading runs the same refresh as an icon click, passing nulls for sender and args, which
        /// the refresh never reads.
        /// </summary>
        void Ctl_TuotouRateSumInfo_Load(object sender, System.EventArgs e)
        {
            pictureBox1_Click(null, null);
        }

        /// <summary>
        /// Rebuilds the whole view in a fixed order: query, fill the grid, relabel the day columns,
        /// draw the chart, then format the cells as percentages. Each result row is expected to
        /// hold the company ID in item 0 and seven values, oldest first, in items 1 to 7.
        /// </summary>
        private void pictureBox1_Click(object sender, System.EventArgs e)
        {

            DataTable dtAll = Ob.GetTuotouRateInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
            dgv_info.Rows.Clear();
            if (dtAll != null && dtAll.Rows.Count > 0)
            {
                for (int i = 0; i < dtAll.Rows.Count; i++)
                {
                    // Rows with a blank company ID are dropped, because the ID is needed for both
                    // the name lookup and the later detail query.
                    if (dtAll.Rows[i].ItemArray[0].ToString().Trim() == "")
                    {
                        continue;
                    }

                    int index = dgv_info.Rows.Add();
                    // This tests the grid index, so the first two stations shown start checked
                    // even when a blank row was skipped.
                    if (index == 0 || index == 1)
                    {
                        dgv_info.Rows[index].Cells[0].Value = true;
                    }
                    else
                    {
                        dgv_info.Rows[index].Cells[0].Value = false;
                    }
                    dgv_info.Rows[index].Cells[1].Value = companyXml.GetCompanyNameFromID(Convert.ToInt32(dtAll.Rows[i].ItemArray[0])).ToString();
                    // Values are scaled by 100 as decimals, which keep their scale, so 0.953
                    // becomes "95.300".
                    dgv_info.Rows[index].Cells[2].Value = (Convert.ToDecimal(dtAll.Rows[i].ItemArray[1]) * 100).ToString();
                    dgv_info.Rows[index].Cells[3].Value = (Convert.ToDecimal(dtAll.Rows[i].ItemArray[2]) * 100).ToString();
                    dgv_info.Rows[index].Cells[4].Value = (Convert.ToDecimal(dtAll.Rows[i].ItemArray[3]) * 100).ToString();
                    dgv_info.Rows[index].Cells[5].Value = (Convert.ToDecimal(dtAll.Rows[i].ItemArray[4]) * 100).ToString();
                    dgv_info.Rows[index].Cells[6].Value = (Convert.ToDecimal(dtAll.Rows[i].ItemArray[5]) * 100).ToString();
                    dgv_info.Rows[index].Cells[7].Value = (Convert.ToDecimal(dtAll.Rows[i].ItemArray[6]) * 100).ToString();
                    dgv_info.Rows[index].Cells[8].Value = (Convert.ToDecimal(dtAll.Rows[i].ItemArray[7]) * 100).ToString();
                    // The raw ID goes to the hidden last column, where the detail click reads it
                    // back.
                    dgv_info.Rows[index].Cells[9].Value = dtAll.Rows[i].ItemArray[0].ToString();

                }
            }
            else
            {
                // With no data, the grid has already been cleared and the headers are left as
                // they were; the chart is redrawn from the empty grid.
                CreateLineView7();
                return;
            }

            #region  动态添加列标题
            // Headers become the last seven dates ending today, in the local short date format.
            // The chart uses these texts as its X arguments, so they must be set before
            // CreateLineView7 runs.
            dgv_info.Columns[2].HeaderText = DateTime.Now.AddDays(-6).ToShortDateString();
            dgv_info.Columns[3].HeaderText = DateTime.Now.AddDays(-5).ToShortDateString();
            dgv_info.Columns[4].HeaderText = DateTime.Now.AddDays(-4).ToShortDateString();
            dgv_info.Columns[5].HeaderText = DateTime.Now.AddDays(-3).ToShortDateString();
            dgv_info.Columns[6].HeaderText = DateTime.Now.AddDays(-2).ToShortDateString();
            dgv_info.Columns[7].HeaderText = DateTime.Now.AddDays(-1).ToShortDateString();
            dgv_info.Columns[8].HeaderText = DateTime.Now.ToShortDateString();
            #endregion

            #region 绘制折线图
            // Drawn while the cells are still plain numbers; CreateLineView7 also copes with the
            // "%" form that later redraws will see.
            CreateLineView7();
            #endregion

            // The cells become display text such as "95.300%" only here, after the chart is drawn.
            for (int i = 0; i < dgv_info.Rows.Count; i++)
            {
                dgv_info.Rows[i].Cells[8].Value = dgv_info.Rows[i].Cells[8].Value.ToString() + "%";
                dgv_info.Rows[i].Cells[2].Value = dgv_info.Rows[i].Cells[2].Value.ToString() + "%";
                dgv_info.Rows[i].Cells[3].Value = dgv_info.Rows[i].Cells[3].Value.ToString() + "%";
                dgv_info.Rows[i].Cells[4].Value = dgv_info.Rows[i].Cells[4].Value.ToString() + "%";
                dgv_info.Rows[i].Cells[5].Value = dgv_info.Rows[i].Cells[5].Value.ToString() + "%";
                dgv_info.Rows[i].Cells[6].Value = dgv_info.Rows[i].Cells[6].Value.ToString() + "%";
                dgv_info.Rows[i].Cells[7].Value = dgv_info.Rows[i].Cells[7].Value.ToString() + "%";
            }

        }

        /// <summary>
        /// Builds the layout: a top bar with the icon and title, and a horizontal split with the
        /// chart above and the grid below. The date header texts and the two chart series set here
        /// are replaced once data loads. It also wires Load, the icon click, the grid content click
        /// and both context menu items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions3 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.PointOptions legendPointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ctl_TuotouRateSumInfo));
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv_info = new Client.Pub.WinFormsUI.Controls.XDataGridView();
            this.Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_INTER_UNITSTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_SelectAllby7 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_SelectOtherby7 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.lbl_Info);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1030, 31);
            this.panel2.TabIndex = 37;
            // 
            // lbl_Info
            // 
            this.lbl_Info.AutoSize = true;
            this.lbl_Info.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_Info.Location = new System.Drawing.Point(37, 6);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(83, 17);
            this.lbl_Info.TabIndex = 2;
            this.lbl_Info.Text = "妥投率情况";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chartControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1030, 253);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图形展示区";
            // 
            // chartControl1
            // 
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(3, 17);
            this.chartControl1.Name = "chartControl1";
            pointSeriesLabel1.LineVisible = true;
            series1.Label = pointSeriesLabel1;
            series1.Name = "Series 1";
            series1.View = lineSeriesView1;
            pointSeriesLabel2.LineVisible = true;
            pointOptions3.Pattern = "{V}%";
            pointSeriesLabel2.PointOptions = pointOptions3;
            series2.Label = pointSeriesLabel2;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            legendPointOptions1.Pattern = "32626";
            series2.LegendPointOptions = legendPointOptions1;
            series2.Name = "Series 2";
            series2.SynchronizePointOptions = false;
            series2.View = lineSeriesView2;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            pointSeriesLabel3.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = pointSeriesLabel3;
            this.chartControl1.SeriesTemplate.View = lineSeriesView3;
            this.chartControl1.Size = new System.Drawing.Size(1024, 233);
            this.chartControl1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 31);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1030, 506);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.TabIndex = 41;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_info);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1030, 249);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "表格展示区  【 提示：单击表格数据可查看明细信息】";
            // 
            // dgv_info
            // 
            this.dgv_info.AllowUserToAddRows = false;
            this.dgv_info.AllowUserToDeleteRows = false;
            this.dgv_info.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgv_info.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_info.BackgroundColor = System.Drawing.Color.White;
            this.dgv_info.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_info.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check,
            this.col_INTER_UNITSTR,
            this.count1,
            this.count2,
            this.count3,
            this.count4,
            this.count5,
            this.count6,
            this.count7,
            this.col_CompanyID});
            this.dgv_info.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_info.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_info.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_info.Location = new System.Drawing.Point(3, 17);
            this.dgv_info.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv_info.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv_info.MergeColumnNames")));
            this.dgv_info.Name = "dgv_info";
            this.dgv_info.RowTemplate.Height = 23;
            this.dgv_info.Size = new System.Drawing.Size(1024, 229);
            this.dgv_info.TabIndex = 22;
            this.dgv_info.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_info_CellContentClick);
            // 
            // Check
            // 
            this.Check.HeaderText = "选择";
            this.Check.Name = "Check";
            this.Check.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Check.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Check.Width = 60;
            // 
            // col_INTER_UNITSTR
            // 
            this.col_INTER_UNITSTR.DataPropertyName = "INTER_UNITSTR";
            this.col_INTER_UNITSTR.HeaderText = "站点";
            this.col_INTER_UNITSTR.Name = "col_INTER_UNITSTR";
            this.col_INTER_UNITSTR.ReadOnly = true;
            this.col_INTER_UNITSTR.Width = 130;
            // 
            // count1
            // 
            this.count1.DataPropertyName = "count1";
            this.count1.HeaderText = "2016-8-1";
            this.count1.Name = "count1";
            this.count1.ReadOnly = true;
            this.count1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.count1.Width = 130;
            // 
            // count2
            // 
            this.count2.DataPropertyName = "count2";
            this.count2.HeaderText = "2016-8-2";
            this.count2.Name = "count2";
            this.count2.ReadOnly = true;
            this.count2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.count2.Width = 130;
            // 
            // count3
            // 
            this.count3.DataPropertyName = "count3";
            this.count3.HeaderText = "2016-8-3";
            this.count3.Name = "count3";
            this.count3.ReadOnly = true;
            this.count3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.count3.Width = 130;
            // 
            // count4
            // 
            this.count4.HeaderText = "2016-8-4";
            this.count4.Name = "count4";
            this.count4.ReadOnly = true;
            this.count4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // count5
            // 
            this.count5.HeaderText = "2016-8-5";
            this.count5.Name = "count5";
            this.count5.ReadOnly = true;
            this.count5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // count6
            // 
            this.count6.HeaderText = "2016-8-6";
            this.count6.Name = "count6";
            this.count6.ReadOnly = true;
            this.count6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // count7
            // 
            this.count7.HeaderText = "2016-8-7";
            this.count7.Name = "count7";
            this.count7.ReadOnly = true;
            this.count7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // col_CompanyID
            // 
            this.col_CompanyID.DataPropertyName = "CompanyID";
            this.col_CompanyID.HeaderText = "站点ID";
            this.col_CompanyID.Name = "col_CompanyID";
            this.col_CompanyID.ReadOnly = true;
            this.col_CompanyID.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_SelectAllby7,
            this.btn_SelectOtherby7});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // btn_SelectAllby7
            // 
            this.btn_SelectAllby7.Name = "btn_SelectAllby7";
            this.btn_SelectAllby7.Size = new System.Drawing.Size(100, 22);
            this.btn_SelectAllby7.Text = "全选";
            this.btn_SelectAllby7.Click += new System.EventHandler(this.btn_SelectAllby7_Click);
            // 
            // btn_SelectOtherby7
            // 
            this.btn_SelectOtherby7.Name = "btn_SelectOtherby7";
            this.btn_SelectOtherby7.Size = new System.Drawing.Size(100, 22);
            this.btn_SelectOtherby7.Text = "反选";
            this.btn_SelectOtherby7.Click += new System.EventHandler(this.btn_SelectOtherby7_Click);
            // 
            // Ctl_TuotouRateSumInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Name = "Ctl_TuotouRateSumInfo";
            this.Size = new System.Drawing.Size(1030, 537);
            this.Load += new System.EventHandler(this.Ctl_TuotouRateSumInfo_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Rebuilds the chart from scratch, with one line series per checked row, named after its
        /// station. Each series gets seven points whose arguments are the day headers and whose
        /// values come from count1 to count7. A cell is read with or without a trailing "%", so
        /// "95.300%" becomes "95.300", then 95.3, and the point is given "95.3".
        /// </summary>
        private void CreateLineView7()
        {
            // Clearing first keeps unchecked stations off the chart and also removes the two
            // series built in InitializeComponent.
            chartControl1.Series.Clear();
            for (int i = 0; i < dgv_info.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgv_info.Rows[i].Cells["Check"].Value))
                {
                    // Create a line series.
                    DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series(dgv_info.Rows[i].Cells["col_INTER_UNITSTR"].Value.ToString(), ViewType.Line);
                    series.Name = dgv_info.Rows[i].Cells["col_INTER_UNITSTR"].Value.ToString();
                    series.LegendText = dgv_info.Rows[i].Cells["col_INTER_UNITSTR"].Value.ToString();
                    // The crosshair shows the series name and value, and point labels show the
                    // value followed by a percent sign.
                    series.CrosshairLabelPattern = "{S}：{V}";
                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                    series.PointOptions.Pattern = "{V}%";

                    SeriesPoint seriesPoint;

                    if (dgv_info.Rows[i].Cells["count1"].Value.ToString().Contains("%"))
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[2].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count1"].Value.ToString().Replace("%", "")).ToString() });
                    }
                    else
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[2].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count1"].Value).ToString() });
                    }
                    series.Points.Add(seriesPoint);

                    if (dgv_info.Rows[i].Cells["count2"].Value.ToString().Contains("%"))
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[3].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count2"].Value.ToString().Replace("%", "")).ToString() });
                    }
                    else
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[3].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count2"].Value).ToString() });
                    }
                    series.Points.Add(seriesPoint);

                    if (dgv_info.Rows[i].Cells["count3"].Value.ToString().Contains("%"))
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[4].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count3"].Value.ToString().Replace("%", "")).ToString() });
                    }
                    else
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[4].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count3"].Value).ToString() });
                    }
                    series.Points.Add(seriesPoint);

                    if (dgv_info.Rows[i].Cells["count4"].Value.ToString().Contains("%"))
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[5].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count4"].Value.ToString().Replace("%", "")).ToString() });
                    }
                    else
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[5].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count4"].Value).ToString() });
                    }
                    series.Points.Add(seriesPoint);

                    if (dgv_info.Rows[i].Cells["count5"].Value.ToString().Contains("%"))
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[6].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count5"].Value.ToString().Replace("%", "")).ToString() });
                    }
                    else
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[6].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count5"].Value).ToString() });
                    }
                    series.Points.Add(seriesPoint);

                    if (dgv_info.Rows[i].Cells["count6"].Value.ToString().Contains("%"))
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[7].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count6"].Value.ToString().Replace("%", "")).ToString() });
                    }
                    else
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[7].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count6"].Value).ToString() });
                    }
                    series.Points.Add(seriesPoint);

                    if (dgv_info.Rows[i].Cells["count7"].Value.ToString().Contains("%"))
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[8].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count7"].Value.ToString().Replace("%", "")).ToString() });
                    }
                    else
                    {
                        seriesPoint = new DevExpress.XtraCharts.SeriesPoint(dgv_info.Columns[8].HeaderText, new object[] { Convert.ToDouble(dgv_info.Rows[i].Cells["count7"].Value).ToString() });
                    }
                    series.Points.Add(seriesPoint);                  

                    // Add the series to the chart.
                    chartControl1.Series.Add(series);
                }
            }
        }


        /// <summary>
        /// Column 0 toggles the row's check and redraws the chart. Columns 2 to 8 open the detail
        /// form for that station and day. Any other column returns without action once the "0" test
        /// has passed.
        /// </summary>
        private void dgv_info_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // This runs before the column switch, so it also runs for the checkbox and name
            // columns. A cell whose text is exactly "0" shows a message and opens nothing. A rate
            // cell reads like "0%" once loaded, so it does not match here. A header click arrives
            // with row index -1 and opens nothing.
            if (e.RowIndex < 0) return;
            if (dgv_info.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
            {
                MessageBox.Show("没有明细数据,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A detail record gets the first status text when its second time is at most this many
            // hours after its first.
            int addhours = 12;
            frm_TuotouRateDetail frm = new frm_TuotouRateDetail();
            int dayIndex = -1;
            if (e.ColumnIndex == 0)
            {
                dgv_info.Rows[e.RowIndex].Cells["Check"].Value = !Convert.ToBoolean(dgv_info.Rows[e.RowIndex].Cells["Check"].Value);
                CreateLineView7();
                return;
            }
            else if (e.ColumnIndex == 2)
            {
                // Day columns map to dayIndex = 11 minus the column index. Column 2, six days
                // back, sends 9, and column 8, today, sends 3.
                dayIndex = 9;
            }
            else if (e.ColumnIndex == 3)
            {
                dayIndex = 8;
            }
            else if (e.ColumnIndex == 4)
            {
                dayIndex = 7;
            }
            else if (e.ColumnIndex == 5)
            {
                dayIndex = 6;
            }
            else if (e.ColumnIndex == 6)
            {
                dayIndex = 5;
            }
            else if (e.ColumnIndex == 7)
            {
                dayIndex = 4;
            }
            else if (e.ColumnIndex == 8)
            {
                dayIndex = 3;
            }
            else
            {
                return;
            }

            // The company ID is read from hidden column 9, not from the displayed name.
            DataTable dt = Ob.GetTuotouRateDetailInfoToDT(Convert.ToInt32(dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value), dayIndex, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
            frm.dgv_PayNote.Rows.Clear();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    int index = frm.dgv_PayNote.Rows.Add();
                    frm.dgv_PayNote.Rows[index].Cells[0].Value = dt.Rows[i].ItemArray[0].ToString();
                    frm.dgv_PayNote.Rows[index].Cells[1].Value = dt.Rows[i].ItemArray[1].ToString();
                    frm.dgv_PayNote.Rows[index].Cells[2].Value = dt.Rows[i].ItemArray[2].ToString();
                    // Example: a first time of 08:00 plus 12 hours gives 20:00, so a second time
                    // of 19:30 is marked "妥投" and 21:00 is marked "非妥投". Both items must parse as
                    // dates.
                    if (Convert.ToDateTime(dt.Rows[i].ItemArray[1]).AddHours(addhours) >= Convert.ToDateTime(dt.Rows[i].ItemArray[2]))
                    {
                        frm.dgv_PayNote.Rows[index].Cells[3].Value = "妥投";
                    }
                    else
                    {
                        frm.dgv_PayNote.Rows[index].Cells[3].Value = "非妥投";
                    }
                }
            }
            // Shown modally even when the query returned no rows, in which case its table is
            // simply empty.
            frm.ShowDialog();
        }


        /// <summary>
        /// Checks every row and redraws, so every station gets a line.
        /// </summary>
        private void btn_SelectAllby7_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_info.Rows.Count; i++)
            {
                dgv_info.Rows[i].Cells["Check"].Value = true;
            }
            this.CreateLineView7();
        }

        /// <summary>
        /// Inverts each row's check and redraws, so checked stations drop off the chart and
        /// unchecked ones appear.
        /// </summary>
        private void btn_SelectOtherby7_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_info.Rows.Count; i++)
            {
                dgv_info.Rows[i].Cells["Check"].Value = !Convert.ToBoolean(dgv_info.Rows[i].Cells["Check"].Value);
            }
            this.CreateLineView7();
        }
    }
}
