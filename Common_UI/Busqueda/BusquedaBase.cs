using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Common_UI.Busqueda
{
    /// <summary>
    /// Ventana de búsqueda: filtros y botones arriba, filas en sp_bus. La fila elegida (doble clic o Aceptar; sin
    /// selección, la fila activa) se entrega con Entregar y la ventana se cierra; en ShowDialog devuelve OK.
    /// </summary>
    public abstract class BusquedaBase : Form
    {
        public UltraGrid sp_bus = new UltraGrid { Name = "sp_bus", Dock = DockStyle.Fill };
        protected readonly FlowLayoutPanel pnlFiltros = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        protected readonly Button btnAceptar = new Button { Name = "btnAceptar", Text = "Aceptar", AutoSize = true };
        protected readonly Button btnSalir = new Button { Name = "btnSalir", Text = "Salir", AutoSize = true };
        private readonly Form _padre;

        protected BusquedaBase(Form padre)
        {
            _padre = padre;
            Text = "Búsqueda";
            Size = new Size(720, 320);
            if (padre != null)
                StartPosition = FormStartPosition.Manual;
            sp_bus.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            sp_bus.DoubleClickRow += (s, e) =>
            {
                sp_bus.ActiveRow = e.Row;
                ExportarSeleccion();
            };
            btnAceptar.Click += (s, e) => ExportarSeleccion();
            btnSalir.Click += (s, e) => Close();
            CancelButton = btnSalir;
            Controls.Add(sp_bus);
            Controls.Add(pnlFiltros);
        }

        /// <summary>Las filas entregadas la última vez, con las columnas del resultado.</summary>
        public DataTable DtRowsSelected { get; private set; }

        protected abstract void Entregar(DataTable filas);

        protected Button Boton(string texto, EventHandler click)
        {
            var boton = new Button { Text = texto, AutoSize = true };
            boton.Click += click;
            pnlFiltros.Controls.Add(boton);
            return boton;
        }

        protected void Campo(string etiqueta, Control control)
        {
            pnlFiltros.Controls.Add(new Label { Text = etiqueta, AutoSize = true, Margin = new Padding(3, 7, 0, 0) });
            pnlFiltros.Controls.Add(control);
        }

        /// <summary>Aceptar y Salir van tras los filtros; fuera de un MDI la ventana se abre al pie de su formulario.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (btnAceptar.Parent == null)
                pnlFiltros.Controls.AddRange(new Control[] { btnAceptar, btnSalir });
            if (!IsMdiChild && _padre != null)
            {
                var area = _padre.RectangleToScreen(_padre.ClientRectangle);
                Bounds = new Rectangle(area.Left, area.Bottom - Height, area.Width, Height);
            }
            base.OnLoad(e);
        }

        protected void ExportarSeleccion()
        {
            var filas = sp_bus.Selected.Rows.Count > 0 ? sp_bus.Selected.Rows.ToArray() : new[] { sp_bus.ActiveRow };
            var vistas = filas.Select(f => f?.ListObject).OfType<DataRowView>().ToList();
            if (vistas.Count == 0)
                return;
            DtRowsSelected = vistas[0].Row.Table.Clone();
            vistas.ForEach(v => DtRowsSelected.ImportRow(v.Row));
            Entregar(DtRowsSelected);
            if (Modal)
                DialogResult = DialogResult.OK;
            else
                Close();
        }
    }
}
