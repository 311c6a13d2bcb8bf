/*
 * Exposes one settable static user record that any code in the process can read.
 */
using Common.DataType.Pub;

namespace Client.Pub
{
    /// <summary>
    /// 当前登录用户，由程序启动时设置
    /// </summary>
    public static class GetUserInfo
    {
        public static UserInfo GetCurUserInfo { get; set; }
    }
}
