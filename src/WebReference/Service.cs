/*
 * Wraps a SOAP web service. Each method packs its own arguments, in parameter order, into an
 * object array, passes it to Invoke under its document-style action, and casts the first element
 * of the reply to DataTable. Calls are synchronous and block the calling thread until the reply
 * arrives, and a server fault surfaces as SoapException. Every method sends the company ID,
 * employee code and password, and three methods add an int selector right after the company ID.
 */
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Client.Pub.Mainform.Assist.WebReference
{
    /// <summary>
    /// 成本服务的客户端，地址取自配置项 CostService
    /// </summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public class Service : SoapHttpClientProtocol
    {
        /// <summary>
        /// The URL is stored as given, and the base class uses it for every request, so each
        /// instance talks to one endpoint.
        /// </summary>
        public Service(string url)
        {
            this.Url = url;
        }

        /// <summary>
        /// 进港异常汇总：0 站点ID，1 总票数，2 异常票数，3 异常已处理，4 异常未处理
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetAbnorInInfoToDT")]
        public DataTable GetAbnorInInfoToDT(int companyId, string employeeCode, string passWord)
        {
            // Invoke finds this proxy method's SOAP metadata by the name string, so the string
            // must stay equal to the C# method name. Index 0 of the returned array is the method's
            // return value.
            return (DataTable)this.Invoke("GetAbnorInInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 出港异常汇总，列同进港
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetAbnorOutInfoToDT")]
        public DataTable GetAbnorOutInfoToDT(int companyId, string employeeCode, string passWord)
        {
            // Differs from the inbound summary only in the action and method name; the arguments
            // are identical.
            return (DataTable)this.Invoke("GetAbnorOutInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 进港明细
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetAbnorInDetailInfoToDT")]
        public DataTable GetAbnorInDetailInfoToDT(int companyId, string employeeCode, string passWord)
        {
            // Rows come straight from the server with no filtering on the client.
            return (DataTable)this.Invoke("GetAbnorInDetailInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 出港明细
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetAbnorOutDetailInfoToDT")]
        public DataTable GetAbnorOutDetailInfoToDT(int companyId, string employeeCode, string passWord)
        {
            return (DataTable)this.Invoke("GetAbnorOutDetailInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 妥投率：0 站点ID，1-7 六天前至今天的妥投率
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTuotouRateInfoToDT")]
        public DataTable GetTuotouRateInfoToDT(int companyId, string employeeCode, string passWord)
        {
            return (DataTable)this.Invoke("GetTuotouRateInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 妥投明细，day 9 为六天前，3 为今天
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTuotouRateDetailInfoToDT")]
        public DataTable GetTuotouRateDetailInfoToDT(int companyId, int day, string employeeCode, string passWord)
        {
            // The day argument runs opposite to the summary's columns: summary column 1 (six days
            // ago) pairs with day 9, and column 7 (today) pairs with day 3. Day goes second in the
            // array, matching the parameter order.
            return (DataTable)this.Invoke("GetTuotouRateDetailInfoToDT", new object[] { companyId, day, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 中转及时率，companyId 为 -1 时取所有中心
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTransitRateInfoToDT")]
        public DataTable GetTransitRateInfoToDT(int companyId, string employeeCode, string passWord)
        {
            // The company ID is sent unchanged, so -1 reaches the server as is; no value is
            // treated specially here.
            return (DataTable)this.Invoke("GetTransitRateInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 中转明细，day 同妥投明细
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTransitRateDetailInfoToDT")]
        public DataTable GetTransitRateDetailInfoToDT(int companyId, int day, string employeeCode, string passWord)
        {
            // Uses the same encoding as the delivery detail, so day 3 asks for today and day 9 for
            // six days ago.
            return (DataTable)this.Invoke("GetTransitRateDetailInfoToDT", new object[] { companyId, day, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 航空出港统计：4-6 上月票数、件数、重量，7-9 本月
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOutAirInfoToDT")]
        public DataTable GetOutAirInfoToDT(int companyId, string employeeCode, string passWord)
        {
            // Each month block is ordered tickets, pieces, weight, so last month's weight is
            // column 6 and this month's is column 9.
            return (DataTable)this.Invoke("GetOutAirInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 航空出港明细，period 0 上月，1 本月
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOutAirDetailInfoToDT")]
        public DataTable GetOutAirDetailInfoToDT(int companyId, int period, string employeeCode, string passWord)
        {
            // Period 0 goes with summary columns 4-6 and period 1 with columns 7-9, so each month
            // block of the summary maps to one period value.
            return (DataTable)this.Invoke("GetOutAirDetailInfoToDT", new object[] { companyId, period, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 站点未返总部的代收款明细
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetCODBADetailInfoToDT")]
        public DataTable GetCODBADetailInfoToDT(int companyId, string employeeCode, string passWord)
        {
            // The three cash-on-collection detail calls share one signature and differ only in the
            // action they invoke.
            return (DataTable)this.Invoke("GetCODBADetailInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 总部未返站点的代收款明细
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetCODABDetailInfoToDT")]
        public DataTable GetCODABDetailInfoToDT(int companyId, string employeeCode, string passWord)
        {
            return (DataTable)this.Invoke("GetCODABDetailInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 站点未返客户的代收款明细
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetCODBCDetailInfoToDT")]
        public DataTable GetCODBCDetailInfoToDT(int companyId, string employeeCode, string passWord)
        {
            return (DataTable)this.Invoke("GetCODBCDetailInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }

        /// <summary>
        /// 站点的扣费明细
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetPunishInfoToDT")]
        public DataTable GetPunishInfoToDT(int companyId, string employeeCode, string passWord)
        {
            // Like every method here, returns whatever table the server sends, including an empty
            // one, without change.
            return (DataTable)this.Invoke("GetPunishInfoToDT", new object[] { companyId, employeeCode, passWord })[0];
        }
    }
}
