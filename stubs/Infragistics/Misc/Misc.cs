// Stand-in for Infragistics.Win.Misc: labels, buttons, group boxes and drop-down buttons on their Windows Forms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularSolid, RectangularInset, RectangularDotted, Rounded, HeaderSolid, HeaderDoubleSolid, UnderlineHeader }
    public enum GroupBoxHeaderPosition { Default, TopOnBorder, TopInsideBorder, TopOutsideBorder, LeftOnBorder, LeftInsideBorder, RightOnBorder, BottomOnBorder }
    public enum SplitButtonDisplayStyle { Default, DropDownButtonOnly, SplitButton }

    public class UltraLabel : Label
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
    }

    /// <summary>A button that also draws the image of its appearance (an Image, or an index or key of its ImageList).</summary>
    public class UltraButton : Button
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Image ShapeImage { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var imagen = Imagenes.De(this.Appearance?.Image, this.ImageList);
            if (imagen != null && this.Image == null)
            {
                int x = string.IsNullOrEmpty(this.Text) ? (this.Width - imagen.Width) / 2 : 4;
                e.Graphics.DrawImage(imagen, x, (this.Height - imagen.Height) / 2, imagen.Width, imagen.Height);
            }
        }
    }

    /// <summary>Holds the control that an UltraDropDownButton drops down.</summary>
    public class UltraPopupControlContainer : Component
    {
        public UltraPopupControlContainer() { }
        public UltraPopupControlContainer(IContainer container) { container.Add(this); }
        public Control PopupControl { get; set; }
    }

    /// <summary>A button that drops down the control of its popup container under itself.</summary>
    public class UltraDropDownButton : UltraButton
    {
        private ToolStripDropDown desplegable;

        public string PopupItemKey { get; set; }
        public UltraPopupControlContainer PopupItemProvider { get; set; }
        public SplitButtonDisplayStyle Style { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var control = this.PopupItemProvider?.PopupControl;
            if (control == null)
            {
                return;
            }
            if (this.desplegable == null)
            {
                control.Visible = true;
                // The control leaves its place on the form for the pop-up's top left corner (Mono keeps its designer location).
                control.Location = Point.Empty;
                this.desplegable = new ToolStripDropDown { Padding = Padding.Empty };
                this.desplegable.Items.Add(new ToolStripControlHost(control) { Margin = Padding.Empty, AutoSize = false, Size = control.Size });
            }
            this.desplegable.Show(this, new Point(0, this.Height));
        }
    }

    public class GroupBoxContentPadding
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance ContentAreaAppearance { get; set; } = new Appearance();
        public GroupBoxContentPadding ContentPadding { get; } = new GroupBoxContentPadding();
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Windows Forms scales a control's minimum and maximum size with its bounds; Mono scales only the bounds, so a box
        /// kept to its designed MaximumSize cut off its scaled controls (the Agregar/Modificar buttons of the coverage panels).
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            Size minimo = this.MinimumSize;
            Size maximo = this.MaximumSize;
            this.MinimumSize = Size.Empty;
            this.MaximumSize = Size.Empty;
            base.ScaleControl(factor, specified);
            this.MaximumSize = Escalar(maximo, factor);
            this.MinimumSize = Escalar(minimo, factor);
        }

        private static Size Escalar(Size tamano, SizeF factor)
        {
            return new Size((int)Math.Round(tamano.Width * factor.Width), (int)Math.Round(tamano.Height * factor.Height));
        }
    }

    /// <summary>The panel inside an UltraExpandableGroupBox that holds its controls.</summary>
    public class UltraExpandableGroupBoxPanel : Panel
    {
    }

    /// <summary>A group box that folds to its header when the header is clicked or Expanded is set false.</summary>
    public class UltraExpandableGroupBox : UltraGroupBox
    {
        private const int AltoCabecera = 21;
        private bool expandido = true;

        public Size ExpandedSize { get; set; }

        public bool Expanded
        {
            get { return this.expandido; }
            set
            {
                if (value == this.expandido)
                {
                    return;
                }
                this.expandido = value;
                if (value)
                {
                    this.Size = this.ExpandedSize;
                }
                else if (this.Height > AltoCabecera)
                {
                    this.ExpandedSize = this.Size;
                    this.Height = AltoCabecera;
                }
                foreach (Control panel in this.Controls)
                {
                    if (panel is UltraExpandableGroupBoxPanel)
                    {
                        panel.Dock = DockStyle.Fill;
                        panel.Visible = value;
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < AltoCabecera)
            {
                this.Expanded = !this.Expanded;
            }
        }
    }
}
