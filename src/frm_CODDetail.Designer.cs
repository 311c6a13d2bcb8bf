namespace Client.Pub.Mainform.Assist
{
    partial class frm_CODDetail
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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_PayNote = new Client.Pub.WinFormsUI.Controls.XDataGridView();
            this.col_ReturnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_workcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_CollectionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Signtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayNote)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_PayNote
            // 
            this.dgv_PayNote.AllowUserToAddRows = false;
            this.dgv_PayNote.AllowUserToDeleteRows = false;
            this.dgv_PayNote.AllowUserToOrderColumns = true;
            alternatingRowsStyle.BackColor = System.Drawing.Color.Azure;
            this.dgv_PayNote.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dgv_PayNote.BackgroundColor = System.Drawing.Color.White;
            this.dgv_PayNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PayNote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_ReturnType,
            this.col_Company,
            this.col_workcode,
            this.col_CollectionAmount,
            this.col_Signtime});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PayNote.DefaultCellStyle = defaultCellStyle;
            this.dgv_PayNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_PayNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_PayNote.Location = new System.Drawing.Point(0, 0);
            this.dgv_PayNote.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv_PayNote.Name = "dgv_PayNote";
            this.dgv_PayNote.ReadOnly = true;
            this.dgv_PayNote.RowTemplate.Height = 23;
            this.dgv_PayNote.Size = new System.Drawing.Size(980, 454);
            this.dgv_PayNote.TabIndex = 23;
            // 
            // col_ReturnType
            // 
            this.col_ReturnType.HeaderText = "返回类型";
            this.col_ReturnType.Name = "col_ReturnType";
            this.col_ReturnType.ReadOnly = true;
            this.col_ReturnType.Width = 110;
            // 
            // col_Company
            // 
            this.col_Company.HeaderText = "站点名称";
            this.col_Company.Name = "col_Company";
            this.col_Company.ReadOnly = true;
            this.col_Company.Width = 130;
            // 
            // col_workcode
            // 
            this.col_workcode.HeaderText = "运单号";
            this.col_workcode.Name = "col_workcode";
            this.col_workcode.ReadOnly = true;
            this.col_workcode.Width = 140;
            // 
            // col_CollectionAmount
            // 
            this.col_CollectionAmount.HeaderText = "代收款金额";
            this.col_CollectionAmount.Name = "col_CollectionAmount";
            this.col_CollectionAmount.ReadOnly = true;
            this.col_CollectionAmount.Width = 110;
            // 
            // col_Signtime
            // 
            this.col_Signtime.HeaderText = "签收时间";
            this.col_Signtime.Name = "col_Signtime";
            this.col_Signtime.ReadOnly = true;
            this.col_Signtime.Width = 140;
            // 
            // frm_CODDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 454);
            this.Controls.Add(this.dgv_PayNote);
            this.MinimumSize = new System.Drawing.Size(563, 358);
            this.Name = "frm_CODDetail";
            this.Text = "代收款明细";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayNote)).EndInit();
            this.ResumeLayout(false);
        }

        public Client.Pub.WinFormsUI.Controls.XDataGridView dgv_PayNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ReturnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Company;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_workcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CollectionAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Signtime;
    }
}
