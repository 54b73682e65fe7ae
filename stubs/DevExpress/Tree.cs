// Stand-in for DevExpress (not the real library): an unbound tree list on the Windows Forms
// TreeView; each node keeps one value per column and the id given by the order it was appended in.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnOptions
    {
        public bool AllowMove { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
    }

    public class TreeListColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListColumnOptions OptionsColumn { get; } = new TreeListColumnOptions();
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode TreeNode;
        private readonly TreeList owner;
        private readonly object[] values;

        internal TreeListNode(TreeList owner, int id, object[] values)
        {
            this.owner = owner;
            this.values = values;
            Id = id;
            // Only the first value becomes the node's text. The other values are kept for GetValue
            // but never drawn, unlike a DevExpress tree list, which shows a cell for each column.
            TreeNode = new TreeNode(values.Length > 0 ? System.Convert.ToString(values[0]) : string.Empty) { Tag = this };
        }

        public int Id { get; private set; }

        public object GetValue(TreeListColumn column)
        {
            return GetValue(owner.Columns.IndexOf(column));
        }

        public object GetValue(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < values.Length ? values[columnIndex] : null;
        }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); }
        }

        public void ExpandAll() { TreeNode.ExpandAll(); }

        public bool HasChildren { get { return TreeNode.Nodes.Count > 0; } }

        public TreeListNode FirstNode { get { return HasChildren ? (TreeListNode)TreeNode.Nodes[0].Tag : null; } }
    }

    public class TreeListNodes : List<TreeListNode> { }
}

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior { public bool Editable { get; set; } }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public class TreeListAppearance { public AppearanceObject Row { get; } = new AppearanceObject(); }

    public class TreeList : TreeView, ISupportInitialize
    {
        private readonly List<TreeListNode> allNodes = new List<TreeListNode>();

        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public new TreeListNodes Nodes { get; } = new TreeListNodes();
        public TreeListAppearance Appearance { get; } = new TreeListAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public new BorderStyles BorderStyle { get; set; }

        public int TreeLevelWidth
        {
            get { return Indent; }
            set { Indent = value; }
        }

        /// <summary>
        /// The state images become the TreeView's main ImageList here, whereas DevExpress draws
        /// state images in a slot of their own beside the node image.
        /// </summary>
        public new ImageCollection StateImageList
        {
            set { ImageList = value.ToImageList(); }
        }

        public void BeginUnboundLoad() { BeginUpdate(); }

        public void EndUnboundLoad()
        {
            EndUpdate();
            if (FocusedNode == null && Nodes.Count > 0) FocusedNode = Nodes[0];
        }

        /// <summary>Adds a node under the node with the given id (-1 for the top level); ids count up from 0.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode node = new TreeListNode(this, allNodes.Count, (object[])nodeData);
            // The state image index is used as both the node image and its selected image, and
            // imageIndex and selectImageIndex are ignored; DevExpress keeps the three apart.
            node.TreeNode.ImageIndex = node.TreeNode.SelectedImageIndex = stateImageIndex;
            TreeListNode parent = FindNodeByID(parentNodeId);
            if (parent == null)
            {
                Nodes.Add(node);
                base.Nodes.Add(node.TreeNode);
            }
            else
            {
                parent.TreeNode.Nodes.Add(node.TreeNode);
            }
            allNodes.Add(node);
            return node;
        }

        public TreeListNode FindNodeByID(int id)
        {
            return id >= 0 && id < allNodes.Count ? allNodes[id] : null;
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            int column = Columns.FindIndex(c => c.FieldName == fieldName);
            return column < 0 ? null : allNodes.Find(n => Equals(n.GetValue(column), value));
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode == null ? null : (TreeListNode)SelectedNode.Tag; }
            set { SelectedNode = value == null ? null : value.TreeNode; }
        }

        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }

        /// <summary>A click focuses the node under the mouse before Click is raised.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeNode node = GetNodeAt(e.Location);
            if (node != null) SelectedNode = node;
            base.OnMouseDown(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
