/*
 * Drives the six first-page dashboard controls through their own load, refresh and click handlers
 * by reflection, and checks their figures, grid rows, chart points and detail windows against what
 * CostServer computes from TestData.xml. Each test takes a user from Ui, which also makes that
 * user the current one, so a control reads station 2's data or the head office's. Clicks run
 * inside Ui.Windows, which records each window a handler opens, lets a nested handler act inside
 * it and then closes it, so list indexes follow the order the windows opened. Expected times come
 * from Ui.At, since the data's times are counted back from today.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Client.Pub.Mainform.Assist.FirstPage;
using Common.DataType.Pub;
using DevExpress.XtraCharts;
using Xunit;

namespace Client.Pub.Mainform.Assist.Tests
{
    /// <summary>
    /// The six first-page dashboards against TestData.xml: station 2 (北京朝阳站) and the head office.
    /// </summary>
    public class FirstPageTests
    {
        /// <summary>
        /// Fills Ctl_AbnorInfo by invoking its Load handler directly with empty EventArgs; the
        /// other dashboards are filled through Ui.Refresh instead.
        /// </summary>
        static Ctl_AbnorInfo LoadAbnorInfo(UserInfo user)
        {
            Ctl_AbnorInfo control = new Ctl_AbnorInfo(user);
            Ui.Call(control, "Ctl_AbnorInfo_Load", null, EventArgs.Empty);
            return control;
        }

        [Fact]
        public void AbnorInfoRefreshFillsStationFiguresAndPies()
        {
            Ctl_AbnorInfo control = LoadAbnorInfo(Ui.Station);

            Assert.Equal("站点：北京朝阳站", Ui.Field<GroupBox>(control, "groupBox3").Text);
            string[] figures = { "lab_SumIn", "lab_SumInA", "lab_SumInB", "lab_SumInC", "lab_SumOut", "lab_SumOutA", "lab_SumOutB", "lab_SumOutC" };
            // The in-figures read all 5, abnormal 4, handled 2 and unhandled 1. Abnormal is one
            // more than handled plus unhandled because T005's status code 2 counts as abnormal but
            // as neither of the other two.
            Assert.Equal(new[] { "5", "4", "2", "1", "4", "1", "0", "1" }, figures.Select(f => Ui.Field<Label>(control, f).Text));
            // The normal slice is all minus abnormal, 5 - 4 = 1, shown beside the handled and
            // unhandled counts; the out pie likewise gets 4 - 1 = 3.
            Assert.Equal(new[] { "进港正常票=1", "进港异常票：已处理=2", "进港异常票：未处理=1" }, Ui.Points(Ui.Field<ChartControl>(control, "chartControl1"), 0));
            Assert.Equal(new[] { "出港正常票=3", "出港异常票：已处理=0", "出港异常票：未处理=1" }, Ui.Points(Ui.Field<ChartControl>(control, "chartControl2"), 0));
            // The out chart must hold exactly one series after loading.
            Assert.Single(Ui.Field<ChartControl>(control, "chartControl2").Series);
        }

        [Fact]
        public void AbnorInfoEachFigureOpensTheRowsOfItsStatus()
        {
            Ctl_AbnorInfo control = LoadAbnorInfo(Ui.Station);
            // All, abnormal (not -1, so the odd code 2 of T005 too), handled (1), unhandled (0).
            var figures = new[]
            {
                ("lab_SumIn_Click", "进港", "T001 无异常,T002 未处理,T003 已处理,T004 已处理,T005 "),
                ("lab_SumInA_LinkClicked", "进港", "T002 未处理,T003 已处理,T004 已处理,T005 未处理"),
                ("lab_SumInB_LinkClicked", "进港", "T003 已处理,T004 已处理"),
                ("lab_SumInC_LinkClicked", "进港", "T002 未处理"),
                ("lab_SumOut_LinkClicked", "出港", "T006 无异常,T007 未处理,T009 无异常,T010 无异常"),
                ("lab_SumOutA_LinkClicked", "出港", "T007 未处理"),
                ("lab_SumOutC_LinkClicked", "出港", "T007 未处理")
            };
            foreach (var figure in figures)
            {
                // Each handler must open exactly one detail window. lab_SumOutB is left out
                // because its figure is 0 and shows the notice instead, as
                // AZeroFigureShowsTheNoticeAndOpensNoDetail checks.
                Shown detail = Assert.Single(Ui.Windows(() => Ui.Call(control, figure.Item1, null, null)));

                // Cell 3 holds the waybill and cell 6 its status text; T005's status is empty in
                // the all-rows list yet reads 未处理 among the abnormal rows.
                Assert.Equal(figure.Item3, string.Join(",", detail.Rows.Select(r => r[3] + " " + r[6])));
                // The third header is named after the direction, so in-rows and out-rows each get
                // their own time title.
                Assert.Equal(figure.Item2 + "时间", detail.Headers[2]);
                // Every row must start with the direction and station 2's name, so a station
                // user's detail holds only that station's rows.
                Assert.All(detail.Rows, r => Assert.Equal(new[] { figure.Item2, "北京朝阳站" }, r.Take(2)));
            }
        }

        [Fact]
        public void AbnorInfoHeadOfficeFigureOpensStationSummaryAndACountItsRows()
        {
            Ctl_AbnorInfo control = LoadAbnorInfo(Ui.HeadOffice);
            // For the head office the in-figure reads 8, where station 2 alone reads 5.
            Assert.Equal("8", Ui.Field<Label>(control, "lab_SumIn").Text);

            // The unhandled-in figure first opens the per-station summary; inside it a click on
            // row 1, column 5 (station 2's unhandled count, 1) opens that station's rows as a
            // second window.
            var shown = Ui.Windows(() => Ui.Call(control, "lab_SumInC_LinkClicked", null, null), form =>
            {
                if (form is frm_AbnorSumDetail)
                    Ui.Click(form, "dgv_info_CellContentClick", 1, 5);
            });

            Assert.Equal(new[] { "总部", "北京朝阳站", "上海浦东站" }, shown[0].Rows.Select(r => r[0]));
            // Summary columns are station, direction, all, abnormal, handled and unhandled, then a
            // trailing 2 that matches station 2's id.
            Assert.Equal(new[] { "北京朝阳站", "进港", "5", "4", "2", "1", "2" }, shown[0].Rows[1]);
            // Take(8) checks only the first eight cells of the single unhandled row, T002.
            Assert.Equal(new[] { "进港", "北京朝阳站", Ui.At(0, "08:00"), "T002", "0", "0", "未处理", "延误" }, shown[1].Rows.Single().Take(8));
        }

        [Fact]
        public void AbnorSumDetailHeadOfficesOwnStationListsOnlyItsOwnRows()
        {
            Ctl_AbnorInfo control = LoadAbnorInfo(Ui.HeadOffice);

            // Row 0, column 3 is the head office's own abnormal-out count, 2.
            var shown = Ui.Windows(() => Ui.Call(control, "lab_SumOut_LinkClicked", null, null), form =>
            {
                if (form is frm_AbnorSumDetail)
                    Ui.Click(form, "dgv_info_CellContentClick", 0, 3);
            });

            Assert.Equal(new[] { "总部", "出港", "2", "2", "1", "0", "1" }, shown[0].Rows[0]);
            // Both rows name the head office in cell 1, so its own summary entry lists only its
            // own rows and not every station's.
            Assert.Equal(new[] { "T004 总部 已处理", "T005 总部 未处理" }, shown[1].Rows.Select(r => r[3] + " " + r[1] + " " + r[6]));
            Assert.Equal("出港时间", shown[1].Headers[2]);
        }

        [Fact]
        public void OutAirInfoRefreshFillsMonthsAndACountOpensThatMonthsWaybills()
        {
            Ctl_OutAirInfo control = new Ctl_OutAirInfo(Ui.Station);
            // Refresh invokes the control's pictureBox1_Click handler, which fills the grid and
            // the three charts.
            Ui.Refresh(control);

            // One row for station 2: last month and this month in pairs, 0/2, 0/5 and 0/20.0, then
            // the id 2.
            Assert.Equal(new[] { "北京朝阳站", "0", "2", "0", "5", "0", "20.0", "2" }, Ui.Rows(Ui.Field<DataGridView>(control, "dgv_info")).Single());
            // The first point is labelled with last month's number, so in January it reads 12月;
            // computing the label the same way keeps the test right in any month.
            string lastMonth = DateTime.Now.AddMonths(-1).Month + "月";
            Assert.Equal(new[] { lastMonth + "=0", "本月=2" }, Ui.Points(Ui.Field<ChartControl>(control, "chartControl1"), 0));
            Assert.Equal(new[] { lastMonth + "=0", "本月=5" }, Ui.Points(Ui.Field<ChartControl>(control, "chartControl2"), 0));
            // Chart values drop the grid's decimal, so 20.0 becomes 20.
            Assert.Equal(new[] { lastMonth + "=0", "本月=20" }, Ui.Points(Ui.Field<ChartControl>(control, "chartControl3"), 0));

            // Column 4 is this month's 5: its detail lists T009 with 3 and T010 with 2, which sum
            // to 5, and their 12.5 and 7.5 sum to column 6's 20.0.
            Shown detail = Assert.Single(Ui.Windows(() => Ui.Click(control, "dgv_info_CellContentClick", 0, 4)));

            Assert.Equal("出港明细", detail.Title);
            Assert.Equal("出港时间", detail.Headers[3]);
            Assert.Equal(new[] { new[] { "T009", "3", "12.5", Ui.At(0, "00:10") }, new[] { "T010", "2", "7.5", Ui.At(0, "00:20") } }, detail.Rows);

            // A header's text (row -1) opens nothing.
            Assert.Empty(Ui.Windows(() => Ui.Click(control, "dgv_info_CellContentClick", -1, 4)));
        }

        [Fact]
        public void TransitRateInfoShowsPercentOnceAndADayOpensThatDay()
        {
            Ctl_TransitRateInfo control = new Ctl_TransitRateInfo(Ui.Station);
            Ui.Refresh(control);

            // Seven daily rates fill columns 1 to 7, oldest first and today last, followed by the
            // station id 2.
            Assert.Equal(new[] { "北京朝阳站", "0%", "0%", "0%", "100%", "0%", "0%", "0%", "2" }, Ui.Rows(Ui.Field<DataGridView>(control, "dgv_info")).Single());
            // The chart takes the same rates as bare numbers, so the percent sign appears only in
            // the grid.
            Assert.Equal(new double[] { 0, 0, 0, 100, 0, 0, 0 }, Ui.Field<ChartControl>(control, "chartControl1").Series[0].Points.Select(p => p.Values[0]));

            // Column 4 is three days ago (day 6): T006 went through hub 10 then.
            Shown detail = Assert.Single(Ui.Windows(() => Ui.Click(control, "dgv_info_CellContentClick", 0, 4)));

            Assert.Equal("中转及时率", detail.Title);
            // Skip(2) checks only the last two headers.
            Assert.Equal(new[] { "发件时间", "及时状态" }, detail.Headers.Skip(2));
            Assert.Equal(new[] { "T006", Ui.At(3, "12:00"), Ui.At(3, "23:00"), "及时" }, detail.Rows.Single());
        }

        [Fact]
        public void TransitRateSumInfoDrawsOneLinePerCheckedHub()
        {
            Ctl_TransitRateSumInfo control = new Ctl_TransitRateSumInfo(Ui.Station);
            Ui.Refresh(control);
            ChartControl chart = Ui.Field<ChartControl>(control, "chartControl1");

            // Column 0 is the check box, read as True, followed by the hub name, the seven daily
            // rates and the hub id.
            Assert.Equal(new[]
            {
                new[] { "True", "华北中转中心", "0%", "0%", "0%", "100%", "0%", "0%", "0%", "10" },
                new[] { "True", "华东中转中心", "0%", "0%", "0%", "0%", "100%", "0%", "0%", "11" }
            }, Ui.Rows(Ui.Field<DataGridView>(control, "dgv_info")));
            Assert.Equal(new[] { "华北中转中心", "华东中转中心" }, chart.Series.Select(s => s.Name));
            // Point index 4 matches grid column 6, two days ago, because the grid puts the check
            // box and the name before the rates.
            Assert.Equal(new double[] { 0, 0, 0, 0, 100, 0, 0 }, chart.Series[1].Points.Select(p => p.Values[0]));

            // A click on row 0's check box unchecks the first hub, and the chart is redrawn with
            // only the hubs still checked.
            Ui.Click(control, "dgv_info_CellContentClick", 0, 0);
            Assert.Equal(new[] { "华东中转中心" }, chart.Series.Select(s => s.Name));
            // Select-all brings both lines back; select-other then inverts every box, leaving none
            // checked and no series.
            Ui.Call(control, "btn_SelectAllby7_Click", null, EventArgs.Empty);
            Assert.Equal(2, chart.Series.Count);
            Ui.Call(control, "btn_SelectOtherby7_Click", null, EventArgs.Empty);
            Assert.Empty(chart.Series);

            // Column 6 is two days ago (day 5): T008 went through hub 11 then.
            Shown detail = Assert.Single(Ui.Windows(() => Ui.Click(control, "dgv_info_CellContentClick", 1, 6)));
            Assert.Equal("中转及时率", detail.Title);
            Assert.Equal(new[] { "T008", Ui.At(2, "08:00"), Ui.At(2, "09:00"), "及时" }, detail.Rows.Single());

            // A header's text (row -1) opens nothing.
            Assert.Empty(Ui.Windows(() => Ui.Click(control, "dgv_info_CellContentClick", -1, 6)));
        }

        [Fact]
        public void TuotouRateInfoShowsRatesAndADayJudgesTheTwelveHourRule()
        {
            Ctl_TuotouRateInfo control = new Ctl_TuotouRateInfo(Ui.Station);
            Ui.Refresh(control);

            // Today's 50.0% keeps one decimal, while whole rates print as 100% and 0%.
            Assert.Equal(new[] { "北京朝阳站", "100%", "0%", "0%", "0%", "0%", "0%", "50.0%", "2" }, Ui.Rows(Ui.Field<DataGridView>(control, "dgv_info")).Single());
            Assert.Equal(new double[] { 100, 0, 0, 0, 0, 0, 50 }, Ui.Field<ChartControl>(control, "chartControl1").Series[0].Points.Select(p => p.Values[0]));

            // Column 7 is today: T001 was signed exactly 12 hours after it arrived, T002 a minute later.
            Shown today = Assert.Single(Ui.Windows(() => Ui.Click(control, "dgv_info_CellContentClick", 0, 7)));
            // A sign exactly 12 hours after arrival counts as 妥投 and one a minute later does not,
            // so the limit is inclusive; 1 of 2 gives today's 50.0%.
            Assert.Equal(new[] { new[] { "T001", Ui.At(0, "08:00"), Ui.At(0, "20:00"), "妥投" }, new[] { "T002", Ui.At(0, "08:00"), Ui.At(0, "20:01"), "非妥投" } }, today.Rows);

            // Column 1 is six days ago.
            Shown sixDaysAgo = Assert.Single(Ui.Windows(() => Ui.Click(control, "dgv_info_CellContentClick", 0, 1)));
            // T003 was signed an hour after arrival, which gives column 1 its 100%.
            Assert.Equal(new[] { "T003", Ui.At(6, "09:00"), Ui.At(6, "10:00"), "妥投" }, sixDaysAgo.Rows.Single());
        }

        [Fact]
        public void TuotouRateSumInfoDrawsOneLinePerCheckedStationAndADayJudgesTheTwelveHourRule()
        {
            Ctl_TuotouRateSumInfo control = new Ctl_TuotouRateSumInfo(Ui.HeadOffice);
            Ui.Refresh(control);
            ChartControl chart = Ui.Field<ChartControl>(control, "chartControl1");

            // The head office gets one row per station with a check box first, so each day sits
            // one column further right than in Ctl_TuotouRateInfo and today is column 8.
            Assert.Equal(new[]
            {
                new[] { "True", "北京朝阳站", "100%", "0%", "0%", "0%", "0%", "0%", "50.0%", "2" },
                new[] { "True", "上海浦东站", "0%", "0%", "0%", "0%", "100%", "0%", "0%", "3" }
            }, Ui.Rows(Ui.Field<DataGridView>(control, "dgv_info")));
            Assert.Equal(new double[] { 100, 0, 0, 0, 0, 0, 50 }, chart.Series[0].Points.Select(p => p.Values[0]));

            Ui.Click(control, "dgv_info_CellContentClick", 1, 0);
            Assert.Equal(new[] { "北京朝阳站" }, chart.Series.Select(s => s.Name));
            // After row 1 is unchecked, select-other inverts the boxes so only the other station
            // is left.
            Ui.Call(control, "btn_SelectOtherby7_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "上海浦东站" }, chart.Series.Select(s => s.Name));
            Ui.Call(control, "btn_SelectAllby7_Click", null, EventArgs.Empty);
            Assert.Equal(2, chart.Series.Count);

            // Column 8 is today.
            Shown today = Assert.Single(Ui.Windows(() => Ui.Click(control, "dgv_info_CellContentClick", 0, 8)));
            // Station 2's detail for today matches Ctl_TuotouRateInfo's: T001 within the 12 hours,
            // T002 outside them.
            Assert.Equal(new[] { "T001 妥投", "T002 非妥投" }, today.Rows.Select(r => r[0] + " " + r[3]));

            // A header's text (row -1) opens nothing.
            Assert.Empty(Ui.Windows(() => Ui.Click(control, "dgv_info_CellContentClick", -1, 8)));
        }

        [Fact]
        public void AZeroFigureShowsTheNoticeAndOpensNoDetail()
        {
            // Each click hits a figure that reads 0: lab_SumOutB, column 1 of the air grid (last
            // month's count) and column 6 of the transit grid (yesterday's 0%).
            UserInfo user = Ui.Station;
            Ctl_AbnorInfo abnor = LoadAbnorInfo(user);
            Ui.AssertNotice(Ui.Windows(() => Ui.Call(abnor, "lab_SumOutB_LinkClicked", null, null)));

            Ctl_OutAirInfo air = new Ctl_OutAirInfo(user);
            Ui.Refresh(air);
            Ui.AssertNotice(Ui.Windows(() => Ui.Click(air, "dgv_info_CellContentClick", 0, 1)));

            Ctl_TransitRateInfo transit = new Ctl_TransitRateInfo(user);
            Ui.Refresh(transit);
            Ui.AssertNotice(Ui.Windows(() => Ui.Click(transit, "dgv_info_CellContentClick", 0, 6)));
        }

        [Fact]
        public void AnEmptyAnswerLeavesTheFiguresZeroAndTheGridsEmpty()
        {
            // The wrong password keeps station 2's company but is expected to get empty tables;
            // the controls must then show 0 and empty grids instead of failing.
            UserInfo user = Ui.WrongPassword;
            Ctl_AbnorInfo abnor = LoadAbnorInfo(user);
            Assert.Equal("0", Ui.Field<Label>(abnor, "lab_SumIn").Text);

            Ctl_TuotouRateInfo tuotou = new Ctl_TuotouRateInfo(user);
            Ui.Refresh(tuotou);
            Assert.Empty(Ui.Field<DataGridView>(tuotou, "dgv_info").Rows);

            Ctl_OutAirInfo air = new Ctl_OutAirInfo(user);
            Ui.Refresh(air);
            Assert.Empty(Ui.Field<DataGridView>(air, "dgv_info").Rows);
        }
    }
}
