/*
 * Shows inbound and outbound ticket counts for the current user's company, split into total,
 * abnormal, handled-abnormal and unhandled-abnormal, as numbers in link labels and as two pie
 * charts. pictureBox1_Click does the refresh: it asks the web service for inbound and outbound
 * summary tables, keeps them in Indt and Outdt, adds up their columns 1 to 4 into the eight
 * labels, and builds each chart from those sums. The Load handler runs that refresh once, so the
 * cached tables and label texts are in place before any link can be clicked. Each link handler
 * opens a modal dialog. When CompanyID is 1 it lists the cached summary rows; otherwise it fetches
 * fresh detail rows and filters them by the status code in column 5 to match the count that was
 * clicked. The two SizeChanged handlers keep the left chart and the left count panel at half the
 * width of their group box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common.DataType.Pub;
using System.Configuration;
using Client.Pub.WinFormsUI.Controls;
using DevExpress.XtraCharts;
using DevExpress.Utils;

namespace Client.Pub.Mainform.Assist.FirstPage
{
    public partial class Ctl_AbnorInfo : UserControl
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the user read by the userinfo
        /// initializer from GetUserInfo.GetCurUserInfo is replaced here by the passed user. Every
        /// service call and every CompanyID branch below uses this stored user.
        /// </summary>
        public Ctl_AbnorInfo(UserInfo _userinfo)
        {
            userinfo = _userinfo;
            // InitializeComponent creates the controls and hooks Load, so the first refresh
            // happens only when the control loads, after userinfo has already been set.
            InitializeComponent();
        }

        /// <summary>
        /// A single service client, built from the CostService entry in appSettings, serves every
        /// summary and detail query below. Each query passes CompanyID, the employee code as text
        /// and the password of the stored user.
        /// </summary>
        WebReference.Service Ob = new Client.Pub.Mainform.Assist.WebReference.Service(ConfigurationManager.AppSettings.Get("CostService"));
        UserInfo userinfo = GetUserInfo.GetCurUserInfo;
        /// <summary>
        /// Indt and Outdt hold the summary tables from the last refresh, one row per company.
        /// Column 0 is a company ID and columns 1 to 4 are the four counts. The CompanyID 1
        /// branches of the link handlers read these tables instead of calling the service again, so
        /// those dialogs show data as of the last refresh.
        /// </summary>
        DataTable Indt = new DataTable();
        DataTable Outdt = new DataTable();
        private void Ctl_AbnorInfo_Load(object sender, EventArgs e)
        {
            // Runs the refresh with null arguments. pictureBox1_Click never reads sender or e, so
            // the same method serves both the first load and a click on the icon in the top bar.
            pictureBox1_Click(null, null);
        }
        /// <summary>
        /// Maps the company IDs found in the service tables to display names for the first grid
        /// column of every dialog this control opens.
        /// </summary>
        Tools.CompanyXML CompanyXml = new Client.Pub.Tools.CompanyXML();
        /// <summary>
        /// Recomputes everything from scratch. All eight counters start at zero on each call, so a
        /// refresh never adds onto old totals. A null or empty service result leaves that direction
        /// at zero in both its labels and its chart.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The account group box title is rebuilt from the stored user's company name on every
            // refresh.
            groupBox3.Text = "站点：" + userinfo.CompanyName;

            int IncountSum = 0;//进港总票数
            int IncountN = 0;//进港异常票数
            int InyUcountN = 0;//进港异常已处理票数
            int InnUcountN = 0;//进港异常未处理票数

            int OutcountSum = 0;//出港总票数
            int OutcountN = 0;//出港异常票数
            int OyUcountN = 0;//出港异常已处理票数
            int OnUcountN = 0;//出港异常未处理票数

            #region 获取进港异常详情
            // Replaces the cached inbound table, then adds its rows column by column. For example,
            // two company rows with totals 70 and 50 give an inbound total of 120. Convert.ToInt32
            // throws on a DBNull or non-numeric cell, which ends the refresh before any label is
            // written.
            Indt = Ob.GetAbnorInInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
            // The null check comes first, so Rows is never read on a null table. An empty table
            // skips the loop and leaves the sums at zero.
            if (null != Indt && Indt.Rows.Count>0)
            {
                for(int i=0;i<Indt.Rows.Count;i++)
                {
                    IncountSum = IncountSum + Convert.ToInt32(Indt.Rows[i].ItemArray[1]);
                    IncountN = IncountN + Convert.ToInt32(Indt.Rows[i].ItemArray[2]);
                    InyUcountN = InyUcountN + Convert.ToInt32(Indt.Rows[i].ItemArray[3]);
                    InnUcountN = InnUcountN + Convert.ToInt32(Indt.Rows[i].ItemArray[4]);
                }
            }
            #endregion

            #region 获取出港异常详情
            // Same aggregation for the outbound table, using the same columns 1 to 4. No label is
            // written until both tables have been summed, so a failure here leaves every label
            // showing its previous value.
            Outdt = Ob.GetAbnorOutInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
            if (null != Outdt && Outdt.Rows.Count > 0)
            {
                for (int i = 0; i < Outdt.Rows.Count; i++)
                {
                    OutcountSum = OutcountSum + Convert.ToInt32(Outdt.Rows[i].ItemArray[1]);
                    OutcountN = OutcountN + Convert.ToInt32(Outdt.Rows[i].ItemArray[2]);
                    OyUcountN = OyUcountN + Convert.ToInt32(Outdt.Rows[i].ItemArray[3]);
                    OnUcountN = OnUcountN + Convert.ToInt32(Outdt.Rows[i].ItemArray[4]);
                }
            }
            #endregion



            // Writes the sums as plain integer text. The link handlers compare exactly this text
            // with "0" to decide whether to open a dialog, so these assignments must happen before
            // any link is clicked.
            lab_SumIn.Text = IncountSum.ToString();
            lab_SumInA.Text = IncountN.ToString();
            lab_SumInB.Text = InyUcountN.ToString();
            lab_SumInC.Text = InnUcountN.ToString();

            // Outbound labels in the same order as the inbound ones: total, abnormal, handled,
            // unhandled.
            lab_SumOut.Text = OutcountSum.ToString();
            lab_SumOutA.Text = OutcountN.ToString();
            lab_SumOutB.Text = OyUcountN.ToString();
            lab_SumOutC.Text = OnUcountN.ToString();

            #region 进港构造图表数据源
            // Three-slice data source for the inbound pie. The normal slice is total minus
            // abnormal: with total 120 and abnormal 20 it holds 100, and handled 15 plus unhandled
            // 5 make up the rest. The slices add back to the total only when handled plus
            // unhandled equals abnormal.
            DataTable tbl1 = new DataTable("InAbnorInfo");
            tbl1.Columns.Add("Name", typeof(string));
            tbl1.Columns.Add("Value", typeof(int));
            tbl1.Rows.Add(new object[] { "进港正常票", IncountSum - IncountN });
            tbl1.Rows.Add(new object[] { "进港异常票：已处理", InyUcountN });
            tbl1.Rows.Add(new object[] { "进港异常票：未处理", InnUcountN });

            // A new series is built on every refresh. The Series.Clear call below removes the
            // series set up at design time and any series left from an earlier refresh, so the
            // chart shows only one pie.
            Series sInPie = new Series("进港", ViewType.Pie);
            // Slice sizes come from the Value column and slice names from the Name column of tbl1.
            sInPie.ValueDataMembers[0] = "Value";
            sInPie.ArgumentDataMember = "Name";
            sInPie.DataSource = tbl1;
            // The clear has to come before AddRange; otherwise each refresh would add another pie
            // to the same chart.
            chartControl1.Series.Clear();
            chartControl1.Series.AddRange(new Series[] { sInPie });
            // Legend entries show both the slice name and its raw count, while slice labels use
            // the percent settings further down.
            sInPie.LegendPointOptions.PointView = PointView.ArgumentAndValues;
            //tooltip开关
            sInPie.ToolTipEnabled = DefaultBoolean.True;

            ((PiePointOptions)sInPie.PointOptions).PercentOptions.ValueAsPercent = true;
            // With ValueAsPercent on and Precision 0, slice labels show each slice's share rounded
            // to a whole percent. For example, 100 of 120 shows as 83% and 5 of 120 as 4%.
            sInPie.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
            sInPie.PointOptions.ValueNumericOptions.Precision = 0;
            #endregion

            #region 出港构造图表数据源
            //创建一个MyDataTable源数据
            DataTable tbl2 = new DataTable("OutAbnorInfo");
            // Same two columns as tbl1, so the outbound series binds to them by the same names.
            tbl2.Columns.Add("Name", typeof(string));
            tbl2.Columns.Add("Value", typeof(int));
            // The outbound normal slice is derived like the inbound one, as total minus abnormal.
            tbl2.Rows.Add(new object[] { "出港正常票", OutcountSum - OutcountN });
            tbl2.Rows.Add(new object[] { "出港异常票：已处理", OyUcountN });
            tbl2.Rows.Add(new object[] { "出港异常票：未处理", OnUcountN });

            // Built and bound the same way as the inbound series, but placed in chartControl2,
            // which is docked Fill and takes the right side of the chart group box.
            Series sOutPie = new Series("出港", ViewType.Pie);
            sOutPie.ValueDataMembers[0] = "Value";
            sOutPie.ArgumentDataMember = "Name";
            sOutPie.DataSource = tbl2;
            // Clearing first keeps repeated refreshes from stacking pies, exactly as for
            // chartControl1.
            chartControl2.Series.Clear();
            chartControl2.Series.AddRange(new Series[] { sOutPie });
            sOutPie.LegendPointOptions.PointView = PointView.ArgumentAndValues;
            //tooltip开关
            sOutPie.ToolTipEnabled = DefaultBoolean.True;

            ((PiePointOptions)sOutPie.PointOptions).PercentOptions.ValueAsPercent = true;
            // Same whole-percent labelling as the inbound pie, so both charts read alike.
            sOutPie.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
            sOutPie.PointOptions.ValueNumericOptions.Precision = 0;
            #endregion
        }

        #region 进港
        /// <summary>
        /// Handles a click on the inbound total. The text check uses the value written by the last
        /// refresh, so a total of zero shows a notice and opens no dialog.
        /// </summary>
        private void lab_SumIn_Click(object sender, EventArgs e)//详情-所有进港
        {
            if (lab_SumIn.Text == "0")
            {
                MessageBox.Show("没有可查看的明细,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // CompanyID 1 gets the per-company summary grid built from the cached Indt. Any other
            // company gets a detail grid queried fresh from the service.
            if (userinfo.CompanyID == 1)
            {
                frm_AbnorSumDetail frm_P = new frm_AbnorSumDetail();
                // Adds one grid row per cached company row. Column 0 gets the company name from
                // the XML lookup, column 1 the direction, columns 2 to 5 the four counts, and
                // column 6 the raw company ID. Nothing is filtered, so in this branch every
                // inbound link shows this same table.
                for (int i = 0; i < Indt.Rows.Count; i++)
                {
                    int RowID = frm_P.dgv_info.Rows.Add();
                    frm_P.dgv_info.Rows[RowID].Cells[0].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(Indt.Rows[i].ItemArray[0])).ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[1].Value = "进港";
                    frm_P.dgv_info.Rows[RowID].Cells[2].Value = Indt.Rows[i].ItemArray[1].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[3].Value = Indt.Rows[i].ItemArray[2].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[4].Value = Indt.Rows[i].ItemArray[3].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[5].Value = Indt.Rows[i].ItemArray[4].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[6].Value = Indt.Rows[i].ItemArray[0].ToString();
                }
                // ShowDialog keeps the dashboard from taking clicks until the dialog is closed.
                frm_P.ShowDialog();
            }
            else
            {
                frm_AbnorDetail FrmDetailIn = new frm_AbnorDetail();
                FrmDetailIn.InOrOut = "进港";
                // The grid is cleared before it is filled, so only rows from this query appear.
                FrmDetailIn.dgv_PayNote.Rows.Clear();
                // The detail query runs on every click. The dialog therefore shows what the
                // service returns at click time, not the cached counts.
                DataTable dt = Ob.GetAbnorInDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                if (null != dt && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Rows.Add() returns the index of the new blank row, and every cell
                        // assignment after it uses that index.
                        int RowID = FrmDetailIn.dgv_PayNote.Rows.Add();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[0].Value = "进港";
                        // Detail column 0 is a company ID shown as its name. Detail columns 1 to 4
                        // go into grid cells 2 to 5 unchanged.
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[i].ItemArray[0])).ToString();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[2].Value = dt.Rows[i].ItemArray[1].ToString();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[3].Value = dt.Rows[i].ItemArray[2].ToString();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[4].Value = dt.Rows[i].ItemArray[3].ToString();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[5].Value = dt.Rows[i].ItemArray[4].ToString();

                        // Column 5 holds the status code: -1 becomes no abnormality, 0 unhandled
                        // and 1 handled. Any other value leaves cell 6 empty. This handler keeps
                        // every row, normal ones included.
                        if (dt.Rows[i].ItemArray[5].ToString() == "-1")//-1 为正常状态
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[6].Value = "无异常";
                        else if (dt.Rows[i].ItemArray[5].ToString() == "0")
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[6].Value = "未处理";
                        else if (dt.Rows[i].ItemArray[5].ToString() == "1")
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[6].Value = "已处理";

                        // Detail columns 6 to 12 are copied as text into grid cells 7 to 13. A
                        // DBNull cell turns into an empty string through ToString.
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[7].Value = dt.Rows[i].ItemArray[6].ToString();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[8].Value = dt.Rows[i].ItemArray[7].ToString();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[9].Value = dt.Rows[i].ItemArray[8].ToString();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[10].Value = dt.Rows[i].ItemArray[9].ToString();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[11].Value = dt.Rows[i].ItemArray[10].ToString();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[12].Value = dt.Rows[i].ItemArray[11].ToString();
                        FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[13].Value = dt.Rows[i].ItemArray[12].ToString();

                    }
                    // The third column gets the inbound time header only when at least one detail
                    // row came back. With no rows, the dialog opens with its default header and an
                    // empty grid.
                    FrmDetailIn.dgv_PayNote.Columns[2].HeaderText = "进港时间";
                }
                FrmDetailIn.ShowDialog();
            }
        }


        /// <summary>
        /// Opens the inbound abnormal list. It is guarded by the abnormal count label rather than
        /// the total.
        /// </summary>
        private void lab_SumInA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)//详情-进港-异常
        {
            if (lab_SumInA.Text == "0")
            {
                MessageBox.Show("没有可查看的明细,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // In the summary branch, the same unfiltered per-company table is shown as for the
            // total link.
            if (userinfo.CompanyID == 1)
            {
                frm_AbnorSumDetail frm_P = new frm_AbnorSumDetail();
                for (int i = 0; i < Indt.Rows.Count; i++)
                {
                    int RowID = frm_P.dgv_info.Rows.Add();
                    frm_P.dgv_info.Rows[RowID].Cells[0].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(Indt.Rows[i].ItemArray[0])).ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[1].Value = "进港";
                    frm_P.dgv_info.Rows[RowID].Cells[2].Value = Indt.Rows[i].ItemArray[1].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[3].Value = Indt.Rows[i].ItemArray[2].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[4].Value = Indt.Rows[i].ItemArray[3].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[5].Value = Indt.Rows[i].ItemArray[4].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[6].Value = Indt.Rows[i].ItemArray[0].ToString();
                }
                frm_P.ShowDialog();
            }
            else
            {
                frm_AbnorDetail FrmDetailIn = new frm_AbnorDetail();
                FrmDetailIn.InOrOut = "进港";
                FrmDetailIn.dgv_PayNote.Rows.Clear();
                // Fetches the full inbound detail set. The filter below picks out the abnormal
                // rows on the client.
                DataTable dt = Ob.GetAbnorInDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                if (null != dt && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Skips normal rows so only abnormal ones remain. Every code other than -1
                        // passes, so a code that is neither 0 nor 1 would appear here too,
                        // labelled by the test below.
                        if (dt.Rows[i].ItemArray[5].ToString() != "-1")
                        {

                            int RowID = FrmDetailIn.dgv_PayNote.Rows.Add();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[0].Value = "进港";
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[i].ItemArray[0])).ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[2].Value = dt.Rows[i].ItemArray[1].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[3].Value = dt.Rows[i].ItemArray[2].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[4].Value = dt.Rows[i].ItemArray[3].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[5].Value = dt.Rows[i].ItemArray[4].ToString();
                            // Only status 1 reads as handled; 0 and any other code that passed the
                            // filter read as unhandled.
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[6].Value = dt.Rows[i].ItemArray[5].ToString() == "1" ? "已处理" : "未处理";
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[7].Value = dt.Rows[i].ItemArray[6].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[8].Value = dt.Rows[i].ItemArray[7].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[9].Value = dt.Rows[i].ItemArray[8].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[10].Value = dt.Rows[i].ItemArray[9].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[11].Value = dt.Rows[i].ItemArray[10].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[12].Value = dt.Rows[i].ItemArray[11].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[13].Value = dt.Rows[i].ItemArray[12].ToString();

                        }
                    }
                    // The header is renamed only if the service returned rows, even when the
                    // filter added none to the grid.
                    FrmDetailIn.dgv_PayNote.Columns[2].HeaderText = "进港时间";
                }
                FrmDetailIn.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the inbound handled list, guarded by the handled count label.
        /// </summary>
        private void lab_SumInB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)//详情-进港-已处理
        {
            if (lab_SumInB.Text == "0")
            {
                MessageBox.Show("没有可查看的明细,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (userinfo.CompanyID == 1)
            {
                frm_AbnorSumDetail frm_P = new frm_AbnorSumDetail();
                // Same cached summary rows as the other inbound links; the handled filter applies
                // only in the detail branch.
                for (int i = 0; i < Indt.Rows.Count; i++)
                {
                    int RowID = frm_P.dgv_info.Rows.Add();
                    frm_P.dgv_info.Rows[RowID].Cells[0].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(Indt.Rows[i].ItemArray[0])).ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[1].Value = "进港";
                    frm_P.dgv_info.Rows[RowID].Cells[2].Value = Indt.Rows[i].ItemArray[1].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[3].Value = Indt.Rows[i].ItemArray[2].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[4].Value = Indt.Rows[i].ItemArray[3].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[5].Value = Indt.Rows[i].ItemArray[4].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[6].Value = Indt.Rows[i].ItemArray[0].ToString();
                }
                frm_P.ShowDialog();
            }
            else
            {
                frm_AbnorDetail FrmDetailIn = new frm_AbnorDetail();
                FrmDetailIn.InOrOut = "进港";
                FrmDetailIn.dgv_PayNote.Rows.Clear();
                DataTable dt = Ob.GetAbnorInDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                if (null != dt && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Only status 1 rows are added, so cell 6 can be set to handled without
                        // checking the code again.
                        if (dt.Rows[i].ItemArray[5].ToString() == "1")
                        {
                            int RowID = FrmDetailIn.dgv_PayNote.Rows.Add();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[0].Value = "进港";
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[i].ItemArray[0])).ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[2].Value = dt.Rows[i].ItemArray[1].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[3].Value = dt.Rows[i].ItemArray[2].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[4].Value = dt.Rows[i].ItemArray[3].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[5].Value = dt.Rows[i].ItemArray[4].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[6].Value = "已处理";
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[7].Value = dt.Rows[i].ItemArray[6].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[8].Value = dt.Rows[i].ItemArray[7].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[9].Value = dt.Rows[i].ItemArray[8].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[10].Value = dt.Rows[i].ItemArray[9].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[11].Value = dt.Rows[i].ItemArray[10].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[12].Value = dt.Rows[i].ItemArray[11].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[13].Value = dt.Rows[i].ItemArray[12].ToString();
                        }
                    }
                    // Header rename, under the same condition as in the other inbound handlers.
                    FrmDetailIn.dgv_PayNote.Columns[2].HeaderText = "进港时间";
                }
                FrmDetailIn.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the inbound unhandled list, guarded by the unhandled count label.
        /// </summary>
        private void lab_SumInC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)//详情-进港-未处理
        {
            if (lab_SumInC.Text == "0")
            {
                MessageBox.Show("没有可查看的明细,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (userinfo.CompanyID == 1)
            {
                frm_AbnorSumDetail frm_P = new frm_AbnorSumDetail();
                // Same cached inbound summary rows, unfiltered.
                for (int i = 0; i < Indt.Rows.Count; i++)
                {
                    int RowID = frm_P.dgv_info.Rows.Add();
                    frm_P.dgv_info.Rows[RowID].Cells[0].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(Indt.Rows[i].ItemArray[0])).ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[1].Value = "进港";
                    frm_P.dgv_info.Rows[RowID].Cells[2].Value = Indt.Rows[i].ItemArray[1].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[3].Value = Indt.Rows[i].ItemArray[2].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[4].Value = Indt.Rows[i].ItemArray[3].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[5].Value = Indt.Rows[i].ItemArray[4].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[6].Value = Indt.Rows[i].ItemArray[0].ToString();
                }
                frm_P.ShowDialog();
            }
            else
            {
                frm_AbnorDetail FrmDetailIn = new frm_AbnorDetail();
                FrmDetailIn.InOrOut = "进港";
                FrmDetailIn.dgv_PayNote.Rows.Clear();
                DataTable dt = Ob.GetAbnorInDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                if (null != dt && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Only status 0 rows pass. Rows with -1, 1 or any other code are left out.
                        if (dt.Rows[i].ItemArray[5].ToString() == "0")
                        {
                            int RowID = FrmDetailIn.dgv_PayNote.Rows.Add();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[0].Value = "进港";
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[i].ItemArray[0])).ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[2].Value = dt.Rows[i].ItemArray[1].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[3].Value = dt.Rows[i].ItemArray[2].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[4].Value = dt.Rows[i].ItemArray[3].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[5].Value = dt.Rows[i].ItemArray[4].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[6].Value = "未处理";
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[7].Value = dt.Rows[i].ItemArray[6].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[8].Value = dt.Rows[i].ItemArray[7].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[9].Value = dt.Rows[i].ItemArray[8].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[10].Value = dt.Rows[i].ItemArray[9].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[11].Value = dt.Rows[i].ItemArray[10].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[12].Value = dt.Rows[i].ItemArray[11].ToString();
                            FrmDetailIn.dgv_PayNote.Rows[RowID].Cells[13].Value = dt.Rows[i].ItemArray[12].ToString();
                        }
                    }
                    // The header changes whenever the query returned rows, even if none of them
                    // had status 0.
                    FrmDetailIn.dgv_PayNote.Columns[2].HeaderText = "进港时间";
                }
                FrmDetailIn.ShowDialog();
            }
        }
        #endregion

        #region 出港
        /// <summary>
        /// Outbound counterpart of the inbound total handler, hooked to LinkClicked. It reads Outdt
        /// and the outbound detail query, and writes the outbound direction text into the direction
        /// cells.
        /// </summary>
        private void lab_SumOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)//详情-所有出港
        {
            if (lab_SumOut.Text == "0")
            {
                MessageBox.Show("没有可查看的明细,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            // The same CompanyID 1 split as the inbound handlers, now over the cached outbound
            // summary table.
            if (userinfo.CompanyID == 1)
            {
                frm_AbnorSumDetail frm_P = new frm_AbnorSumDetail();
                // Column layout matches the inbound summary: name, direction, four counts, raw ID.
                for (int i = 0; i < Outdt.Rows.Count; i++)
                {
                    int RowID = frm_P.dgv_info.Rows.Add();
                    frm_P.dgv_info.Rows[RowID].Cells[0].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(Outdt.Rows[i].ItemArray[0])).ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[1].Value = "出港";
                    frm_P.dgv_info.Rows[RowID].Cells[2].Value = Outdt.Rows[i].ItemArray[1].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[3].Value = Outdt.Rows[i].ItemArray[2].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[4].Value = Outdt.Rows[i].ItemArray[3].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[5].Value = Outdt.Rows[i].ItemArray[4].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[6].Value = Outdt.Rows[i].ItemArray[0].ToString();
                }
                frm_P.ShowDialog();
            }
            else
            {
                frm_AbnorDetail FrmDetailOut = new frm_AbnorDetail();
                FrmDetailOut.InOrOut = "出港";
                FrmDetailOut.dgv_PayNote.Rows.Clear();
                // The outbound detail rows use the same column layout as the inbound ones, so the
                // same cell mapping applies.
                DataTable dt = Ob.GetAbnorOutDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                if (null != dt && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        int RowID = FrmDetailOut.dgv_PayNote.Rows.Add();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[0].Value = "出港";
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[i].ItemArray[0])).ToString();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[2].Value = dt.Rows[i].ItemArray[1].ToString();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[3].Value = dt.Rows[i].ItemArray[2].ToString();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[4].Value = dt.Rows[i].ItemArray[3].ToString();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[5].Value = dt.Rows[i].ItemArray[4].ToString();
                        // Status mapping is the same as the inbound total handler: -1 no
                        // abnormality, 0 unhandled, 1 handled, any other code leaves the cell
                        // empty.
                        if (dt.Rows[i].ItemArray[5].ToString() == "-1")
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[6].Value = "无异常";
                        else if (dt.Rows[i].ItemArray[5].ToString() == "0")
                        {
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[6].Value = "未处理";

                        }
                        else if (dt.Rows[i].ItemArray[5].ToString() == "1")
                        {
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[6].Value = "已处理";
                        }

                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[7].Value = dt.Rows[i].ItemArray[6].ToString();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[8].Value = dt.Rows[i].ItemArray[7].ToString();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[9].Value = dt.Rows[i].ItemArray[8].ToString();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[10].Value = dt.Rows[i].ItemArray[9].ToString();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[11].Value = dt.Rows[i].ItemArray[10].ToString();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[12].Value = dt.Rows[i].ItemArray[11].ToString();
                        FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[13].Value = dt.Rows[i].ItemArray[12].ToString();
                    }
                    // The third column gets the outbound time header, again only when the query
                    // returned rows.
                    FrmDetailOut.dgv_PayNote.Columns[2].HeaderText = "出港时间";
                }
                FrmDetailOut.ShowDialog();
            }

        }

        /// <summary>
        /// Opens the outbound abnormal list, guarded by the outbound abnormal count label.
        /// </summary>
        private void lab_SumOutA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)//详情-出港-异常
        {
            if (lab_SumOutA.Text == "0")
            {
                MessageBox.Show("没有可查看的明细,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (userinfo.CompanyID == 1)
            {
                frm_AbnorSumDetail frm_P = new frm_AbnorSumDetail();
                // Unfiltered cached outbound summary, identical to what the outbound total link
                // shows in this branch.
                for (int i = 0; i < Outdt.Rows.Count; i++)
                {
                    int RowID = frm_P.dgv_info.Rows.Add();
                    frm_P.dgv_info.Rows[RowID].Cells[0].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(Outdt.Rows[i].ItemArray[0])).ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[1].Value = "出港";
                    frm_P.dgv_info.Rows[RowID].Cells[2].Value = Outdt.Rows[i].ItemArray[1].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[3].Value = Outdt.Rows[i].ItemArray[2].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[4].Value = Outdt.Rows[i].ItemArray[3].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[5].Value = Outdt.Rows[i].ItemArray[4].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[6].Value = Outdt.Rows[i].ItemArray[0].ToString();
                }
                frm_P.ShowDialog();
            }
            else
            {
                frm_AbnorDetail FrmDetailOut = new frm_AbnorDetail();
                FrmDetailOut.InOrOut = "出港";
                FrmDetailOut.dgv_PayNote.Rows.Clear();
                DataTable dt = Ob.GetAbnorOutDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                if (null != dt && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Drops normal rows; every other code passes and is labelled by the
                        // handled test below.
                        if (dt.Rows[i].ItemArray[5].ToString() != "-1")
                        {

                            int RowID = FrmDetailOut.dgv_PayNote.Rows.Add();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[0].Value = "出港";
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[i].ItemArray[0])).ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[2].Value = dt.Rows[i].ItemArray[1].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[3].Value = dt.Rows[i].ItemArray[2].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[4].Value = dt.Rows[i].ItemArray[3].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[5].Value = dt.Rows[i].ItemArray[4].ToString();
                            // Status 1 reads as handled; every other code that passed reads as
                            // unhandled.
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[6].Value = dt.Rows[i].ItemArray[5].ToString() == "1" ? "已处理" : "未处理";
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[7].Value = dt.Rows[i].ItemArray[6].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[8].Value = dt.Rows[i].ItemArray[7].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[9].Value = dt.Rows[i].ItemArray[8].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[10].Value = dt.Rows[i].ItemArray[9].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[11].Value = dt.Rows[i].ItemArray[10].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[12].Value = dt.Rows[i].ItemArray[11].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[13].Value = dt.Rows[i].ItemArray[12].ToString();
                        }
                    }
                    // Outbound header rename, applied whenever detail rows came back.
                    FrmDetailOut.dgv_PayNote.Columns[2].HeaderText = "出港时间";
                }
                FrmDetailOut.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the outbound handled list, guarded by the outbound handled count label.
        /// </summary>
        private void lab_SumOutB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)//详情-出港-已处理
        {
            if (lab_SumOutB.Text == "0")
            {
                MessageBox.Show("没有可查看的明细,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (userinfo.CompanyID == 1)
            {
                frm_AbnorSumDetail frm_P = new frm_AbnorSumDetail();
                // Cached outbound summary rows, shown unfiltered.
                for (int i = 0; i < Outdt.Rows.Count; i++)
                {
                    int RowID = frm_P.dgv_info.Rows.Add();
                    frm_P.dgv_info.Rows[RowID].Cells[0].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(Outdt.Rows[i].ItemArray[0])).ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[1].Value = "出港";
                    frm_P.dgv_info.Rows[RowID].Cells[2].Value = Outdt.Rows[i].ItemArray[1].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[3].Value = Outdt.Rows[i].ItemArray[2].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[4].Value = Outdt.Rows[i].ItemArray[3].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[5].Value = Outdt.Rows[i].ItemArray[4].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[6].Value = Outdt.Rows[i].ItemArray[0].ToString();
                }
                frm_P.ShowDialog();
            }
            else
            {
                frm_AbnorDetail FrmDetailOut = new frm_AbnorDetail();
                FrmDetailOut.InOrOut = "出港";
                FrmDetailOut.dgv_PayNote.Rows.Clear();
                DataTable dt = Ob.GetAbnorOutDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                if (null != dt && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Keeps only status 1 rows, so the fixed handled text in cell 6 always
                        // matches the row.
                        if (dt.Rows[i].ItemArray[5].ToString() == "1")
                        {
                            int RowID = FrmDetailOut.dgv_PayNote.Rows.Add();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[0].Value = "出港";
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[i].ItemArray[0])).ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[2].Value = dt.Rows[i].ItemArray[1].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[3].Value = dt.Rows[i].ItemArray[2].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[4].Value = dt.Rows[i].ItemArray[3].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[5].Value = dt.Rows[i].ItemArray[4].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[6].Value = "已处理";
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[7].Value = dt.Rows[i].ItemArray[6].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[8].Value = dt.Rows[i].ItemArray[7].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[9].Value = dt.Rows[i].ItemArray[8].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[10].Value = dt.Rows[i].ItemArray[9].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[11].Value = dt.Rows[i].ItemArray[10].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[12].Value = dt.Rows[i].ItemArray[11].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[13].Value = dt.Rows[i].ItemArray[12].ToString();
                        }
                    }
                    // Header rename under the same row-count condition.
                    FrmDetailOut.dgv_PayNote.Columns[2].HeaderText = "出港时间";
                }
                FrmDetailOut.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the outbound unhandled list, guarded by the outbound unhandled count label.
        /// </summary>
        private void lab_SumOutC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)//详情-出港-未处理
        {
            if (lab_SumOutC.Text == "0")
            {
                MessageBox.Show("没有可查看的明细,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (userinfo.CompanyID == 1)
            {
                frm_AbnorSumDetail frm_P = new frm_AbnorSumDetail();
                // Cached outbound summary rows, shown unfiltered, as in the other outbound links.
                for (int i = 0; i < Outdt.Rows.Count; i++)
                {
                    int RowID = frm_P.dgv_info.Rows.Add();
                    frm_P.dgv_info.Rows[RowID].Cells[0].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(Outdt.Rows[i].ItemArray[0])).ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[1].Value = "出港";
                    frm_P.dgv_info.Rows[RowID].Cells[2].Value = Outdt.Rows[i].ItemArray[1].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[3].Value = Outdt.Rows[i].ItemArray[2].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[4].Value = Outdt.Rows[i].ItemArray[3].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[5].Value = Outdt.Rows[i].ItemArray[4].ToString();
                    frm_P.dgv_info.Rows[RowID].Cells[6].Value = Outdt.Rows[i].ItemArray[0].ToString();
                }
                frm_P.ShowDialog();
            }
            else
            {
                frm_AbnorDetail FrmDetailOut = new frm_AbnorDetail();
                FrmDetailOut.InOrOut = "出港";
                FrmDetailOut.dgv_PayNote.Rows.Clear();
                DataTable dt = Ob.GetAbnorOutDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                if (null != dt && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Keeps only status 0 rows; -1, 1 and any other code are excluded.
                        if (dt.Rows[i].ItemArray[5].ToString() == "0")
                        {
                            int RowID = FrmDetailOut.dgv_PayNote.Rows.Add();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[0].Value = "出港";
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[1].Value = CompanyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[i].ItemArray[0])).ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[2].Value = dt.Rows[i].ItemArray[1].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[3].Value = dt.Rows[i].ItemArray[2].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[4].Value = dt.Rows[i].ItemArray[3].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[5].Value = dt.Rows[i].ItemArray[4].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[6].Value = "未处理";
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[7].Value = dt.Rows[i].ItemArray[6].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[8].Value = dt.Rows[i].ItemArray[7].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[9].Value = dt.Rows[i].ItemArray[8].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[10].Value = dt.Rows[i].ItemArray[9].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[11].Value = dt.Rows[i].ItemArray[10].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[12].Value = dt.Rows[i].ItemArray[11].ToString();
                            FrmDetailOut.dgv_PayNote.Rows[RowID].Cells[13].Value = dt.Rows[i].ItemArray[12].ToString();
                        }
                    }
                    // The header changes whenever the query returned rows, whether or not any
                    // passed the filter.
                    FrmDetailOut.dgv_PayNote.Columns[2].HeaderText = "出港时间";
                }
                FrmDetailOut.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Sets the left chart to half the group box width, using integer division: 1030 gives 515
        /// and 1031 also gives 515. chartControl2 is docked Fill and takes the remaining space, so
        /// the two pies share the width about equally.
        /// </summary>
        private void groupBox1_SizeChanged(object sender, EventArgs e)
        {
            this.chartControl1.Width = groupBox1.Width / 2;
        }

        /// <summary>
        /// The same split for the account box: panel1, docked Left, gets half the width and panel3,
        /// docked Fill, takes the rest, keeping the inbound and outbound counts side by side at
        /// equal widths.
        /// </summary>
        private void groupBox3_SizeChanged(object sender, EventArgs e)
        {
            this.panel1.Width = groupBox3.Width / 2;
        }
    }
}
