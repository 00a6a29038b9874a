/*
 * Displays an ICollectionView's source collection as a tree and keeps the selected node equal to
 * the view's current item. CurrentChanged selects the node whose record is the current item, and
 * selecting a node moves the view's current item. The _syncing flag stops each direction from
 * re-entering the other. It is also held while DataSource is replaced, so selection changes during
 * loading leave the view alone.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Дерево записей списка модели представления; выбранный узел и текущая запись списка совпадают
    /// </summary>
    public class DataTreeList : TreeList
    {
        private ICollectionView _dataCollection;
        private bool _syncing;

        /// <summary>
        /// Записи, показываемые деревом
        /// </summary>
        [Browsable(false)]
        public ICollectionView DataCollection
        {
            get
            {
                return _dataCollection;
            }
            set
            {
                if (_dataCollection != null)
                {
                    _dataCollection.CurrentChanged -= OnCurrentChanged;
                }
                _dataCollection = value;
                _syncing = true;
                // The tree binds to the source collection, not to the view, so the view's sorting
                // and filtering do not apply to it.
                DataSource = value == null ? null : value.SourceCollection;
                _syncing = false;
                if (_dataCollection != null)
                {
                    _dataCollection.CurrentChanged += OnCurrentChanged;
                    OnCurrentChanged(this, System.EventArgs.Empty);
                }
            }
        }

        private void OnCurrentChanged(object sender, System.EventArgs e)
        {
            if (_syncing)
            {
                return;
            }
            _syncing = true;
            // Every node is visited. If several nodes hold the current record the last one stays
            // selected; if none does, the selection is left unchanged.
            NodesIterator.DoLocalOperation(node =>
            {
                if (node.Record == _dataCollection.CurrentItem)
                {
                    SelectedNode = node;
                }
            }, Nodes);
            _syncing = false;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (_syncing || _dataCollection == null)
            {
                return;
            }
            _syncing = true;
            _dataCollection.MoveCurrentTo(((TreeListNode)e.Node).Record);
            _syncing = false;
        }
    }
}
