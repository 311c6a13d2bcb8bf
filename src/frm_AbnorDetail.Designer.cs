namespace Client.Pub.Mainform.Assist
{
    partial class frm_AbnorDetail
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
            this.col_InOrOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_workcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pieces = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Handle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Freight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_CollectionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_CustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_client_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Consignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.col_InOrOut,
            this.col_Company,
            this.col_Time,
            this.col_workcode,
            this.col_Pieces,
            this.col_Weight,
            this.col_State,
            this.col_Reason,
            this.col_Handle,
            this.col_Freight,
            this.col_CollectionAmount,
            this.col_CustomerNumber,
            this.col_client_name,
            this.col_Consignee});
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
            // col_InOrOut
            // 
            this.col_InOrOut.HeaderText = "进出港类型";
            this.col_InOrOut.Name = "col_InOrOut";
            this.col_InOrOut.ReadOnly = true;
            this.col_InOrOut.Width = 90;
            // 
            // col_Company
            // 
            this.col_Company.HeaderText = "站点名称";
            this.col_Company.Name = "col_Company";
            this.col_Company.ReadOnly = true;
            this.col_Company.Width = 130;
            // 
            // col_Time
            // 
            this.col_Time.HeaderText = "进出港时间";
            this.col_Time.Name = "col_Time";
            this.col_Time.ReadOnly = true;
            this.col_Time.Width = 130;
            // 
            // col_workcode
            // 
            this.col_workcode.HeaderText = "运单号";
            this.col_workcode.Name = "col_workcode";
            this.col_workcode.ReadOnly = true;
            this.col_workcode.Width = 130;
            // 
            // col_Pieces
            // 
            this.col_Pieces.HeaderText = "件数";
            this.col_Pieces.Name = "col_Pieces";
            this.col_Pieces.ReadOnly = true;
            this.col_Pieces.Width = 60;
            // 
            // col_Weight
            // 
            this.col_Weight.HeaderText = "重量";
            this.col_Weight.Name = "col_Weight";
            this.col_Weight.ReadOnly = true;
            this.col_Weight.Width = 70;
            // 
            // col_State
            // 
            this.col_State.HeaderText = "异常状态";
            this.col_State.Name = "col_State";
            this.col_State.ReadOnly = true;
            this.col_State.Width = 80;
            // 
            // col_Reason
            // 
            this.col_Reason.HeaderText = "异常原因";
            this.col_Reason.Name = "col_Reason";
            this.col_Reason.ReadOnly = true;
            this.col_Reason.Width = 130;
            // 
            // col_Handle
            // 
            this.col_Handle.HeaderText = "处理说明";
            this.col_Handle.Name = "col_Handle";
            this.col_Handle.ReadOnly = true;
            this.col_Handle.Width = 130;
            // 
            // col_Freight
            // 
            this.col_Freight.HeaderText = "运费";
            this.col_Freight.Name = "col_Freight";
            this.col_Freight.ReadOnly = true;
            this.col_Freight.Width = 70;
            // 
            // col_CollectionAmount
            // 
            this.col_CollectionAmount.HeaderText = "代收款";
            this.col_CollectionAmount.Name = "col_CollectionAmount";
            this.col_CollectionAmount.ReadOnly = true;
            this.col_CollectionAmount.Width = 70;
            // 
            // col_CustomerNumber
            // 
            this.col_CustomerNumber.HeaderText = "客户编号";
            this.col_CustomerNumber.Name = "col_CustomerNumber";
            this.col_CustomerNumber.ReadOnly = true;
            this.col_CustomerNumber.Width = 90;
            // 
            // col_client_name
            // 
            this.col_client_name.HeaderText = "客户名称";
            this.col_client_name.Name = "col_client_name";
            this.col_client_name.ReadOnly = true;
            this.col_client_name.Width = 130;
            // 
            // col_Consignee
            // 
            this.col_Consignee.HeaderText = "收件人";
            this.col_Consignee.Name = "col_Consignee";
            this.col_Consignee.ReadOnly = true;
            this.col_Consignee.Width = 90;
            // 
            // frm_AbnorDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 454);
            this.Controls.Add(this.dgv_PayNote);
            this.MinimumSize = new System.Drawing.Size(563, 358);
            this.Name = "frm_AbnorDetail";
            this.Text = "异常明细";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayNote)).EndInit();
            this.ResumeLayout(false);
        }

        public Client.Pub.WinFormsUI.Controls.XDataGridView dgv_PayNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_InOrOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Company;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_workcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Pieces;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_State;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Handle;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Freight;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CollectionAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CustomerNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_client_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Consignee;
    }
}
