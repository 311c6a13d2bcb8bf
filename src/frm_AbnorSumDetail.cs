/*
 * Backs a read-only summary grid in which each row holds a site, a direction and four counts
 * (total, abnormal, handled, unhandled), the counts shown as links. Nothing in this class fills
 * dgv_info. Clicking a count reads the clicked row's direction from column 1 and its site ID from
 * the hidden col_CompanyID column. It then fetches inbound or outbound detail rows for that site
 * from the web service Ob, keeps the rows that match the clicked count's status, copies them into
 * a new frm_AbnorDetail grid and shows it modally. The service client, user and company lookup are
 * created once per form and shared by every click.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Client.Pub.Mainform.Assist.WebReference;
using Common.DataType.Pub;
using Client.Pub.WinFormsUI.Controls;
using Client.Pub.Tools;
namespace Client.Pub.Mainform.Assist
{
    public partial class frm_AbnorSumDetail : Client.Pub.WinFormsUI.Docking.BaseForm
    {


        #region 全局变量

        /// <summary>
        /// Web service client whose constructor receives the CostService value from the application
        /// settings; it serves both detail queries.
        /// </summary>
        WebReference.Service Ob = new Service(ConfigurationManager.AppSettings.Get("CostService"));
        /// <summary>
        /// Current user, captured when the form is created; its employee code and password are sent
        /// with every detail query.
        /// </summary>
        UserInfo userinfo = GetUserInfo.GetCurUserInfo;
        /// <summary>
        /// Turns the numeric site ID in item 0 of each detail row into the site name shown in the
        /// dialog.
        /// </summary>
        Client.Pub.Tools.CompanyXML CompanyXml = new Client.Pub.Tools.CompanyXML();
        #endregion

        #region 初始化加载

        public frm_AbnorSumDetail()
        {
            InitializeComponent();

        }





        #endregion

        #region  事件
        /// <summary>
        /// Builds and opens a detail dialog for the clicked count cell. Detail rows are read by
        /// position: item 0 is the site ID and item 5 the status ("-1" none, "0" unhandled, "1"
        /// handled). Items 1–4 and 6–12 are copied as text into dialog cells 2–5 and 7–13. Cell 0
        /// takes the clicked row's direction and cell 6 the status text.
        /// </summary>
        private void dgv_info_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the four link columns, indexes 2 to 5, drill down; header clicks (row -1) and
            // the site, direction and hidden ID columns are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 2 || e.ColumnIndex > 5)
            {
                return;
            }
            // A zero count has nothing to list, so no dialog opens; Convert.ToInt32 also yields 0
            // for a null cell, so an empty cell exits here too.
            if (Convert.ToInt32(this.dgv_info.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)==0)
            {
                return;
            }
            frm_AbnorDetail AD = new frm_AbnorDetail();
            // The direction text decides which service query runs below; it also becomes cell 0 of
            // each detail row and the prefix of the time column header.
            AD.InOrOut = this.dgv_info.Rows[e.RowIndex].Cells["dataGridViewTextBoxColumn5"].Value.ToString();
            
            // Makes sure the dialog's grid starts empty before rows are appended to it.
            AD.dgv_PayNote.Rows.Clear();
            DataTable dt ;
            // Only the exact text "进港" selects the inbound query; any other direction value falls
            // through to the outbound one.
            if (AD.InOrOut == "进港")
            {
                dt = Ob.GetAbnorInDetailInfoToDT(Convert.ToInt32(this.dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value), userinfo.EmployeeCode.ToString(), userinfo.PassWord);
            }
            else
            {
                dt = Ob.GetAbnorOutDetailInfoToDT(Convert.ToInt32(this.dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value), userinfo.EmployeeCode.ToString(), userinfo.PassWord);
            }

            // With a null or empty table the dialog still opens, but it has no rows and its column
            // 2 header is left unchanged.
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // The clicked column picks the status filter, so the listed rows line up with
                    // the clicked count. Column 2 keeps every row, column 3 every row whose status
                    // is not "-1", column 4 only "1" and column 5 only "0". For example, clicking
                    // column 5 when the table's statuses are 1, 0, -1, 0 adds two rows, both
                    // marked 未处理.
                    switch (e.ColumnIndex)
                    {
                        case 2:
                            // When the summary row's site ID is 1, detail rows for other sites are
                            // skipped with continue; for any other site ID every returned row is
                            // considered. The same check opens each case.
                            if (Convert.ToInt32(this.dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value) == 1)
                            {
                                if (Convert.ToInt32(dt.Rows[j].ItemArray[0]) != 1) continue;
                            }

                            // Rows.Add returns the new row's index, and the cells below are
                            // written through that index.
                            int index = AD.dgv_PayNote.Rows.Add();
                            AD.dgv_PayNote.Rows[index].Cells[0].Value = this.dgv_info.Rows[e.RowIndex].Cells["dataGridViewTextBoxColumn5"].Value.ToString();
                            // Cell 1 shows the site name looked up from the numeric ID in item 0,
                            // not the raw ID.
                            AD.dgv_PayNote.Rows[index].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[j].ItemArray[0])).ToString();
                            AD.dgv_PayNote.Rows[index].Cells[2].Value = dt.Rows[j].ItemArray[1].ToString();
                            AD.dgv_PayNote.Rows[index].Cells[3].Value = dt.Rows[j].ItemArray[2].ToString();
                            AD.dgv_PayNote.Rows[index].Cells[4].Value = dt.Rows[j].ItemArray[3].ToString();
                            AD.dgv_PayNote.Rows[index].Cells[5].Value = dt.Rows[j].ItemArray[4].ToString();
                            // Status text for the total column; a status other than "-1", "0" or
                            // "1" leaves cell 6 empty.
                            switch (dt.Rows[j].ItemArray[5].ToString())
                            {
                                case "-1":
                                    AD.dgv_PayNote.Rows[index].Cells[6].Value = "无异常";
                                    break;
                                case "0":
                                    AD.dgv_PayNote.Rows[index].Cells[6].Value = "未处理";
                                    break;
                                case "1":
                                    AD.dgv_PayNote.Rows[index].Cells[6].Value = "已处理";
                                    break;
                            }
                            AD.dgv_PayNote.Rows[index].Cells[7].Value = dt.Rows[j].ItemArray[6].ToString();
                            AD.dgv_PayNote.Rows[index].Cells[8].Value = dt.Rows[j].ItemArray[7].ToString();
                            AD.dgv_PayNote.Rows[index].Cells[9].Value = dt.Rows[j].ItemArray[8].ToString();
                            AD.dgv_PayNote.Rows[index].Cells[10].Value = dt.Rows[j].ItemArray[9].ToString();
                            AD.dgv_PayNote.Rows[index].Cells[11].Value = dt.Rows[j].ItemArray[10].ToString();
                            AD.dgv_PayNote.Rows[index].Cells[12].Value = dt.Rows[j].ItemArray[11].ToString();
                            AD.dgv_PayNote.Rows[index].Cells[13].Value = dt.Rows[j].ItemArray[12].ToString(); 
                            break;
                        case 3:
                            if (Convert.ToInt32(this.dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value) == 1)
                            {
                                if (Convert.ToInt32(dt.Rows[j].ItemArray[0]) != 1) continue;
                            }
                            // Rows marked "-1" have no abnormality and are left out of the
                            // abnormal count's list.
                            if (dt.Rows[j].ItemArray[5].ToString()!="-1")
                            {
                                int indexs = AD.dgv_PayNote.Rows.Add();
                                AD.dgv_PayNote.Rows[indexs].Cells[0].Value = this.dgv_info.Rows[e.RowIndex].Cells["dataGridViewTextBoxColumn5"].Value.ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[j].ItemArray[0])).ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[2].Value = dt.Rows[j].ItemArray[1].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[3].Value = dt.Rows[j].ItemArray[2].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[4].Value = dt.Rows[j].ItemArray[3].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[5].Value = dt.Rows[j].ItemArray[4].ToString();
                                // With "-1" already excluded, any status that is not "1" is shown
                                // as 未处理, an unexpected value included.
                                AD.dgv_PayNote.Rows[indexs].Cells[6].Value = dt.Rows[j].ItemArray[5].ToString() == "1" ? "已处理" : "未处理";
                                AD.dgv_PayNote.Rows[indexs].Cells[7].Value = dt.Rows[j].ItemArray[6].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[8].Value = dt.Rows[j].ItemArray[7].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[9].Value = dt.Rows[j].ItemArray[8].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[10].Value = dt.Rows[j].ItemArray[9].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[11].Value = dt.Rows[j].ItemArray[10].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[12].Value = dt.Rows[j].ItemArray[11].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[13].Value = dt.Rows[j].ItemArray[12].ToString();
                            }
                            break;
                        case 4:
                            if (Convert.ToInt32(this.dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value) == 1)
                            {
                                if (Convert.ToInt32(dt.Rows[j].ItemArray[0]) != 1) continue;
                            }
                            // Only handled rows ("1") are listed, so cell 6 is set to 已处理 without
                            // reading the status.
                            if (dt.Rows[j].ItemArray[5].ToString() == "1")
                            {
                                int indexs = AD.dgv_PayNote.Rows.Add();
                                AD.dgv_PayNote.Rows[indexs].Cells[0].Value = this.dgv_info.Rows[e.RowIndex].Cells["dataGridViewTextBoxColumn5"].Value.ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[j].ItemArray[0])).ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[2].Value = dt.Rows[j].ItemArray[1].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[3].Value = dt.Rows[j].ItemArray[2].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[4].Value = dt.Rows[j].ItemArray[3].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[5].Value = dt.Rows[j].ItemArray[4].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[6].Value = "已处理";
                                AD.dgv_PayNote.Rows[indexs].Cells[7].Value = dt.Rows[j].ItemArray[6].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[8].Value = dt.Rows[j].ItemArray[7].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[9].Value = dt.Rows[j].ItemArray[8].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[10].Value = dt.Rows[j].ItemArray[9].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[11].Value = dt.Rows[j].ItemArray[10].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[12].Value = dt.Rows[j].ItemArray[11].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[13].Value = dt.Rows[j].ItemArray[12].ToString();
                            }
                            break;
                        case 5:
                            if (Convert.ToInt32(this.dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value) == 1)
                            {
                                if (Convert.ToInt32(dt.Rows[j].ItemArray[0]) != 1) continue;
                            }
                            // Only unhandled rows ("0") are listed, so cell 6 is set to 未处理
                            // directly.
                            if (dt.Rows[j].ItemArray[5].ToString() == "0")
                            {
                                int indexs = AD.dgv_PayNote.Rows.Add();
                                AD.dgv_PayNote.Rows[indexs].Cells[0].Value = this.dgv_info.Rows[e.RowIndex].Cells["dataGridViewTextBoxColumn5"].Value.ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[j].ItemArray[0])).ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[2].Value = dt.Rows[j].ItemArray[1].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[3].Value = dt.Rows[j].ItemArray[2].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[4].Value = dt.Rows[j].ItemArray[3].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[5].Value = dt.Rows[j].ItemArray[4].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[6].Value = "未处理";
                                AD.dgv_PayNote.Rows[indexs].Cells[7].Value = dt.Rows[j].ItemArray[6].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[8].Value = dt.Rows[j].ItemArray[7].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[9].Value = dt.Rows[j].ItemArray[8].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[10].Value = dt.Rows[j].ItemArray[9].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[11].Value = dt.Rows[j].ItemArray[10].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[12].Value = dt.Rows[j].ItemArray[11].ToString();
                                AD.dgv_PayNote.Rows[indexs].Cells[13].Value = dt.Rows[j].ItemArray[12].ToString();
                            }
                            break;

                    }
                }
                // Dialog column 2 holds item 1 of each row; its header becomes the direction plus
                // "时间", e.g. "进港时间". This runs only when the table had rows.
                AD.dgv_PayNote.Columns[2].HeaderText = AD.InOrOut + "时间";
            }
             
            
            // Shown modally, so this handler returns only after the dialog closes; each click
            // builds a new dialog.
            AD.ShowDialog();
        }

        #endregion

    }
}
