/*
 * Looks up the policy linked to an invoice number and shows it in read-only fields. The
 * constructor stores the query and transaction delegates and session codes from the connection
 * information, then fills the branch and line combos, so later lookups can select items by their
 * stored values. The base form's search action and the Buscar button both run the same invoice
 * query and copy the first result row into the fields. InitializeComponent must run before
 * CargarDatos, which adds items to the combos, and Traer_Filtrado must already be assigned by
 * then.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace MdlPolizasEmisionUI.Consultas
{
    public partial class PolizaPorFactura : Utilidad_Base.frm_Base
    {
        private DataTable _Ramos;
        private DataTable _Sucursales;
        private readonly string codigo_empresa;
        private long codigo_sucursal;
        private string codigo_usuario;

        public event Traer_FiltradoHandler Traer_Filtrado;
        public event TransactionHandler Transaction;

        /// <summary>
        /// Assigning the events from the connection delegates is what gives the form its data
        /// access; every query here goes through Traer_Filtrado.
        /// </summary>
        public PolizaPorFactura(ConnectionInformation connectionInformation)
        {
            this.BloquearBotones(true, true, false, false, true, true, true, false);
            InitializeComponent();
            this.Traer_Filtrado = connectionInformation.TraerFiltrado;
            this.Transaction = connectionInformation.Transaction;
            codigo_empresa = connectionInformation.SeguroAcceso.CodigoEmpresa;
            codigo_sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            codigo_usuario = connectionInformation.SeguroAcceso.Usuario;
            this.CargarDatos();
        }

        /// <summary>
        /// Runs once from the constructor, so a second call would add every branch and line item to
        /// the combos again.
        /// </summary>
        private void CargarDatos()
        {
            this.BloquearBotones(true, true, false, false, true, true, true, false);
            DataSet ds = null;
            ds = this.Traer_Filtrado("SEGURI_METODOTRABAJO_C", new object[] { this.codigo_empresa });
            this._Sucursales = ds.Tables[0];
            // A DataTable can belong to only one DataSet; detaching it lets the field keep the
            // table after ds is reassigned to the next query's result.
            ds.Tables.Remove(this._Sucursales);
            // Each item stores the code as its data value and the description as display text, so
            // setting Value to a code later selects the matching description.
            foreach (DataRow razon in this._Sucursales.Rows) this.plSucursal.Items.Add(razon["seguri_codigo"], Convert.ToString(razon["seguri_descripcion"]));
            // The line query gets a single null parameter, unlike the branch query, which is
            // filtered by company.
            ds = this.Traer_Filtrado("SOL_SEGURO_REF_RAMOS_C", new object[] { null });
            this._Ramos = ds.Tables[0];
            ds.Tables.Remove(this._Ramos);
            foreach (DataRow ramo in this._Ramos.Rows) this.plRamo.Items.Add(ramo["id"], Convert.ToString(ramo["titulo"]));
        }

        /// <summary>
        /// Clears both the invoice input and every result field, leaving the combos' loaded items
        /// in place.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            this.BloquearBotones(true, true, false, false, true, true, true, false);
            this.uteFactura.Value = null;
            this.plPoliza.Value = null;
            this.plAnexo.Value = null;
            this.plFactura.Value = null;
            this.plSucursal.Value = null;
            this.plRamo.Value = null;
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                if (this.uteFactura.Value == null)
                {
                    MessageBox.Show("Debe ingresar el numero de factura.");
                    return;
                }
                this.BloquearBotones(true, true, false, false, true, true, true, false);
                // Parameters are the company code, the literal character 'F' and the invoice value
                // exactly as typed.
                DataSet ds = this.Traer_Filtrado("SOL_SEGURO_POLIZAS_C_X_FACTURA", new object[] { this.codigo_empresa, 'F', this.uteFactura.Value });
                if (ds.Tables.Count == 0)
                {
                    MessageBox.Show("No se encontró la factura indicada.");
                    return;
                }
                // Clearing the fields here keeps a previous lookup's policy from staying on screen
                // next to a new, unmatched invoice.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    this.plSucursal.Value = null;
                    this.plRamo.Value = null;
                    this.plPoliza.Value = null;
                    this.plAnexo.Value = null;
                    this.plFactura.Value = null;
                    MessageBox.Show("No se encontró una póliza para la factura indicada.");
                    return;
                }
                // Only the first row is read; any further rows the query returns are ignored.
                this.plSucursal.Value = ds.Tables[0].Rows[0]["SUCURSAL"];
                this.plRamo.Value = ds.Tables[0].Rows[0]["RAMO"];
                this.plPoliza.Value = ds.Tables[0].Rows[0]["POLIZA"];
                this.plAnexo.Value = ds.Tables[0].Rows[0]["ANEXO"];
                this.plFactura.Value = ds.Tables[0].Rows[0]["NUMERO_DOCUMENTO_COMERCIAL"];
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Repeats metBuscarFormaBase step for step but without its try/catch, so a failing query
        /// is not turned into a warning box here.
        /// </summary>
        private void ubtnBuscar_Click(object sender, EventArgs e)
        {
            if (this.uteFactura.Value == null)
            {
                MessageBox.Show("Debe ingresar el numero de factura.");
                return;
            }
            this.BloquearBotones(true, true, false, false, true, true, true, false);
            DataSet ds = this.Traer_Filtrado("SOL_SEGURO_POLIZAS_C_X_FACTURA", new object[] { this.codigo_empresa, 'F', this.uteFactura.Value });
            if (ds.Tables.Count == 0)
            {
                MessageBox.Show("No se encontró la factura indicada.");
                return;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                this.plSucursal.Value = null;
                this.plRamo.Value = null;
                this.plPoliza.Value = null;
                this.plAnexo.Value = null;
                this.plFactura.Value = null;
                MessageBox.Show("No se encontró una póliza para la factura indicada.");
                return;
            }
            this.plSucursal.Value = ds.Tables[0].Rows[0]["SUCURSAL"];
            this.plRamo.Value = ds.Tables[0].Rows[0]["RAMO"];
            this.plPoliza.Value = ds.Tables[0].Rows[0]["POLIZA"];
            this.plAnexo.Value = ds.Tables[0].Rows[0]["ANEXO"];
            this.plFactura.Value = ds.Tables[0].Rows[0]["NUMERO_DOCUMENTO_COMERCIAL"];
        }
    }
}
