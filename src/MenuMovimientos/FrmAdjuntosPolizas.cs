/*
 * Lets a user pick an insurance policy through a search dialog, shows its details read-only, and
 * manages the files attached to it in a grid. The search button opens Busqueda_Avanzada_Polizas,
 * whose Exportar event feeds CargaPolizas; that method re-reads the policy, then builds one grid
 * row per required document for the policy's group and type, filled from any stored Archivos_EMI
 * row with the same name. The grid buttons attach, clear or show a row's file in memory only, and
 * metGuardarFormaBase writes the grid back: stored rows left without a file are deleted, rows with
 * a file are inserted or updated. The two data contexts and the required-document list are
 * assigned only in metNuevoFormaBase, so it has to run before a policy is loaded or saved.
 */
using Common;
using Common_UI.Busqueda;
using ModeloDeDatos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utilidad;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuMovimientos
{
    public partial class FrmAdjuntosPolizas : Utilidad_Base.frm_Base
    {
        private readonly Acceso _acceso;
        /// <summary>
        /// Whole catalog of required documents, loaded in metNuevoFormaBase and filtered per policy
        /// by grupo and tipo in CargaPolizas.
        /// </summary>
        private List<SOL_SEGURO_REF_DOC_ADJUNTOS> _lstDocAdjuntos;
        /// <summary>
        /// "EMI" when the loaded row's tipo_documento is "1", otherwise "REN"; it filters the
        /// catalog and stored files, and btnAgregar stamps it onto each attached file.
        /// </summary>
        private string _tipo = "";
        /// <summary>
        /// codigo_poliza of the loaded policy; stored Archivos_EMI rows are matched on this value,
        /// not on the policy number shown.
        /// </summary>
        private string _codigoPoliza;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly long _sucursal;
        /// <summary>
        /// Both contexts are replaced on every metNuevoFormaBase call, including the one after each
        /// save.
        /// </summary>
        private scEntities _context;
        private ModeloDeDatos.archivo_digitalEntities _ad;
        private readonly string _empresa;

        public FrmAdjuntosPolizas()
        {
            InitializeComponent();
        }

        public FrmAdjuntosPolizas(Acceso acceso, Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _empresa = acceso.Empresa.ToString();
            // Metodo is parsed as the branch number, so a non-numeric value throws here.
            _sucursal = long.Parse(_acceso.Metodo.ToString());
            VerBtonEliminar = false;
            VerBtonModificar = false;
            VerBtonBuscar = false;
            VerBtonImprimir = false;
        }

        /// <summary>
        /// Handler for the search dialog's Exportar event; only the first row of dt is used, and an
        /// empty table only shows a warning.
        /// </summary>
        private void CargaPolizas(DataTable dt)
        {
            try
            {
                MostrarSplash(MdiParent);
                if (dt.Rows.Count > 0)
                {
                    int poliza = int.Parse(dt.Rows[0]["poliza"].ToString());
                    int ramo   = int.Parse(dt.Rows[0]["ramoId"].ToString());
                    string anexo = dt.Rows[0]["anexo"].ToString();
                    // Re-reads the full policy from the first selected row's company, branch,
                    // ramo, policy and anexo; an empty first table hides the splash and leaves the
                    // form as it was.
                    DataSet dt1 = _traerFiltrado("SOL_SEGURO_POLIZAS_LIQUIDAR_AME",
                        new object[] {_empresa, _sucursal, ramo, poliza, anexo, null, null, "C"});
                    if (dt1.Tables[0].Rows.Count <= 0)
                    {
                        OcultarSplash();
                        return;
                    }
                    
                    DataRow dr = dt1.Tables[0].Rows[0];
                    txtPoliza.Text = dr["Poliza"].ToString();
                    txtAnexo.Text = dr["Anexo"].ToString();
                    txtAnexoReferencia.Text = dr["Anexo Referencia"].ToString();
                    txtRamo.Text = dr["Ramo Des"].ToString();
                    txtRamo.Tag = dr["Ramo"].ToString();
                    txtTipoDocumento.Text = dr["Tipo Documento"].ToString();
                    dtpFechaEmision.Value = DateTime.Parse(dr["Fecha Emision"].ToString());
                    dtpVigDesde.Value = DateTime.Parse(dr["Vigencia Desde"].ToString());
                    dtpVigHasta.Value = DateTime.Parse(dr["Vigencia Hasta"].ToString());
                    txtAsegurado.Text = dr["Asegurado"].ToString();
                    txtValorAsegurado.Value = dr["Suma Asegurada"].ToString();
                    txtPrimaNeta.Value = dr["Prima Neta"].ToString();
                    txtTotal.Value = dr["Total"].ToString();
                    _codigoPoliza = dr["codigo_poliza"].ToString();

                    // A ramo whose grupo is "FI" maps to "FIA" and any other ramo to "GEN"; an
                    // unknown ramo leaves grupo empty, so only catalog entries with an empty grupo
                    // match.
                    var ramoEntity = _context.SOL_SEGURO_REF_RAMOS.FirstOrDefault(c => c.id == ramo);
                    string grupo = "";
                    if (ramoEntity != null)
                        grupo = ramoEntity.grupo == "FI" ? "FIA" : "GEN";


                    _tipo = dr["tipo_documento"].ToString() == "1" ? "EMI" : "REN";
                    var query = _lstDocAdjuntos.Where(c => c.grupo == grupo && c.tipo == _tipo).ToList();
                    // Stored files are fetched in one query and paired with catalog entries in
                    // memory below.
                    var docs = _ad.Archivos_EMI.Where(c => c.tipo == _tipo &&c.poliza==_codigoPoliza ).
                           ToList();
                    var lst = new List<Archivos_EMI>();
                    foreach (var doc in query)
                    {
                        var entity = new Archivos_EMI();
                        // A catalog entry and a stored file pair up when the file's nombre equals
                        // the entry's descripcion. The values are copied into a new object that
                        // _ad does not track, and the modification audit fields are not copied, so
                        // they start empty.
                        var ent = docs.FirstOrDefault(c => c.poliza == _codigoPoliza && c.tipo == _tipo&&c.nombre==doc.descripcion);
                        if (ent != null)
                        {
                            entity.id = ent.id;
                            entity.cia = ent.cia;
                            entity.suc = ent.suc;
                            entity.tipo = ent.tipo;
                            entity.poliza = ent.poliza;
                            entity.nombre = ent.nombre;
                            entity.extension = ent.extension;
                            entity.archivo = ent.archivo;
                            entity.DATE_INSERTA = ent.DATE_INSERTA;
                            entity.USER_INSERTA = ent.USER_INSERTA;
                            entity.HOST_INSERTA = ent.HOST_INSERTA;
                            
                            lst.Add(entity);
                        }
                        else
                        {
                            // id 0 marks a row that was never saved; metGuardarFormaBase skips it
                            // while archivo is null and inserts it once a file is attached.
                            entity.id = 0;
                            entity.cia = _acceso.Empresa.ToString();
                            entity.suc = long.Parse(_acceso.Metodo.ToString());
                            entity.tipo = "REN";
                            entity.poliza = _codigoPoliza;
                            entity.nombre = doc.descripcion;
                            entity.extension = string.Empty;
                            entity.archivo = null;
                            lst.Add(entity);
                        }
                        
                    }

                    // The grid source must stay a List<Archivos_EMI>, because metGuardarFormaBase
                    // casts DataSource back to that type.
                    gcDocumentos.DataSource = lst.ToList();
                    gcDocumentos.RefreshDataSource();
                    
                    var est = "";
                    // Any code other than I, P or L leaves the status box blank.
                    switch (dr["Estado"].ToString())
                    {
                        case "I":
                            est = "IMPAGA";
                            break;
                        case "P":
                            est = "PAGADA";
                            break;
                        case "L":
                            est = "LIBERADA";
                            break;
                    }
                    txtEstado.Text = est;
                    txtPoliza.Enabled = false;
                    txtAnexo.Enabled = false;
                    txtAnexoReferencia.Enabled = false;
                    txtRamo.Enabled = false;
                    txtTipoDocumento.Enabled = false;
                    dtpFechaEmision.Enabled = false;
                    dtpVigDesde.Enabled = false;
                    dtpVigHasta.Enabled = false;
                    txtAsegurado.Enabled = false;
                    txtValorAsegurado.Enabled = false;
                    txtPrimaNeta.Enabled = false;
                    txtTotal.Enabled = false;
                    txtEstado.Enabled = false;
                    // Re-enables the form controls that FrmAdjuntosPolizas_Load disabled, now that
                    // a policy is loaded.
                    AccionesBloqueo(Controls,AccionEnum.Habilitar);
                }
                else
                {
                    MessageBox.Show("Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            var frm = new Busqueda_Avanzada_Polizas(_traerFiltrado) {CiaId =  _empresa, Sucursal = _sucursal};
            // A new dialog is built on every click, so each subscription lives only as long as
            // that dialog.
            frm.Exportar += CargaPolizas;
            frm.ShowDialog();
        }

        private void btnAgregar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var nomArchivo = Datos.MostrarOpenFileDialog("pdf", "Seleccione un archivo", "Todos los archivos (*.*)|*.*");
            if (string.IsNullOrEmpty(nomArchivo)) return;
            var archivo = Conversiones.ConvertFileToByte(nomArchivo);
            // Grouping the edits between BeginDataUpdate and EndDataUpdate makes the grid repaint
            // once, which lets gvDocumentos_RowStyle turn the row green.
            gvDocumentos.BeginDataUpdate();
            var doc = (Archivos_EMI) gvDocumentos.GetFocusedRow();
            doc.archivo = archivo;
            doc.tipo = _tipo;
            // Drops the dot from the extension: "poliza.pdf" gives ".pdf", then " pdf", then
            // "pdf"; a name with no extension leaves an empty string.
            doc.extension = Path.GetExtension(nomArchivo).Replace('.',' ').Trim();
            // Modification audit values are set here; metGuardarFormaBase stamps them again for
            // rows that already carry insert values.
            doc.DATE_MODIFICA = DateTime.Now;
            doc.USER_MODIFICA = _acceso.Usuario.ToString();
            doc.HOST_MODIFICA = Datos.HostIp();
            gvDocumentos.EndDataUpdate();
        }

        private void btnEliminar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var doc = (Archivos_EMI)gvDocumentos.GetFocusedRow();
            if (doc == null) return;
            if (MessageBox.Show("Esta seguro de eliminar la linea seleccionada?", "Administrador", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No) return;
            // This clears the file in memory only; the stored row is removed when the form is saved.
            doc.extension = string.Empty;
            doc.archivo = null;
            // Refreshing repaints the row khaki through gvDocumentos_RowStyle, since archivo is
            // now null.
            gcDocumentos.RefreshDataSource();
        }

        private void btnVer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var doc = (Archivos_EMI)gvDocumentos.GetFocusedRow();
            // archivo is set only when a stored file was found in CargaPolizas or one was attached
            // with btnAgregar.
            if (doc.archivo == null)
                MessageBox.Show("No se ha cargado ningún archivo", "Administrador", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            else
                Conversiones.MostrarArchivo(doc.archivo, doc.extension, doc.nombre);
        }

        private void FrmAdjuntosPolizas_Load(object sender, EventArgs e)
        {
            // Controls stay disabled until CargaPolizas or metNuevoFormaBase enables them again.
            AccionesBloqueo(Controls, AccionEnum.Deshabilitar);
        }

        private void gvDocumentos_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var doc = (Archivos_EMI) gvDocumentos.GetRow(e.RowHandle);
            if (doc == null) return;
            // Green marks a row with a file in memory and khaki a missing one, so cleared files
            // show at once, before saving.
            e.Appearance.BackColor = doc.archivo != null ? Color.DarkOliveGreen : Color.Khaki;

        }

        private void gvDocumentos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            
        }

        public override void metNuevoFormaBase()
        {
            LimpiarControlesEditables(Controls, false);
            AccionesBloqueo(Controls, AccionEnum.Habilitar);
            // Connection strings are built by appending ModoConexion to each base name; new
            // contexts also drop anything tracked for the previous policy.
            _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            _ad = new archivo_digitalEntities(VariablesGlobales.BaseArchivoDigital + VariablesGlobales.ModoConexion);
            _lstDocAdjuntos = _context.SOL_SEGURO_REF_DOC_ADJUNTOS.ToList();
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                // Nothing is saved until a policy has been loaded into the policy box.
                if (string.IsNullOrEmpty(txtPoliza.Text)) return;
                if (MessageBox.Show("Desea guardar los datos?", "Administrador", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes) return;
                MostrarSplash(this);
                var items = (List<Archivos_EMI>)gcDocumentos.DataSource;
                // Deletes stored rows whose file was cleared with btnEliminar; rows with id 0 were
                // never stored, so they are skipped. The filter is disjoint from the next loop's,
                // so a row is never both removed and written.
                foreach (var borrado in items.Where(a => a.archivo == null && a.id != 0))
                {
                    var existente = _ad.Archivos_EMI.Find(borrado.id);
                    if (existente != null) _ad.Archivos_EMI.Remove(existente);
                }
                // Rows without a file are not written. Clearing the file on a stored row removes
                // the saved row above.
                foreach (var archivo in items.Where(archivo => archivo.archivo != null))
                {
                    // Each audit pair uses the same rule: a missing insert value marks a new row
                    // and is filled, otherwise the modification value is stamped.
                    if (!archivo.DATE_INSERTA.HasValue)
                        archivo.DATE_INSERTA = DateTime.Now;
                    else
                        archivo.DATE_MODIFICA = DateTime.Now;
                    if (archivo.USER_INSERTA == null)
                        archivo.USER_INSERTA = _acceso.Usuario.ToString();
                    else
                        archivo.USER_MODIFICA = _acceso.Usuario.ToString();

                    if (archivo.HOST_INSERTA == null)
                        archivo.HOST_INSERTA = Datos.HostIp();
                    else
                        archivo.HOST_MODIFICA = Datos.HostIp();
                    // AddOrUpdate matches on the key id, so id 0 rows are inserted and rows loaded
                    // from storage overwrite their stored version.
                    _ad.Archivos_EMI.AddOrUpdate(archivo);


                }
                // All removals and writes go to the database in this one SaveChanges; an exception
                // reaches the catch and nothing is reported as saved.
                _ad.SaveChanges();
                OcultarSplash();
                MessageBox.Show("Datos Guardados con éxito", "Administrador", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // Resets the controls and recreates both contexts and the catalog after a
                // successful save.
                metNuevoFormaBase();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show("Ocurrio un error\n" + ex.Message, "Administrador", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        public override void metLimpiarFormaBase()
        {
            // Clearing the form reuses the same reset as starting a new one.
            metNuevoFormaBase();
        }
    }
}
