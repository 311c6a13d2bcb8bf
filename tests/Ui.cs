using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Client.Pub;
using Client.Pub.Mainform.Assist.WebReference;
using Common.DataType.Pub;
using CostService;
using DevExpress.XtraCharts;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Client.Pub.Mainform.Assist.Tests
{
    /// <summary>
    /// A window that opened while a test clicked: its caption, column headers and rows as text.
    /// </summary>
    public class Shown
    {
        public string Title;
        public string[] Headers;
        public List<string[]> Rows;
    }

    /// <summary>
    /// Signs users in against the cost-service stand-in (started once, with TestData.xml, on the
    /// port that the tests' App.config names), drives the controls' own handlers, and reads and
    /// closes the windows those handlers show.
    /// </summary>
    public static class Ui
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static Ui()
        {
            // Under Mono the SOAP client's first use loads System.Web's configuration system, which
            // then reads appSettings from the test host's own file instead of the tests' App.config
            // that xunit's AppDomain names; the standard one is put back.
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object standard = system.GetValue(null);
            new Service(ConfigurationManager.AppSettings.Get("CostService"));
            system.SetValue(null, standard);
            new CostServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData.xml")).Start(18731);
        }

        public static UserInfo Station
        {
            get { return SignIn(2, "北京朝阳站", "2001", "pw2"); }
        }

        public static UserInfo HeadOffice
        {
            get { return SignIn(1, "总部", "9001", "pw9"); }
        }

        public static UserInfo WrongPassword
        {
            get { return SignIn(2, "北京朝阳站", "2001", "wrong"); }
        }

        static UserInfo SignIn(int companyId, string companyName, string employeeCode, string passWord)
        {
            GetUserInfo.GetCurUserInfo = new UserInfo { CompanyID = companyId, CompanyName = companyName, EmployeeCode = employeeCode, PassWord = passWord };
            return GetUserInfo.GetCurUserInfo;
        }

        /// <summary>
        /// A time of TestData.xml as the stand-in writes it: "days back HH:mm" made absolute.
        /// </summary>
        public static string At(int daysBack, string time)
        {
            return DateTime.Today.AddDays(-daysBack).ToString("yyyy-MM-dd") + " " + time;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static void Call(object owner, string handler, params object[] args)
        {
            try
            {
                owner.GetType().GetMethod(handler, Members).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Refresh(object control)
        {
            Call(control, "pictureBox1_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// A click on a grid cell, as the grid's CellContentClick handler receives it.
        /// </summary>
        public static void Click(object owner, string handler, int row, int column)
        {
            Call(owner, handler, null, new DataGridViewCellEventArgs(column, row));
        }

        public static List<string[]> Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
        }

        public static string[] Points(ChartControl chart, int series)
        {
            return chart.Series[series].Points.Select(p => p.Argument + "=" + p.Values[0]).ToArray();
        }

        /// <summary>
        /// Runs the action; every window it opens is read, handed to inside (when given) while it
        /// is open, and closed, in the order they open.
        /// </summary>
        public static List<Shown> Windows(Action action, Action<Form> inside = null)
        {
            List<Shown> shown = new List<Shown>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || !seen.Add(form))
                    {
                        continue;
                    }
                    DataGridView grid = form.Controls.OfType<DataGridView>().FirstOrDefault();
                    shown.Add(new Shown
                    {
                        Title = form.Text,
                        Headers = grid == null ? new string[0] : grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray(),
                        Rows = grid == null ? new List<string[]>() : Rows(grid)
                    });
                    // Mono fires no tick while one runs, so what opens a window inside is posted.
                    Form open = form;
                    open.BeginInvoke((MethodInvoker)delegate
                    {
                        if (inside != null)
                        {
                            inside(open);
                        }
                        open.Close();
                    });
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// The notice a "0" figure shows instead of a detail window.
        /// </summary>
        public static void AssertNotice(List<Shown> shown)
        {
            Assert.Equal("提示", Assert.Single(shown).Title);
        }
    }
}
