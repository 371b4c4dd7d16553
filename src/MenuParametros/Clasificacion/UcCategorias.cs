/*
 * Shows the classification tree on the left, with the designer's "Clasificaciones" node as its
 * single root, and an info panel on the right holding the code and name editors, a breadcrumb of
 * ancestor labels and a toolbar. Picking a toolbar action puts the control into a pending mode
 * held in estado; OK hands the matching request to the Clasificacion object, Cancel or any new
 * selection drops the mode. The tree is rebuilt or patched through the internal Update methods,
 * which take keys as node codes. Deleted nodes stay in the tree, struck through; that strikeout on
 * ActiveNodeAppearance is the flag that drag-and-drop, the cursor and the Delete/Deshacer swap all
 * read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinTree;

namespace MdlPolizasEmisionUI.MenuParametros.Clasificacion
{
    public partial class UcCategorias : UserControl
    {
        #region Attributes

        /// <summary>
        /// Pending toolbar mode. None means nothing is pending; each other value matches one
        /// toolbar button, is set by that button's Click handler and is read by btnOK_Click to
        /// choose which Clasificacion call to make.
        /// </summary>
        enum Estados { None, NewSibling, NewChild, Modify, Delete, Deshacer };
        /// <summary>
        /// Starts as None, the enum's default value, so the first click on any toolbar action is
        /// accepted.
        /// </summary>
        Estados estado;
        /// <summary>
        /// Counter behind the generated keys; it is pre-incremented, so the first generated node
        /// gets key "K1".
        /// </summary>
        int nodeCount;

        #endregion Attributes

        #region Properties

        /// <summary>
        /// Must be assigned before the user confirms an action or drops a node, because btnOK_Click
        /// and Categorias_DragDrop call it without a null check.
        /// </summary>
        public Clasificacion Clasificacion { get; set; }

        #endregion Properties


        /// <summary>
        /// Expanding on drag hover lets a drag reach targets inside collapsed branches. The root
        /// node comes from InitializeComponent, so it exists by the time Nodes[0] is used here.
        /// </summary>
        public UcCategorias()
        {
            InitializeComponent();
            Categorias.Override.AllowAutoDragExpand = Infragistics.Win.UltraWinTree.AllowAutoDragExpand.ExpandOnDragHover;
            Categorias.Nodes[0].Expanded = true;
            Categorias.Nodes[0].Selected = true;
        }

        #region Funciones del árbol

        /// <summary>
        /// Adds under the designer root node rather than at tree top level. Key and text share the
        /// same number because ++nodeCount runs before the text is built; the third call gives key
        /// "K3" and text "Categoría # 3".
        /// </summary>
        void AddRoot_Click(object sender, EventArgs e)
        {
            UltraTreeNode newNode = new UltraTreeNode("K" + Convert.ToString(++nodeCount),
                                                      "Categoría # " + Convert.ToString(nodeCount));

            newNode.Expanded = true;
            Categorias.Nodes[0].Nodes.Add(newNode);
            newNode.Selected = true;
        }

        /// <summary>
        /// Needs exactly one selected node that is not the root; since it is not root-level, its
        /// Parent is non-null, and the new node is added to that parent's collection, beside the
        /// selection.
        /// </summary>
        void AddSibling_Click(object sender, EventArgs e)
        {
            if (Categorias.SelectedNodes.Count == 1 && !Categorias.SelectedNodes[0].IsRootLevelNode)
            {
                UltraTreeNode parentNode = Categorias.SelectedNodes[0];
                UltraTreeNode newNode = new UltraTreeNode("K" + Convert.ToString(++nodeCount),
                                                          "Categoría # " + Convert.ToString(nodeCount));

                parentNode.Expanded = true;
                parentNode.Parent.Nodes.Add(newNode);

                newNode.Selected = true;
            }
        }

        /// <summary>
        /// Unlike the sibling case there is no root check, so a child can be created directly under
        /// the root.
        /// </summary>
        void AddChild_Click(object sender, EventArgs e)
        {
            if (Categorias.SelectedNodes.Count == 1)
            {
                UltraTreeNode parentNode = Categorias.SelectedNodes[0];
                UltraTreeNode newNode = new UltraTreeNode("K" + Convert.ToString(++nodeCount),
                                                          "Categoría # " + Convert.ToString(nodeCount));

                parentNode.Expanded = true;
                parentNode.Nodes.Add(newNode);

                newNode.Selected = true;
            }
        }

        /// <summary>
        /// Only a leaf below the root is removed. Selection moves first to the next sibling, else
        /// the previous one, else the parent, so it never rests on the node being removed and
        /// disposed.
        /// </summary>
        void Borrar_Click(object sender, EventArgs e)
        {
            if (Categorias.SelectedNodes.Count == 1 && !Categorias.SelectedNodes[0].IsRootLevelNode)
            {
                UltraTreeNode node = Categorias.SelectedNodes[0];

                if (!node.HasNodes)
                {
                    UltraTreeNode nodeSelect = node.GetSibling(NodePosition.Next);
                    if (nodeSelect == null) nodeSelect = node.GetSibling(NodePosition.Previous);
                    if (nodeSelect == null) nodeSelect = node.Parent;

                    if (nodeSelect != null) nodeSelect.Selected = true;
                    else if (node.NextVisibleNode != null) node.NextVisibleNode.Selected = true;

                    node.Remove();
                    node.Dispose();
                }
            }
        }

        /// <summary>
        /// Only the name editor is unlocked; the code editor stays read-only.
        /// </summary>
        private void Editar_Click(object sender, EventArgs e)
        {
            Descripcion.ReadOnly = false;
            Descripcion.Select();
            Descripcion.Focus();
        }

        #endregion

        /// <summary>
        /// The hand cursor marks nodes that SelectionDragStart will let the user drag: any node
        /// except the root and struck-through nodes.
        /// </summary>
        private void Categorias_MouseMove(object sender, MouseEventArgs e)
        {
            Point mappedPoint = Categorias.PointToScreen(new Point(e.X, e.Y));
            mappedPoint = Categorias.PointToClient(mappedPoint);

            UltraTreeNode node = Categorias.GetNodeFromPoint(mappedPoint);

            if (node != null && !node.IsRootLevelNode && node.Override.ActiveNodeAppearance.FontData.Strikeout != Infragistics.Win.DefaultableBoolean.True)
                Cursor.Current = Cursors.Hand;
            else
                Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Drag coordinates arrive in screen space and are converted to tree client space before
        /// hit-testing.
        /// </summary>
        private void Categorias_DragDrop(object sender, DragEventArgs e)
        {
            UltraTree tree = sender as UltraTree;
            Point point = tree.PointToClient(new Point(e.X, e.Y));
            UltraTreeNode nodeTarget = tree.GetNodeFromPoint(point);

            if (nodeTarget != null)
            {
                UltraTreeNode nodeSource = e.Data.GetData(typeof(UltraTreeNode)) as UltraTreeNode;
                if (nodeSource != null)
                {
                    // Dropping on the current parent would be a no-op move, and dropping on the
                    // source itself or one of its descendants would make the node its own
                    // ancestor, so both are rejected here.
                    if (nodeTarget != nodeSource.Parent && !EsDescendiente(nodeTarget, nodeSource))
                    {
                        try
                        {
                            // The backend move runs first; if it throws, the catch skips the local
                            // Reposition, keeping the tree unchanged and matching the backend.
                            Clasificacion.MoveClasificacion(nodeTarget.Key, nodeSource.Key);

                            tree.Select();
                            tree.ActiveNode = nodeTarget;
                            nodeSource.Reposition(nodeTarget.Nodes);
                        }
                        catch (Exception exc)
                        {
                            Console.WriteLine(exc.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks up the parent chain from node, counting node itself. With A &gt; B &gt; C, node C
        /// and ancestro A visit C, B, A and return true; with node A and ancestro C the walk goes A
        /// and then null, returning false.
        /// </summary>
        private static bool EsDescendiente(UltraTreeNode node, UltraTreeNode ancestro)
        {
            for (UltraTreeNode n = node; n != null; n = n.Parent)
                if (n == ancestro) return true;
            return false;
        }

        /// <summary>
        /// Any visible non-struck node, the root included, accepts a drop, so a node can be moved
        /// back to the top level. Descendant checks are left to Categorias_DragDrop. Selecting the
        /// hovered node highlights where the drop will land.
        /// </summary>
        private void Categorias_DragOver(object sender, DragEventArgs e)
        {
            UltraTree tree = sender as UltraTree;
            Point point = tree.PointToClient(new Point(e.X, e.Y));
            UltraTreeNode nodeTarget = tree.GetNodeFromPoint(point);

            if (nodeTarget != null && nodeTarget.Override.ActiveNodeAppearance.FontData.Strikeout != Infragistics.Win.DefaultableBoolean.True)
            {
                e.Effect = DragDropEffects.Move;
                nodeTarget.Selected = true;
                tree.Refresh();
            }
            else e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// The node itself is the drag payload, which is what Categorias_DragDrop retrieves with
        /// GetData(typeof(UltraTreeNode)). Root and struck-through nodes never start a drag.
        /// </summary>
        private void Categorias_SelectionDragStart(object sender, EventArgs e)
        {
            if (Categorias.SelectedNodes.Count == 1)
            {
                UltraTreeNode node = Categorias.SelectedNodes[0];
                if(!node.IsRootLevelNode && node.Override.ActiveNodeAppearance.FontData.Strikeout != Infragistics.Win.DefaultableBoolean.True)
                    Categorias.DoDragDrop(Categorias.SelectedNodes[0], DragDropEffects.All);
            }
        }

        #region Panel Info. Funciones

        /// <summary>
        /// Labels are autosized and appended in order; the panel is capped at 100 pixels high and
        /// scrolls beyond that.
        /// </summary>
        void AddLabelToFlowLayout(string text)
        {
            Infragistics.Win.Misc.UltraLabel lbl = new Infragistics.Win.Misc.UltraLabel();
            lbl.Text = text;
            lbl.AutoSize = true;
            flowLayoutPanel1.Controls.Add(lbl);
        }

        #endregion

        #region Panel Info. Eventos

        /// <summary>
        /// Acts only when no mode is pending and looks only at the first selected node.
        /// ChangeEstatusNone makes Delete visible again but never touches Deshacer, so this call is
        /// what hides Deshacer for normal nodes and swaps the two buttons for struck ones.
        /// </summary>
        void ChangeVisibilityDelete()
        {
            if (estado == Estados.None)
                if (Categorias.SelectedNodes.Count > 0)
                {
                    UltraTreeNode node = Categorias.SelectedNodes[0];
                    if (node.Override.ActiveNodeAppearance.FontData.Strikeout == Infragistics.Win.DefaultableBoolean.True)
                    {
                        Delete.Visible = false;
                        Deshacer.Visible = true;
                    }
                    else
                    {
                        Delete.Visible = true;
                        Deshacer.Visible = false;
                    }
                }
        }

        /// <summary>
        /// Any selection change cancels a pending mode first. The root clears the fields and
        /// enables only NewChild; any other node loads its Key into Codigo and its Text into
        /// Descripcion and enables all five actions.
        /// </summary>
        private void Categorias_AfterSelect(object sender, SelectEventArgs e)
        {
            try
            {
                flowLayoutPanel1.SuspendLayout();

                ChangeEstatusNone();

                if (Categorias.SelectedNodes.Count == 1)
                {
                    UltraTreeNode node = Categorias.SelectedNodes[0];
                    UltraTreeNode n = flowLayoutPanel1.Tag as UltraTreeNode;

                    if (node.IsRootLevelNode)
                    {
                        Descripcion.Value = "";
                        Codigo.Value = "";
                        flowLayoutPanel1.Controls.Clear();

                        DeshabilitarNewSibling();
                        HabilitarNewChild();
                        DeshabilitarModify();
                        DeshabilitarDelete();
                        DeshabilitarDeshacer();
                    }
                    else
                    {
                        Descripcion.Value = node.Text;
                        Codigo.Value = node.Key;
                        HabilitarNewSibling();
                        HabilitarNewChild();
                        HabilitarModify();
                        HabilitarDelete();
                        HabilitarDeshacer();

                        // FullPath is split on backslashes; the loop skips the first element, the
                        // root text, and the last, the node itself. For "Clasificaciones\A\B\C"
                        // the breadcrumb shows A and B.
                        string[] lstPath = Categorias.SelectedNodes[0].FullPath.Split("\\".ToCharArray());
                        flowLayoutPanel1.Controls.Clear();

                        for (int i = 1; i < lstPath.Length - 1; i++)
                            AddLabelToFlowLayout(lstPath[i]);

                        flowLayoutPanel1.Tag = Categorias.SelectedNodes[0];
                        // Scrolling to the bottom keeps the deepest ancestor visible when the
                        // breadcrumb overflows the capped height.
                        if (flowLayoutPanel1.VerticalScroll.Visible)
                            flowLayoutPanel1.VerticalScroll.Value = flowLayoutPanel1.VerticalScroll.Maximum;
                    }
                }
                else
                {
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel1.Tag = null;
                }
            }
            finally
            {
                // Layout is resumed in finally so the panel recovers even if building the
                // breadcrumb throws.
                flowLayoutPanel1.ResumeLayout();
            }

            // Runs after the mode reset above, which made Delete visible unconditionally.
            ChangeVisibilityDelete();
        }

        /// <summary>
        /// Shared by both editors. Enter in Codigo moves to Descripcion, Enter in Descripcion
        /// confirms as OK does, and Escape cancels from either editor.
        /// </summary>
        private void ultraTextEditor1_KeyPress(object sender, KeyPressEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor edit = sender as Infragistics.Win.UltraWinEditors.UltraTextEditor;

            if (e.KeyChar == '\r') // Enter
            {
                if (edit == Codigo) Descripcion.Select();
                else btnOK_Click(sender, EventArgs.Empty);
            }

            if (e.KeyChar == (char)27) // Escape
                btnCancel_Click(sender, EventArgs.Empty);
        }

        #endregion

        #region Botones Toolbar Funciones

        /// <summary>
        /// Enabled follows the selected node through Categorias_AfterSelect, while Visible follows
        /// the pending mode; the two are set independently.
        /// </summary>
        internal void HabilitarNewSibling() { NewSibling.Enabled = true; }

        internal void DeshabilitarNewSibling() { NewSibling.Enabled = false; }

        internal void HabilitarNewChild() { NewChild.Enabled = true; }

        internal void DeshabilitarNewChild() { NewChild.Enabled = false; }

        internal void HabilitarModify() { Modify.Enabled = true; }

        internal void DeshabilitarModify() { Modify.Enabled = false; }

        internal void HabilitarDelete() { Delete.Enabled = true; }

        internal void DeshabilitarDelete() { Delete.Enabled = false; }

        internal void HabilitarDeshacer() { Deshacer.Enabled = true; }

        internal void DeshabilitarDeshacer() { Deshacer.Enabled = false; }

        #endregion

        #region ArbolClasificacion métodos

        /// <summary>
        /// An empty or null parent puts the node under the root. Otherwise the parent key must
        /// already be in the tree, or GetNodeByKey returns null and the Add fails, so callers must
        /// create parents before children. The code becomes the node Key.
        /// </summary>
        void CreateNode(string parent, string codigo, string descripcion)
        {
            UltraTreeNode node = new UltraTreeNode(codigo, descripcion);
            UltraTreeNode padre;

            if (String.IsNullOrEmpty(parent))
                padre = Categorias.Nodes[0];
            else
                padre = Categorias.GetNodeByKey(parent);

            padre.Nodes.Add(node);
            node.Expanded = true;
        }

        /// <summary>
        /// Rebuilds everything under the root from rows with padreId, id and descripcion columns; a
        /// DBNull padreId becomes an empty string and lands under the root. Rows must list each
        /// parent before its children. Rebuilt nodes carry no strikeout, and any pending mode is
        /// cancelled.
        /// </summary>
        internal void UpdateTree(ArbolClasificacion arbolClasificacion)
        {
            Categorias.Nodes[0].Nodes.Clear();
            Categorias.BeginUpdate();

            foreach (DataRow clasifRow in arbolClasificacion.Clasificaciones.Rows)
                CreateNode(Convert.ToString(Common.Common.DBNullToNull(clasifRow["padreId"])),
                           Convert.ToString(clasifRow["id"]),
                           Convert.ToString(clasifRow["descripcion"])                           
                           );

            Categorias.ExpandAll();
            Categorias.EndUpdate();
            ChangeEstatusNone();
            // If the rebuild removed the active node, the root becomes the active node.
            if (Categorias.ActiveNode == null) Categorias.ActiveNode = Categorias.Nodes[0];
            SelectActiveNode();
        }

        /// <summary>
        /// Does nothing when the code is already in the tree, so repeating the same add is
        /// harmless.
        /// </summary>
        internal void UpdateAddedNode(string parent, string codigo, string descripcion)
        {
            UltraTreeNode nodeObj = Categorias.GetNodeByKey(codigo);

            if(nodeObj == null)
                CreateNode(parent, codigo, descripcion);
        }

        /// <summary>
        /// The node is found by its old code and gets the new code and name in place; it stays
        /// under its current parent. An unknown old code is ignored.
        /// </summary>
        internal void UpdateModifiedNode(string oldCodigo, string parent, string codigo, string descripcion)
        {
            UltraTreeNode nodeEdit = Categorias.GetNodeByKey(oldCodigo);

            if (nodeEdit != null)
            {
                nodeEdit.Key = codigo;
                nodeEdit.Text = descripcion;
            }
        }

        /// <summary>
        /// The node is not removed but toggled between struck and plain on both appearances, so two
        /// calls restore it. A node with children throws ArgumentException before anything changes;
        /// an unknown code is ignored.
        /// </summary>
        internal void UpdateDeletedNode(string codigo)
        {
            UltraTreeNode nodeDelete = Categorias.GetNodeByKey(codigo);

            if (nodeDelete != null)
            {
                if (nodeDelete.Nodes.Count > 0)
                    throw new ArgumentException("No se puede eliminar si tiene sub niveles.");

                if (nodeDelete.Override.ActiveNodeAppearance.FontData.Strikeout == Infragistics.Win.DefaultableBoolean.True)
                {
                    nodeDelete.Override.ActiveNodeAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.False;
                    nodeDelete.Override.NodeAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.False;
                }
                else
                {
                    nodeDelete.Override.ActiveNodeAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                    nodeDelete.Override.NodeAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                }
            }
        }

        /// <summary>
        /// Same toggle and same child check as UpdateDeletedNode, so calling it on a struck node
        /// clears the mark.
        /// </summary>
        internal void UpdateDeshacerNode(string codigo)
        {
            UltraTreeNode nodeDeshacer = Categorias.GetNodeByKey(codigo);

            if (nodeDeshacer != null)
            {
                if (nodeDeshacer.Nodes.Count > 0)
                    throw new ArgumentException("No se puede eliminar si tiene sub niveles.");

                if (nodeDeshacer.Override.ActiveNodeAppearance.FontData.Strikeout == Infragistics.Win.DefaultableBoolean.True)
                {
                    nodeDeshacer.Override.ActiveNodeAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.False;
                    nodeDeshacer.Override.NodeAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.False;
                }
                else
                {
                    nodeDeshacer.Override.ActiveNodeAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                    nodeDeshacer.Override.NodeAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                }
            }
        }

        #endregion ArbolClasificacion métodos

        #region Botones Toolbar Eventos

        /// <summary>
        /// Accepted only from None. The button is enabled only for non-root nodes, so the parent
        /// key that btnOK_Click reads later exists. Fields are emptied and unlocked, the other
        /// actions are hidden and OK/Cancel appear.
        /// </summary>
        private void NewSibling_Click(object sender, EventArgs e)
        {
            if (estado == Estados.None)
            {
                NewSibling.CheckState = CheckState.Checked;
                estado = Estados.NewSibling;

                Descripcion.Value = "";
                Codigo.Value = "";

                Descripcion.ReadOnly = false;
                Codigo.ReadOnly = false;

                NewChild.Visible = false;
                Modify.Visible = false;
                Delete.Visible = false;
                btnOK.Visible = true;
                btnCancel.Visible = true;
                Codigo.Select();
            }
        }

        /// <summary>
        /// Same flow as NewSibling_Click, but the new entry will go under the selected node itself,
        /// the root included.
        /// </summary>
        private void NewChild_Click(object sender, EventArgs e)
        {
            if (estado == Estados.None)
            {
                NewChild.CheckState = CheckState.Checked;
                estado = Estados.NewChild;

                Descripcion.Value = "";
                Codigo.Value = "";

                Descripcion.ReadOnly = false;
                Codigo.ReadOnly = false;

                NewSibling.Visible = false;
                Modify.Visible = false;
                Delete.Visible = false;
                btnOK.Visible = true;
                btnCancel.Visible = true;
                Codigo.Select();
            }
        }

        /// <summary>
        /// Fields keep the selected node's values so the user edits them; the current key is sent
        /// to ModifyClasificacion as the old code.
        /// </summary>
        private void Modify_Click(object sender, EventArgs e)
        {
            if (estado == Estados.None)
            {
                Modify.CheckState = CheckState.Checked;
                estado = Estados.Modify;

                Descripcion.ReadOnly = false;
                Codigo.ReadOnly = false;

                NewSibling.Visible = false;
                NewChild.Visible = false;
                Delete.Visible = false;
                btnOK.Visible = true;
                btnCancel.Visible = true;
                Codigo.Select();
            }
        }

        /// <summary>
        /// Fields stay read-only; the mode only waits for OK or Cancel.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (estado == Estados.None)
            {
                Delete.CheckState = CheckState.Checked;
                estado = Estados.Delete;

                NewSibling.Visible = false;
                NewChild.Visible = false;
                Modify.Visible = false;
                btnOK.Visible = true;
                btnCancel.Visible = true;
            }
        }

        /// <summary>
        /// Fields stay read-only; OK will send the selected node's parent key, key and name.
        /// </summary>
        private void Deshacer_Click(object sender, EventArgs e)
        {
            if (estado == Estados.None)
            {
                Deshacer.CheckState = CheckState.Checked;
                estado = Estados.Deshacer;

                NewSibling.Visible = false;
                NewChild.Visible = false;
                Modify.Visible = false;
                btnOK.Visible = true;
                btnCancel.Visible = true;
            }
        }

        /// <summary>
        /// In a known mode only that mode's button is unchecked; the default branch unchecks all
        /// five. Afterwards the editors are locked and the four action buttons are shown, but
        /// Deshacer visibility is left to ChangeVisibilityDelete.
        /// </summary>
        private void ChangeEstatusNone()
        {
            switch (estado)
            {
                case Estados.NewSibling:
                    NewSibling.CheckState = CheckState.Unchecked;
                    break;
                case Estados.NewChild:
                    NewChild.CheckState = CheckState.Unchecked;
                    break;
                case Estados.Modify:
                    Modify.CheckState = CheckState.Unchecked;
                    break;
                case Estados.Delete:
                    Delete.CheckState = CheckState.Unchecked;
                    break;
                case Estados.Deshacer:
                    Deshacer.CheckState = CheckState.Unchecked;
                    break;
                default:
                    NewSibling.CheckState = CheckState.Unchecked;
                    NewChild.CheckState = CheckState.Unchecked;
                    Modify.CheckState = CheckState.Unchecked;
                    Delete.CheckState = CheckState.Unchecked;
                    Deshacer.CheckState = CheckState.Unchecked;
                    break;
            }
            estado = Estados.None;

            Descripcion.ReadOnly = true;
            Codigo.ReadOnly = true;

            NewSibling.Visible = true;
            NewChild.Visible = true;
            Modify.Visible = true;
            Delete.Visible = true;
            btnOK.Visible = false;
            btnCancel.Visible = false;
        }

        /// <summary>
        /// Requires a non-null ActiveNode; UpdateTree guarantees one by falling back to the root.
        /// </summary>
        public void SelectActiveNode()
        {
            Categorias.SelectedNodes.Clear();
            Categorias.ActiveNode.Selected = true;
        }

        /// <summary>
        /// The selected node supplies the keys for each call. With no pending mode, no case matches
        /// and the control just resets.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                switch (estado)
                {
                    case Estados.NewSibling:
                        Clasificacion.NewClasificacionSibling(Categorias.SelectedNodes[0].Parent.Key,
                                                              Codigo.Text, Descripcion.Text);
                        break;
                    case Estados.NewChild:
                        Clasificacion.NewClasificacionChild(Categorias.SelectedNodes[0].Key, Codigo.Text,
                                                            Descripcion.Text);
                        break;
                    case Estados.Modify:
                        Clasificacion.ModifyClasificacion(Categorias.SelectedNodes[0].Key, Codigo.Text, Descripcion.Text);
                        break;
                    case Estados.Delete:
                        Clasificacion.DeleteClasificacion(Categorias.SelectedNodes[0].Key);
                        break;
                    case Estados.Deshacer:
                        Clasificacion.DeshacerClasificacion(Categorias.SelectedNodes[0].Parent.Key, Categorias.SelectedNodes[0].Key, Descripcion.Text);
                        break;
                }

                ChangeEstatusNone();
                SelectActiveNode();

                // An empty message on success clears any earlier error shown through mensaje.
                Clasificacion.mensaje("");
            }
            catch (Exception exc)
            {
                // On failure the mode and typed values are kept, so the user can correct them and
                // press OK again.
                Clasificacion.mensaje(exc.Message);
            }
        }

        /// <summary>
        /// Reselecting the active node makes the panel show that node again, dropping anything
        /// typed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ChangeEstatusNone();
            SelectActiveNode();
        }

        #endregion Botones Toolbar Eventos

    }//class
}//namespace
