namespace Client.Pub.Mainform.Assist
{
    partial class frm_TuotouRateDetail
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
            this.col_workcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Arrivetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Signtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_State = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.col_workcode,
            this.col_Arrivetime,
            this.col_Signtime,
            this.col_State});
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
            // col_workcode
            // 
            this.col_workcode.HeaderText = "运单号";
            this.col_workcode.Name = "col_workcode";
            this.col_workcode.ReadOnly = true;
            this.col_workcode.Width = 140;
            // 
            // col_Arrivetime
            // 
            this.col_Arrivetime.HeaderText = "到件时间";
            this.col_Arrivetime.Name = "col_Arrivetime";
            this.col_Arrivetime.ReadOnly = true;
            this.col_Arrivetime.Width = 160;
            // 
            // col_Signtime
            // 
            this.col_Signtime.HeaderText = "签收时间";
            this.col_Signtime.Name = "col_Signtime";
            this.col_Signtime.ReadOnly = true;
            this.col_Signtime.Width = 160;
            // 
            // col_State
            // 
            this.col_State.HeaderText = "妥投状态";
            this.col_State.Name = "col_State";
            this.col_State.ReadOnly = true;
            this.col_State.Width = 100;
            // 
            // frm_TuotouRateDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 454);
            this.Controls.Add(this.dgv_PayNote);
            this.MinimumSize = new System.Drawing.Size(563, 358);
            this.Name = "frm_TuotouRateDetail";
            this.Text = "妥投率明细";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayNote)).EndInit();
            this.ResumeLayout(false);
        }

        public Client.Pub.WinFormsUI.Controls.XDataGridView dgv_PayNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_workcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Arrivetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Signtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_State;
    }
}
