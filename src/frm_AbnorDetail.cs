namespace Client.Pub.Mainform.Assist
{
    public partial class frm_AbnorDetail : Client.Pub.WinFormsUI.Docking.BaseForm
    {
        /// <summary>
        /// 进港或出港，由打开明细的一方设置
        /// </summary>
        public string InOrOut = "";

        /// <summary>
        /// Grid, columns and styling all come from the designer file; the caller fills the rows.
        /// </summary>
        public frm_AbnorDetail()
        {
            InitializeComponent();
        }
    }
}
