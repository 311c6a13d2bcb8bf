/*
 * Shows a window that, as it loads, fetches rows from the service named by the CostService app
 * setting for the current user's company, employee code and password, and fills a nine-column grid
 * with them. Sending and receiving company IDs become names through CompanyXML, and the settlement
 * code becomes an item name through IDReplace; other values are copied as strings. The grid is
 * cleared before it is refilled, and is left empty when the service returns null or no rows.
 * InitializeComponent builds the grid and its columns and attaches the Load handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Client.Pub.WinFormsUI.Docking;
using Client.Pub.Tools;

namespace Client.Pub.Mainform.Assist
{
    public class frm_DeductionDetail : BaseForm
    {
        private Client.Pub.WinFormsUI.Controls.XDataGridView dgv_PayNote;
        private DataGridViewTextBoxColumn col_workcode;
        private DataGridViewTextBoxColumn col_Takeatime;
        private DataGridViewTextBoxColumn col_SendaunitStr;
        private DataGridViewTextBoxColumn col_TonetworkStr;
        private DataGridViewTextBoxColumn col_Settlement;
        private DataGridViewTextBoxColumn col_Freight;
        private DataGridViewTextBoxColumn col_CollectionAmount;
        private DataGridViewTextBoxColumn col_CustomerNumber;
        private DataGridViewTextBoxColumn col_client_name;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Releases designer components only on an explicit dispose, then lets the base form
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public  long companyId = -1;
        /// <summary>
        /// The user is captured when the form is built, so Load queries for that user.
        /// </summary>
        Common.DataType.Pub.UserInfo userinfo = GetUserInfo.GetCurUserInfo;
        CompanyXML companyXml = new CompanyXML();
        IDReplace idr = new IDReplace();

        /// <summary>
        /// The service client is created with the form, before Load runs.
        /// </summary>
        WebReference.Service Ob = new WebReference.Service(System.Configuration.ConfigurationManager.AppSettings.Get("CostService"));
        public frm_DeductionDetail()
        {
            InitializeComponent();
        }

        private void frm_DeductionDetail_Load(object sender, EventArgs e)
        {
            System.Data.DataTable dt = Ob.GetPunishInfoToDT(userinfo.CompanyID,
                userinfo.EmployeeCode.ToString(), userinfo.PassWord);
            if (dt != null && dt.Rows.Count > 0)
            {
                dgv_PayNote.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows.Add returns the new row's index; cells are filled by position, so
                    // ItemArray slots 0 to 8 must follow the column order set in
                    // InitializeComponent.
                    int rowindex = dgv_PayNote.Rows.Add();
                    dgv_PayNote.Rows[rowindex].Cells[0].Value = dt.Rows[i].ItemArray[0].ToString();
                    dgv_PayNote.Rows[rowindex].Cells[1].Value = dt.Rows[i].ItemArray[1].ToString();
                    dgv_PayNote.Rows[rowindex].Cells[2].Value = companyXml.GetCompanyNameFromID(
                        Convert.ToInt32(dt.Rows[i].ItemArray[2]));//发货公司ID
                    dgv_PayNote.Rows[rowindex].Cells[3].Value = companyXml.GetCompanyNameFromID(
                        Convert.ToInt32(dt.Rows[i].ItemArray[3]));//收货公司ID
                    // The settlement cell holds the ItemName of the object found under the "结算方式"
                    // category.
                    dgv_PayNote.Rows[rowindex].Cells[4].Value = idr.GetObjectFromID("结算方式", "",
                        Convert.ToInt32(dt.Rows[i].ItemArray[4])).ItemName;//结算方式
                    dgv_PayNote.Rows[rowindex].Cells[5].Value = dt.Rows[i].ItemArray[5].ToString();//实收运费
                    dgv_PayNote.Rows[rowindex].Cells[6].Value = dt.Rows[i].ItemArray[6].ToString();//代收款
                    dgv_PayNote.Rows[rowindex].Cells[7].Value = dt.Rows[i].ItemArray[7].ToString();//客户编号
                    dgv_PayNote.Rows[rowindex].Cells[8].Value = dt.Rows[i].ItemArray[8].ToString();//客户名称
                }
            }
            else
            {
                this.dgv_PayNote.Rows.Clear();
            }
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DeductionDetail));
            this.dgv_PayNote = new Client.Pub.WinFormsUI.Controls.XDataGridView();
            this.col_workcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Takeatime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_SendaunitStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TonetworkStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Settlement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Freight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_CollectionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_CustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_client_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayNote)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_PayNote
            // 
            this.dgv_PayNote.AllowUserToAddRows = false;
            this.dgv_PayNote.AllowUserToDeleteRows = false;
            this.dgv_PayNote.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Azure;
            this.dgv_PayNote.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_PayNote.BackgroundColor = System.Drawing.Color.White;
            this.dgv_PayNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_PayNote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_workcode,
            this.col_Takeatime,
            this.col_SendaunitStr,
            this.col_TonetworkStr,
            this.col_Settlement,
            this.col_Freight,
            this.col_CollectionAmount,
            this.col_CustomerNumber,
            this.col_client_name});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PayNote.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_PayNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_PayNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_PayNote.Location = new System.Drawing.Point(0, 0);
            this.dgv_PayNote.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgv_PayNote.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgv_PayNote.MergeColumnNames")));
            this.dgv_PayNote.Name = "dgv_PayNote";
            this.dgv_PayNote.RowTemplate.Height = 23;
            this.dgv_PayNote.Size = new System.Drawing.Size(1149, 420);
            this.dgv_PayNote.TabIndex = 21;
            // 
            // col_workcode
            // 
            this.col_workcode.DataPropertyName = "workcode";
            this.col_workcode.HeaderText = "运单号";
            this.col_workcode.Name = "col_workcode";
            this.col_workcode.Width = 130;
            // 
            // col_Takeatime
            // 
            this.col_Takeatime.DataPropertyName = "Takeatime";
            this.col_Takeatime.HeaderText = "发件时间";
            this.col_Takeatime.Name = "col_Takeatime";
            this.col_Takeatime.Width = 140;
            // 
            // col_SendaunitStr
            // 
            this.col_SendaunitStr.DataPropertyName = "SendaunitStr";
            this.col_SendaunitStr.HeaderText = "发件单位";
            this.col_SendaunitStr.Name = "col_SendaunitStr";
            this.col_SendaunitStr.Width = 140;
            // 
            // col_TonetworkStr
            // 
            this.col_TonetworkStr.DataPropertyName = "TonetworkStr";
            this.col_TonetworkStr.HeaderText = "到达网点";
            this.col_TonetworkStr.Name = "col_TonetworkStr";
            this.col_TonetworkStr.Width = 140;
            // 
            // col_Settlement
            // 
            this.col_Settlement.DataPropertyName = "Settlement";
            this.col_Settlement.HeaderText = "结算方式";
            this.col_Settlement.Name = "col_Settlement";
            // 
            // col_Freight
            // 
            this.col_Freight.DataPropertyName = "Freight";
            this.col_Freight.HeaderText = "运费";
            this.col_Freight.Name = "col_Freight";
            // 
            // col_CollectionAmount
            // 
            this.col_CollectionAmount.DataPropertyName = "CollectionAmount";
            this.col_CollectionAmount.HeaderText = "代收金额";
            this.col_CollectionAmount.Name = "col_CollectionAmount";
            // 
            // col_CustomerNumber
            // 
            this.col_CustomerNumber.DataPropertyName = "CustomerNumber";
            this.col_CustomerNumber.HeaderText = "客户编号";
            this.col_CustomerNumber.Name = "col_CustomerNumber";
            // 
            // col_client_name
            // 
            this.col_client_name.DataPropertyName = "client_name";
            this.col_client_name.HeaderText = "客户名称";
            this.col_client_name.Name = "col_client_name";
            this.col_client_name.Width = 140;
            // 
            // frm_DeductionDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 420);
            this.Controls.Add(this.dgv_PayNote);
            this.MinimumSize = new System.Drawing.Size(1165, 458);
            this.Name = "frm_DeductionDetail";
            this.Text = "扣费明细";
            this.Load += new System.EventHandler(this.frm_DeductionDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PayNote)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
