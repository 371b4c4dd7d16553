/*
 * Edits the values of the anexo's OtrosServicios rows in a grid bound to a copy of the table, so
 * nothing reaches the anexo before Aceptar. Aceptar copies the values back unless in consult mode,
 * raises AceptarClick and closes; Cancelar just closes and drops the copy. The two sum properties
 * read the anexo table, so AceptarClick handlers see the values just accepted.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MdlPolizasProcesos;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.UIControles
{
    /// <summary>
    /// Los otros servicios del anexo (tabla OtrosServicios): sus valores se editan salvo en consulta y, al aceptar,
    /// AceptarClick entrega las sumas de los servicios gravados con IVA y de los no gravados.
    /// </summary>
    public class OtrosServicios : Form
    {
        private readonly DataGridView dgvServicios = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private readonly DataTable _servicios;
        private readonly DataTable _edicion;
        private Enumeradores.EstadosAcciones _estilo;

        public OtrosServicios(Form padre, Poliza poliza)
        {
            Text = "Otros Servicios";
            Width = 500;
            Height = 300;
            _servicios = poliza.DatosDePoliza.Tables["OtrosServicios"];
            // Copy keeps the same rows in the same order, which Aceptar relies on to match rows by
            // index.
            _edicion = _servicios.Copy();
            dgvServicios.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "titulo", HeaderText = "Servicio", ReadOnly = true });
            dgvServicios.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "valor", HeaderText = "Valor" });
            dgvServicios.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "impuestos", HeaderText = "Aplica Impuestos", ReadOnly = true });
            dgvServicios.DataSource = _edicion;
            var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancelar = new Button { Name = "ubtnCancelar", Text = "Cancelar" };
            var aceptar = new Button { Name = "ubtnAceptar", Text = "Aceptar" };
            cancelar.Click += (s, e) => Close();
            aceptar.Click += (s, e) => Aceptar();
            botones.Controls.AddRange(new Control[] { cancelar, aceptar });
            Controls.Add(dgvServicios);
            Controls.Add(botones);
        }

        public event EventHandler AceptarClick;

        public Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                // Column 1 is valor, and the other two columns are always read-only, so consult
                // mode makes the whole grid read-only.
                dgvServicios.Columns[1].ReadOnly = value == Enumeradores.EstadosAcciones.Consultar;
            }
        }

        public decimal SumaOtrosServiciosSinImpuestos => Suma(false);

        public decimal SumaOtrosServiciosImpuestos => Suma(true);

        /// <summary>
        /// Deleted rows and rows with no valor are skipped, and a null impuestos counts as not
        /// taxed. Example: 100 taxed and 40 with null impuestos give 100 for the taxed sum and 40
        /// for the other.
        /// </summary>
        private decimal Suma(bool gravados) =>
            _servicios.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted && f["valor"] != DBNull.Value
                && (f["impuestos"] != DBNull.Value && Convert.ToBoolean(f["impuestos"])) == gravados).Sum(f => Convert.ToDecimal(f["valor"]));

        /// <summary>
        /// Los valores editados (en una copia, fila por fila) pasan al anexo antes de avisar.
        /// </summary>
        private void Aceptar()
        {
            // Commits a cell still being edited, so its value is in the copy before it is read.
            dgvServicios.EndEdit();
            if (_estilo != Enumeradores.EstadosAcciones.Consultar)
            {
                for (var i = 0; i < _servicios.Rows.Count; i++)
                    if (_servicios.Rows[i].RowState != DataRowState.Deleted)
                        _servicios.Rows[i]["valor"] = _edicion.Rows[i]["valor"];
            }
            // Raised even in consult mode, after the values are in place.
            AceptarClick?.Invoke(this, EventArgs.Empty);
            Close();
        }
    }
}
