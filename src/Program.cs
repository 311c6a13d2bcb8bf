/*
 * Builds the logged-in user from the command-line arguments, looking up the company name in the
 * local company list. It stores that user in the shared static holder, then runs the main form
 * with the same instance.
 */
using System;
using System.Windows.Forms;
using Client.Pub.Tools;
using Common.DataType.Pub;

namespace Client.Pub.Mainform.Assist
{
    static class Program
    {
        /// <summary>
        /// 程序入口，参数：公司ID 员工编号 密码
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // A first argument that is not numeric throws FormatException here, and fewer than
            // three arguments throw IndexOutOfRangeException.
            int companyId = Convert.ToInt32(args[0]);
            GetUserInfo.GetCurUserInfo = new UserInfo
            {
                CompanyID = companyId,
                CompanyName = new CompanyXML().GetCompanyNameFromID(companyId),
                EmployeeCode = args[1],
                PassWord = args[2]
            };
            // Visual styles must be enabled before any window is created.
            Application.EnableVisualStyles();
            Application.Run(new frm_Main(GetUserInfo.GetCurUserInfo));
        }
    }
}
