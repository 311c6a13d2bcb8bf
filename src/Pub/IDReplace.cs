/*
 * Loads Data\BaseData.xml from the program folder when constructed. It maps a kind and a numeric
 * ID to a display name by matching both attributes of an Item element, and wraps that name in a
 * BaseDataItem.
 */
using System;
using System.IO;
using System.Xml;

namespace Client.Pub.Tools
{
    /// <summary>
    /// 基础数据ID转名称，读自程序目录下的 Data\BaseData.xml
    /// </summary>
    public class IDReplace
    {
        XmlDocument doc = new XmlDocument();

        public IDReplace()
        {
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "BaseData.xml"));
        }

        /// <summary>
        /// 取某类基础数据中该ID的项，没有时为 null。code 为项的编码，基础数据文件只按ID查找，不用它
        /// </summary>
        public BaseDataItem GetObjectFromID(string kind, string code, int id)
        {
            // For kind "Area" and id 5 the path is /BaseData/Item[@Kind='Area' and @ID='5']. If
            // several items match, SelectSingleNode takes the first.
            XmlElement item = (XmlElement)doc.SelectSingleNode("/BaseData/Item[@Kind='" + kind + "' and @ID='" + id + "']");
            return item == null ? null : new BaseDataItem { ItemName = item.GetAttribute("Name") };
        }
    }

    /// <summary>
    /// Carries only the name. ItemName is an empty string, not null, when the Name attribute is
    /// missing.
    /// </summary>
    public class BaseDataItem
    {
        public string ItemName { get; set; }
    }
}
