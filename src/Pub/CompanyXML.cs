/*
 * Loads Data\Company.xml from the program folder when an instance is built, then finds a company
 * name by matching the ID attribute with XPath.
 */
using System;
using System.IO;
using System.Xml;

namespace Client.Pub.Tools
{
    /// <summary>
    /// 公司列表，读自程序目录下的 Data\Company.xml
    /// </summary>
    public class CompanyXML
    {
        XmlDocument doc = new XmlDocument();

        public CompanyXML()
        {
            // A missing or malformed file throws here, in the constructor.
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Company.xml"));
        }

        /// <summary>
        /// 根据公司ID取公司名称，列表中没有时为空串
        /// </summary>
        public string GetCompanyNameFromID(int id)
        {
            XmlElement company = (XmlElement)doc.SelectSingleNode("/Companys/Company[@ID='" + id + "']");
            // GetAttribute returns an empty string when Name is absent, so the result is never
            // null.
            return company == null ? "" : company.GetAttribute("Name");
        }
    }
}
