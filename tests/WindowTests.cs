/*
 * Starts the client through its entry point and opens the main window's menu windows for station
 * 2, checking what each shows against what CostServer computes from TestData.xml. Windows run
 * inside Ui.Windows, which hands each new window to an optional handler while it is open and then
 * closes it, so a nested click adds a second entry to the returned list. Several expectations
 * repeat waybills and figures that FirstPageTests checks on the dashboards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Client.Pub.Mainform.Assist.Tests
{
    /// <summary>
    /// The start and the windows of the main window's menu, for station 2 (北京朝阳站).
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void StartShowsTheSixDashboardsOfTheUser()
        {
            // Reading Ui.Station runs Ui's static constructor, which starts CostServer, and makes
            // station 2 the current user before the entry point runs.
            Assert.NotNull(Ui.Station);
            string[] pages = null;
            string received = null;

            // The entry point takes company id, employee code and password as arguments; the
            // handler copies the tab contents while the main window is still open, before
            // Ui.Windows closes it.
            Shown main = Assert.Single(Ui.Windows(() => typeof(frm_Main).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "2", "2001", "pw2" } }), form =>
            {
                TabControl tabs = Ui.Field<TabControl>(form, "tabControl1");
                pages = tabs.TabPages.Cast<TabPage>().Select(p => p.Controls[0].GetType().Name).ToArray();
                received = Ui.Field<Label>(tabs.TabPages[0].Controls[0], "lab_SumIn").Text;
            }));

            Assert.Equal("首页 - 北京朝阳站", main.Title);
            Assert.Equal(new[] { "Ctl_AbnorInfo", "Ctl_OutAirInfo", "Ctl_TransitRateInfo", "Ctl_TransitRateSumInfo", "Ctl_TuotouRateInfo", "Ctl_TuotouRateSumInfo" }, pages);
            // The first tab's in-figure matches the 5 that Ctl_AbnorInfo shows for station 2 on
            // its own.
            Assert.Equal("5", received);
            Assert.Equal("北京朝阳站", GetUserInfo.GetCurUserInfo.CompanyName);
        }

        [Fact]
        public void CODSumDetailAmountOpensThatReturnTypesDetail()
        {
            frm_Main main = new frm_Main(Ui.Station);

            // Row 0, column 2 of the summary is the first return type's amount, 150.00.
            var shown = Ui.Windows(() => Ui.Call(main, "menu_CODSum_Click", null, EventArgs.Empty), form =>
            {
                if (form is frm_CODSumDetail)
                    Ui.Click(form, "dgv_PayNote_CellContentClick", 0, 2);
            });

            Assert.Equal(new[]
            {
                new[] { "站点未返总部", "北京朝阳站", "150.00", "2" },
                new[] { "总部未返站点", "北京朝阳站", "30.00", "2" },
                new[] { "站点未返客户", "北京朝阳站", "0", "2" },
                new[] { "总部未返客户", "北京朝阳站", "0", "2" }
            }, shown[0].Rows);
            // T001's 100.00 and T002's 50.00 add up to the 150.00 that was clicked.
            Assert.Equal(new[]
            {
                new[] { "站点未返总部", "北京朝阳站", "T001", "100.00", Ui.At(0, "20:00") },
                new[] { "站点未返总部", "北京朝阳站", "T002", "50.00", Ui.At(0, "20:01") }
            }, shown[1].Rows);

            // A header's text (row -1) opens nothing.
            Assert.Empty(Ui.Windows(() => Ui.Click(new frm_CODSumDetail(), "dgv_PayNote_CellContentClick", -1, 2)));
        }

        [Fact]
        public void CODSumDetailZeroAmountShowsTheNotice()
        {
            frm_Main main = new frm_Main(Ui.Station);

            var shown = Ui.Windows(() => Ui.Call(main, "menu_CODSum_Click", null, EventArgs.Empty), form =>
            {
                if (form is frm_CODSumDetail)
                    Ui.Click(form, "dgv_PayNote_CellContentClick", 2, 2);
            });

            // Row 2's amount is 0, so the click adds the notice after the summary window instead
            // of a detail window.
            Assert.Equal(new[] { "代收款汇总明细", "提示" }, shown.Select(s => s.Title));
        }

        [Fact]
        public void DeductionDetailListsTheStationsDeductionsWithNames()
        {
            frm_Main main = new frm_Main(Ui.Station);

            Shown deductions = Assert.Single(Ui.Windows(() => Ui.Call(main, "menu_Deduction_Click", null, EventArgs.Empty)));

            // These are the same four waybills as station 2's out rows on the dashboards.
            Assert.Equal(new[] { "T006", "T007", "T009", "T010" }, deductions.Rows.Select(r => r[0]));
            Assert.Equal(new[] { "T006", Ui.At(3, "09:00"), "北京朝阳站", "上海浦东站", "到付", "12.00", "0", "C2", "客户乙" }, deductions.Rows[0]);
            Assert.Equal(new[] { "总部", "月结" }, deductions.Rows[1].Skip(3).Take(2));
        }

        [Fact]
        public void DeductionDetailOfAnEmptyAnswerIsEmpty()
        {
            Assert.NotNull(Ui.WrongPassword);

            // The form takes no user, so this test relies on the current user that
            // Ui.WrongPassword has just set; ShowDialog returns once Ui.Windows closes the form.
            Shown deductions = Assert.Single(Ui.Windows(() => new frm_DeductionDetail().ShowDialog()));

            Assert.Empty(deductions.Rows);
        }

        [Fact]
        public void CustomerDeliveryDetailShowsTheRowsItsCallerHandsIn()
        {
            frm_Main main = new frm_Main(Ui.Station);

            Shown deliveries = Assert.Single(Ui.Windows(() => Ui.Call(main, "menu_CustomerDelivery_Click", null, EventArgs.Empty)));

            Assert.Equal("客户发货量", deliveries.Title);
            // The first row repeats T006's 12.00 and its time from the deduction list.
            Assert.Equal(new[] { "客户乙", "T006", "12.00", Ui.At(3, "09:00") }, deliveries.Rows[0]);
            Assert.Equal(4, deliveries.Rows.Count);
        }
    }
}
