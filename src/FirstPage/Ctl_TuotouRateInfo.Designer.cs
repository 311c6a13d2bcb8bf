namespace Client.Pub.Mainform.Assist.FirstPage
{
    partial class Ctl_TuotouRateInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ctl_TuotouRateInfo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv_info = new Client.Pub.WinFormsUI.Controls.XDataGridView();
            this.col_INTER_UNITSTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.count7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_info)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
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
            this.panel2.TabIndex = 32;
            // 
            // lbl_Info
            // 
            this.lbl_Info.AutoSize = true;
            this.lbl_Info.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_Info.Location = new System.Drawing.Point(37, 6);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(83, 17);
            this.lbl_Info.TabIndex = 2;
            this.lbl_Info.Text = "妥投率详情";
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_info);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 452);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1030, 85);
            this.groupBox2.TabIndex = 35;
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
            this.col_INTER_UNITSTR,
            this.count1,
            this.count2,
            this.count3,
            this.count4,
            this.count5,
            this.count6,
            this.count7,
            this.col_CompanyID});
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
            this.dgv_info.ReadOnly = true;
            this.dgv_info.RowTemplate.Height = 23;
            this.dgv_info.Size = new System.Drawing.Size(1024, 65);
            this.dgv_info.TabIndex = 22;
            this.dgv_info.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_info_CellContentClick);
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
            this.col_CompanyID.HeaderText = "站点ID";
            this.col_CompanyID.Name = "col_CompanyID";
            this.col_CompanyID.ReadOnly = true;
            this.col_CompanyID.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chartControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1030, 421);
            this.groupBox1.TabIndex = 36;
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
            series1.CrosshairLabelPattern = "{S}：{V}%";
            sideBySideBarSeriesLabel1.LineVisible = true;
            pointOptions1.Pattern = "{V}%";
            sideBySideBarSeriesLabel1.PointOptions = pointOptions1;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.LegendText = "妥投率";
            series1.Name = "妥投率";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            sideBySideBarSeriesLabel2.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.chartControl1.Size = new System.Drawing.Size(1024, 401);
            this.chartControl1.TabIndex = 1;
            // 
            // Ctl_TuotouRateInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.Name = "Ctl_TuotouRateInfo";
            this.Size = new System.Drawing.Size(1030, 537);
            this.Load += new System.EventHandler(this.Ctl_TuotouRateInfo_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_info)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label lbl_Info;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        public WinFormsUI.Controls.XDataGridView dgv_info;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_INTER_UNITSTR;
        private System.Windows.Forms.DataGridViewLinkColumn count1;
        private System.Windows.Forms.DataGridViewLinkColumn count2;
        private System.Windows.Forms.DataGridViewLinkColumn count3;
        private System.Windows.Forms.DataGridViewLinkColumn count4;
        private System.Windows.Forms.DataGridViewLinkColumn count5;
        private System.Windows.Forms.DataGridViewLinkColumn count6;
        private System.Windows.Forms.DataGridViewLinkColumn count7;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CompanyID;
    }
}
