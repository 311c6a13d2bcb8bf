namespace Client.Pub.Mainform.Assist
{
    public partial class frm_TuotouRateDetail : Client.Pub.WinFormsUI.Docking.BaseForm
    {
        /// <summary>
        /// Grid, columns and styling all come from the designer file; the caller fills the rows.
        /// </summary>
        public frm_TuotouRateDetail()
        {
            InitializeComponent();
        }
    }
}
