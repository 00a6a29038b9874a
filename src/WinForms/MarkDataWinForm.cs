using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.NSI.ViewModels;
using IS.DaldeNia.UI.NSI.Views;
using IS.DaldeNia.UI.NSI.WinForms.CarReferences;

namespace IS.DaldeNia.UI.NSI.WinForms
{
    /// <summary>
    /// Справочник марок: дерево групп и наименований машин, марки выбранного узла, заявки на добавление марок
    /// </summary>
    public partial class MarkDataWinForm : AbstractDataWinForm<Mark>, IMarkDataView
    {
        private MarkDataViewModel _markViewModel;

        public MarkDataWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Карточка марки (новая при каждом обращении; новая марка - для наименования машины, отмеченного в дереве)
        /// </summary>
        IExecutableForm<Mark> IDataView<Mark>.EditForm
        {
            get { return new MarkEditWinForm(_markViewModel.CheckedCarName); }
        }

        /// <summary>
        /// Карточка наименования машины (новая при каждом обращении)
        /// </summary>
        IExecutableForm<CarName> IDataView<CarName>.EditForm
        {
            get { return new CarNameEditWinForm(); }
        }

        /// <summary>
        /// Карточка марки
        /// </summary>
        public IExecutableForm<Mark> MarkEditForm
        {
            get { return new MarkEditWinForm(); }
        }

        /// <summary>
        /// Выбор наименования машины
        /// </summary>
        public IMarkGroupChangeViewModel MarkGroupChangeForm
        {
            get { return new MarkGroupChangeWinForm(); }
        }

        /// <summary>
        /// Вкладка заявок на добавление марок
        /// </summary>
        public IAddMarkRequestControl AddMarkRequestControl
        {
            get { return addMarkRequestWinControl; }
        }

        /// <summary>
        /// Ключи выделенных марок
        /// </summary>
        public List<long> SelectedIds
        {
            get
            {
                return gcData.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()
                    .Select(x => gvData.GetRow(x.Index) as MarkView).Where(x => x != null).Select(x => x.Id).ToList();
            }
        }

        /// <summary>
        /// Смена группы наименования машины
        /// </summary>
        public IExecutableDataForm<MarkGroup> ChangeGroup
        {
            get { return new ChangeMarkGroupDataWinFrom(); }
        }

        /// <summary>
        /// Показывает или скрывает команды переноса и объединения марок
        /// </summary>
        public void SetVisibleChange(bool isVisible)
        {
            btnChangeMarkGroup.Visible = isVisible;
            btnConcatMarks.Visible = isVisible;
            btnChangeGroup.Visible = isVisible;
        }

        /// <summary>
        /// Скрывает команды объединения (список открыт для выбора главной марки)
        /// </summary>
        public void HideConcatColumns()
        {
            btnConcatMarks.Visible = false;
            btnChangeMarkGroup.Visible = false;
        }

        /// <summary>
        /// Разрешает переключение между своим и центральным справочником
        /// </summary>
        public void SetEditabilityDictionarySwitcher(bool isEnabled)
        {
            chkOwnDictionary.Enabled = isEnabled;
        }

        /// <summary>
        /// Положение переключателя своего справочника
        /// </summary>
        public void SetDictionarySwitcherState(bool isChecked)
        {
            chkOwnDictionary.Checked = isChecked;
        }

        /// <summary>
        /// Показывает команды наименований машин
        /// </summary>
        public void FillToolBarCarName()
        {
            if (_markViewModel != null)
            {
                bmCarName.BarsCollection = _markViewModel.BarsCarName;
                tlCarName.DataCollection = _markViewModel.MarkGroupCollection;
            }
        }

        /// <summary>
        /// Контекстное меню таблицы марок
        /// </summary>
        public void CreateContextMenu()
        {
            gcData.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            if (btnChangeMarkGroup.Visible)
            {
                gcData.ContextMenuStrip.Items.Add(btnChangeMarkGroup.Text, null, (sender, e) => _markViewModel.ChangeMarkGroup());
                gcData.ContextMenuStrip.Items.Add(btnConcatMarks.Text, null, (sender, e) => _markViewModel.ConcatMarks());
            }
        }

        /// <summary>
        /// Скрывает вкладку заявок на добавление марок
        /// </summary>
        public void HideRequestTab()
        {
            tabControl.TabPages.Remove(tpRequests);
        }

        /// <summary>
        /// Открывает список для выбора главной марки из марок ids (модально)
        /// </summary>
        public void ExecuteForConcat(DataFormExecuteType executeType, AfterExecuteAction<Mark> afterExecuteAction, System.Action afterClose, bool isRegister, MarkGroup markGroup, List<long> ids)
        {
            var viewModel = CreateDataViewModel(executeType, new object[] { isRegister, markGroup, ids });
            Mark result = null;
            viewModel.ExecutionFinished += item =>
            {
                result = item;
                Close();
            };
            btnSelectMain.Visible = true;
            btnSelectMain.Click += (sender, e) => _markViewModel.SelectCommand.Execute(null);
            ShowDialog(MdiManager.MainForm);
            viewModel.Dispose();
            Dispose();
            if (result != null)
            {
                afterExecuteAction(result);
            }
            afterClose();
        }

        protected override IAbstractDataViewModel<Mark> CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            var isRegister = properties.Length > 0 && (bool)properties[0];
            var markGroup = properties.Length > 1 ? properties[1] as MarkGroup : null;
            var ids = properties.Length > 2 ? properties[2] as List<long> : null;
            _markViewModel = new MarkDataViewModel(executeType, this, isRegister, markGroup, ids);
            addMarkRequestWinControl.ViewModel = _markViewModel.AddMarkControlViewModel;
            gcData.ViewModel = _markViewModel;
            bmData.ViewModel = _markViewModel;
            FillToolBarCarName();
            lueInspectorate.Properties.DataSource = _markViewModel.InspectorateList;
            lueInspectorate.EditValueChanged += (sender, e) => _markViewModel.Inspectorate = lueInspectorate.EditValue as Inspectorate;
            chkOnlyActive.Checked = _markViewModel.OnlyActive;
            chkOnlyActive.CheckedChanged += (sender, e) => _markViewModel.OnlyActive = chkOnlyActive.Checked;
            chkOwnDictionary.CheckedChanged += (sender, e) => _markViewModel.ShowInspectorateDictionary(chkOwnDictionary.Checked);
            btnChangeGroup.Click += (sender, e) => _markViewModel.ChangeGroup();
            btnChangeMarkGroup.Click += (sender, e) => _markViewModel.ChangeMarkGroup();
            btnConcatMarks.Click += (sender, e) => _markViewModel.ConcatMarks();
            CreateContextMenu();
            return _markViewModel;
        }
    }
}
