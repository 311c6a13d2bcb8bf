/*
 * Shows, for each hub, the transit timeliness rate of the last seven days, both as a grid and as a
 * line chart, and opens a per-day detail dialog. pictureBox1_Click, which Load also runs, fetches
 * the summary from the web service and fills dgv_info with hub names, percentages and hidden IDs.
 * It then dates the seven day headers and calls CreateLineView7, which draws one line per checked
 * row. The grid is the chart's only data source: check-box clicks and the context menu change
 * column 0 and then redraw. A click on a day cell fetches that hub's records for that day and
 * shows them in a modal form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Client.Pub.Tools;
using Common.DataType.Pub;
using System.Configuration;
using System.Drawing.Drawing2D;
using System.Data.OleDb;

namespace Client.Pub.Mainform.Assist.FirstPage
{
    public partial class Ctl_TransitRateSumInfo : UserControl
    {
        /// <summary>
        /// Web service client built once per control from the CostService app setting. The summary
        /// query and the detail query both go through it, and each passes the user's employee code
        /// and password.
        /// </summary>
        WebReference.Service Ob = new WebReference.Service(ConfigurationManager.AppSettings.Get("CostService"));
        /// <summary>
        /// Default user, replaced by the constructor's argument. Every service call reads
        /// EmployeeCode and PassWord from this field.
        /// </summary>
        UserInfo userinfo = GetUserInfo.GetCurUserInfo;
        /// <summary>
        /// Maps the numeric hub ID in the summary's first column to the name shown in grid column
        /// 1, which is also used as the chart series name.
        /// </summary>
        CompanyXML companyXml = new CompanyXML();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_userinfo"></param>
        public Ctl_TransitRateSumInfo(UserInfo _userinfo)
        {
            userinfo = _userinfo;
            InitializeComponent();
        }

        /// <summary>
        /// Holds the last summary table returned by the service and is replaced on every query. The
        /// detail handler declares its own local table of the same name instead of using this
        /// field.
        /// </summary>
        System.Data.DataTable dt;
       
        /// <summary>
        /// 中转站信息数据加载加载
        /// </summary>
        private void Ctl_TransitRateSumInfo_Load(object sender, EventArgs e)
        {
            // Runs the same query as the refresh icon. The sender and args are null, and the
            // handler does not read them.
            pictureBox1_Click(null, null);
        }

        #region 查询功能区
        /// <summary>
        /// 查询按钮
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            //当前登录网点
            dt = Ob.GetTransitRateInfoToDT(-1,userinfo.EmployeeCode.ToString(),userinfo.PassWord);
            // Rows are cleared before the result is checked, so an empty or null result leaves an
            // empty grid rather than stale rows.
            this.dgv_info.Rows.Clear();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A source row with a blank first column (the hub ID) is skipped and gets no
                    // grid row, so grid row indexes can fall behind source row indexes.
                    if (dt.Rows[i].ItemArray[0].ToString().Trim() == "") continue;
                    int index = this.dgv_info.Rows.Add();

                    // Only the first two grid rows start checked, so the first chart shows at
                    // most two hubs, also when a blank source row was skipped above.
                    if (index == 0 || index == 1)
                    {
                        this.dgv_info.Rows[index].Cells[0].Value = true;
                    }
                    else
                      this.dgv_info.Rows[index].Cells[0].Value = false;



                    
                    // Convert.ToInt32 throws if the service sends a hub ID that is not numeric.
                    this.dgv_info.Rows[index].Cells[1].Value = companyXml.GetCompanyNameFromID(Convert.ToInt32(dt.Rows[i].ItemArray[0])).ToString();
                    // Source columns 1 to 7 hold fractions and are stored here as percentage
                    // strings; with decimal arithmetic, 0.95 becomes "95.00". Source column 1
                    // lands under count1 (grid column 2, the oldest day) and source column 7 under
                    // count7 (grid column 8, today).
                    this.dgv_info.Rows[index].Cells[2].Value = (Convert.ToDecimal(dt.Rows[i].ItemArray[1]) * 100).ToString();
                    this.dgv_info.Rows[index].Cells[3].Value = (Convert.ToDecimal(dt.Rows[i].ItemArray[2]) * 100).ToString();
                    this.dgv_info.Rows[index].Cells[4].Value = (Convert.ToDecimal(dt.Rows[i].ItemArray[3]) * 100).ToString();
                    this.dgv_info.Rows[index].Cells[5].Value = (Convert.ToDecimal(dt.Rows[i].ItemArray[4]) * 100).ToString();
                    this.dgv_info.Rows[index].Cells[6].Value = (Convert.ToDecimal(dt.Rows[i].ItemArray[5]) * 100).ToString();
                    this.dgv_info.Rows[index].Cells[7].Value = (Convert.ToDecimal(dt.Rows[i].ItemArray[6]) * 100).ToString();
                    this.dgv_info.Rows[index].Cells[8].Value = (Convert.ToDecimal(dt.Rows[i].ItemArray[7]) * 100).ToString();
                    // The hidden col_CompanyID column keeps the raw hub ID, which the detail click
                    // passes back to the service.
                    this.dgv_info.Rows[index].Cells[9].Value = dt.Rows[i].ItemArray[0].ToString();
                }
            }
            else
            {
                // With no data the grid stays cleared and the headers are left as they were; the
                // chart is redrawn from the empty grid, so it drops the old lines.
                CreateLineView7();
                return;
            }

            // Headers are dated from the machine clock at query time: column 2 is six days ago and
            // column 8 is today. The same text becomes the chart's X arguments, so the headers
            // must be set before CreateLineView7 runs.
            this.dgv_info.Columns[2].HeaderText = DateTime.Now.AddDays(-6).ToShortDateString();
            this.dgv_info.Columns[3].HeaderText = DateTime.Now.AddDays(-5).ToShortDateString();
            this.dgv_info.Columns[4].HeaderText = DateTime.Now.AddDays(-4).ToShortDateString();
            this.dgv_info.Columns[5].HeaderText = DateTime.Now.AddDays(-3).ToShortDateString();
            this.dgv_info.Columns[6].HeaderText = DateTime.Now.AddDays(-2).ToShortDateString();
            this.dgv_info.Columns[7].HeaderText = DateTime.Now.AddDays(-1).ToShortDateString();
            this.dgv_info.Columns[8].HeaderText = DateTime.Now.ToShortDateString();
            // The chart is drawn while the cells still hold bare numbers. The loop below then
            // appends "%" for display, which is why the chart code accepts both forms.
            CreateLineView7();


            for (int i = 0; i < this.dgv_info.Rows.Count; i++)
            {
                // Every day cell of every row gets a "%" suffix, so "95.00" becomes "95.00%". This
                // loop is reached only after a non-empty load, because the empty branch returned
                // earlier.
                this.dgv_info.Rows[i].Cells[8].Value = this.dgv_info.Rows[i].Cells[8].Value.ToString() + "%";
                this.dgv_info.Rows[i].Cells[2].Value = this.dgv_info.Rows[i].Cells[2].Value.ToString() + "%";
                this.dgv_info.Rows[i].Cells[3].Value = this.dgv_info.Rows[i].Cells[3].Value.ToString() + "%";
                this.dgv_info.Rows[i].Cells[4].Value = this.dgv_info.Rows[i].Cells[4].Value.ToString() + "%";
                this.dgv_info.Rows[i].Cells[5].Value = this.dgv_info.Rows[i].Cells[5].Value.ToString() + "%";
                this.dgv_info.Rows[i].Cells[6].Value = this.dgv_info.Rows[i].Cells[6].Value.ToString() + "%";
                this.dgv_info.Rows[i].Cells[7].Value = this.dgv_info.Rows[i].Cells[7].Value.ToString() + "%";
            }
        }
      

        #endregion

        #region 图形展示区

        /// <summary>
        /// 绘制近7天折线图
        /// </summary>
        private void CreateLineView7()
        {
            // Clears all series, including the two set up in the designer, so each call rebuilds
            // the chart purely from the current check boxes.
            this.chartControl1.Series.Clear();
            DevExpress.XtraCharts.Series series7;
            for (int i = 0; i < this.dgv_info.Rows.Count; i++)
            {
                // Convert.ToBoolean reads a null check cell as false, so rows that were never
                // ticked are left out.
                if (Convert.ToBoolean(dgv_info.Rows[i].Cells["Check"].Value))
                {
                    series7 = new DevExpress.XtraCharts.Series(this.dgv_info.Rows[i].Cells["col_INTER_UNITSTR"].Value.ToString(), ViewType.Line);
                    series7.Name = this.dgv_info.Rows[i].Cells["col_INTER_UNITSTR"].Value.ToString();
                    series7.LegendText = this.dgv_info.Rows[i].Cells["col_INTER_UNITSTR"].Value.ToString();
                    // The crosshair shows the series name and the value. Point labels add "%"
                    // after the value, because the points hold bare numbers.
                    series7.CrosshairLabelPattern = "{S}：{V}";
                    series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;//是否显示标签
                    series7.PointOptions.Pattern = "{V}%";

                    // Cells hold "95.00" on the first draw and "95.00%" on later redraws, so the
                    // "%" is stripped before parsing. Each point's argument is the header text of
                    // that day's column, which lays out the X axis as seven dates, oldest first.
                    // Parsing uses the current culture, the same culture that formatted the cell.
                    if (this.dgv_info.Rows[i].Cells["count1"].Value.ToString().Contains("%"))
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[2].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count1"].Value.ToString().Replace("%", "")).ToString() });
                        series7.Points.Add(point0);
                    }
                    else
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[2].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count1"].Value).ToString() });
                        series7.Points.Add(point0);
                    }

                    if (this.dgv_info.Rows[i].Cells["count2"].Value.ToString().Contains("%"))
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[3].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count2"].Value.ToString().Replace("%", "")).ToString() });
                        series7.Points.Add(point0);
                    }
                    else
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[3].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count2"].Value).ToString() });
                        series7.Points.Add(point0);
                    }
                    if (this.dgv_info.Rows[i].Cells["count3"].Value.ToString().Contains("%"))
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[4].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count3"].Value.ToString().Replace("%", "")).ToString() });
                        series7.Points.Add(point0);
                    }
                    else
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[4].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count3"].Value).ToString() });
                        series7.Points.Add(point0);
                    }
                    if (this.dgv_info.Rows[i].Cells["count4"].Value.ToString().Contains("%"))
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[5].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count4"].Value.ToString().Replace("%", "")).ToString() });
                        series7.Points.Add(point0);
                    }
                    else
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[5].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count4"].Value).ToString() });
                        series7.Points.Add(point0);
                    }
                    if (this.dgv_info.Rows[i].Cells["count5"].Value.ToString().Contains("%"))
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[6].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count5"].Value.ToString().Replace("%", "")).ToString() });
                        series7.Points.Add(point0);
                    }
                    else
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[6].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count5"].Value).ToString() });
                        series7.Points.Add(point0);
                    }
                    if (this.dgv_info.Rows[i].Cells["count6"].Value.ToString().Contains("%"))
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[7].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count6"].Value.ToString().Replace("%", "")).ToString() });
                        series7.Points.Add(point0);
                    }
                    else
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[7].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count6"].Value).ToString() });
                        series7.Points.Add(point0);
                    }
                    if (this.dgv_info.Rows[i].Cells["count7"].Value.ToString().Contains("%"))
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[8].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count7"].Value.ToString().Replace("%", "")).ToString() });
                        series7.Points.Add(point0);
                    }
                    else
                    {
                        SeriesPoint point0 = new SeriesPoint(this.dgv_info.Columns[8].HeaderText, new object[] { Convert.ToDouble(this.dgv_info.Rows[i].Cells["count7"].Value).ToString() });
                        series7.Points.Add(point0);
                    }
                    // A series is added only for a checked row; with no boxes checked, the chart
                    // stays empty.
                    this.chartControl1.Series.Add(series7);

                }
            }
        }

        #endregion

        #region 表格区,各种事件
        /// <summary>
        /// 表格上点击，显示明细信息
        /// </summary>
        private void dgv_info_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 (hub name) is excluded from the day switch below, but this check runs
            // first, so a hub whose name is "0" would still get the no-details message. The check
            // box in column 0 never reaches the message, because its value is a bool and never the
            // string "0". Reading Value here assumes the row was filled by the query, since an
            // empty cell would throw. A header click arrives with row index -1 and opens nothing.
            if (e.RowIndex < 0) return;
            if (this.dgv_info.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
            {
                MessageBox.Show("没有明细数据,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            frm_TuotouRateDetail frm = new frm_TuotouRateDetail();
            int dayvalue = -1;
            // Column 0 toggles the row's check and redraws, because the grid and the check column
            // are read-only and the box does not flip by itself. Day columns 2 to 8 map to day
            // values 9 down to 3, that is, 11 minus the column index: today's column 8 gives 3,
            // and the column six days back gives 9. Column 1 and the hidden ID column open
            // nothing.
            switch (e.ColumnIndex)
            {
                case 0:
                    this.dgv_info.Rows[e.RowIndex].Cells["Check"].Value = !Convert.ToBoolean(this.dgv_info.Rows[e.RowIndex].Cells["Check"].Value);
                    CreateLineView7();
                    return;
                case 2:
                    dayvalue = 9;
                    break;
                case 3:
                    dayvalue = 8;
                    break;
                case 4:
                    dayvalue = 7;
                    break;
                case 5:
                    dayvalue = 6;
                    break;
                case 6:
                    dayvalue = 5;
                    break;
                case 7:
                    dayvalue = 4;
                    break;
                case 8:
                    dayvalue = 3;
                    break;
                default:
                    return;
            }
            // This local table shadows the dt field, so the summary data is not overwritten. The
            // hub is read from the hidden ID column, not from the displayed name.
            DataTable dt = Ob.GetTransitRateDetailInfoToDT(Convert.ToInt32(this.dgv_info.Rows[e.RowIndex].Cells["col_CompanyID"].Value),dayvalue,userinfo.EmployeeCode.ToString(),userinfo.PassWord);
            frm.dgv_PayNote.Rows.Clear();
            if (dt != null && dt.Rows.Count> 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int index = frm.dgv_PayNote.Rows.Add();
                    // Source item 3 is skipped, and grid column 3 takes item 4.
                    frm.dgv_PayNote.Rows[index].Cells[0].Value = dt.Rows[i].ItemArray[0].ToString(); 
                    frm.dgv_PayNote.Rows[index].Cells[1].Value = dt.Rows[i].ItemArray[1].ToString();
                    frm.dgv_PayNote.Rows[index].Cells[2].Value = dt.Rows[i].ItemArray[2].ToString();
                    frm.dgv_PayNote.Rows[index].Cells[3].Value = dt.Rows[i].ItemArray[4].ToString();
                   
                }
            }
            // The headers of columns 2 and 3 are set after filling, so the dialog labels them as
            // send time and timely status for this report.
            frm.dgv_PayNote.Columns[2].HeaderText = "发件时间";
            frm.dgv_PayNote.Columns[3].HeaderText = "及时状态";

            frm.Text = "中转及时率";
            // The dialog is modal, so the handler returns only after it closes. It is still shown,
            // with an empty grid, when the query returns no rows.
            frm.ShowDialog();
        }

        private void btn_SelectAllby7_Click(object sender, EventArgs e)
        {
            // Ticks every row, then redraws once after the loop rather than once per row.
            for (int i = 0; i < this.dgv_info.Rows.Count; i++)
            {
                this.dgv_info.Rows[i].Cells["Check"].Value = true;
            }
            CreateLineView7();
        }

        private void btn_SelectOtherby7_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgv_info.Rows.Count; i++)
            {
                // Inverts each row's check. A null cell counts as unchecked and becomes true.
                dgv_info.Rows[i].Cells["Check"].Value = !Convert.ToBoolean(dgv_info.Rows[i].Cells["Check"].Value);
            }
            CreateLineView7();
        }

        
        #endregion


    }
}
