/*
 * Form whose public read-only grid has columns bound by property name; no data source is assigned
 * here.
 */
using System.Windows.Forms;

namespace Client.Pub.Mainform.Assist
{
    public partial class frm_CustomerDeliveryDetailInfo : Client.Pub.WinFormsUI.Docking.BaseForm
    {
        public frm_CustomerDeliveryDetailInfo()
        {
            // Builds the grid and its four columns; rows appear only once a DataSource is set.
            InitializeComponent();
        }
    }
}
