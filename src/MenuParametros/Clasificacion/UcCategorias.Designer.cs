namespace MdlPolizasEmisionUI.MenuParametros.Clasificacion
{
    partial class UcCategorias
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCategorias));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.Categorias = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.Codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Descripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.NewSibling = new System.Windows.Forms.ToolStripButton();
            this.NewChild = new System.Windows.Forms.ToolStripButton();
            this.Modify = new System.Windows.Forms.ToolStripButton();
            this.Delete = new System.Windows.Forms.ToolStripButton();
            this.Deshacer = new System.Windows.Forms.ToolStripButton();
            this.btnOK = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Categorias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Descripcion)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(590, 360);
            this.splitContainer1.SplitterDistance = 216;
            this.splitContainer1.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.Categorias);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(216, 360);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Lista de Clasificaciones";
            // 
            // Categorias
            // 
            this.Categorias.AllowDrop = true;
            this.Categorias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Categorias.HideSelection = false;
            this.Categorias.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Categorias.Location = new System.Drawing.Point(3, 16);
            this.Categorias.Name = "Categorias";
            this.Categorias.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.Text = "Clasificaciones";
            this.Categorias.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            this.Categorias.Size = new System.Drawing.Size(210, 341);
            this.Categorias.TabIndex = 0;
            this.Categorias.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.Categorias_AfterSelect);
            this.Categorias.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Categorias_MouseMove);
            this.Categorias.SelectionDragStart += new System.EventHandler(this.Categorias_SelectionDragStart);
            this.Categorias.DragOver += new System.Windows.Forms.DragEventHandler(this.Categorias_DragOver);
            this.Categorias.DragDrop += new System.Windows.Forms.DragEventHandler(this.Categorias_DragDrop);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.panel1);
            this.ultraGroupBox2.Controls.Add(this.flowLayoutPanel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(370, 360);
            this.ultraGroupBox2.TabIndex = 0;
            this.ultraGroupBox2.Text = "Información";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.MinimumSize = new System.Drawing.Size(233, 167);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(364, 341);
            this.panel1.TabIndex = 1;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.ultraGroupBox3.Controls.Add(this.panel2);
            this.ultraGroupBox3.Controls.Add(this.toolStrip1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(364, 85);
            this.ultraGroupBox3.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.Codigo);
            this.panel2.Controls.Add(this.Descripcion);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(362, 54);
            this.panel2.TabIndex = 4;
            // 
            // ultraLabel2
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 2);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(51, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Código:";
            // 
            // ultraLabel1
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 29);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(51, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Nombre:";
            // 
            // Codigo
            // 
            this.Codigo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Codigo.Location = new System.Drawing.Point(60, 3);
            this.Codigo.MaxLength = 10;
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Size = new System.Drawing.Size(73, 21);
            this.Codigo.TabIndex = 2;
            this.Codigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraTextEditor1_KeyPress);
            // 
            // Descripcion
            // 
            this.Descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Descripcion.Location = new System.Drawing.Point(60, 30);
            this.Descripcion.MaxLength = 50;
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            this.Descripcion.Size = new System.Drawing.Size(287, 21);
            this.Descripcion.TabIndex = 2;
            this.Descripcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraTextEditor1_KeyPress);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewSibling,
            this.NewChild,
            this.Modify,
            this.Delete,
            this.Deshacer,
            this.btnOK,
            this.btnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(1, 5);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(362, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // NewSibling
            // 
            this.NewSibling.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewSibling.Enabled = false;
            this.NewSibling.Image = ((System.Drawing.Image)(resources.GetObject("NewSibling.Image")));
            this.NewSibling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewSibling.Name = "NewSibling";
            this.NewSibling.Size = new System.Drawing.Size(23, 22);
            this.NewSibling.Text = "Nueva clasificación en mismo nivel";
            this.NewSibling.Click += new System.EventHandler(this.NewSibling_Click);
            // 
            // NewChild
            // 
            this.NewChild.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewChild.Enabled = false;
            this.NewChild.Image = ((System.Drawing.Image)(resources.GetObject("NewChild.Image")));
            this.NewChild.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewChild.Name = "NewChild";
            this.NewChild.Size = new System.Drawing.Size(23, 22);
            this.NewChild.Text = "Nueva clasificación en siguiente nivel";
            this.NewChild.Click += new System.EventHandler(this.NewChild_Click);
            // 
            // Modify
            // 
            this.Modify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Modify.Enabled = false;
            this.Modify.Image = ((System.Drawing.Image)(resources.GetObject("Modify.Image")));
            this.Modify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Modify.Name = "Modify";
            this.Modify.Size = new System.Drawing.Size(23, 22);
            this.Modify.Text = "Modificar clasificación";
            this.Modify.Click += new System.EventHandler(this.Modify_Click);
            // 
            // Delete
            // 
            this.Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Delete.Enabled = false;
            this.Delete.Image = ((System.Drawing.Image)(resources.GetObject("Delete.Image")));
            this.Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(23, 22);
            this.Delete.Text = "Eliminar clasificación";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Deshacer
            // 
            this.Deshacer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Deshacer.Enabled = false;
            this.Deshacer.Image = ((System.Drawing.Image)(resources.GetObject("Deshacer.Image")));
            this.Deshacer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Deshacer.Name = "Deshacer";
            this.Deshacer.Size = new System.Drawing.Size(23, 22);
            this.Deshacer.Text = "Deshacer";
            this.Deshacer.Click += new System.EventHandler(this.Deshacer_Click);
            // 
            // btnOK
            // 
            this.btnOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(23, 22);
            this.btnOK.Text = "Aceptar";
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(23, 22);
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel1.MaximumSize = new System.Drawing.Size(0, 100);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(364, 0);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // UcCategorias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "UcCategorias";
            this.Size = new System.Drawing.Size(590, 360);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Categorias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Descripcion)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinTree.UltraTree Categorias;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Descripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Codigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton NewSibling;
        private System.Windows.Forms.ToolStripButton NewChild;
        private System.Windows.Forms.ToolStripButton Modify;
        private System.Windows.Forms.ToolStripButton Delete;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton btnOK;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.ToolStripButton Deshacer;
    }
}
