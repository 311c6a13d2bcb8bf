namespace Client.Pub.Mainform.Assist.FirstPage
{
    partial class Ctl_OutAirInfo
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ctl_OutAirInfo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel7 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel8 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel9 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel10 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.XYDiagram xyDiagram6 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel11 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel12 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.col_INTER_UNITSTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv_info = new Client.Pub.WinFormsUI.Controls.XDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_count1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_count2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_count3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_count4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_count5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_count6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.chartControl3 = new DevExpress.XtraCharts.ChartControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_info)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel12)).BeginInit();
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
            this.panel2.TabIndex = 34;
            // 
            // lbl_Info
            // 
            this.lbl_Info.AutoSize = true;
            this.lbl_Info.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_Info.Location = new System.Drawing.Point(37, 6);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(68, 17);
            this.lbl_Info.TabIndex = 2;
            this.lbl_Info.Text = "出港详情";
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
            this.count1.HeaderText = "上月进港总票数";
            this.count1.Name = "count1";
            this.count1.ReadOnly = true;
            this.count1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.count1.Width = 140;
            // 
            // count2
            // 
            this.count2.DataPropertyName = "count2";
            this.count2.HeaderText = "本月进港总票数";
            this.count2.Name = "count2";
            this.count2.ReadOnly = true;
            this.count2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.count2.Width = 140;
            // 
            // count3
            // 
            this.count3.DataPropertyName = "count3";
            this.count3.HeaderText = "上月进港总件数";
            this.count3.Name = "count3";
            this.count3.ReadOnly = true;
            this.count3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.count3.Width = 140;
            // 
            // count4
            // 
            this.count4.HeaderText = "本月进港总件数";
            this.count4.Name = "count4";
            this.count4.ReadOnly = true;
            this.count4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.count4.Width = 140;
            // 
            // count5
            // 
            this.count5.HeaderText = "上月进港总重量";
            this.count5.Name = "count5";
            this.count5.ReadOnly = true;
            this.count5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.count5.Width = 140;
            // 
            // count6
            // 
            this.count6.HeaderText = "上月进港总重量";
            this.count6.Name = "count6";
            this.count6.ReadOnly = true;
            this.count6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.count6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.count6.Width = 140;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_info);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 452);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1030, 85);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "表格展示区  【 提示：单击表格数据可查看明细信息】";
            // 
            // dgv_info
            // 
            this.dgv_info.AllowUserToAddRows = false;
            this.dgv_info.AllowUserToDeleteRows = false;
            this.dgv_info.AllowUserToOrderColumns = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Azure;
            this.dgv_info.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_info.BackgroundColor = System.Drawing.Color.White;
            this.dgv_info.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_info.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.col_count1,
            this.col_count2,
            this.col_count3,
            this.col_count4,
            this.col_count5,
            this.col_count6,
            this.col_CompanyID});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_info.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_info.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_info.Location = new System.Drawing.Point(3, 17);
            this.dgv_info.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv_info.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv_info.MergeColumnNames")));
            this.dgv_info.Name = "dgv_info";
            this.dgv_info.ReadOnly = true;
            this.dgv_info.RowTemplate.Height = 23;
            this.dgv_info.Size = new System.Drawing.Size(1024, 65);
            this.dgv_info.TabIndex = 22;
            this.dgv_info.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_info_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "INTER_UNITSTR";
            this.dataGridViewTextBoxColumn1.HeaderText = "站点";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 130;
            // 
            // col_count1
            // 
            this.col_count1.DataPropertyName = "count1";
            this.col_count1.HeaderText = "上月出港总票数";
            this.col_count1.Name = "col_count1";
            this.col_count1.ReadOnly = true;
            this.col_count1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_count1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_count1.Width = 140;
            // 
            // col_count2
            // 
            this.col_count2.DataPropertyName = "count2";
            this.col_count2.HeaderText = "本月出港总票数";
            this.col_count2.Name = "col_count2";
            this.col_count2.ReadOnly = true;
            this.col_count2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_count2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_count2.Width = 140;
            // 
            // col_count3
            // 
            this.col_count3.DataPropertyName = "count3";
            this.col_count3.HeaderText = "上月出港总件数";
            this.col_count3.Name = "col_count3";
            this.col_count3.ReadOnly = true;
            this.col_count3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_count3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_count3.Width = 140;
            // 
            // col_count4
            // 
            this.col_count4.HeaderText = "本月出港总件数";
            this.col_count4.Name = "col_count4";
            this.col_count4.ReadOnly = true;
            this.col_count4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_count4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_count4.Width = 140;
            // 
            // col_count5
            // 
            this.col_count5.HeaderText = "上月出港总重量";
            this.col_count5.Name = "col_count5";
            this.col_count5.ReadOnly = true;
            this.col_count5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_count5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_count5.Width = 140;
            // 
            // col_count6
            // 
            this.col_count6.HeaderText = "本月出港总重量";
            this.col_count6.Name = "col_count6";
            this.col_count6.ReadOnly = true;
            this.col_count6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_count6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_count6.Width = 140;
            // 
            // col_CompanyID
            // 
            this.col_CompanyID.DataPropertyName = "CompanyID";
            this.col_CompanyID.HeaderText = "站点ID";
            this.col_CompanyID.Name = "col_CompanyID";
            this.col_CompanyID.ReadOnly = true;
            this.col_CompanyID.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chartControl2);
            this.groupBox1.Controls.Add(this.chartControl3);
            this.groupBox1.Controls.Add(this.chartControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1030, 421);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图形展示区";
            this.groupBox1.SizeChanged += new System.EventHandler(this.groupBox1_SizeChanged);
            // 
            // chartControl2
            // 
            xyDiagram4.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram4.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram4.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram4.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram4.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl2.Diagram = xyDiagram4;
            this.chartControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl2.Location = new System.Drawing.Point(344, 17);
            this.chartControl2.Name = "chartControl2";
            sideBySideBarSeriesLabel7.LineVisible = true;
            series4.Label = sideBySideBarSeriesLabel7;
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series4.LegendText = "总件数";
            series4.Name = "Series 1";
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series4};
            sideBySideBarSeriesLabel8.LineVisible = true;
            this.chartControl2.SeriesTemplate.Label = sideBySideBarSeriesLabel8;
            this.chartControl2.Size = new System.Drawing.Size(353, 401);
            this.chartControl2.TabIndex = 4;
            // 
            // chartControl3
            // 
            xyDiagram5.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram5.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram5.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl3.Diagram = xyDiagram5;
            this.chartControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.chartControl3.Location = new System.Drawing.Point(697, 17);
            this.chartControl3.Name = "chartControl3";
            sideBySideBarSeriesLabel9.LineVisible = true;
            series5.Label = sideBySideBarSeriesLabel9;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series5.LegendText = "总重量";
            series5.Name = "Series 1";
            this.chartControl3.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series5};
            sideBySideBarSeriesLabel10.LineVisible = true;
            this.chartControl3.SeriesTemplate.Label = sideBySideBarSeriesLabel10;
            this.chartControl3.Size = new System.Drawing.Size(330, 401);
            this.chartControl3.TabIndex = 3;
            // 
            // chartControl1
            // 
            xyDiagram6.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram6.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram6.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram6.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram6.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram6.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram6;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chartControl1.Location = new System.Drawing.Point(3, 17);
            this.chartControl1.Name = "chartControl1";
            sideBySideBarSeriesLabel11.LineVisible = true;
            series6.Label = sideBySideBarSeriesLabel11;
            series6.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series6.LegendText = "总票数";
            series6.Name = "Series 1";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series6};
            sideBySideBarSeriesLabel12.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel12;
            this.chartControl1.Size = new System.Drawing.Size(341, 401);
            this.chartControl1.TabIndex = 1;
            // 
            // Ctl_OutAirInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.Name = "Ctl_OutAirInfo";
            this.Size = new System.Drawing.Size(1030, 537);
            this.Load += new System.EventHandler(this.Ctl_OutAirInfo_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_info)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label lbl_Info;
        private System.Windows.Forms.PictureBox pictureBox1;
        public Pub.WinFormsUI.Controls.XDataGridView dgv_info;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_INTER_UNITSTR;
        private System.Windows.Forms.DataGridViewLinkColumn count1;
        private System.Windows.Forms.DataGridViewLinkColumn count2;
        private System.Windows.Forms.DataGridViewLinkColumn count3;
        private System.Windows.Forms.DataGridViewLinkColumn count4;
        private System.Windows.Forms.DataGridViewLinkColumn count5;
        private System.Windows.Forms.DataGridViewLinkColumn count6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewLinkColumn col_count1;
        private System.Windows.Forms.DataGridViewLinkColumn col_count2;
        private System.Windows.Forms.DataGridViewLinkColumn col_count3;
        private System.Windows.Forms.DataGridViewLinkColumn col_count4;
        private System.Windows.Forms.DataGridViewLinkColumn col_count5;
        private System.Windows.Forms.DataGridViewLinkColumn col_count6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CompanyID;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraCharts.ChartControl chartControl3;
        private DevExpress.XtraCharts.ChartControl chartControl1;
    }
}
