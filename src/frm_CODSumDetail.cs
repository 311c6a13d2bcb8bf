/*
 * Drills into a cash-on-delivery summary grid by opening a detail dialog. When a row's amount link
 * is clicked, the text in the first cell picks one of four return-type branches. Each branch sends
 * the row's hidden site ID and the current user's credentials to the cost web service. It then
 * copies the returned rows into a new frm_CODDetail grid and shows that dialog modally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Client.Pub.Tools;
using Client.Pub.Mainform.Assist.WebReference;
using System.Configuration;
using Common.DataType.Pub;
using Client.Pub.WinFormsUI.Docking;

namespace Client.Pub.Mainform.Assist
{
    public partial class frm_CODSumDetail : BaseForm
    {
        public frm_CODSumDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Built once per form from the "CostService" app setting and shared by all four branches,
        /// so every detail query goes to the same endpoint.
        /// </summary>
        Service Ob = new Service(ConfigurationManager.AppSettings.Get("CostService"));
        /// <summary>
        /// Captured when the form is constructed, so the employee code and password sent with each
        /// query are those current at that moment.
        /// </summary>
        UserInfo userinfo = GetUserInfo.GetCurUserInfo;
        /// <summary>
        /// Turns the numeric company IDs in the first column of each result into display names for
        /// the detail grid.
        /// </summary>
        CompanyXML companyXml = new CompanyXML();

        /// <summary>
        /// Invoked by the grid's CellContentClick event, wired in the designer; the grid is
        /// read-only, so clicks only ever navigate.
        /// </summary>
        private void dgv_PayNote_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The zero check runs before the column check, so clicking any cell whose text is "0"
            // shows the notice, not only the amount column; a null cell value throws here. A header
            // click arrives with row index -1 and opens nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (this.dgv_PayNote.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
            {
                MessageBox.Show("没有明细数据,请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Index 2 is the link column holding the total amount, given the designer's column
            // order: return type, site name, amount, hidden site ID.
            if (e.ColumnIndex != 2)
            {
                return;
            }

            // Cell 0 holds the return-type label; text that matches none of the four cases leaves
            // the switch without opening a dialog.
            string returnType = this.dgv_PayNote.Rows[e.RowIndex].Cells[0].Value.ToString();
            switch (returnType)
            {
                case "站点未返总部":
                    {
                        frm_CODDetail frm = new frm_CODDetail();
                        // The hidden col_CompanyID cell supplies the site ID, read by name rather
                        // than index.
                        DataTable codbaddt = Ob.GetCODBADetailInfoToDT(Convert.ToInt32(this.dgv_PayNote.Rows[e.RowIndex].Cells["col_CompanyID"].Value), userinfo.EmployeeCode.ToString(),userinfo.PassWord);
                        // The grid is cleared before filling so the dialog starts with only this
                        // query's rows.
                        frm.dgv_PayNote.Rows.Clear();
                        // A null or empty result skips the loop but still opens the dialog, which
                        // then shows an empty grid.
                        if (codbaddt != null && codbaddt.Rows.Count > 0)
                        {
                            for (int i = 0; i < codbaddt.Rows.Count; i++)
                            {
                                // Rows.Add returns the new row's index, which the following cell
                                // writes use.
                                int k = frm.dgv_PayNote.Rows.Add();
                                frm.dgv_PayNote.Rows[k].Cells[0].Value = "站点未返总部";
                                // Result column 0 is converted to an int and shown as a company
                                // name; a value that is not numeric makes Convert.ToInt32 throw.
                                frm.dgv_PayNote.Rows[k].Cells[1].Value = companyXml.GetCompanyNameFromID(Convert.ToInt32(codbaddt.Rows[i].ItemArray[0]));
                                // Result columns 4, 3 and 5 go to detail cells 2, 3 and 4 in that
                                // order; the other three branches repeat this same mapping.
                                frm.dgv_PayNote.Rows[k].Cells[2].Value = (codbaddt.Rows[i].ItemArray[4]).ToString();
                                frm.dgv_PayNote.Rows[k].Cells[3].Value = (codbaddt.Rows[i].ItemArray[3]).ToString();
                                frm.dgv_PayNote.Rows[k].Cells[4].Value = (codbaddt.Rows[i].ItemArray[5]).ToString();
                            }
                        }
                        // The modal call blocks this handler until the detail dialog closes.
                        frm.ShowDialog();
                        break;
                    }
                // Same steps as the branch above, but the rows come from GetCODABDetailInfoToDT.
                case "总部未返站点":
                    {
                        frm_CODDetail frm = new frm_CODDetail();
                        DataTable codabddt = Ob.GetCODABDetailInfoToDT(Convert.ToInt32(this.dgv_PayNote.Rows[e.RowIndex].Cells["col_CompanyID"].Value), userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                        frm.dgv_PayNote.Rows.Clear();
                        if (codabddt != null && codabddt.Rows.Count > 0)
                        {
                            for (int i = 0; i < codabddt.Rows.Count; i++)
                            {
                                int k = frm.dgv_PayNote.Rows.Add();
                                frm.dgv_PayNote.Rows[k].Cells[0].Value = "总部未返站点";
                                frm.dgv_PayNote.Rows[k].Cells[1].Value = companyXml.GetCompanyNameFromID(Convert.ToInt32(codabddt.Rows[i].ItemArray[0]));
                                frm.dgv_PayNote.Rows[k].Cells[2].Value = (codabddt.Rows[i].ItemArray[4]).ToString();
                                frm.dgv_PayNote.Rows[k].Cells[3].Value = (codabddt.Rows[i].ItemArray[3]).ToString();
                                frm.dgv_PayNote.Rows[k].Cells[4].Value = (codabddt.Rows[i].ItemArray[5]).ToString();
                            }
                        }
                        frm.ShowDialog();
                        break;
                    }
                // Same steps again, with the rows taken from GetCODBCDetailInfoToDT.
                case "站点未返客户":
                    {
                        frm_CODDetail frm = new frm_CODDetail();
                        DataTable codbcddt = Ob.GetCODBCDetailInfoToDT(Convert.ToInt32(this.dgv_PayNote.Rows[e.RowIndex].Cells["col_CompanyID"].Value), userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                        frm.dgv_PayNote.Rows.Clear();
                        if (codbcddt != null && codbcddt.Rows.Count > 0)
                        {
                            for (int i = 0; i < codbcddt.Rows.Count; i++)
                            {
                                int k = frm.dgv_PayNote.Rows.Add();
                                frm.dgv_PayNote.Rows[k].Cells[0].Value = "站点未返客户";
                                frm.dgv_PayNote.Rows[k].Cells[1].Value = companyXml.GetCompanyNameFromID(Convert.ToInt32(codbcddt.Rows[i].ItemArray[0]));
                                frm.dgv_PayNote.Rows[k].Cells[2].Value = (codbcddt.Rows[i].ItemArray[4]).ToString();
                                frm.dgv_PayNote.Rows[k].Cells[3].Value = (codbcddt.Rows[i].ItemArray[3]).ToString();
                                frm.dgv_PayNote.Rows[k].Cells[4].Value = (codbcddt.Rows[i].ItemArray[5]).ToString();
                            }
                        }
                        frm.ShowDialog();
                        break;
                    }
                // Makes the same GetCODBCDetailInfoToDT call as the branch above and differs only
                // in the label written to cell 0.
                case "总部未返客户":
                    {
                        frm_CODDetail frm = new frm_CODDetail();
                        DataTable codbcddt = Ob.GetCODBCDetailInfoToDT(Convert.ToInt32(this.dgv_PayNote.Rows[e.RowIndex].Cells["col_CompanyID"].Value), userinfo.EmployeeCode.ToString(), userinfo.PassWord);
                        frm.dgv_PayNote.Rows.Clear();
                        if (codbcddt != null && codbcddt.Rows.Count > 0)
                        {
                            for (int i = 0; i < codbcddt.Rows.Count; i++)
                            {
                                int k = frm.dgv_PayNote.Rows.Add();
                                frm.dgv_PayNote.Rows[k].Cells[0].Value = "总部未返客户";
                                frm.dgv_PayNote.Rows[k].Cells[1].Value = companyXml.GetCompanyNameFromID(Convert.ToInt32(codbcddt.Rows[i].ItemArray[0]));
                                frm.dgv_PayNote.Rows[k].Cells[2].Value = (codbcddt.Rows[i].ItemArray[4]).ToString();
                                frm.dgv_PayNote.Rows[k].Cells[3].Value = (codbcddt.Rows[i].ItemArray[3]).ToString();
                                frm.dgv_PayNote.Rows[k].Cells[4].Value = (codbcddt.Rows[i].ItemArray[5]).ToString();
                            }
                        }
                        frm.ShowDialog();
                        break;
                    }
            }
        }        
    }
}
