// Заменяет DevExpress.XtraTreeList (дерево DevExpress): дерево на System.Windows.Forms.TreeView, строящее узлы по полям ключа и родителя записей (родителем служит первая запись с таким ключом).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView, ISupportInitialize
    {
        private object _dataSource;

        public TreeList()
        {
            Columns = new TreeListColumnCollection();
            OptionsPrint = new TreeListOptionsPrint();
            NodesIterator = new TreeListNodesIterator();
            HideSelection = false;
        }

        public TreeListColumnCollection Columns { get; private set; }

        public TreeListOptionsPrint OptionsPrint { get; private set; }

        public TreeListNodesIterator NodesIterator { get; private set; }

        public string KeyFieldName { get; set; }

        public string ParentFieldName { get; set; }

        /// <summary>
        /// Each call builds a new list of the top-level nodes, so adding to or removing from it
        /// changes nothing, unlike the library's live node collection.
        /// </summary>
        public new TreeListNodes Nodes
        {
            get
            {
                var nodes = new TreeListNodes();
                foreach (TreeNode node in base.Nodes)
                {
                    nodes.Add((TreeListNode)node);
                }
                return nodes;
            }
        }

        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                BuildNodes();
            }
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node == null ? null : node.Record;
        }

        /// <summary>
        /// This runs only when DataSource is assigned, so later changes in the list are not shown,
        /// and each node shows only the first column's value as plain text, where the library
        /// displays every visible column.
        /// </summary>
        protected void BuildNodes()
        {
            BeginUpdate();
            base.Nodes.Clear();
            var records = new List<object>();
            var list = _dataSource as IEnumerable;
            if (list != null && !(_dataSource is Type))
            {
                foreach (var record in list)
                {
                    records.Add(record);
                }
            }
            var nodes = new Dictionary<object, TreeListNode>();
            var recordNodes = new List<TreeListNode>();
            foreach (var record in records)
            {
                var key = Value(record, KeyFieldName);
                var node = new TreeListNode(record) { Text = Convert.ToString(Value(record, Columns.Count > 0 ? Columns[0].FieldName : null)) };
                recordNodes.Add(node);
                if (key != null && !nodes.ContainsKey(key))
                {
                    nodes.Add(key, node);
                }
            }
            foreach (var node in recordNodes)
            {
                var parentKey = Value(node.Record, ParentFieldName);
                TreeListNode parent;
                if (parentKey != null && nodes.TryGetValue(parentKey, out parent) && parent != node)
                {
                    parent.Nodes.Add(node);
                }
                else
                {
                    base.Nodes.Add(node);
                }
            }
            EndUpdate();
        }

        private static object Value(object record, string field)
        {
            if (record == null || string.IsNullOrEmpty(field))
            {
                return null;
            }
            var property = TypeDescriptor.GetProperties(record)[field];
            return property == null ? null : property.GetValue(record);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TreeListOptionsPrint
    {
        public bool UsePrintStyles { get; set; }
    }

    public class TreeListNodesIterator
    {
        /// <summary>
        /// Выполняет operation для каждого узла nodes и их потомков
        /// </summary>
        public void DoLocalOperation(Action<TreeListNode> operation, TreeListNodes nodes)
        {
            foreach (var node in nodes)
            {
                operation(node);
                var children = new TreeListNodes();
                foreach (TreeNode child in node.Nodes)
                {
                    children.Add((TreeListNode)child);
                }
                DoLocalOperation(operation, children);
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        public TreeListNode(object record)
        {
            Record = record;
        }

        public object Record { get; private set; }

        public bool Expanded
        {
            get
            {
                return IsExpanded;
            }
            set
            {
                if (value)
                {
                    Expand();
                }
                else
                {
                    Collapse();
                }
            }
        }
    }

    public class TreeListNodes : List<TreeListNode>
    {
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn();
        }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }

        public TreeListOptionsColumn OptionsColumn { get; private set; }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; }

        public bool ReadOnly { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
    }
}
