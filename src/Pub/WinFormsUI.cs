/*
 * Declares WinForms base types: an empty form base class, and a DataGridView subclass that only
 * stores the settings for merged column headers (their back color and column names) without
 * drawing them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Client.Pub.WinFormsUI.Docking
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class BaseForm : Form
    {
    }
}

namespace Client.Pub.WinFormsUI.Controls
{
    /// <summary>
    /// 表格，可设置合并列头
    /// </summary>
    public class XDataGridView : DataGridView
    {
        /// <summary>
        /// 合并列头的背景色
        /// </summary>
        public Color MergeColumnHeaderBackColor { get; set; }

        /// <summary>
        /// 要合并的列名
        /// </summary>
        public List<string> MergeColumnNames { get; set; }
    }

    /// <summary>
    /// Adds no members to Label, so it behaves exactly like Label.
    /// </summary>
    public class XLabel : Label
    {
    }
}
