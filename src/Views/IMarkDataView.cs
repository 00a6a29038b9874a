/*
 * A single view that lists both Mark and CarName rows. It supplies forms for editing a mark,
 * changing its group and choosing a group, plus the add-mark request control and the ids of the
 * selected rows. It also has toggles for change controls, concatenated columns, the dictionary
 * switcher, the CarName toolbar, the context menu and the request tab.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.NSI.Views
{
    public interface IMarkDataView : IDataView<Mark>, IDataView<CarName>
    {
        IExecutableForm<Mark> MarkEditForm { get; }
        IMarkGroupChangeViewModel MarkGroupChangeForm { get; }

        IAddMarkRequestControl AddMarkRequestControl { get; }

        System.Collections.Generic.List<long> SelectedIds { get; }

        void SetVisibleChange(bool isVisible);

        IExecutableDataForm<MarkGroup> ChangeGroup { get; }

        void HideConcatColumns();

        void SetEditabilityDictionarySwitcher(bool isEnabled);

        void SetDictionarySwitcherState(bool isChecked);

        void FillToolBarCarName();

        void CreateContextMenu();

        void HideRequestTab();
    }
}
