// Stand-in for the DevExpress WinForms controls (a commercial library not available here): the tree list, a TreeView built from a DataTable by key and parent fields, with three-state check boxes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeNodeCollection nodes;

        internal TreeListNodes(TreeNodeCollection nodes)
        {
            this.nodes = nodes;
        }

        public int Count => nodes.Count;

        public TreeListNode this[int index] => (TreeListNode)nodes[index];

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            foreach (TreeNode node in nodes) yield return (TreeListNode)node;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    // A tree node with a three-state check box, shown as its state image.
    public class TreeListNode : TreeNode
    {
        private CheckState checkState;

        internal TreeListNode(string text, DataRowView record) : base(text)
        {
            Record = record;
            StateImageIndex = 0;
        }

        internal DataRowView Record { get; }

        public new TreeListNodes Nodes => new TreeListNodes(base.Nodes);

        public TreeListNode ParentNode => Parent as TreeListNode;

        public bool HasChildren => base.Nodes.Count > 0;

        // Setting it from code raises no event.
        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                StateImageIndex = (int)value;
            }
        }

        public new bool Checked
        {
            get { return checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle { Default, Check }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        internal NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }

    public class CheckNodeEventArgs : NodeEventArgs
    {
        internal CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node)
        {
            PrevState = prevState;
            State = state;
        }

        public CheckState PrevState { get; }
        public CheckState State { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool AllowIndeterminateCheckState { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        internal Action Changed;
        private DefaultNodeCheckBoxStyle checkBoxStyle;

        public DefaultNodeCheckBoxStyle CheckBoxStyle
        {
            get { return checkBoxStyle; }
            set { checkBoxStyle = value; Changed?.Invoke(); }
        }

        public bool ShowHorzLines { get; set; } = true;
    }

    // Nodes come from DataSource (DataTable or DataView) by KeyFieldName and ParentFieldName; a row whose
    // parent key is not among the keys is a root. Check boxes show when OptionsView.CheckBoxStyle is Check.
    public class TreeList : TreeView, ISupportInitialize
    {
        private readonly ImageList checkImages;
        private object dataSource;
        /// <summary>
        /// Both field names default to empty in this stub, so a tree stays flat until they are set,
        /// whereas DevExpress defaults KeyFieldName to ID and ParentFieldName to ParentID.
        /// </summary>
        private string keyFieldName = "";
        private string parentFieldName = "";

        public TreeList()
        {
            HideSelection = false;
            checkImages = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth24Bit };
            checkImages.Images.Add(DrawCheckImage(CheckState.Unchecked));
            checkImages.Images.Add(DrawCheckImage(CheckState.Checked));
            checkImages.Images.Add(DrawCheckImage(CheckState.Indeterminate));
            Columns.Changed = BuildNodes;
            OptionsView.Changed = ApplyCheckBoxStyle;
        }

        public StandInCollection<TreeListColumn> Columns { get; } = new StandInCollection<TreeListColumn>();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public int MinWidth { get; set; }
        public int TreeLevelWidth { get; set; }

        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;

        public new TreeListNodes Nodes => new TreeListNodes(base.Nodes);

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; BuildNodes(); }
        }

        public string KeyFieldName
        {
            get { return keyFieldName; }
            set { keyFieldName = value ?? ""; BuildNodes(); }
        }

        public string ParentFieldName
        {
            get { return parentFieldName; }
            set { parentFieldName = value ?? ""; BuildNodes(); }
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node?.Record;
        }

        private static Bitmap DrawCheckImage(CheckState state)
        {
            var bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Transparent);
                g.FillRectangle(Brushes.White, 2, 2, 12, 12);
                using (var border = new Pen(Color.FromArgb(90, 90, 90)))
                {
                    g.DrawRectangle(border, 2, 2, 12, 12);
                }
                if (state == CheckState.Checked)
                {
                    using (var tick = new Pen(Color.Black, 2))
                    {
                        g.DrawLines(tick, new[] { new Point(4, 8), new Point(7, 11), new Point(12, 4) });
                    }
                }
                else if (state == CheckState.Indeterminate)
                {
                    using (var fill = new SolidBrush(Color.FromArgb(60, 110, 200)))
                    {
                        g.FillRectangle(fill, 5, 5, 7, 7);
                    }
                }
            }
            return bitmap;
        }

        private void ApplyCheckBoxStyle()
        {
            StateImageList = OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check ? checkImages : null;
        }

        private string TextFieldName()
        {
            TreeListColumn column = Columns.Where(c => c.Visible)
                .OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex)
                .FirstOrDefault();
            return column?.FieldName;
        }

        private void BuildNodes()
        {
            BeginUpdate();
            try
            {
                base.Nodes.Clear();
                DataView view = dataSource is DataTable table ? table.DefaultView : dataSource as DataView;
                if (view == null) return;
                DataColumnCollection columns = view.Table.Columns;
                string textField = TextFieldName();
                bool hasText = textField != null && columns.Contains(textField);
                bool hierarchical = columns.Contains(keyFieldName) && columns.Contains(parentFieldName);

                var nodes = new List<TreeListNode>();
                var byKey = new Dictionary<string, TreeListNode>();
                foreach (DataRowView row in view)
                {
                    var node = new TreeListNode(hasText ? Convert.ToString(row[textField]) : "", row);
                    nodes.Add(node);
                    if (hierarchical)
                    {
                        string key = Convert.ToString(row[keyFieldName]);
                        if (!byKey.ContainsKey(key)) byKey.Add(key, node);
                    }
                }

                var children = new Dictionary<TreeListNode, List<TreeListNode>>();
                var roots = new List<TreeListNode>();
                foreach (TreeListNode node in nodes)
                {
                    TreeListNode parent = null;
                    if (hierarchical) byKey.TryGetValue(Convert.ToString(node.Record[parentFieldName]), out parent);
                    if (parent == null || parent == node)
                    {
                        roots.Add(node);
                    }
                    else
                    {
                        if (!children.TryGetValue(parent, out List<TreeListNode> list)) children[parent] = list = new List<TreeListNode>();
                        list.Add(node);
                    }
                }

                var placed = new HashSet<TreeListNode>();
                foreach (TreeListNode root in roots) Place(base.Nodes, root, children, placed);
                // Rows caught in a parent cycle are shown as roots.
                foreach (TreeListNode node in nodes)
                {
                    if (!placed.Contains(node)) Place(base.Nodes, node, children, placed);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        private static void Place(TreeNodeCollection target, TreeListNode node, Dictionary<TreeListNode, List<TreeListNode>> children, HashSet<TreeListNode> placed)
        {
            if (!placed.Add(node)) return;
            target.Add(node);
            if (!children.TryGetValue(node, out List<TreeListNode> list)) return;
            foreach (TreeListNode child in list) Place(((TreeNode)node).Nodes, child, children, placed);
        }

        // The user's check: BeforeCheckNode may change the new state, then it is applied and AfterCheckNode follows.
        private void CheckByUser(TreeListNode node)
        {
            CheckState prev = node.CheckState;
            var before = new CheckNodeEventArgs(node, prev, prev == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheckNode?.Invoke(this, before);
            // The new state is only ever Checked or Unchecked here, whatever
            // OptionsBehavior.AllowIndeterminateCheckState holds, unless a BeforeCheckNode handler
            // sets another.
            node.CheckState = before.State;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        private bool IsOnCheckBox(TreeNode node, Point point)
        {
            if (StateImageList == null || node == null) return false;
            Rectangle bounds = node.Bounds;
            int width = StateImageList.ImageSize.Width;
            return point.Y >= bounds.Top && point.Y < bounds.Bottom && point.X >= bounds.Left - width - 4 && point.X < bounds.Left;
        }

        private static TreeNode NodeAtRow(TreeNodeCollection nodes, int y)
        {
            foreach (TreeNode node in nodes)
            {
                Rectangle bounds = node.Bounds;
                if (bounds.Height > 0 && y >= bounds.Top && y < bounds.Bottom) return node;
                if (node.IsExpanded)
                {
                    TreeNode found = NodeAtRow(node.Nodes, y);
                    if (found != null) return found;
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            TreeNode node = NodeAtRow(base.Nodes, e.Y);
            if (node is TreeListNode listNode && IsOnCheckBox(node, e.Location))
            {
                SelectedNode = node;
                CheckByUser(listNode);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space && StateImageList != null && SelectedNode is TreeListNode node)
            {
                CheckByUser(node);
                e.Handled = true;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
