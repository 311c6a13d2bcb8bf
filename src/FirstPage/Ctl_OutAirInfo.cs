/*
 * Shows one row of outbound totals for the current user's station, plus three bar charts comparing
 * last month with this month. The picture-box click handler, also run on load, asks the web
 * service for the totals. It fills the grid, then builds a two-row table for each chart from the
 * grid cells. Clicking a non-zero count cell asks the service for detail rows. It passes either 0
 * or 1 for the period and shows the rows in a modal detail form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Client.Pub.Mainform.Assist.WebReference;
using System.Configuration;

namespace Client.Pub.Mainform.Assist.FirstPage
{
    public partial class Ctl_OutAirInfo : UserControl
    {
        /// <summary>
        /// Built when the control is constructed, with the service address read from the
        /// "CostService" app setting.
        /// </summary>
        Service Ob = new Service(ConfigurationManager.AppSettings.Get("CostService"));
        /// <summary>
        /// Field initializers run before the constructor body, so this default is replaced by the
        /// constructor argument.
        /// </summary>
        Common.DataType.Pub.UserInfo userinfo = GetUserInfo.GetCurUserInfo;

        public Ctl_OutAirInfo(Common.DataType.Pub.UserInfo _userinfo)
        {
            userinfo = _userinfo;
            InitializeComponent();
        }

        private void Ctl_OutAirInfo_Load(object sender, EventArgs e)
        {
            pictureBox1_Click(null, null);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            DataTable outairbill = Ob.GetOutAirInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);//获取统计信息

            this.dgv_info.Rows.Clear();

            if (outairbill != null && outairbill.Rows.Count > 0)
            {
                // Only the first returned row is used. Item indexes 4, 5 and 6 are last month and
                // 7, 8 and 9 are this month. They are interleaved into cells 1 to 6, so odd cells
                // hold last month and even cells hold this month.
                int i = this.dgv_info.Rows.Add();
                this.dgv_info.Rows[i].Cells[0].Value = userinfo.CompanyName;
                this.dgv_info.Rows[i].Cells[1].Value = outairbill.Rows[0].ItemArray[4].ToString();
                this.dgv_info.Rows[i].Cells[2].Value = outairbill.Rows[0].ItemArray[7].ToString();
                this.dgv_info.Rows[i].Cells[3].Value = outairbill.Rows[0].ItemArray[5].ToString();
                this.dgv_info.Rows[i].Cells[4].Value = outairbill.Rows[0].ItemArray[8].ToString();
                this.dgv_info.Rows[i].Cells[5].Value = outairbill.Rows[0].ItemArray[6].ToString();
                this.dgv_info.Rows[i].Cells[6].Value = outairbill.Rows[0].ItemArray[9].ToString();
                // Hidden column, read back by the cell-click handler as the company ID for the
                // detail query.
                this.dgv_info.Rows[i].Cells[7].Value = userinfo.CompanyID;
            }
            else
            {
                // With no data the grid stays cleared and the charts keep whatever they showed
                // before.
                return;
            }

            #region 图表数据源处理
            DataTable dt = new DataTable();
            dt.Columns.Add("类型", System.Type.GetType("System.String"));
            dt.Columns.Add("数值", System.Type.GetType("System.Decimal"));
            DataRow dr = dt.NewRow();

            // Labels the bar with the previous month's number, for example 2 in March, or 12 in
            // January because AddMonths rolls into the prior year.
            dr["类型"] = DateTime.Now.AddMonths(-1).Month.ToString() + "月";
            // Convert.ToInt32 on the cell text throws FormatException if the text is empty or has
            // a fractional part. The weight columns use Convert.ToDecimal instead.
            dr["数值"] = Convert.ToInt32(dgv_info.Rows[0].Cells["col_count1"].Value.ToString());
            // ItemArray returns a copy of the values, so the same DataRow can be overwritten and
            // added again for the second bar.
            dt.Rows.Add(dr.ItemArray);

            dr["类型"] = "本月";
            dr["数值"] = Convert.ToInt32(dgv_info.Rows[0].Cells["col_count2"].Value.ToString());
            dt.Rows.Add(dr.ItemArray);

            // Series 0 is the single series set up in the designer. Rebinding DataSource redraws
            // the chart from the new table on every refresh.
            this.chartControl1.Series[0].ArgumentDataMember = "类型";
            this.chartControl1.Series[0].ValueDataMembers[0] = "数值";
            this.chartControl1.Series[0].DataSource = dt;

            DataTable dt2 = new DataTable();
            dt2.Columns.Add("类型", System.Type.GetType("System.String"));
            dt2.Columns.Add("数值", System.Type.GetType("System.Decimal"));
            DataRow dr2 = dt2.NewRow();

            dr2["类型"] = DateTime.Now.AddMonths(-1).Month.ToString() + "月";
            dr2["数值"] = Convert.ToInt32(dgv_info.Rows[0].Cells["col_count3"].Value.ToString());
            dt2.Rows.Add(dr2.ItemArray);

            dr2["类型"] = "本月";
            dr2["数值"] = Convert.ToInt32(dgv_info.Rows[0].Cells["col_count4"].Value.ToString());
            dt2.Rows.Add(dr2.ItemArray);

            this.chartControl2.Series[0].ArgumentDataMember = "类型";
            this.chartControl2.Series[0].ValueDataMembers[0] = "数值";
            this.chartControl2.Series[0].DataSource = dt2;


            DataTable dt3 = new DataTable();
            dt3.Columns.Add("类型", System.Type.GetType("System.String"));
            dt3.Columns.Add("数值", System.Type.GetType("System.Decimal"));
            DataRow dr3 = dt3.NewRow();

            dr3["类型"] = DateTime.Now.AddMonths(-1).Month.ToString() + "月";
            dr3["数值"] = Convert.ToDecimal(dgv_info.Rows[0].Cells["col_count5"].Value.ToString());
            dt3.Rows.Add(dr3.ItemArray);

            dr3["类型"] = "本月";
            dr3["数值"] = Convert.ToDecimal(dgv_info.Rows[0].Cells["col_count6"].Value.ToString());
            dt3.Rows.Add(dr3.ItemArray);

            this.chartControl3.Series[0].ArgumentDataMember = "类型";
            this.chartControl3.Series[0].ValueDataMembers[0] = "数值";
            this.chartControl3.Series[0].DataSource = dt3;
            #endregion
        }

        private void groupBox1_SizeChanged(object sender, EventArgs e)
        {
            // chartControl1 is docked left and chartControl3 right, so both get a third;
            // chartControl2 fills what remains. A width of 1030 gives 343 each through integer
            // division.
            this.chartControl1.Width = this.groupBox1.Width / 3;
            this.chartControl3.Width = this.groupBox1.Width / 3;
        }

        private void dgv_info_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click arrives with row index -1 and opens nothing.
            if (e.RowIndex < 0)
                return;
            // Only the exact text "0" is treated as empty; any other value, including the station
            // name, continues.
            if (this.dgv_info.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
            {
                MessageBox.Show("没有明细数据,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The form is created before the column check, so a click on an unmapped column
                // returns without showing it.
                frm_InAirDetail frm = new frm_InAirDetail();

                int period = -1;
                // Odd columns (1, 3, 5) are last month and map to 0. Even columns (2, 4, 6) are
                // this month and map to 1. The value is passed as the period argument of the
                // detail query; the station name opens nothing.
                switch (e.ColumnIndex)
                {
                    case 1:
                        period = 0;
                        break;
                    case 3:
                        period = 0;
                        break;
                    case 5:
                        period = 0;
                        break;
                    case 2:
                        period = 1;
                        break;
                    case 4:
                        period = 1;
                        break;
                    case 6:
                        period = 1;
                        break;
                    default:
                        return;
                }

                // The company ID comes from the hidden last cell, so it matches the row that was
                // clicked.
                DataTable outairbilldetail = Ob.GetOutAirDetailInfoToDT(Convert.ToInt32(this.dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value), period, userinfo.EmployeeCode.ToString(), userinfo.PassWord);

                frm.dgv_PayNote.Rows.Clear();
                if (outairbilldetail != null && outairbilldetail.Rows.Count > 0)
                {
                    for (int k = 0; k < outairbilldetail.Rows.Count; k++)
                    {
                        int j = frm.dgv_PayNote.Rows.Add();
                        // Detail items 2, 3 and 4 fill the first three cells and item 1 fills the
                        // fourth.
                        frm.dgv_PayNote.Rows[j].Cells[0].Value = outairbilldetail.Rows[k].ItemArray[2].ToString();
                        frm.dgv_PayNote.Rows[j].Cells[1].Value = outairbilldetail.Rows[k].ItemArray[3].ToString();
                        frm.dgv_PayNote.Rows[j].Cells[2].Value = outairbilldetail.Rows[k].ItemArray[4].ToString();
                        frm.dgv_PayNote.Rows[j].Cells[3].Value = outairbilldetail.Rows[k].ItemArray[1].ToString();                     
                    }
                }

                // The detail form is retitled and one header is renamed so it can list outbound
                // records.
                frm.Text = "出港明细";
                frm.dgv_PayNote.Columns["col_TonetworkStr"].HeaderText = "出港时间";

                // Modal: the handler stays here until the user closes the detail form.
                frm.ShowDialog();
            }
        }
    }
}
