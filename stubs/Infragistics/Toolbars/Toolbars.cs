// Stand-in for Infragistics.Win.UltraWinToolbars: the toolbars manager shows each toolbar as a ToolStrip and raises ToolClick with the tool.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Left, Right, Bottom }

    public class ToolbarSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class ToolAppearances
    {
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>What every instance of a tool shares: caption, image, visibility and enabled state.</summary>
    public class SharedProps
    {
        private string caption;
        private string toolTipText;
        private bool visible = true;
        private bool enabled = true;

        internal ToolBase Herramienta;

        public ToolAppearances AppearancesSmall { get; } = new ToolAppearances();
        public string Caption { get { return this.caption; } set { this.caption = value; this.Cambio(); } }
        public string ToolTipText { get { return this.toolTipText; } set { this.toolTipText = value; this.Cambio(); } }
        public bool Visible { get { return this.visible; } set { this.visible = value; this.Cambio(); } }
        public bool Enabled { get { return this.enabled; } set { this.enabled = value; this.Cambio(); } }

        private void Cambio()
        {
            this.Herramienta?.Administrador?.Sincronizar();
        }
    }

    public class InstanceProps
    {
        public int Width { get; set; }
    }

    /// <summary>
    /// A tool. The manager's Tools hold one root tool a key; a toolbar holds instances of them, which share the root's
    /// SharedProps (looked up by key, so the designer may add instances before the roots).
    /// </summary>
    public abstract class ToolBase
    {
        private readonly SharedProps propias = new SharedProps();

        internal UltraToolbarsManager Manager;
        internal UltraToolbar Barra;
        internal ToolStripItem Item;

        protected ToolBase(string key)
        {
            this.Key = key;
            this.propias.Herramienta = this;
        }

        public string Key { get; }
        public InstanceProps InstanceProps { get; private set; } = new InstanceProps();
        public SharedProps SharedProps { get { return this.Raiz.propias; } }
        public SharedProps SharedPropsInternal { get { return this.propias; } }

        internal UltraToolbarsManager Administrador { get { return this.Manager ?? this.Barra?.Manager; } }

        internal ToolBase Raiz
        {
            get { return this.Manager != null ? this : this.Barra?.Manager?.Tools[this.Key] ?? this; }
        }

        internal virtual ToolStripItem CrearItem()
        {
            var item = new ToolStripButton();
            item.Click += (s, e) => this.Administrador?.OnToolClick(this);
            return item;
        }

        internal virtual void Sincronizar()
        {
            var props = this.SharedProps;
            this.Item.Name = this.Key;
            this.Item.Text = props.Caption ?? this.Key;
            this.Item.ToolTipText = props.ToolTipText;
            this.Item.Visible = props.Visible;
            this.Item.Enabled = props.Enabled;
            this.Item.Image = Imagenes.De(props.AppearancesSmall.Appearance?.Image, this.Administrador?.ImageListSmall);
        }

        internal ToolBase Instancia()
        {
            var copia = (ToolBase)this.MemberwiseClone();
            copia.Manager = null;
            copia.Barra = null;
            copia.Item = null;
            copia.InstanceProps = new InstanceProps();
            return copia;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>A button that stays pressed; clicking it or setting Checked toggles it and raises ToolClick.</summary>
    public class StateButtonTool : ToolBase
    {
        private bool marcado;

        public StateButtonTool(string key) : base(key) { }

        public bool Checked
        {
            get { return (this.Raiz as StateButtonTool ?? this).marcado; }
            set
            {
                var raiz = this.Raiz as StateButtonTool ?? this;
                if (raiz.marcado != value)
                {
                    raiz.marcado = value;
                    this.Administrador?.Sincronizar();
                    this.Administrador?.OnToolClick(this);
                }
            }
        }

        internal override ToolStripItem CrearItem()
        {
            var item = new ToolStripButton();
            item.Click += (s, e) => this.Checked = !this.Checked;
            return item;
        }

        internal override void Sincronizar()
        {
            base.Sincronizar();
            ((ToolStripButton)this.Item).Checked = this.Checked;
        }
    }

    /// <summary>A text box in a toolbar, masked as its MaskInput asks ('n' digits, '-' an optional sign).</summary>
    public class MaskedEditTool : ToolBase
    {
        public MaskedEditTool(string key) : base(key) { }

        public string MaskInput { get; set; }
        public char PromptChar { get; set; }

        internal override ToolStripItem CrearItem()
        {
            var item = new ToolStripTextBox();
            // Only keystrokes are filtered, with no check of position or length. A digit passes
            // when the mask holds 'n', and any other printable character passes only when it
            // appears in the mask. With the mask "-nnn", typing "12-34" is accepted. Infragistics
            // instead holds each input to its place in the mask and shows PromptChar in the empty
            // places; this stub only stores PromptChar.
            item.KeyPress += (s, e) => e.Handled = !char.IsControl(e.KeyChar) && (this.MaskInput ?? string.Empty).IndexOf(char.IsDigit(e.KeyChar) ? 'n' : e.KeyChar) < 0;
            item.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    this.Administrador?.OnToolClick(this);
                }
            };
            return item;
        }

        internal override void Sincronizar()
        {
            string texto = this.Item.Text;
            base.Sincronizar();
            this.Item.Text = texto;
            if (this.InstanceProps.Width > 0)
            {
                this.Item.Width = this.InstanceProps.Width;
            }
        }
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        internal UltraToolbarsManager Manager;
        internal UltraToolbar Barra;

        public ToolBase this[string key]
        {
            get { return this.FirstOrDefault(t => t.Key == key); }
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (var tool in tools)
            {
                this.Add(tool);
            }
        }

        /// <summary>Places at index an instance of the manager's tool with that key.</summary>
        public ToolBase InsertTool(int index, string key)
        {
            var raiz = this.Barra?.Manager?.Tools[key];
            if (raiz == null)
            {
                throw new ArgumentException("No existe la herramienta " + key, nameof(key));
            }
            var instancia = raiz.Instancia();
            this.Insert(index, instancia);
            return instancia;
        }

        protected override void InsertItem(int index, ToolBase item)
        {
            item.Manager = this.Manager ?? item.Manager;
            item.Barra = this.Barra ?? item.Barra;
            base.InsertItem(index, item);
            this.Cambio();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            this.Cambio();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this.Cambio();
        }

        private void Cambio()
        {
            if (this.Barra != null)
            {
                this.Barra.Reconstruir();
            }
            else
            {
                this.Manager?.Sincronizar();
            }
        }
    }

    /// <summary>A toolbar: its tools shown as the buttons of a ToolStrip, placed in the dock area of its position.</summary>
    public class UltraToolbar
    {
        private bool visible = true;

        internal UltraToolbarsManager Manager;
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };

        public UltraToolbar(string key)
        {
            this.Key = key;
            this.Tools = new ToolsCollection { Barra = this };
            this.Strip.Tag = this;
        }

        public string Key { get; }
        public ToolsCollection Tools { get; }
        public ToolsCollection NonInheritedTools { get { return this.Tools; } }
        /// <summary>
        /// DockedColumn and DockedRow are only stored, and each toolbar is simply docked along the
        /// top of its area. Infragistics uses them to arrange the toolbars that share a dock area
        /// into rows and columns.
        /// </summary>
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public string Text { get { return this.Strip.Text; } set { this.Strip.Text = value; } }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                this.Manager?.Sincronizar();
            }
        }

        internal void Reconstruir()
        {
            if (this.Manager == null || this.Manager.Iniciando)
            {
                return;
            }
            this.Strip.Items.Clear();
            foreach (var tool in this.Tools)
            {
                tool.Item = tool.CrearItem();
                this.Strip.Items.Add(tool.Item);
                tool.Sincronizar();
            }
        }
    }

    public class UltraToolbarsCollection : Collection<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;

        internal UltraToolbarsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public UltraToolbar this[string key]
        {
            get { return this.FirstOrDefault(t => t.Key == key); }
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (var toolbar in toolbars)
            {
                this.Add(toolbar);
            }
        }

        protected override void InsertItem(int index, UltraToolbar item)
        {
            item.Manager = this.manager;
            base.InsertItem(index, item);
            this.manager.Colocar();
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { this.Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>
    /// Holds the tools and toolbars of a form. Each toolbar goes to the dock area of its DockedPosition, or to the top
    /// or bottom of DockWithinContainer when no such area exists. MDI merging is not rebuilt: the toolbars stay on their
    /// form, so MdiMergeable and HideToolbars (which hid a merged child's toolbars) are only held.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> areas = new List<UltraToolbarsDockArea>();
        private bool visible = true;
        private ImageList imagenes;
        private Control contenedor;

        internal bool Iniciando;

        public UltraToolbarsManager()
        {
            this.Tools = new ToolsCollection { Manager = this };
            this.Toolbars = new UltraToolbarsCollection(this);
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        public ToolbarSettings MenuSettings { get; } = new ToolbarSettings();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public bool MdiMergeable { get; set; } = true;
        public bool HideToolbars { get; set; }
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }

        public ImageList ImageListSmall
        {
            get { return this.imagenes; }
            set { this.imagenes = value; this.Sincronizar(); }
        }

        public Control DockWithinContainer
        {
            get { return this.contenedor; }
            set { this.contenedor = value; this.Colocar(); }
        }

        /// <summary>Shows or hides all the toolbars.</summary>
        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; this.Sincronizar(); }
        }

        public void BeginInit() { this.Iniciando = true; }

        public void EndInit()
        {
            this.Iniciando = false;
            this.Colocar();
        }

        internal void Registrar(UltraToolbarsDockArea area)
        {
            this.areas.Add(area);
            this.Colocar();
        }

        /// <summary>Puts each toolbar into its dock area (or the container) and builds its buttons.</summary>
        internal void Colocar()
        {
            if (this.Iniciando)
            {
                return;
            }
            foreach (var toolbar in this.Toolbars)
            {
                Control destino = this.areas.FirstOrDefault(a => a.DockedPosition == toolbar.DockedPosition) ?? this.contenedor;
                if (destino != null && toolbar.Strip.Parent != destino)
                {
                    // Each strip is docked to the top, or to the bottom of the container, and
                    // keeps its horizontal layout. A Left or Right toolbar is therefore not laid
                    // out vertically as it is in Infragistics. Without a dock area for that side,
                    // such a toolbar lands at the top of the container.
                    toolbar.Strip.Dock = destino == this.contenedor && toolbar.DockedPosition == DockedPosition.Bottom ? DockStyle.Bottom : DockStyle.Top;
                    destino.Controls.Add(toolbar.Strip);
                }
                toolbar.Reconstruir();
            }
            this.Sincronizar();
        }

        /// <summary>Brings every button up to date with its tool, and the toolbars' visibility.</summary>
        internal void Sincronizar()
        {
            if (this.Iniciando)
            {
                return;
            }
            foreach (var toolbar in this.Toolbars)
            {
                toolbar.Strip.Visible = this.visible && toolbar.Visible;
                foreach (var tool in toolbar.Tools.Where(t => t.Item != null))
                {
                    tool.Sincronizar();
                }
            }
            foreach (var area in this.areas)
            {
                area.Ajustar();
            }
        }

        internal void OnToolClick(ToolBase tool)
        {
            this.ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }
    }

    /// <summary>The strip along one side of a form that holds the toolbars docked there; it is as deep as they are.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition posicion;
        private UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get { return this.posicion; }
            set
            {
                this.posicion = value;
                this.Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return this.manager; }
            set
            {
                this.manager = value;
                value?.Registrar(this);
            }
        }

        internal void Ajustar()
        {
            int tamaño = 0;
            foreach (Control strip in this.Controls)
            {
                var toolbar = strip.Tag as UltraToolbar;
                if (toolbar != null && toolbar.Visible && this.manager.Visible)
                {
                    tamaño += this.posicion == DockedPosition.Top || this.posicion == DockedPosition.Bottom ? strip.Height : strip.Width;
                }
            }
            if (this.posicion == DockedPosition.Top || this.posicion == DockedPosition.Bottom)
            {
                this.Height = tamaño;
            }
            else
            {
                this.Width = tamaño;
            }
        }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>The status bar along the bottom of a form; its Text is shown in it.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly ToolStripStatusLabel texto = new ToolStripStatusLabel { Spring = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public UltraStatusBar()
        {
            this.Items.Add(this.texto);
        }

        public override string Text
        {
            get { return this.texto.Text; }
            set { this.texto.Text = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
