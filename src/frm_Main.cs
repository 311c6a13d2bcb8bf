/*
 * Hosts the logged-in user's home page. The constructor puts six dashboard controls into the tab
 * pages, one per page, and each control gets the same UserInfo. Three menu handlers open modal
 * detail dialogs. Two of them first query the cost web service with the user's company ID,
 * employee code and password, copy the returned DataTable columns into the dialog's public grid,
 * and only then call ShowDialog. The collect-on-delivery handler routes each of its queries
 * through AddCODSumRow, which reduces a detail table to one summed grid row.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Client.Pub.Mainform.Assist.FirstPage;
using Client.Pub.Mainform.Assist.WebReference;
using Client.Pub.WinFormsUI.Docking;
using Common.DataType.Pub;

namespace Client.Pub.Mainform.Assist
{
    /// <summary>
    /// 主窗体：六个首页控件各占一页，菜单打开扣费、代收款和客户发货量明细
    /// </summary>
    public partial class frm_Main : BaseForm
    {
        /// <summary>
        /// Built together with the form, from the address in the CostService app setting; every
        /// query below sends the stored user's credentials.
        /// </summary>
        Service Ob = new Service(ConfigurationManager.AppSettings.Get("CostService"));
        UserInfo userinfo;

        public frm_Main(UserInfo _userinfo)
        {
            // Stored before anything else because the title and all six tab controls read it; a
            // null argument throws at the title line.
            userinfo = _userinfo;
            InitializeComponent();
            this.Text = "首页 - " + userinfo.CompanyName;
            // DockStyle.Fill makes each control take the whole tab page and resize with it.
            this.tabPage1.Controls.Add(new Ctl_AbnorInfo(userinfo) { Dock = DockStyle.Fill });
            this.tabPage2.Controls.Add(new Ctl_OutAirInfo(userinfo) { Dock = DockStyle.Fill });
            this.tabPage3.Controls.Add(new Ctl_TransitRateInfo(userinfo) { Dock = DockStyle.Fill });
            this.tabPage4.Controls.Add(new Ctl_TransitRateSumInfo(userinfo) { Dock = DockStyle.Fill });
            this.tabPage5.Controls.Add(new Ctl_TuotouRateInfo(userinfo) { Dock = DockStyle.Fill });
            this.tabPage6.Controls.Add(new Ctl_TuotouRateSumInfo(userinfo) { Dock = DockStyle.Fill });
        }

        private void menu_Deduction_Click(object sender, EventArgs e)//扣费明细
        {
            new frm_DeductionDetail().ShowDialog();
        }

        private void menu_CODSum_Click(object sender, EventArgs e)//代收款汇总明细
        {
            // The rows must be added before ShowDialog, which blocks until the dialog closes.
            frm_CODSumDetail frm = new frm_CODSumDetail();
            // One row per return type, with the detail call its click handler makes for it.
            AddCODSumRow(frm, "站点未返总部", Ob.GetCODBADetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode, userinfo.PassWord));
            AddCODSumRow(frm, "总部未返站点", Ob.GetCODABDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode, userinfo.PassWord));
            AddCODSumRow(frm, "站点未返客户", Ob.GetCODBCDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode, userinfo.PassWord));
            AddCODSumRow(frm, "总部未返客户", Ob.GetCODBCDetailInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode, userinfo.PassWord));
            frm.ShowDialog();
        }

        /// <summary>
        /// 汇总一种返回类型的代收款：明细第 3 列为金额
        /// </summary>
        private void AddCODSumRow(frm_CODSumDetail frm, string returnType, DataTable dt)
        {
            // A null table still yields a row, with amount 0.
            decimal amount = 0;
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each value goes through Convert.ToDecimal, so a DBNull cell throws; for
                    // example, amounts 10.5 and 4 give 14.5, shown as "14.5".
                    amount += Convert.ToDecimal(dt.Rows[i].ItemArray[3]);
                }
            }
            // Rows.Add() returns the new row's index, whose cells get the return type, company
            // name, sum as text and company ID.
            int k = frm.dgv_PayNote.Rows.Add();
            frm.dgv_PayNote.Rows[k].Cells[0].Value = returnType;
            frm.dgv_PayNote.Rows[k].Cells[1].Value = userinfo.CompanyName;
            frm.dgv_PayNote.Rows[k].Cells[2].Value = amount.ToString();
            frm.dgv_PayNote.Rows[k].Cells[3].Value = userinfo.CompanyID;
        }

        private void menu_CustomerDelivery_Click(object sender, EventArgs e)//客户发货量
        {
            frm_CustomerDeliveryDetailInfo frm = new frm_CustomerDeliveryDetailInfo();
            // A null table leaves the grid empty, but the dialog still opens.
            DataTable dt = Ob.GetPunishInfoToDT(userinfo.CompanyID, userinfo.EmployeeCode, userinfo.PassWord);
            if (dt != null)
            {
                // 0 运单号，1 发件时间，5 运费，8 客户名称
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int k = frm.dgv_PayNote.Rows.Add();
                    // The grid order differs from the table's: customer name, waybill number,
                    // freight, then send time.
                    frm.dgv_PayNote.Rows[k].Cells[0].Value = dt.Rows[i].ItemArray[8].ToString();
                    frm.dgv_PayNote.Rows[k].Cells[1].Value = dt.Rows[i].ItemArray[0].ToString();
                    frm.dgv_PayNote.Rows[k].Cells[2].Value = dt.Rows[i].ItemArray[5].ToString();
                    frm.dgv_PayNote.Rows[k].Cells[3].Value = dt.Rows[i].ItemArray[1].ToString();
                }
            }
            frm.ShowDialog();
        }
    }
}
