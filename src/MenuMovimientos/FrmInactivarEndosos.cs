/*
 * Marks one chosen policy endorsement as inactive. The user picks a record in the search dialog
 * opened by btnPoliza_Click. CargaPolizas then fills the read-only fields, keeps ramoId and
 * codigo_poliza in the Tag of txtRamo and txtPoliza, and opens the reason box. metGuardarFormaBase
 * reads those Tags, builds a DataSet holding one request row plus any attached files, and sends it
 * through the transaction handler.
 */
using Common;
using DevExpress.XtraGrid.Columns;
using MdlPolizasEmisionUI.Properties;
using ModeloDeDatos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilidad.Windows;
using Utilidad_Vo;
using Infragistics.Win;
using Utilidad_Base;
using Common_UI.Busqueda;
using static Utilidad_Base.frm_Base;
using Common_UI;

namespace MdlPolizasEmisionUI.MenuMovimientos
{
    public partial class FrmInactivarEndosos : frm_Base
    {
        /// <summary>
        /// These fields are set only by the three-argument constructor; the parameterless one
        /// leaves them null, and both the search and the save use them.
        /// </summary>
        Acceso _acceso; Traer_FiltradoHandler _traerFiltrado; TransactionHandler _transaction;
        public FrmInactivarEndosos()
        {
            InitializeComponent();
        }

        public FrmInactivarEndosos(Acceso acceso, Traer_FiltradoHandler traerFiltrado,TransactionHandler transaction)
        {
            InitializeComponent();
            _acceso = acceso; _transaction = transaction; _traerFiltrado = traerFiltrado;
        }

        public override void metNuevoFormaBase()
        {
            AccionesBloqueo(base.Controls,AccionEnum.Nuevo);
            // Either way a table exists afterwards, and it is empty, so the save loop never sees
            // files left over from an earlier endorsement.
            if (ucArchivos.Dt !=null) ucArchivos.Dt.Rows.Clear();
            else  ucArchivos.CargarTabla();
        }

        public override void metGuardarFormaBase()
        {
            if (string.IsNullOrEmpty(txtPoliza.Text))
            {
                MessageBox.Show("Debe de seleccionar una póliza", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
            }
            if (string.IsNullOrEmpty(txtMotivo.Text))
            {
                MessageBox.Show("Debe de ingresar un motivo para la inactivacion de la póliza", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
            }
            string msg = "Esta seguro de inactivar la póliza " + txtPoliza.Text + " del ramo " + txtRamo.Text +" ?";
            // Answering No returns before anything is built, so the form stays as it was.
            if (MessageBox.Show(msg, "Administrador",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No) return;

            // Each column gets a DefaultValue, and then Rows.Add() with no arguments creates the
            // single row from those defaults, so the request is always exactly one row.
            var ds = new DataSet() ; var tbl = new DataTable("SOL_SEGURO_POLIZA_ANULAR");
            tbl.Columns.Add("ciaId", typeof(string)).DefaultValue = _acceso.Empresa.ToString();
            // long.Parse throws FormatException if Metodo is not numeric; nothing here catches it.
            tbl.Columns.Add("sucursal", typeof(long)).DefaultValue = long.Parse(_acceso.Metodo.ToString());
            // txtRamo.Tag holds the ramoId set in CargaPolizas, while txtRamo.Text only holds the
            // display name. Both are set with txtPoliza in CargaPolizas, so the check above stops
            // the save when no endorsement has been loaded.
            tbl.Columns.Add("ramo", typeof(int)).DefaultValue = int.Parse(txtRamo.Tag.ToString());
            // The text comes from the int poliza in CargaPolizas, so it parses once a record is
            // loaded.
            tbl.Columns.Add("poliza", typeof(int)).DefaultValue = int.Parse(txtPoliza.Text);
            tbl.Columns.Add("anexo", typeof(string)).DefaultValue = txtAnexo.Text;
            tbl.Columns.Add("status", typeof(string)).DefaultValue = "A";
            tbl.Columns.Add("motivo", typeof(string)).DefaultValue = txtMotivo.Text;
            tbl.Rows.Add();

            // When there are no attachments, this empty, unnamed table is still added as the
            // second table of the DataSet.
            DataTable dtAdjuntos = new DataTable();

            if (ucArchivos.Dt != null && ucArchivos.Dt.Rows.Count > 0)
            {
                if (txtPoliza.Tag == null)
                {
                    MessageBox.Show("No se encontro el codigo de la póliza para los documentos adjuntos", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                }
                // Every attachment row is stamped with company, branch, the "ANU" document, module
                // and action, so the table from CargarTabla must have these columns.
                foreach (DataRow item in ucArchivos.Dt.Rows)
                {
                    item["cia"] = _acceso.Empresa.ToString();
                    item["suc"] = long.Parse(_acceso.Metodo.ToString());
                    item["doc"] = "ANU";
                    // txtPoliza.Tag is the codigo_poliza looked up in CargaPolizas. It is null
                    // when no SOL_SEGURO_POLIZAS row matched, and that case is stopped above.
                    item["cod"] = txtPoliza.Tag.ToString();
                    item["modulo"] = "EMI";
                    item["accion"] = "M";
                }
                // The copy is renamed, so ucArchivos.Dt keeps its own name.
                dtAdjuntos = ucArchivos.Dt.Copy();
                dtAdjuntos.TableName = "InsertaDocumentosAdjuntos";
            }

            // Copies are added because a DataTable can belong to only one DataSet.
            ds.Tables.Add(tbl.Copy());
            ds.Tables.Add(dtAdjuntos.Copy());

            DataSet dsR = _transaction(ds);

            // Success needs "OK" in the first cell of the first returned row; any other reply, or
            // an empty result, leaves the form in its edit state with no message.
            if (dsR.Tables.Count > 0 && dsR.Tables[0].Rows.Count > 0)
            {
                if (dsR.Tables[0].Rows[0][0].ToString() == "OK")
                {
                    MessageBox.Show("Se anulo el endoso", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AccionesBloqueo(base.Controls,AccionEnum.Buscar);
                }
            }
        }

        public override void metLimpiarFormaBase()
        {
            base.LimpiarControlesEditables(base.Controls, false);
            AccionesBloqueo(base.Controls, AccionEnum.Buscar);
        }

        private void btnPoliza_Click(object sender, EventArgs e)
        {
            // These code-to-label pairs are given to the search dialog together with the
            // filtered-query handler.
            Dictionary<int, string> diccionario = new Dictionary<int, string>()
            {
                { 6, "SIN MOV. SUM. PRIMAS" },
                { 13, "CAMBIO OBJETO" },
                { 14, "CAMBIO FECHAS" },
                { 16, "CAMBIO BENEFICIARIO" }
            };

            Busqueda_Avanzada_Polizas oFrm = new Busqueda_Avanzada_Polizas(_traerFiltrado,diccionario)
            {
                CiaId = _acceso.Empresa.ToString(),
                Sucursal = long.Parse(_acceso.Metodo.ToString())
            };
            // CargaPolizas receives the DataTable the dialog exports. It is attached before the
            // modal ShowDialog call.
            oFrm.Exportar += CargaPolizas;

            oFrm.ShowDialog();
        }

        private void CargaPolizas(DataTable dt)
        {
            try
            {
                MostrarSplash(this.MdiParent);
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is read; for example, with two rows exported, the second
                    // is ignored.
                    int poliza = int.Parse(dt.Rows[0]["poliza"].ToString());
                    int ramo = int.Parse(dt.Rows[0]["ramoId"].ToString());
                    string anexo = dt.Rows[0]["anexo"].ToString();

                    if (ucArchivos.Dt == null) ucArchivos.CargarTabla();
                    else ucArchivos.Dt.Rows.Clear();

                    var oEntidades = new scEntities(Utilidad.VariablesGlobales.BaseEntities + Utilidad.VariablesGlobales.ModoConexion);
                    // FirstOrDefault gives null when no SOL_SEGURO_POLIZAS row matches poliza,
                    // ramo and anexo, so the ?. below leaves txtPoliza.Tag null.
                    var dat = oEntidades.SOL_SEGURO_POLIZAS.FirstOrDefault(c => c.poliza == poliza && c.ramo == ramo && c.anexo == anexo);

                    DataRow row = dt.Rows[0];
                    txtPoliza.Text = poliza.ToString();
                    txtAnexo.Text = anexo;
                    txtRamo.Text = row["ramo"].ToString();
                    txtRamo.Tag = row["ramoId"].ToString();
                    txtTipoDoc.Text = row["documento"].ToString();
                    // DateTime.Parse uses the current culture. A bad date jumps to the catch, and
                    // the fields already set above stay filled.
                    dtpFechaEmi.Value = DateTime.Parse(row["Fecha Emision"].ToString());
                    dtpVigDesde.Value = DateTime.Parse(row["Vigencia Desde"].ToString());
                    dtpVigHasta.Value = DateTime.Parse(row["Vigencia Hasta"].ToString());
                    txtPoliza.Tag = dat?.codigo_poliza;

                    txtPoliza.Enabled = false;
                    txtAnexo.Enabled = false;
                    txtRamo.Enabled = false;
                    dtpVigDesde.Enabled = false;
                    dtpVigHasta.Enabled = false;

                    txtMotivo.Enabled = true;
                    txtMotivo.ReadOnly = false;

                    // After a record loads, txtMotivo is the only field left open for editing.
                    AccionesBloqueo(base.Controls, AccionEnum.Otro);
                }
                else
                {
                    MessageBox.Show("Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // The splash is hidden on both branches here, and again in the catch, so an
                // exception never leaves it shown.
                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void FrmInactivarEndosos_Load(object sender, EventArgs e)
        {
            // Modify, print, delete and search are hidden, so a record can only be picked through
            // btnPoliza.
            VerBtonModificar = false; VerBtonImprimir = false; VerBtonEliminar = false; VerBtonBuscar = false;
            AccionesBloqueo(base.Controls, AccionEnum.Buscar);
        }
    }
}
