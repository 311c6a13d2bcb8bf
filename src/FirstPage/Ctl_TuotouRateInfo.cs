/*
 * Shows a seven-day 妥投率 table and chart for the user's sites, and opens a per-order detail dialog
 * when a table cell is clicked. On load the control runs the refresh handler. That handler asks
 * the service object for one row per site and fills the grid. It then renames the date headers to
 * the last seven days ending today, charts the first grid row as percentages, and rewrites that
 * row's cells with a '%' suffix. The click handler reads the hidden site ID from the clicked row
 * and turns the clicked column into a day index for a second service call. It then grades each
 * returned order against a 12-hour window.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

using Common.DataType.Pub;
using Client.Pub;
using Client.Pub.Tools;
using Client.Pub.Mainform;
using Client.Pub.Mainform.Assist.WebReference;

namespace Client.Pub.Mainform.Assist.FirstPage
{
    /// <summary>
    /// 妥投率详情页
    /// </summary>
    public partial class Ctl_TuotouRateInfo : UserControl
    {
        /// <summary>
        /// Built from the CostService app setting; both the refresh handler and the detail handler
        /// call through this one instance.
        /// </summary>
        private Service Ob = new Service(ConfigurationManager.AppSettings.Get("CostService")); //获取实操云服务对象
        /// <summary>
        /// The field initializer reads the current user, but the constructor replaces it with the
        /// passed-in user before any handler runs, so every service call uses the caller's
        /// CompanyID, EmployeeCode and PassWord.
        /// </summary>
        private UserInfo userinfo = GetUserInfo.GetCurUserInfo;
        /// <summary>
        /// Turns the numeric site IDs from the service's first column into the names shown in the
        /// first grid column.
        /// </summary>
        private CompanyXML companyXml = new CompanyXML();
        public Ctl_TuotouRateInfo(UserInfo _userinfo)
        {
            userinfo = _userinfo;
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ctl_TuotouRateInfo_Load(object sender, EventArgs e)
        {
            // Reuses the refresh handler so the first view already shows data; the handler never
            // reads sender or e, so passing null is harmless.
            pictureBox1_Click(null, null);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Each returned row is read as a site ID in column 0 and seven daily values in columns
            // 1 to 7, oldest first, matching the grid's count1 to count7.
            DataTable dts = Ob.GetTuotouRateInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);


            //在这清除掉要绑定数据的东东,以免重复
            dgv_info.Rows.Clear();

            // When nothing comes back, the grid stays cleared but the chart keeps whatever data
            // source it had before.
            if (dts != null && dts.Rows.Count > 0)
            {
                for (int i = 0; i < dts.Rows.Count; i++)
                {
                    #region 筛选数据，厅和部、中心的wareid为空

                    // Rows with a blank ID are skipped; any other ID must parse as an integer, or
                    // Convert.ToInt32 below throws.
                    if (dts.Rows[i].ItemArray[0].ToString().Trim() == "")
                    {
                        continue;
                    }

                    #endregion

                    int index = dgv_info.Rows.Add();
                    dgv_info.Rows[index].Cells[0].Value = companyXml.GetCompanyNameFromID(Convert.ToInt32(dts.Rows[i].ItemArray[0])).ToString();
                    dgv_info.Rows[index].Cells[1].Value = dts.Rows[i].ItemArray[1].ToString();
                    dgv_info.Rows[index].Cells[2].Value = dts.Rows[i].ItemArray[2].ToString();
                    dgv_info.Rows[index].Cells[3].Value = dts.Rows[i].ItemArray[3].ToString();
                    dgv_info.Rows[index].Cells[4].Value = dts.Rows[i].ItemArray[4].ToString();
                    dgv_info.Rows[index].Cells[5].Value = dts.Rows[i].ItemArray[5].ToString();
                    dgv_info.Rows[index].Cells[6].Value = dts.Rows[i].ItemArray[6].ToString();
                    dgv_info.Rows[index].Cells[7].Value = dts.Rows[i].ItemArray[7].ToString();
                    // The raw ID also goes into the hidden col_CompanyID column so the click
                    // handler can send it back to the service.
                    dgv_info.Rows[index].Cells[8].Value = dts.Rows[i].ItemArray[0].ToString();
                }
            }
            else
            {
                return;//数据为空跳出
            }
            // Every row may have been skipped for a blank ID; then there is no row 0 to chart.
            if (dgv_info.Rows.Count == 0)
            {
                return;
            }

            //动态换表头的时间
            dgv_info.Columns[1].HeaderText = DateTime.Now.AddDays(-6).ToShortDateString(); ;
            // With the line above, columns 1 to 7 are relabelled from today minus six days through
            // today, replacing the fixed dates set in the designer; the chart arguments below use
            // the same dates.
            dgv_info.Columns[2].HeaderText = DateTime.Now.AddDays(-5).ToShortDateString();
            dgv_info.Columns[3].HeaderText = DateTime.Now.AddDays(-4).ToShortDateString();
            dgv_info.Columns[4].HeaderText = DateTime.Now.AddDays(-3).ToShortDateString();
            dgv_info.Columns[5].HeaderText = DateTime.Now.AddDays(-2).ToShortDateString();
            dgv_info.Columns[6].HeaderText = DateTime.Now.AddDays(-1).ToShortDateString();
            dgv_info.Columns[7].HeaderText = DateTime.Now.ToShortDateString();

            // Only the first grid row feeds the chart: each of its seven values is multiplied by
            // 100, so 0.95 becomes 95.00, matching the '{V}%' patterns on the designer's series.
            DataTable dtt = new DataTable();
            dtt.Columns.Add("类型", typeof(string));
            dtt.Columns.Add("数值", typeof(decimal));
            // One DataRow serves as a buffer; Rows.Add(dr.ItemArray) copies its current values
            // into a new row each time, so dr itself is never added to the table.
            DataRow dr = dtt.NewRow();

            dr["类型"] = DateTime.Now.AddDays(-6).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count1"].Value) * 100).ToString();
            dtt.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.AddDays(-5).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count2"].Value) * 100).ToString();
            dtt.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.AddDays(-4).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count3"].Value) * 100).ToString();
            dtt.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.AddDays(-3).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count4"].Value) * 100).ToString();
            dtt.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.AddDays(-2).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count5"].Value) * 100).ToString();
            dtt.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.AddDays(-1).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count6"].Value) * 100).ToString();
            dtt.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count7"].Value) * 100).ToString();
            dtt.Rows.Add(dr.ItemArray);

            // Series[0] is the single series created in the designer; it takes the date text as
            // argument and the percentage as value.
            chartControl1.Series[0].ArgumentDataMember = "类型";
            chartControl1.Series[0].ValueDataMembers[0] = "数值";
            chartControl1.Series[0].DataSource = dtt;

            //数值加‘％’
            dgv_info.Rows[0].Cells[1].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[1].Value) * 100).ToString() + "%";
            // With the line above, this rewriting must come after the chart is built, because once
            // a cell holds text like "95.00%" Convert.ToDecimal can no longer read it. Rows after
            // the first keep the values exactly as the service returned them.
            dgv_info.Rows[0].Cells[2].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[2].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[3].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[3].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[4].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[4].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[5].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[5].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[6].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[6].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[7].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[7].Value) * 100).ToString() + "%";
        }

        /// <summary>
        /// 妥投率详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_info_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // A cell whose text is exactly "0" is treated as having no detail and stops here,
            // before any service call.
            if (dgv_info.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()=="0")
            {
                MessageBox.Show("没有明细数据,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An order is marked 妥投 when its column 2 time is no later than its column 1 time plus
            // these 12 hours.
            int addhours = 12;
            frm_TuotouRateDetail frm = new frm_TuotouRateDetail();
            int days = -1;//显示日期的索引
            #region 获取日期索引
            // Maps the grid column to the day index sent to the service: column 1 gives 9 and
            // column 7 gives 3, that is 10 minus the column index. The name column and the hidden
            // ID column reach default and return without a call.
            switch (e.ColumnIndex)
            {
                case 1:
                    days = 9;
                    break;
                case 2:
                    days = 8;
                    break;
                case 3:
                    days = 7;
                    break;
                case 4:
                    days = 6;
                    break;
                case 5:
                    days = 5;
                    break;
                case 6:
                    days = 4;
                    break;
                case 7:
                    days = 3;
                    break;
                default:
                    return;
            }
            #endregion

            // The site ID comes from the hidden column of the clicked row, not from the displayed
            // name.
            DataTable dt = Ob.GetTuotouRateDetailInfoToDT(Convert.ToInt32(dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value), days, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
            frm.dgv_PayNote.Rows.Clear();

            #region 查询订单详情

            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int index = frm.dgv_PayNote.Rows.Add();
                    frm.dgv_PayNote.Rows[index].Cells[0].Value = dt.Rows[i].ItemArray[0].ToString();
                    frm.dgv_PayNote.Rows[index].Cells[1].Value = dt.Rows[i].ItemArray[1].ToString();
                    frm.dgv_PayNote.Rows[index].Cells[2].Value = dt.Rows[i].ItemArray[2].ToString();
                    // Example: column 1 at 08:00 and column 2 at 19:30 gives 20:00 >= 19:30, so
                    // 妥投; column 2 at 20:30 gives 非妥投; a column 2 time exactly 12 hours later
                    // still counts as 妥投. Both values must parse as dates or Convert.ToDateTime
                    // throws.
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

            #endregion

            // Shown modally, so this handler returns only after the detail form closes; an empty
            // result still opens the form with no rows.
            frm.ShowDialog();
        }

    }
}
