namespace IS.DaldeNia.UI.NSI.WinForms
{
    using IS.DaldeNia.UI.NSI.ViewModels;
    using IS.DaldeNia.UI.Common.WinForms;

    /// <summary>
    /// Карточка просмотра идентификатора персоны для отправки в ГИС ГМП
    /// </summary>
    public partial class ShowPersonGISGMPIdentifierForm : AbstractWinForm
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="id">Ключ - ссылка на идентификатор персоны для отправки в ГИС ГМП</param>
        public ShowPersonGISGMPIdentifierForm(long id)
        {
            this.InitializeComponent();
            var viewModel = new ShowPersonGISGMPIdentifierViewModel(id);
            // Must follow InitializeComponent, which creates viewModelBindingSource; the bound
            // labels then show this person's values.
            this.viewModelBindingSource.DataSource = viewModel;

            // Individuals hide both legal-entity groups; everyone else loses the individual
            // groups.
            if (viewModel.isFL)
            {
                this.lcgUL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lcgUL1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.lcgFL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lcgFL1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // sliFL sits in the root group, outside lcgFL and lcgFL1, so it needs hiding on
                // its own.
                this.sliFL.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }
}
