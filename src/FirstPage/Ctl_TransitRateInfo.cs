/*
 * Fetches per-site transit timeliness rates from a web service for the current user's company and
 * shows them in a grid and a bar chart. Loading the control and clicking the header icon both run
 * the same refresh. The refresh fills one grid row per non-blank site, relabels the seven rate
 * columns with the last seven dates, charts the first row's rates as percentages and then rewrites
 * that row's cells as percent text. Clicking a rate cell uses that row's hidden site ID and a
 * per-column day value to fetch detail rows, which are shown in a modal dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Client.Pub.WinFormsUI.Controls;
using Common.DataType.Pub;
using Client.Pub.Mainform.Assist;
using System.Configuration;
using Client.Pub.Tools;
namespace Client.Pub.Mainform.Assist.FirstPage
{
    public partial class Ctl_TransitRateInfo : UserControl
    {
        /// <summary>
        /// Service proxy built from the "CostService" app setting; every call in this control goes
        /// through it.
        /// </summary>
        Client.Pub.Mainform.Assist.WebReference.Service Ob = new WebReference.Service(ConfigurationManager.AppSettings.Get("CostService"));
        /// <summary>
        /// Field initializers run before the constructor body, so this value is replaced by the
        /// constructor argument.
        /// </summary>
        Common.DataType.Pub.UserInfo userinfo = GetUserInfo.GetCurUserInfo;
        /// <summary>
        /// Used only to turn numeric site IDs from the service into display names.
        /// </summary>
        Client.Pub.Tools.CompanyXML companyXml = new CompanyXML();
        /// <summary>
        /// The user is stored before InitializeComponent, so it is already set when the Load
        /// handler issues its first service request.
        /// </summary>
        public Ctl_TransitRateInfo(UserInfo _userinfo)
        {
            userinfo = _userinfo;
            InitializeComponent();
        }

        /// <summary>
        /// Runs the same refresh as a click on the header icon, so the grid and chart fill as soon
        /// as the control is shown.
        /// </summary>
        private void Ctl_TransitRateInfo_Load(object sender, EventArgs e)
        {
            pictureBox1_Click(null, null);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            //读取信息
            DataTable dt_result = Ob.GetTransitRateInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
            // The grid is emptied before anything is read, so repeated refreshes do not pile up
            // rows. If the service then returns nothing, the grid stays empty while the headers
            // and chart keep their previous state.
            dgv_info.Rows.Clear();
            if (dt_result != null && dt_result.Rows.Count > 0)
            {
                for (int i = 0; i < dt_result.Rows.Count; i++)
                {
                    //如果站点为空，则不绑定
                    if (dt_result.Rows[i].ItemArray[0].ToString().Trim() == "")
                    { continue; }
                    // Rows.Add() returns the index of the new row, and the cells are filled
                    // through that index.
                    int index = dgv_info.Rows.Add();
                    // A "无数据" placeholder is shown as it stands. Any other value must be a numeric
                    // site ID for Convert.ToInt32 and the name lookup to succeed.
                    if (dt_result.Rows[i].ItemArray[0].ToString().Trim() == "无数据")
                        dgv_info.Rows[index].Cells[0].Value = "无数据";
                    else
                        dgv_info.Rows[index].Cells[0].Value = companyXml.GetCompanyNameFromID(Convert.ToInt32(dt_result.Rows[i].ItemArray[0])).ToString();
                    // Rates stay the service's fractions here, as in Ctl_TuotouRateInfo; the chart
                    // and row 0's text below scale them to percent once.
                    dgv_info.Rows[index].Cells[1].Value = dt_result.Rows[i].ItemArray[1].ToString();

                    dgv_info.Rows[index].Cells[2].Value = dt_result.Rows[i].ItemArray[2].ToString();

                    dgv_info.Rows[index].Cells[3].Value = dt_result.Rows[i].ItemArray[3].ToString();

                    dgv_info.Rows[index].Cells[4].Value = dt_result.Rows[i].ItemArray[4].ToString();

                    dgv_info.Rows[index].Cells[5].Value = dt_result.Rows[i].ItemArray[5].ToString();

                    dgv_info.Rows[index].Cells[6].Value = dt_result.Rows[i].ItemArray[6].ToString();

                    dgv_info.Rows[index].Cells[7].Value = dt_result.Rows[i].ItemArray[7].ToString();

                    // The raw site ID goes into the hidden last column, and the detail click reads
                    // it back by the name col_CompanyID.
                    dgv_info.Rows[index].Cells[8].Value = dt_result.Rows[i].ItemArray[0].ToString();
                }
            }
            else
            {

                return;
            }
            // Every site may have been blank and skipped; then there is no row 0 to chart.
            if (dgv_info.Rows.Count == 0)
                return;
            #region  修改列表头名称
            //修改列表头名称
            // Headers are relabelled at run time, with column 1 as six days ago through column 7
            // as today. This replaces the fixed dates set in the designer.
            dgv_info.Columns[1].HeaderText = DateTime.Now.AddDays(-6).ToShortDateString();
            dgv_info.Columns[2].HeaderText = DateTime.Now.AddDays(-5).ToShortDateString();
            dgv_info.Columns[3].HeaderText = DateTime.Now.AddDays(-4).ToShortDateString();
            dgv_info.Columns[4].HeaderText = DateTime.Now.AddDays(-3).ToShortDateString();
            dgv_info.Columns[5].HeaderText = DateTime.Now.AddDays(-2).ToShortDateString();
            dgv_info.Columns[6].HeaderText = DateTime.Now.AddDays(-1).ToShortDateString();
            dgv_info.Columns[7].HeaderText = DateTime.Now.ToShortDateString();
            #endregion
            //绑定走势数据
            DataTable dt_chart = new DataTable();
            // "类型" holds the date text used as the bar argument, and "数值" holds the decimal
            // percentage used as the bar height.
            dt_chart.Columns.Add("类型");
            dt_chart.Columns.Add("数值", typeof(decimal));
            // This single row is used as a buffer and is never added itself. Each
            // Rows.Add(dr.ItemArray) copies its current values into a new row, so overwriting dr
            // afterwards does not alter rows already added.
            DataRow dr = dt_chart.NewRow();


            dr["类型"] = DateTime.Now.AddDays(-6).ToShortDateString();
            // Chart values are taken from row 0 of the grid, not from dt_result, so the chart
            // shows only the first bound row. Each fraction is scaled to percent here, so a
            // service value of 0.95 is plotted as 95.
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count1"].Value) * 100).ToString();
            dt_chart.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.AddDays(-5).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count2"].Value) * 100).ToString();
            dt_chart.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.AddDays(-4).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count3"].Value) * 100).ToString();
            dt_chart.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.AddDays(-3).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count4"].Value) * 100).ToString();
            dt_chart.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.AddDays(-2).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count5"].Value) * 100).ToString();
            dt_chart.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.AddDays(-1).ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count6"].Value) * 100).ToString();
            dt_chart.Rows.Add(dr.ItemArray);

            dr["类型"] = DateTime.Now.ToShortDateString();
            dr["数值"] = (Convert.ToDecimal(dgv_info.Rows[0].Cells["count7"].Value) * 100).ToString();
            dt_chart.Rows.Add(dr.ItemArray);

            // Binds the designer's only series to the chart table by column name, giving seven
            // bars dated like the grid headers.
            chartControl1.Series[0].ArgumentDataMember = "类型";
            chartControl1.Series[0].ValueDataMembers[0] = "数值";
            chartControl1.Series[0].DataSource = dt_chart;

            // This step must come after the chart rows are built, because the chart parses these
            // same cells as decimals and the added "%" would make Convert.ToDecimal throw. Decimal
            // keeps the scale, so "0.95" becomes 95.00 and then "95.00%", while "0" becomes "0%".
            dgv_info.Rows[0].Cells[1].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[1].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[2].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[2].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[3].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[3].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[4].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[4].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[5].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[5].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[6].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[6].Value) * 100).ToString() + "%";
            dgv_info.Rows[0].Cells[7].Value = (Convert.ToDecimal(dgv_info.Rows[0].Cells[7].Value) * 100).ToString() + "%";
        }

        /// <summary>
        /// Opens the detail dialog for a clicked rate cell.
        /// </summary>
        private void dgv_info_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header was clicked.
            if (e.RowIndex < 0)
                return;
            if (dgv_info.Rows[e.RowIndex].Cells[0].Value.ToString() == "无数据")
                return;
            // Only a cell whose text is exactly "0%" is caught here. In row 0 a service value of
            // "0" becomes "0%", but other rows keep the raw service text.
            if (dgv_info.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0%")
            {
                MessageBox.Show("没有明细数据,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The dialog is created before the column check, but the default branch returns
            // without showing it.
            frm_TuotouRateDetail frm = new frm_TuotouRateDetail();
            int day = -1;//查询天数
            // Maps the clicked column index to the day value sent to the detail service. Columns 1
            // through 7 map to 9 down to 3, so each step right lowers the value by one. Any other
            // column, the station name or the hidden ID, returns without opening the dialog.
            switch (e.ColumnIndex)
            {
                case 1:
                    day = 9;
                    break;
                case 2:
                    day = 8;
                    break;
                case 3:
                    day = 7;
                    break;
                case 4:
                    day = 6;
                    break;
                case 5:
                    day = 5;
                    break;
                case 6:
                    day = 4;
                    break;
                case 7:
                    day = 3;
                    break;
                default:
                    return;
            }

            //获取数据
            DataTable dt = Ob.GetTransitRateDetailInfoToDT(Convert.ToInt32(dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value), day, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
            // The request takes the hidden site ID of the clicked row, the mapped day value and
            // the user's code and password. The dialog grid is cleared before it is filled.
            frm.dgv_PayNote.Rows.Clear();
            // With a null or empty result the dialog still opens, showing an empty grid.
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int index = frm.dgv_PayNote.Rows.Add();
                    frm.dgv_PayNote.Rows[index].Cells[0].Value = dt.Rows[i].ItemArray[0].ToString();
                    frm.dgv_PayNote.Rows[index].Cells[1].Value = dt.Rows[i].ItemArray[1].ToString();
                    frm.dgv_PayNote.Rows[index].Cells[2].Value = dt.Rows[i].ItemArray[2].ToString();
                    // The fourth dialog column takes the fifth source field, so source field index
                    // 3 is not shown.
                    frm.dgv_PayNote.Rows[index].Cells[3].Value = dt.Rows[i].ItemArray[4].ToString();
                }
            }
            // These headers and the title are set after the rows are filled, replacing whatever
            // the dialog defines for these columns.
            frm.dgv_PayNote.Columns[2].HeaderText = "发件时间";
            frm.dgv_PayNote.Columns[3].HeaderText = "及时状态";
            frm.Text = "中转及时率";
            // Shown modally, so this handler does not return until the user closes the dialog.
            frm.ShowDialog();
        }

    }
}
