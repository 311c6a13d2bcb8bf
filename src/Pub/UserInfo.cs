namespace Common.DataType.Pub
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// 公司ID，1 为总部
        /// </summary>
        public int CompanyID { get; set; }

        public string CompanyName { get; set; }

        public string EmployeeCode { get; set; }

        public string PassWord { get; set; }
    }
}
