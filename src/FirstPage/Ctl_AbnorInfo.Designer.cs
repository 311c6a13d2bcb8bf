namespace Client.Pub.Mainform.Assist.FirstPage
{
    partial class Ctl_AbnorInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ctl_AbnorInfo));
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel2 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel3 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions3 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions4 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView3 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel4 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView4 = new DevExpress.XtraCharts.PieSeriesView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lab_SumInA = new System.Windows.Forms.LinkLabel();
            this.lab_SumInC = new System.Windows.Forms.LinkLabel();
            this.lab_SumInB = new System.Windows.Forms.LinkLabel();
            this.lab_SumIn = new System.Windows.Forms.LinkLabel();
            this.lblCASHDEPOSIT = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.lab_State = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.lab_PayType = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.lblRecharge = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab_SumOutA = new System.Windows.Forms.LinkLabel();
            this.lab_SumOutC = new System.Windows.Forms.LinkLabel();
            this.lab_SumOutB = new System.Windows.Forms.LinkLabel();
            this.lab_SumOut = new System.Windows.Forms.LinkLabel();
            this.xLabel3 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.xLabel2 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.lblAnticipation = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.xLabel1 = new Client.Pub.WinFormsUI.Controls.XLabel();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 251);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1030, 286);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "账户信息";
            this.groupBox3.SizeChanged += new System.EventHandler(this.groupBox3_SizeChanged);
            // 
            // lab_SumInA
            // 
            this.lab_SumInA.AutoSize = true;
            this.lab_SumInA.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lab_SumInA.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lab_SumInA.Location = new System.Drawing.Point(273, 70);
            this.lab_SumInA.Name = "lab_SumInA";
            this.lab_SumInA.Size = new System.Drawing.Size(58, 30);
            this.lab_SumInA.TabIndex = 25;
            this.lab_SumInA.TabStop = true;
            this.lab_SumInA.Text = "100";
            this.lab_SumInA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lab_SumInA_LinkClicked);
            // 
            // lab_SumInC
            // 
            this.lab_SumInC.AutoSize = true;
            this.lab_SumInC.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lab_SumInC.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lab_SumInC.Location = new System.Drawing.Point(354, 180);
            this.lab_SumInC.Name = "lab_SumInC";
            this.lab_SumInC.Size = new System.Drawing.Size(58, 30);
            this.lab_SumInC.TabIndex = 25;
            this.lab_SumInC.TabStop = true;
            this.lab_SumInC.Text = "100";
            this.lab_SumInC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lab_SumInC_LinkClicked);
            // 
            // lab_SumInB
            // 
            this.lab_SumInB.AutoSize = true;
            this.lab_SumInB.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lab_SumInB.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lab_SumInB.Location = new System.Drawing.Point(323, 127);
            this.lab_SumInB.Name = "lab_SumInB";
            this.lab_SumInB.Size = new System.Drawing.Size(58, 30);
            this.lab_SumInB.TabIndex = 25;
            this.lab_SumInB.TabStop = true;
            this.lab_SumInB.Text = "100";
            this.lab_SumInB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lab_SumInB_LinkClicked);
            // 
            // lab_SumIn
            // 
            this.lab_SumIn.AutoSize = true;
            this.lab_SumIn.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lab_SumIn.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lab_SumIn.Location = new System.Drawing.Point(237, 19);
            this.lab_SumIn.Name = "lab_SumIn";
            this.lab_SumIn.Size = new System.Drawing.Size(58, 30);
            this.lab_SumIn.TabIndex = 25;
            this.lab_SumIn.TabStop = true;
            this.lab_SumIn.Text = "100";
            this.lab_SumIn.Click += new System.EventHandler(this.lab_SumIn_Click);
            // 
            // lblCASHDEPOSIT
            // 
            this.lblCASHDEPOSIT.AutoSize = true;
            this.lblCASHDEPOSIT.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lblCASHDEPOSIT.Location = new System.Drawing.Point(55, 180);
            this.lblCASHDEPOSIT.Name = "lblCASHDEPOSIT";
            this.lblCASHDEPOSIT.Size = new System.Drawing.Size(313, 30);
            this.lblCASHDEPOSIT.TabIndex = 24;
            this.lblCASHDEPOSIT.Text = "进港异常未处理票数：";
            // 
            // lab_State
            // 
            this.lab_State.AutoSize = true;
            this.lab_State.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lab_State.Location = new System.Drawing.Point(55, 70);
            this.lab_State.Name = "lab_State";
            this.lab_State.Size = new System.Drawing.Size(223, 30);
            this.lab_State.TabIndex = 19;
            this.lab_State.Text = "进港异常票数：";
            // 
            // lab_PayType
            // 
            this.lab_PayType.AutoSize = true;
            this.lab_PayType.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lab_PayType.Location = new System.Drawing.Point(55, 19);
            this.lab_PayType.Name = "lab_PayType";
            this.lab_PayType.Size = new System.Drawing.Size(193, 30);
            this.lab_PayType.TabIndex = 21;
            this.lab_PayType.Text = "进港总票数：";
            // 
            // lblRecharge
            // 
            this.lblRecharge.AutoSize = true;
            this.lblRecharge.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lblRecharge.Location = new System.Drawing.Point(55, 127);
            this.lblRecharge.Name = "lblRecharge";
            this.lblRecharge.Size = new System.Drawing.Size(283, 30);
            this.lblRecharge.TabIndex = 21;
            this.lblRecharge.Text = "进港异常处理票数：";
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
            this.panel2.TabIndex = 26;
            // 
            // lbl_Info
            // 
            this.lbl_Info.AutoSize = true;
            this.lbl_Info.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_Info.Location = new System.Drawing.Point(37, 6);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(68, 17);
            this.lbl_Info.TabIndex = 2;
            this.lbl_Info.Text = "异常详情";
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chartControl2);
            this.groupBox1.Controls.Add(this.chartControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1030, 220);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图表展示";
            this.groupBox1.SizeChanged += new System.EventHandler(this.groupBox1_SizeChanged);
            // 
            // chartControl2
            // 
            this.chartControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl2.Location = new System.Drawing.Point(528, 17);
            this.chartControl2.Name = "chartControl2";
            pieSeriesLabel1.LineVisible = true;
            piePointOptions1.PercentOptions.ValueAsPercent = false;
            piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            pieSeriesLabel1.PointOptions = piePointOptions1;
            series1.Label = pieSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            piePointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            series1.LegendPointOptions = piePointOptions2;
            series1.Name = "Series 1";
            series1.SynchronizePointOptions = false;
            pieSeriesView1.RuntimeExploding = false;
            series1.View = pieSeriesView1;
            this.chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            pieSeriesLabel2.LineVisible = true;
            this.chartControl2.SeriesTemplate.Label = pieSeriesLabel2;
            pieSeriesView2.RuntimeExploding = false;
            this.chartControl2.SeriesTemplate.View = pieSeriesView2;
            this.chartControl2.Size = new System.Drawing.Size(499, 200);
            this.chartControl2.TabIndex = 4;
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chartControl1.Location = new System.Drawing.Point(3, 17);
            this.chartControl1.Name = "chartControl1";
            pieSeriesLabel3.LineVisible = true;
            piePointOptions3.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            pieSeriesLabel3.PointOptions = piePointOptions3;
            series2.Label = pieSeriesLabel3;
            piePointOptions4.PercentOptions.ValueAsPercent = false;
            piePointOptions4.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions4.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            series2.LegendPointOptions = piePointOptions4;
            series2.Name = "Series 1";
            series2.SynchronizePointOptions = false;
            pieSeriesView3.RuntimeExploding = true;
            series2.View = pieSeriesView3;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            pieSeriesLabel4.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = pieSeriesLabel4;
            pieSeriesView4.RuntimeExploding = false;
            this.chartControl1.SeriesTemplate.View = pieSeriesView4;
            this.chartControl1.Size = new System.Drawing.Size(525, 200);
            this.chartControl1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lab_SumInA);
            this.panel1.Controls.Add(this.lab_SumInC);
            this.panel1.Controls.Add(this.lab_SumIn);
            this.panel1.Controls.Add(this.lab_SumInB);
            this.panel1.Controls.Add(this.lab_PayType);
            this.panel1.Controls.Add(this.lblRecharge);
            this.panel1.Controls.Add(this.lab_State);
            this.panel1.Controls.Add(this.lblCASHDEPOSIT);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(531, 266);
            this.panel1.TabIndex = 26;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lab_SumOutA);
            this.panel3.Controls.Add(this.lab_SumOutC);
            this.panel3.Controls.Add(this.lab_SumOutB);
            this.panel3.Controls.Add(this.lab_SumOut);
            this.panel3.Controls.Add(this.xLabel3);
            this.panel3.Controls.Add(this.xLabel2);
            this.panel3.Controls.Add(this.lblAnticipation);
            this.panel3.Controls.Add(this.xLabel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(534, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(493, 266);
            this.panel3.TabIndex = 27;
            // 
            // lab_SumOutA
            // 
            this.lab_SumOutA.AutoSize = true;
            this.lab_SumOutA.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lab_SumOutA.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lab_SumOutA.Location = new System.Drawing.Point(277, 70);
            this.lab_SumOutA.Name = "lab_SumOutA";
            this.lab_SumOutA.Size = new System.Drawing.Size(58, 30);
            this.lab_SumOutA.TabIndex = 30;
            this.lab_SumOutA.TabStop = true;
            this.lab_SumOutA.Text = "100";
            this.lab_SumOutA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lab_SumOutA_LinkClicked);
            // 
            // lab_SumOutC
            // 
            this.lab_SumOutC.AutoSize = true;
            this.lab_SumOutC.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lab_SumOutC.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lab_SumOutC.Location = new System.Drawing.Point(358, 180);
            this.lab_SumOutC.Name = "lab_SumOutC";
            this.lab_SumOutC.Size = new System.Drawing.Size(58, 30);
            this.lab_SumOutC.TabIndex = 31;
            this.lab_SumOutC.TabStop = true;
            this.lab_SumOutC.Text = "100";
            this.lab_SumOutC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lab_SumOutC_LinkClicked);
            // 
            // lab_SumOutB
            // 
            this.lab_SumOutB.AutoSize = true;
            this.lab_SumOutB.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lab_SumOutB.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lab_SumOutB.Location = new System.Drawing.Point(327, 127);
            this.lab_SumOutB.Name = "lab_SumOutB";
            this.lab_SumOutB.Size = new System.Drawing.Size(58, 30);
            this.lab_SumOutB.TabIndex = 32;
            this.lab_SumOutB.TabStop = true;
            this.lab_SumOutB.Text = "100";
            this.lab_SumOutB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lab_SumOutB_LinkClicked);
            // 
            // lab_SumOut
            // 
            this.lab_SumOut.AutoSize = true;
            this.lab_SumOut.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lab_SumOut.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lab_SumOut.Location = new System.Drawing.Point(241, 19);
            this.lab_SumOut.Name = "lab_SumOut";
            this.lab_SumOut.Size = new System.Drawing.Size(58, 30);
            this.lab_SumOut.TabIndex = 33;
            this.lab_SumOut.TabStop = true;
            this.lab_SumOut.Text = "100";
            this.lab_SumOut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lab_SumOut_LinkClicked);
            // 
            // xLabel3
            // 
            this.xLabel3.AutoSize = true;
            this.xLabel3.Font = new System.Drawing.Font("宋体", 22.25F);
            this.xLabel3.Location = new System.Drawing.Point(59, 180);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(313, 30);
            this.xLabel3.TabIndex = 29;
            this.xLabel3.Text = "出港异常未处理票数：";
            // 
            // xLabel2
            // 
            this.xLabel2.AutoSize = true;
            this.xLabel2.Font = new System.Drawing.Font("宋体", 22.25F);
            this.xLabel2.Location = new System.Drawing.Point(59, 70);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(223, 30);
            this.xLabel2.TabIndex = 26;
            this.xLabel2.Text = "出港异常票数：";
            // 
            // lblAnticipation
            // 
            this.lblAnticipation.AutoSize = true;
            this.lblAnticipation.Font = new System.Drawing.Font("宋体", 22.25F);
            this.lblAnticipation.Location = new System.Drawing.Point(59, 19);
            this.lblAnticipation.Name = "lblAnticipation";
            this.lblAnticipation.Size = new System.Drawing.Size(193, 30);
            this.lblAnticipation.TabIndex = 28;
            this.lblAnticipation.Text = "出港总票数：";
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Font = new System.Drawing.Font("宋体", 22.25F);
            this.xLabel1.Location = new System.Drawing.Point(59, 127);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(283, 30);
            this.xLabel1.TabIndex = 27;
            this.xLabel1.Text = "出港异常处理票数：";
            // 
            // Ctl_AbnorInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel2);
            this.Name = "Ctl_AbnorInfo";
            this.Size = new System.Drawing.Size(1030, 537);
            this.Load += new System.EventHandler(this.Ctl_AbnorInfo_Load);
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox3;
        public Client.Pub.WinFormsUI.Controls.XLabel lblCASHDEPOSIT;
        public Client.Pub.WinFormsUI.Controls.XLabel lab_State;
        public Client.Pub.WinFormsUI.Controls.XLabel lab_PayType;
        public Client.Pub.WinFormsUI.Controls.XLabel lblRecharge;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label lbl_Info;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel lab_SumInA;
        private System.Windows.Forms.LinkLabel lab_SumInC;
        private System.Windows.Forms.LinkLabel lab_SumInB;
        private System.Windows.Forms.LinkLabel lab_SumIn;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel lab_SumOutA;
        private System.Windows.Forms.LinkLabel lab_SumOutC;
        private System.Windows.Forms.LinkLabel lab_SumOutB;
        private System.Windows.Forms.LinkLabel lab_SumOut;
        public Client.Pub.WinFormsUI.Controls.XLabel xLabel3;
        public Client.Pub.WinFormsUI.Controls.XLabel xLabel2;
        public Client.Pub.WinFormsUI.Controls.XLabel lblAnticipation;
        public Client.Pub.WinFormsUI.Controls.XLabel xLabel1;
        private System.Windows.Forms.Panel panel1;
    }
}
