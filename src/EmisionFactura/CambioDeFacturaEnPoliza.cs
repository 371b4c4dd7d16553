/*
 * Lets a user look up one policy by Sucursal, Ramo, Póliza and Anexo, then send new Póliza, Anexo
 * and Factura values for it. The constructor copies the two delegates from the
 * ConnectionInformation and then fills both combos through CargarDatos. ubtnBuscar_Click reads the
 * stored invoice and pre-fills the lower editors with the current keys. ubtnModificar_Click packs
 * the old keys and new values into a one-row DataSet and hands it to Transaction; the form reaches
 * data only through these delegates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Common;

namespace MdlPolizasEmisionUI.EmisionFactura
{
    public partial class CambioDeFacturaEnPoliza : Form
    {
        private readonly string _codigoEmpresa;
        private long _codigoSucursal;
        private string _codigoUsuario;
        private DataTable _ramos;
        private DataTable _sucursales;

        /// <summary>
        /// The delegates are copied before CargarDatos because it calls TraerFiltrado to load the
        /// combos.
        /// </summary>
        public CambioDeFacturaEnPoliza(ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            TraerFiltrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;

            _codigoEmpresa = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _codigoSucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            _codigoUsuario = connectionInformation.SeguroAcceso.Usuario;
            CargarDatos();
        }

        /// <summary>
        /// TraerFiltrado takes a query name and positional parameters and returns a DataSet whose
        /// first table is read; Transaction receives the DataSet built in ubtnModificar_Click.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;
        public event TransactionHandler Transaction;

        private void CargarDatos()
        {
            DataSet lDs = null;

            if (TraerFiltrado != null)
            {
                lDs = TraerFiltrado("SEGURI_METODOTRABAJO_C", new object[] { _codigoEmpresa });
                _sucursales = lDs.Tables[0];
                // A DataTable belongs to at most one DataSet, so it is removed from the returned
                // one before being kept in the field.
                lDs.Tables.Remove(_sucursales);

                // Each item's value is seguri_codigo, so plSucursal.Value passes the code, not the
                // shown text, to the search and the update.
                foreach (DataRow dr in _sucursales.Rows)
                    plSucursal.Items.Add(dr["seguri_codigo"], Convert.ToString(dr["seguri_descripcion"]));

                lDs = TraerFiltrado("SOL_SEGURO_REF_RAMOS_C", new object[] { null });
            }

            _ramos = lDs.Tables[0];
            lDs.Tables.Remove(_ramos);

            foreach (DataRow dr in _ramos.Rows)
                plRamo.Items.Add(dr["id"], Convert.ToString(dr["titulo"]));
        }

        private void ubtnBuscar_Click(object sender, EventArgs e)
        {
            if (TraerFiltrado != null)
            {
                // Parameters are positional: the company code, then the four key editors' Value as
                // they stand.
                var lDs = TraerFiltrado("SOL_SEGURO_POLIZAS_C",
                                        new object[] { _codigoEmpresa, plSucursal.Value, plRamo.Value, plPoliza.Value, plAnexo.Value });
                // If no table comes back, nothing changes; an empty table clears both invoice
                // fields and the new keys, so values from an earlier search do not remain.
                if (lDs.Tables.Count > 0)
                    if (lDs.Tables[0].Rows.Count == 0)
                    {
                        NuevaPoliza.Value = null;
                        NuevoAnexo.Value = null;
                        NuevaFactura.Value = null;
                        plFactura.Value = null;
                    }
                    else
                    {
                        // On a match, the new keys start as the searched ones and only the first
                        // row's invoice is read; for example, Póliza 120 and Anexo 0 are copied
                        // down as 120 and 0.
                        NuevaPoliza.Value = plPoliza.Value;
                        NuevoAnexo.Value = plAnexo.Value;
                        NuevaFactura.Value = lDs.Tables[0].Rows[0]["numero_documento_comercial"];
                        plFactura.Value = lDs.Tables[0].Rows[0]["numero_documento_comercial"];
                    }
            }
        }

        /// <summary>
        /// Builds one row with the old keys and the new values and passes it to Transaction. Empty
        /// editors put DBNull into typed columns.
        /// </summary>
        private void ubtnModificar_Click(object sender, EventArgs e)
        {
            DataSet lDs = new DataSet();
            var lDt = new DataTable("SOL_SEGURO_POLIZAS_MIG_M_FACTURA");
            lDt.Columns.Add("ciaId", typeof(string));
            lDt.Columns.Add("sucursal", typeof(long));
            lDt.Columns.Add("ramo", typeof(int));
            lDt.Columns.Add("poliza", typeof(int));
            lDt.Columns.Add("anexo", typeof(int));
            lDt.Columns.Add("nuevaPoliza", typeof(int));
            lDt.Columns.Add("nuevoAnexo", typeof(int));
            lDt.Columns.Add("nuevaFactura", typeof(string));

            lDs.Tables.Add(lDt);

            DataRow lDr = lDt.NewRow();
            lDr["ciaId"] = _codigoEmpresa;
            lDr["sucursal"] = plSucursal.Value ?? DBNull.Value;
            lDr["ramo"] = plRamo.Value ?? DBNull.Value;
            lDr["poliza"] = plPoliza.Value ?? DBNull.Value;
            lDr["anexo"] = plAnexo.Value ?? DBNull.Value;
            lDr["nuevaPoliza"] = NuevaPoliza.Value ?? DBNull.Value;
            lDr["nuevoAnexo"] = NuevoAnexo.Value ?? DBNull.Value;
            lDr["nuevaFactura"] = NuevaFactura.Value ?? DBNull.Value;
            lDt.Rows.Add(lDr);

            // Any exception from the handler is caught and only its message is shown as a warning.
            try
            {
                if (Transaction != null)
                    Transaction(lDs);
                MessageBox.Show("Los cambios han sigo guardados con éxito.");
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "Mensaje del Sistema",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ultraGroupBox2_Click(object sender, EventArgs e)
        {
        }
    }
}
