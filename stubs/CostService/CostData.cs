// Part of the cost-service stand-in: reads the data file and computes each answer from it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace CostService
{
    /// <summary>
    /// The employees and waybills of the data file. Times there are relative to the day the
    /// stand-in runs: "3 09:30" is 09:30 three days ago. Company 1 is the head office and sees
    /// every station; an unknown employee code or password, or another station's company, gets an
    /// empty table.
    /// </summary>
    public class CostData
    {
        class Employee
        {
            public string Code, PassWord;
            public int Company;
        }

        class Waybill
        {
            public string No, Reason, Handle, CodState, CustomerNo, Customer, Consignee;
            public int From, To, Hub, Status, Pieces, Settlement;
            public decimal Weight, Freight, Cod;
            public DateTime? Sent, HubIn, HubOut, Arrived, Signed;
            public bool Air;
        }

        const string TimeFormat = "yyyy-MM-dd HH:mm";

        /// <summary>
        /// A delivery or a transit is on time when it is done within this many hours of its start.
        /// </summary>
        const int OnTimeHours = 12;

        readonly List<Employee> employees = new List<Employee>();
        readonly List<Waybill> waybills = new List<Waybill>();

        public CostData(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement e in doc.SelectNodes("/CostData/Employee"))
            {
                employees.Add(new Employee { Code = e.GetAttribute("Code"), PassWord = e.GetAttribute("PassWord"), Company = Int(e, "Company") });
            }
            foreach (XmlElement e in doc.SelectNodes("/CostData/Waybill"))
            {
                waybills.Add(new Waybill
                {
                    No = e.GetAttribute("No"),
                    From = Int(e, "From"),
                    To = Int(e, "To"),
                    Hub = Int(e, "Hub"),
                    Sent = Time(e, "Sent"),
                    HubIn = Time(e, "HubIn"),
                    HubOut = Time(e, "HubOut"),
                    Arrived = Time(e, "Arrived"),
                    Signed = Time(e, "Signed"),
                    Status = e.HasAttribute("Status") ? Int(e, "Status") : -1,
                    Reason = e.GetAttribute("Reason"),
                    Handle = e.GetAttribute("Handle"),
                    Pieces = Int(e, "Pieces"),
                    Weight = Dec(e, "Weight"),
                    Freight = Dec(e, "Freight"),
                    Cod = Dec(e, "Cod"),
                    CodState = e.GetAttribute("CodState"),
                    Settlement = Int(e, "Settlement"),
                    CustomerNo = e.GetAttribute("CustomerNo"),
                    Customer = e.GetAttribute("Customer"),
                    Consignee = e.GetAttribute("Consignee"),
                    Air = e.GetAttribute("Air") == "1"
                });
            }
        }

        static int Int(XmlElement e, string name)
        {
            return e.HasAttribute(name) ? int.Parse(e.GetAttribute(name), CultureInfo.InvariantCulture) : 0;
        }

        static decimal Dec(XmlElement e, string name)
        {
            return e.HasAttribute(name) ? decimal.Parse(e.GetAttribute(name), CultureInfo.InvariantCulture) : 0;
        }

        static DateTime? Time(XmlElement e, string name)
        {
            if (!e.HasAttribute(name))
            {
                return null;
            }
            string[] parts = e.GetAttribute(name).Split(' ');
            return DateTime.Today.AddDays(-int.Parse(parts[0])).Add(TimeSpan.Parse(parts[1], CultureInfo.InvariantCulture));
        }

        static string Text(DateTime? time)
        {
            return time.Value.ToString(TimeFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The head office (1) and the all-hubs query (-1) cover the whole network.
        /// </summary>
        static bool All(int companyId)
        {
            return companyId == 1 || companyId == -1;
        }

        static DataTable NewTable(string name, string[] columns, Type[] types)
        {
            DataTable table = new DataTable(name);
            for (int i = 0; i < columns.Length; i++)
            {
                table.Columns.Add(columns[i], types[i]);
            }
            return table;
        }

        /// <summary>
        /// The answer to one call, or null for a method the service does not have. Transit rates
        /// are network figures that any employee may read; every other call answers an employee for
        /// their own company, or the head office's for any.
        /// </summary>
        public DataTable Answer(string method, Func<string, string> arg)
        {
            int companyId = Convert.ToInt32(arg("companyId"));
            Employee employee = employees.FirstOrDefault(e => e.Code == arg("employeeCode") && e.PassWord == arg("passWord"));
            bool allowed = employee != null && (method.StartsWith("GetTransitRate") || employee.Company == 1 || employee.Company == companyId);
            IEnumerable<Waybill> inbound = allowed ? waybills.Where(w => w.Arrived.HasValue) : Enumerable.Empty<Waybill>();
            IEnumerable<Waybill> outbound = allowed ? waybills.Where(w => w.Sent.HasValue) : Enumerable.Empty<Waybill>();
            switch (method)
            {
                case "GetAbnorInInfoToDT":
                    return AbnorSum(allowed, companyId, inbound, w => w.To);
                case "GetAbnorOutInfoToDT":
                    return AbnorSum(allowed, companyId, outbound, w => w.From);
                case "GetAbnorInDetailInfoToDT":
                    return AbnorDetail(inbound.Where(w => All(companyId) || w.To == companyId), w => w.To, w => w.Arrived);
                case "GetAbnorOutDetailInfoToDT":
                    return AbnorDetail(outbound.Where(w => All(companyId) || w.From == companyId), w => w.From, w => w.Sent);
                case "GetTuotouRateInfoToDT":
                    return RateSum(allowed, companyId, Delivered(inbound), (w, c) => w.To == c, w => w.To, w => w.Arrived, w => w.Signed);
                case "GetTuotouRateDetailInfoToDT":
                    return TuotouDetail(Day(Delivered(inbound).Where(w => All(companyId) || w.To == companyId), w => w.Arrived, arg("day")));
                case "GetTransitRateInfoToDT":
                    return RateSum(allowed, companyId, Transited(outbound), (w, c) => w.Hub == c || w.From == c, w => w.Hub, w => w.HubIn, w => w.HubOut);
                case "GetTransitRateDetailInfoToDT":
                    return TransitDetail(Day(Transited(outbound).Where(w => All(companyId) || w.Hub == companyId || w.From == companyId), w => w.HubIn, arg("day")));
                case "GetOutAirInfoToDT":
                    return OutAirSum(allowed, companyId, outbound.Where(w => w.Air && (All(companyId) || w.From == companyId)));
                case "GetOutAirDetailInfoToDT":
                    return OutAirDetail(outbound.Where(w => w.Air && (All(companyId) || w.From == companyId)), arg("period"));
                case "GetCODBADetailInfoToDT":
                    return CodDetail(inbound.Where(w => w.CodState == "BA" && (All(companyId) || w.To == companyId)));
                case "GetCODABDetailInfoToDT":
                    return CodDetail(inbound.Where(w => w.CodState == "AB" && (All(companyId) || w.To == companyId)));
                case "GetCODBCDetailInfoToDT":
                    return CodDetail(inbound.Where(w => w.CodState == "BC" && (All(companyId) || w.To == companyId)));
                case "GetPunishInfoToDT":
                    return Punish(outbound.Where(w => All(companyId) || w.From == companyId));
                default:
                    return null;
            }
        }

        static IEnumerable<Waybill> Delivered(IEnumerable<Waybill> inbound)
        {
            return inbound.Where(w => w.Signed.HasValue);
        }

        static IEnumerable<Waybill> Transited(IEnumerable<Waybill> outbound)
        {
            return outbound.Where(w => w.Hub != 0 && w.HubIn.HasValue && w.HubOut.HasValue);
        }

        static bool OnTime(DateTime? start, DateTime? finish)
        {
            return finish.Value <= start.Value.AddHours(OnTimeHours);
        }

        /// <summary>
        /// The waybills that started on the asked day: day 9 is six days ago, 3 is today.
        /// </summary>
        static IEnumerable<Waybill> Day(IEnumerable<Waybill> list, Func<Waybill, DateTime?> start, string day)
        {
            DateTime date = DateTime.Today.AddDays(3 - Convert.ToInt32(day));
            return list.Where(w => start(w).Value.Date == date).ToList();
        }

        /// <summary>
        /// 0 station, 1 total, 2 abnormal (status other than -1), 3 handled (1), 4 unhandled (0):
        /// a row per station for the head office, else the asked station's row.
        /// </summary>
        static DataTable AbnorSum(bool allowed, int companyId, IEnumerable<Waybill> list, Func<Waybill, int> station)
        {
            DataTable table = NewTable("AbnorInfo", new[] { "StationID", "Total", "Abnormal", "Handled", "Unhandled" },
                new[] { typeof(int), typeof(int), typeof(int), typeof(int), typeof(int) });
            IEnumerable<int> stations = !allowed ? new int[0] : All(companyId) ? list.Select(station).Distinct().OrderBy(s => s).ToArray() : new[] { companyId };
            foreach (int s in stations)
            {
                List<Waybill> at = list.Where(w => station(w) == s).ToList();
                table.Rows.Add(s, at.Count, at.Count(w => w.Status != -1), at.Count(w => w.Status == 1), at.Count(w => w.Status == 0));
            }
            return table;
        }

        static DataTable AbnorDetail(IEnumerable<Waybill> list, Func<Waybill, int> station, Func<Waybill, DateTime?> time)
        {
            DataTable table = NewTable("AbnorDetail",
                new[] { "StationID", "Time", "No", "Pieces", "Weight", "Status", "Reason", "Handle", "Freight", "Cod", "CustomerNo", "Customer", "Consignee" },
                new[] { typeof(int), typeof(string), typeof(string), typeof(int), typeof(decimal), typeof(int), typeof(string), typeof(string), typeof(decimal), typeof(decimal), typeof(string), typeof(string), typeof(string) });
            foreach (Waybill w in list)
            {
                table.Rows.Add(station(w), Text(time(w)), w.No, w.Pieces, w.Weight, w.Status, w.Reason, w.Handle, w.Freight, w.Cod, w.CustomerNo, w.Customer, w.Consignee);
            }
            return table;
        }

        /// <summary>
        /// 0 company, 1-7 the share on time of each day's waybills, six days ago first; a day with
        /// none is 0. The head office and -1 get a row per company that has any, others their own.
        /// </summary>
        static DataTable RateSum(bool allowed, int companyId, IEnumerable<Waybill> list, Func<Waybill, int, bool> belongs,
            Func<Waybill, int> company, Func<Waybill, DateTime?> start, Func<Waybill, DateTime?> finish)
        {
            DataTable table = NewTable("RateInfo", new[] { "CompanyID", "Day1", "Day2", "Day3", "Day4", "Day5", "Day6", "Day7" },
                new[] { typeof(int), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal) });
            if (!allowed)
            {
                return table;
            }
            IEnumerable<int> companies = All(companyId) ? list.Select(company).Distinct().OrderBy(c => c).ToArray() : new[] { companyId };
            foreach (int c in companies)
            {
                DataRow row = table.Rows.Add(c);
                for (int back = 6; back >= 0; back--)
                {
                    List<Waybill> day = list.Where(w => belongs(w, c) && start(w).Value.Date == DateTime.Today.AddDays(-back)).ToList();
                    row[7 - back] = day.Count == 0 ? 0 : Math.Round((decimal)day.Count(w => OnTime(start(w), finish(w))) / day.Count, 4);
                }
            }
            return table;
        }

        static DataTable TuotouDetail(IEnumerable<Waybill> list)
        {
            DataTable table = NewTable("TuotouDetail", new[] { "No", "Arrived", "Signed" }, new[] { typeof(string), typeof(string), typeof(string) });
            foreach (Waybill w in list)
            {
                table.Rows.Add(w.No, Text(w.Arrived), Text(w.Signed));
            }
            return table;
        }

        static DataTable TransitDetail(IEnumerable<Waybill> list)
        {
            DataTable table = NewTable("TransitDetail", new[] { "No", "HubIn", "HubOut", "Hub", "State" },
                new[] { typeof(string), typeof(string), typeof(string), typeof(int), typeof(string) });
            foreach (Waybill w in list)
            {
                table.Rows.Add(w.No, Text(w.HubIn), Text(w.HubOut), w.Hub, OnTime(w.HubIn, w.HubOut) ? "及时" : "不及时");
            }
            return table;
        }

        /// <summary>
        /// Sent last month (period 0) or this month (period 1).
        /// </summary>
        static IEnumerable<Waybill> Month(IEnumerable<Waybill> list, int period)
        {
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(period - 1);
            return list.Where(w => w.Sent.Value >= month && w.Sent.Value < month.AddMonths(1)).ToList();
        }

        /// <summary>
        /// One row: 0 station, 1-3 waybills, pieces and weight of both months, 4-6 last month's,
        /// 7-9 this month's.
        /// </summary>
        static DataTable OutAirSum(bool allowed, int companyId, IEnumerable<Waybill> list)
        {
            DataTable table = NewTable("OutAirInfo", new[] { "StationID", "Count", "Pieces", "Weight", "Count1", "Pieces1", "Weight1", "Count2", "Pieces2", "Weight2" },
                new[] { typeof(int), typeof(int), typeof(int), typeof(decimal), typeof(int), typeof(int), typeof(decimal), typeof(int), typeof(int), typeof(decimal) });
            if (allowed)
            {
                List<Waybill> last = Month(list, 0).ToList(), now = Month(list, 1).ToList();
                table.Rows.Add(companyId, last.Count + now.Count, last.Sum(w => w.Pieces) + now.Sum(w => w.Pieces), last.Sum(w => w.Weight) + now.Sum(w => w.Weight),
                    last.Count, last.Sum(w => w.Pieces), last.Sum(w => w.Weight), now.Count, now.Sum(w => w.Pieces), now.Sum(w => w.Weight));
            }
            return table;
        }

        static DataTable OutAirDetail(IEnumerable<Waybill> list, string period)
        {
            DataTable table = NewTable("OutAirDetail", new[] { "StationID", "Sent", "No", "Pieces", "Weight" },
                new[] { typeof(int), typeof(string), typeof(string), typeof(int), typeof(decimal) });
            foreach (Waybill w in Month(list, Convert.ToInt32(period)))
            {
                table.Rows.Add(w.From, Text(w.Sent), w.No, w.Pieces, w.Weight);
            }
            return table;
        }

        /// <summary>
        /// Collect-on-delivery money collected at the receiving station: 0 station, 1 customer
        /// number, 2 customer, 3 amount, 4 waybill, 5 signed time.
        /// </summary>
        static DataTable CodDetail(IEnumerable<Waybill> list)
        {
            DataTable table = NewTable("CODDetail", new[] { "StationID", "CustomerNo", "Customer", "Cod", "No", "Signed" },
                new[] { typeof(int), typeof(string), typeof(string), typeof(decimal), typeof(string), typeof(string) });
            foreach (Waybill w in list.Where(w => w.Signed.HasValue))
            {
                table.Rows.Add(w.To, w.CustomerNo, w.Customer, w.Cod, w.No, Text(w.Signed));
            }
            return table;
        }

        static DataTable Punish(IEnumerable<Waybill> list)
        {
            DataTable table = NewTable("PunishInfo", new[] { "No", "Sent", "From", "To", "Settlement", "Freight", "Cod", "CustomerNo", "Customer" },
                new[] { typeof(string), typeof(string), typeof(int), typeof(int), typeof(int), typeof(decimal), typeof(decimal), typeof(string), typeof(string) });
            foreach (Waybill w in list)
            {
                table.Rows.Add(w.No, Text(w.Sent), w.From, w.To, w.Settlement, w.Freight, w.Cod, w.CustomerNo, w.Customer);
            }
            return table;
        }
    }
}
