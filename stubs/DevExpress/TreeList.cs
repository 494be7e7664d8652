// Stand-in for DevExpress WinForms (not served by any registry here): DevExpress.XtraTreeList. The
// TreeList is a TreeView built from a DataTable (KeyFieldName/ParentFieldName), with check boxes
// bound to CheckBoxFieldName; a node's text is its visible columns' values. Written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }

    public class CheckNodeEventArgs : EventArgs
    {
        public CheckNodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool PopulateServiceColumns { get; set; } }
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } }
    public class TreeListOptionsView { public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; } }

    public class TreeList : TreeView, ISupportInitialize
    {
        private object dataSource;
        private readonly List<TreeListNode> all = new List<TreeListNode>();
        private bool building;

        public TreeList() { HideSelection = false; }

        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string CheckBoxFieldName { get; set; }
        public object MenuManager { get; set; }
        public event CheckNodeEventHandler BeforeCheckNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public object DataSource { get => dataSource; set { dataSource = value; Build(); } }

        public void BeginInit() { }
        public void EndInit() { CheckBoxes = OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check || !string.IsNullOrEmpty(CheckBoxFieldName); }

        private DataTable Table => dataSource as DataTable;

        private void Build()
        {
            building = true;
            BeginUpdate();
            try
            {
                Nodes.Clear();
                all.Clear();
                var table = Table;
                if (table == null) return;
                var byKey = new Dictionary<string, TreeListNode>();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    var node = new TreeListNode(this, i, table.Rows[i]) { };
                    node.View.Text = NodeText(table.Rows[i]);
                    if (HasColumn(CheckBoxFieldName) && table.Rows[i][CheckBoxFieldName] is bool b) node.View.Checked = b;
                    all.Add(node);
                    if (HasColumn(KeyFieldName)) byKey[Convert.ToString(table.Rows[i][KeyFieldName])] = node;
                }
                foreach (var node in all)
                {
                    string parentKey = HasColumn(ParentFieldName) ? Convert.ToString(node.Row[ParentFieldName]) : "";
                    if (parentKey != "" && byKey.TryGetValue(parentKey, out var parent) && parent != node)
                    {
                        node.ParentNode = parent;
                        parent.Nodes.Add(node);
                        parent.View.Nodes.Add(node.View);
                    }
                    else Nodes.Add(node.View);
                }
            }
            finally { EndUpdate(); building = false; }
        }

        private bool HasColumn(string name) => !string.IsNullOrEmpty(name) && Table.Columns.Contains(name);

        private string NodeText(DataRow row)
        {
            var parts = new List<string>();
            foreach (var col in Columns.Where(c => c.Visible && c.FieldName != CheckBoxFieldName && HasColumn(c.FieldName)).OrderBy(c => c.VisibleIndex))
            {
                object value = row[col.FieldName];
                parts.Add(value is bool b ? (b ? "[x] " : "[ ] ") + col.Caption : Convert.ToString(value));
            }
            return parts.Count > 0 ? string.Join("   ", parts) : Convert.ToString(row[0]);
        }

        /// <summary>Every node, parents before their children.</summary>
        public List<TreeListNode> GetNodeList() => new List<TreeListNode>(all);
        public List<TreeListNode> GetAllCheckedNodes() => all.Where(n => n.Checked).ToList();
        public DataRow GetDataRow(int nodeId) => Table != null && nodeId >= 0 && nodeId < Table.Rows.Count ? Table.Rows[nodeId] : null;
        public void ClearSelection() { SelectedNode = null; }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            if (!building && e.Action != TreeViewAction.Unknown && e.Node.Tag is TreeListNode node)
                BeforeCheckNode?.Invoke(this, new CheckNodeEventArgs(node));
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (!building && e.Node.Tag is TreeListNode node && HasColumn(CheckBoxFieldName))
                node.Row[CheckBoxFieldName] = e.Node.Checked;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(e.Node?.Tag as TreeListNode));
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its TreeNode (View), its data row (Id = row index) and its children.</summary>
    public class TreeListNode
    {
        internal TreeListNode(TreeList tree, int id, DataRow row)
        {
            Id = id; Row = row; View = new TreeNode { Tag = this };
        }
        internal readonly TreeNode View;
        internal readonly DataRow Row;
        public int Id { get; }
        public TreeListNode ParentNode { get; internal set; }
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();

        public bool Checked { get => View.Checked; set => View.Checked = value; }
        public CheckState CheckState
        {
            get => Checked ? CheckState.Checked : CheckState.Unchecked;
            set => Checked = value == CheckState.Checked;
        }

        /// <summary>Checks (or unchecks) every descendant.</summary>
        public void CheckAll() => SetAll(true);
        public void UncheckAll() => SetAll(false);
        private void SetAll(bool value)
        {
            foreach (var child in Nodes) { child.Checked = value; child.SetAll(value); }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsEditForm { public Utils.DefaultBoolean Visible { get; set; } }

    public class TreeListColumn : Component
    {
        private int visibleIndex = -1;
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public SortOrder SortOrder { get; set; }
        public TreeListOptionsEditForm OptionsEditForm { get; } = new TreeListOptionsEditForm();
        public bool Visible { get; set; }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; Visible = value >= 0; } }
    }
}
