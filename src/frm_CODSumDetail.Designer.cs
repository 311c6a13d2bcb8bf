namespace Client.Pub.Mainform.Assist
{
    partial class frm_CODSumDetail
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CODSumDetail));
            this.dgv_PayNote = new Client.Pub.WinFormsUI.Controls.XDataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Takeatime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_CompanyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayNote)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_PayNote
            // 
            this.dgv_PayNote.AllowUserToAddRows = false;
            this.dgv_PayNote.AllowUserToDeleteRows = false;
            this.dgv_PayNote.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgv_PayNote.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_PayNote.BackgroundColor = System.Drawing.Color.White;
            this.dgv_PayNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PayNote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.col_Takeatime,
            this.Column1,
            this.col_CompanyID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PayNote.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_PayNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_PayNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_PayNote.Location = new System.Drawing.Point(0, 0);
            this.dgv_PayNote.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv_PayNote.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv_PayNote.MergeColumnNames")));
            this.dgv_PayNote.Name = "dgv_PayNote";
            this.dgv_PayNote.ReadOnly = true;
            this.dgv_PayNote.RowTemplate.Height = 23;
            this.dgv_PayNote.Size = new System.Drawing.Size(1149, 420);
            this.dgv_PayNote.TabIndex = 26;
            this.dgv_PayNote.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_PayNote_CellContentClick);
            // 
            // Column4
            // 
            this.Column4.HeaderText = "返回类型";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // col_Takeatime
            // 
            this.col_Takeatime.DataPropertyName = "Takeatime";
            this.col_Takeatime.HeaderText = "站点名称";
            this.col_Takeatime.Name = "col_Takeatime";
            this.col_Takeatime.ReadOnly = true;
            this.col_Takeatime.Width = 140;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "代收款总金额";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // col_CompanyID
            // 
            this.col_CompanyID.HeaderText = "站点ID";
            this.col_CompanyID.Name = "col_CompanyID";
            this.col_CompanyID.ReadOnly = true;
            this.col_CompanyID.Visible = false;
            // 
            // frm_CODSumDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 420);
            this.Controls.Add(this.dgv_PayNote);
            this.MinimumSize = new System.Drawing.Size(1165, 458);
            this.Name = "frm_CODSumDetail";
            this.Text = "代收款汇总明细";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayNote)).EndInit();
            this.ResumeLayout(false);
        }

        public Client.Pub.WinFormsUI.Controls.XDataGridView dgv_PayNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Takeatime;
        private System.Windows.Forms.DataGridViewLinkColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CompanyID;
    }
}
