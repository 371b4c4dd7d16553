/*
 * Edits one fire-insurance item of a policy, chosen by its sequence number, on staged copies in
 * the policy's partial data set instead of on the saved tables. The constructor empties the
 * partial tables and stages the item row and its location row, taking each from the saved data if
 * present and otherwise building it from the main annex keys. It then passes the sequence, policy
 * and rows to the object, location and detail user controls, and the ramo characteristics decide
 * which tabs show. Accepting writes rates and the functional-detail XML into a private item copy,
 * swaps the edited item, location and object rows into the partial tables, raises AceptarClick and
 * closes with OK. CargarDatosIniciales and RegrabarValores are public helpers that restamp
 * incoming rows and recompute saved item totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem;
using MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Properties;
using Utilidad;
using static MdlPolizasProcesos.Referencias;
using static MdlPolizasProcesos.Referencias.TablasReferencias;
using static Utilidad.Enumeradores;
using static MdlPolizasEmisionUI.Emision.UIControles.Items.TipoAccion;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    /// <summary>
    /// Opens as a child of the same MDI container as the form that created it, and closes itself
    /// when that form closes.
    /// </summary>
    public class ItemsIncendio : Form
    {
        #region Constructor

        /// <summary>
        /// Inicializa y configura la forma completa (parentForm).
        /// NO ACCEDE A BD DIRECTAMENTE
        /// </summary>
        /// <param name="parentForm">Forma que invoca al modal (Ejempo: Procesos)</param>
        /// <param name="poliza">Poliza</param>
        public ItemsIncendio(Form parentForm, Poliza poliza, Int32 secuencia, Accion tipo)
        {
            // Must run first: the rest of the constructor sets properties on ucUbicacion,
            // ucObjetoIncendio, ucDetalleIncendio and the tab controls, which stay null until the
            // designer code creates them.
            InitializeComponent();

            _parentForm = parentForm;
            Secuencia = secuencia;
            Poliza = poliza;
            // Ties this form's lifetime to the parent, since _ParentForm_FormClosed simply closes
            // this form.
            _parentForm.FormClosed += _ParentForm_FormClosed;
            // If the parent is not itself an MDI child, its MdiParent is null and this form opens
            // as a top-level window.
            MdiParent = _parentForm.MdiParent;
            Referencias = Poliza.Referencias;
            ParametrosGenerales = Poliza.ParametrosGenerales;
            Tipo = tipo;
            #region Limpiar tablas parciales de poliza

            //limpiar tablas parciales de poliza
            Poliza.DatosParcialesDePoliza.Tables[nameof(TablasGeneradas.Items)].Rows.Clear();
            Poliza.DatosParcialesDePoliza.Tables[nameof(TablasGeneradas.ItemObjetos)].Rows.Clear();
            Poliza.DatosParcialesDePoliza.Tables[nameof(TablasGeneradas.ItemObjetosSubRubros)].Rows.Clear();
            Poliza.DatosParcialesDePoliza.Tables[nameof(TablasGeneradas.ItemUbicaciones)].Rows.Clear();
            Poliza.DatosParcialesDePoliza.Tables["ItemCoberturas"].Rows.Clear();

            // The Items clear above leaves this lookup's imported or new row as the only row in
            // the partial Items table, so Rows[0] on the next lines is that row. ImportRow copies
            // it, so edits in the controls do not reach the saved Items row.
            DataRow[] filasEncontradas1 =
                poliza.DatosDePoliza.Tables["Items"].Select("secuencia=" + secuencia.ToString());
            if (filasEncontradas1.Length != 0)
            {
                poliza.DatosParcialesDePoliza.Tables["Items"].ImportRow(filasEncontradas1[0]);
                ucUbicacion.DrItem = poliza.DatosParcialesDePoliza.Tables["Items"].Rows[0];
            }
            else
            {
                // A sequence not yet saved gets a new row with only the key columns filled; the
                // other columns keep their column defaults.
                DataRow drItem = poliza.DatosParcialesDePoliza.Tables["Items"].NewRow();
                drItem["ciaId"] = poliza.AnexoPrincipal.CiaId;
                drItem["sucursal"] = poliza.AnexoPrincipal.Sucursal;
                drItem["ramo"] = poliza.AnexoPrincipal.Ramo;
                drItem["poliza"] = poliza.AnexoPrincipal.Poliza;
                drItem["anexo"] = poliza.AnexoPrincipal.Anexo;
                drItem["secuencia"] = secuencia;
                poliza.DatosParcialesDePoliza.Tables["Items"].Rows.Add(drItem);
                ucUbicacion.DrItem = drItem;
            }

            // These assignments give the controls their sequence, policy and references before
            // Load runs and before any tab is shown.
            ucUbicacion.Secuencia = secuencia;
            ucObjetoIncendio.Secuencia = secuencia;
            ucObjetoIncendio.Poliza = Poliza;
            ucUbicacion.Referencias = Poliza.Referencias;
            // Both branches above staged a row whose secuencia equals this sequence, so the filter
            // finds it and _dtItemParcial becomes a detached one-row copy. The accept handler
            // writes into that copy and then swaps it into the partial table.
            var datos =
                Poliza.DatosParcialesDePoliza.Tables["Items"].Select($@"secuencia = {secuencia}");
            if (datos.Length != 0)
                _dtItemParcial = datos.CopyToDataTable();

            // The location is looked up first in the saved data, then in the accumulated data, and
            // is otherwise created from the main annex keys. The control always gets the imported
            // copy, so edits to the location reach the saved row only when the item is accepted.
            var dtUbicacion = poliza.DatosDePoliza.Tables["ItemUbicaciones"].Clone();
            // The filter is built by concatenating the integer sequence, so it compares
            // secuenciaItem as a number.
            filasEncontradas1 = poliza.DatosDePoliza.Tables["ItemUbicaciones"].Select("secuenciaItem=" + secuencia.ToString());

            // The control receives a full copy of the saved locations for every item, not only
            // this one, so its changes stay out of the saved table.
            ucUbicacion.DtUbicaciones = poliza.DatosDePoliza.Tables["ItemUbicaciones"].Copy();
            DataRow drUbicacion;
            if (filasEncontradas1.Length != 0)
            {
                dtUbicacion.ImportRow(filasEncontradas1[0]);
                drUbicacion = dtUbicacion.Rows[0];
            }
            else
            {
                filasEncontradas1 =
                    poliza.DatosAcumuladosDePoliza.Tables["ItemUbicaciones"].Select("secuenciaItem=" +
                                                                                    secuencia.ToString());
                if (filasEncontradas1.Length != 0)
                {
                    dtUbicacion.ImportRow(filasEncontradas1[0]);
                    drUbicacion = dtUbicacion.Rows[0];
                }
                else
                {
                    // Only the key columns are set, and secuenciaItem links the new location to
                    // this item.
                    DataRow drNewUbicacion = dtUbicacion.NewRow();
                    drNewUbicacion["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                    drNewUbicacion["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                    drNewUbicacion["ramo"] = Poliza.AnexoPrincipal.Ramo;
                    drNewUbicacion["poliza"] = Poliza.AnexoPrincipal.Poliza;
                    drNewUbicacion["anexo"] = Poliza.AnexoPrincipal.Anexo;
                    drNewUbicacion["secuenciaItem"] = secuencia;
                    dtUbicacion.Rows.Add(drNewUbicacion);
                    // dtUbicacion is a fresh clone holding just this row, so Rows[0] is the row
                    // added on the previous line.
                    drUbicacion = dtUbicacion.Rows[0];
                }
            }
            ucUbicacion.DrUbicacion = drUbicacion;
            #endregion
            // The functional-information tab is hidden unless the ramo has GeneraInspecciones. In
            // that case the detail control gets the XML stored on the saved item row. A sequence
            // with no saved row leaves DetalleFuncional unset, so a new item starts with an empty
            // detail.
            utcItems.Tabs["InformaciónFuncional"].Visible = false;
            //Verificar si se muestra o no la pestaña de informacion funcional
            var caracteristicasDelRamos = Referencias.Ramo.CaracteristicasDelRamo;
            if (caracteristicasDelRamos.ContainsKey(CaracteristicasDelRamo.GeneraInspecciones))
            {
                utcItems.Tabs["InformaciónFuncional"].Visible = true;
                utcInformacionAdicional.SelectedTab = utcInformacionAdicional.Tabs["tabIncendio"];
                ucDetalleIncendio.Poliza = Poliza;
                var rows =
                    Poliza.DatosDePoliza.Tables[nameof(TablasGeneradas.Items)]
                        .Select(string.Format("secuencia = {0}", secuencia));
                if (rows.Length != 0)
                    ucDetalleIncendio.DetalleFuncional = rows[0]["xmldetallefuncional"].ToString();
            }
            
            // Load runs after the constructor, so for ramos that generate locations this selection
            // is replaced by the location tab.
            utcItems.SelectedTab = utcItems.Tabs["ItemObjetos"];
            // Opening the dialog resets the policy's pending action to Ninguna.
            poliza.Accion = Acciones.Ninguna;
           
        }

        #endregion
        #region Eventos
        /// <summary>
        /// Raised only after the partial tables already hold the edited item, location and objects,
        /// and before the dialog result is set. Handlers can therefore read the staged rows from
        /// Poliza.DatosParcialesDePoliza.
        /// </summary>
        public event EventHandler AceptarClick; 
        #endregion
        #region Delegados
        public delegate void Del();
        #endregion
        #region Eventos Controles/Acciones

        /// <summary>
        /// The location tab is hidden in the designer and appears only for ramos with
        /// GeneraUbicaciones. The objects branch selects only the inner Incendio tab, so when both
        /// characteristics are present the location tab ends up selected. An exception is shown as
        /// an information message and the form stays open.
        /// </summary>
        private void ItemInformation_Load(object sender, EventArgs e)
        {
            try
            {
                //verificar las pestañas que se van a cargar
                var caracteristicasDelRamos = Referencias.Ramo.CaracteristicasDelRamo;
                if (caracteristicasDelRamos.ContainsKey(CaracteristicasDelRamo.GeneraUbicaciones))
                {
                    utcItems.Tabs["ItemUbicacion"].Visible = true;
                    utcItems.Tabs["ItemUbicacion"].Selected = true;
                }

                if (caracteristicasDelRamos.ContainsKey(CaracteristicasDelRamo.GeneraObjetos))
                {
                    utcItems.Tabs["ItemObjetos"].Visible = true;
                    utcObjetos.Tabs["Incendio"].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Closing the parent closes this form through the normal close path, without setting a
        /// dialog result.
        /// </summary>
        private void _ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Para conservar la referencia a la clase de poliza.
        /// </summary>
        public Poliza Poliza { get; set; }
        /// <summary>
        /// Guarda la secuencia del item en donde se capturo
        /// </summary>
        public int Secuencia { get; set; }
        /// <summary>
        /// Para conservar la referencia del tipo de la operacion
        /// (Insertar o Modificar)
        /// </summary>
        public Accion Tipo { get; set; }
        /// <summary>
        /// Para conservar la referencia a la clase de cualidades.
        /// </summary>
        public Referencias Referencias { get; set; }
        /// <summary>
        /// Para conservar la referencia a la tabla de parametros generales.
        /// </summary>
        public Parametros ParametrosGenerales { get; set; }

        EstadosAcciones _estilo;
        /// <summary>
        /// Assigning a style passes it to the object and location controls and then calls
        /// CambiarEstilo to show or hide Aceptar. ucDetalleIncendio keeps its own Estilo, which
        /// this setter does not change.
        /// </summary>
        public Utilidad.Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                ucObjetoIncendio.Estilo = _estilo;
                ucUbicacion.Estilo = _estilo;

                CambiarEstilo();
            }
        }
        #endregion
        #region Variables y Constantes
        /// <summary>
        /// Variable que almacenara el DataTable de items copiado a partir del que esta en la poliza.
        /// De esta tabla se carga la informacion mostrada en la pantalla.
        /// </summary>
        private readonly DataTable _dtItemParcial;
        /// <summary>
        /// Para conservar la referencia a la forma que invoca esta hija.
        /// </summary>        
        private readonly Form _parentForm = null;
        /// <summary>
        /// Estructura que abstrae de los datos de los controles al DataRow;
        /// </summary>
        private readonly Utilidad.LecturaControles _lc = new Utilidad.LecturaControles();

        #endregion
        #region Metodos y Funciones
        /// <summary>
        /// Aceptar shows for the five editing states and hides for any other state, such as
        /// Bloquear or Ninguna. The designer leaves the button visible, so it stays visible until
        /// Estilo is first assigned.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case EstadosAcciones.Insercion:
                case EstadosAcciones.Modificacion:
                case EstadosAcciones.Eliminacion:
                case EstadosAcciones.Nuevo:
                case EstadosAcciones.Modificar:
                    ubtnAceptar.Visible = true;
                    break;
                default:
                    ubtnAceptar.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Sube los datos pasados.
        /// </summary>
        /// <param name="datosIniciales">DataSet.</param>
        public void CargarDatosIniciales(DataSet datosIniciales, long sec)
        {
            if (datosIniciales.Tables["ItemObjetos"] != null && datosIniciales.Tables["ItemObjetos"].Rows.Count > 0)
                foreach (DataRow objeto in datosIniciales.Tables["ItemObjetos"].Rows)
                {
                    objeto["poliza"] = Poliza.AnexoPrincipal.Poliza;
                    objeto["anexo"] = Poliza.AnexoPrincipal.Anexo;
                    objeto["secuenciaItem"] = sec;
                }
            if (datosIniciales.Tables["ItemAccesorios"] != null &&
                datosIniciales.Tables["ItemAccesorios"].Rows.Count > 0)
                foreach (DataRow accesorio in datosIniciales.Tables["ItemAccesorios"].Rows)
                {
                    accesorio["poliza"] = Poliza.AnexoPrincipal.Poliza;
                    accesorio["anexo"] = Poliza.AnexoPrincipal.Anexo;
                    accesorio["secuenciaItem"] = sec;
                }
            if (datosIniciales.Tables["ItemCoberturas"] != null &&
                datosIniciales.Tables["ItemCoberturas"].Rows.Count > 0)
                foreach (DataRow cobertura in datosIniciales.Tables["ItemCoberturas"].Rows)
                {
                    // A coverage already present on this item of the policy is copied into the
                    // partial policy data, which this dialog hands over when accepted, and its
                    // amounts and rates are copied onto that copy. Its own row in datosIniciales
                    // keeps its old keys. Only coverages that are new to the item get restamped
                    // with this policy, annex and sequence.
                    if (
                        !Poliza.DatosDePoliza.Tables["ItemCoberturas"].Select("coberturaId = " + cobertura["coberturaId"] + " and secuenciaItem = " + sec)
                            .Any())
                    {
                        cobertura["poliza"] = Poliza.AnexoPrincipal.Poliza;
                        cobertura["anexo"] = Poliza.AnexoPrincipal.Anexo;
                        cobertura["secuenciaItem"] = sec;
                    }
                    else
                    {
                        // The filter embeds coberturaId unquoted, so it compares as a number.
                        // Every matching partial row receives the incoming amounts and rates,
                        // including any row imported by an earlier call for the same coverage.
                        foreach (DataRow coberturaTemp in Poliza.DatosDePoliza.Tables["ItemCoberturas"].Select("coberturaId = " + cobertura["coberturaId"] + " and secuenciaItem = " + sec))
                            Poliza.DatosParcialesDePoliza.Tables["ItemCoberturas"].ImportRow(coberturaTemp);
                        foreach (DataRow coberturaTemp in Poliza.DatosParcialesDePoliza.Tables["ItemCoberturas"].Select("coberturaId = " + cobertura["coberturaId"] + " and secuenciaItem = " + sec))
                        {
                            coberturaTemp["montoMaximo"] = cobertura["montoMaximo"];
                            coberturaTemp["incluirMonto"] = cobertura["incluirMonto"];
                            coberturaTemp["incluirPrima"] = cobertura["incluirPrima"];
                            coberturaTemp["esBasica"] = cobertura["esBasica"];
                            coberturaTemp["tasa"] = cobertura["tasa"];
                            coberturaTemp["prima"] = cobertura["prima"];
                        }
                    }
                }
            if (datosIniciales.Tables["ItemDeducibles"] != null &&
                datosIniciales.Tables["ItemDeducibles"].Rows.Count > 0)
                foreach (DataRow deducible in datosIniciales.Tables["ItemDeducibles"].Rows)
                {
                    deducible["poliza"] = Poliza.AnexoPrincipal.Poliza;
                    deducible["anexo"] = Poliza.AnexoPrincipal.Anexo;
                    deducible["secuenciaItem"] = sec;
                }
        }
        /// <summary>
        /// For every saved item, sums valorAsegurado, prima and prima1 over its saved objects and
        /// writes the sums into valor, prima and prima1. For example, objects of 1000/10/5 and
        /// 500/4/2 give the item 1500, 14 and 7, and an item without objects gets zeros. A null in
        /// any summed column makes Convert.ToDecimal throw.
        /// </summary>
        public void RegrabarValores(bool noGuardo)
        {
            if (Poliza.DatosDePoliza.Tables[nameof(TablasGeneradas.Items)].Rows.Count == 0) return;

            for (int i = 0; i < Poliza.DatosDePoliza.Tables[nameof(TablasGeneradas.Items)].Rows.Count; i++)
            {
                decimal sumatoriavalor = 0.0m;
                decimal sumatoriaprima = 0.0m;
                decimal sumatoriaprima1 = 0.0m;

                int secuencia = Convert.ToInt32(Poliza.DatosDePoliza.Tables[nameof(TablasGeneradas.Items)].Rows[i]["secuencia"]);
                DataRow[] objetos;
                objetos = Poliza.DatosDePoliza.Tables[nameof(TablasGeneradas.ItemObjetos)].Select("secuenciaItem=" + secuencia.ToString());
                foreach (DataRow objeto in objetos)
                {
                    sumatoriavalor += Convert.ToDecimal(objeto["valorAsegurado"]);
                    sumatoriaprima += Convert.ToDecimal(objeto["prima"]);
                    sumatoriaprima1 += Convert.ToDecimal(objeto["prima1"]);
                }
                Poliza.DatosDePoliza.Tables[nameof(TablasGeneradas.Items)].Rows[i]["valor"] = sumatoriavalor;
                Poliza.DatosDePoliza.Tables[nameof(TablasGeneradas.Items)].Rows[i]["prima"] = sumatoriaprima;
                Poliza.DatosDePoliza.Tables[nameof(TablasGeneradas.Items)].Rows[i]["prima1"] = sumatoriaprima1;
                // AcceptChanges marks the Items rows as unchanged after each write, so the new
                // totals, and any other pending edits in that table, no longer show as
                // modifications.
                Poliza.DatosDePoliza.Tables[nameof(TablasGeneradas.Items)].AcceptChanges();
            }
            // With noGuardo false the method stops after the per-item totals; only with true does
            // the policy-wide accumulation run.
            if (!noGuardo) return;
            Poliza.CalcularAcumuladoAllItem();
        }
        #endregion
        #region Event Controls
        private void ubtnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                #region Validaciones
                if (!DatosMinimos())
                    return;
                #endregion

                // The data set and table names become the element names in the stored XML. When
                // the ramo lacks GeneraInspecciones the table has no columns and no rows, and the
                // item stores XML for that empty data set.
                DataSet detalleFuncional = new DataSet("t");
                DataTable dtDetalleFuncional = new DataTable("r");

                var caracteristicasDelRamo = Poliza.Referencias.Ramo.CaracteristicasDelRamo;
                if (caracteristicasDelRamo.ContainsKey(CaracteristicasDelRamo.GeneraInspecciones))
                {
                    if (ucDetalleIncendio != null)
                    {
                        Hashtable htF = new Hashtable();
                        // _lc fills the hashtable with control values and the table with matching
                        // columns; each column is then filled from the hashtable entry of the same
                        // name.
                        _lc.CtrControl(ucDetalleIncendio, ref htF, ref dtDetalleFuncional);
                        DataRow drF = dtDetalleFuncional.NewRow();
                        foreach (DataColumn column in dtDetalleFuncional.Columns)
                        {
                            // Attribute mapping makes GetXml write each value as an attribute of
                            // the row element rather than as a child element.
                            column.ColumnMapping = MappingType.Attribute;
                            drF[column.ColumnName] = htF[column.ColumnName];
                        }
                        dtDetalleFuncional.Rows.Add(drF);
                    }
                }
                detalleFuncional.Tables.Add(dtDetalleFuncional);
                // These writes go to the detached copy; the partial Items table only sees them
                // after the swap below.
                _dtItemParcial.Rows[0]["xmldetallefuncional"] = detalleFuncional.GetXml();
                // The package rate comes from the object control's text box, while the earthquake
                // rate, its type and both coverage ids come from the item row the object control
                // holds.
                _dtItemParcial.Rows[0]["tasapaqueteincendio"] = ucObjetoIncendio.txtTasaPaquete.Value;
                _dtItemParcial.Rows[0]["tasaterremoto"] = ucObjetoIncendio.DrItem["tasaterremoto"];
                _dtItemParcial.Rows[0]["tipotasaterremoto"] = ucObjetoIncendio.DrItem["tipotasaterremoto"];
                _dtItemParcial.Rows[0]["idCoberturaincendio"] = ucObjetoIncendio.DrItem["idCoberturaincendio"];
                _dtItemParcial.Rows[0]["idCoberturaTerremoto"] = ucObjetoIncendio.DrItem["idCoberturaTerremoto"];
                DataRow[] filasEncontradas;
                // Select with no filter returns an array of all partial item rows, so they can be
                // removed while iterating. The constructor left only this item there, so the
                // remove and import swap in the edited copy.
                filasEncontradas = Poliza.DatosParcialesDePoliza.Tables["Items"].Select();
                foreach (DataRow fila in filasEncontradas)
                    Poliza.DatosParcialesDePoliza.Tables["Items"].Rows.Remove(fila);
                foreach (DataRow drItem in _dtItemParcial.Rows)
                    Poliza.DatosParcialesDePoliza.Tables["Items"].ImportRow(drItem);

                // Any staged location for this sequence is dropped and replaced by a copy of the
                // row the location control edited.
                filasEncontradas = Poliza.DatosParcialesDePoliza.Tables["ItemUbicaciones"].Select($@"secuenciaItem = {Secuencia}");
                foreach (DataRow fila in filasEncontradas)
                    Poliza.DatosParcialesDePoliza.Tables["ItemUbicaciones"].Rows.Remove(fila);
                Poliza.DatosParcialesDePoliza.Tables["ItemUbicaciones"].ImportRow(ucUbicacion.DrUbicacion);

                // Objects for this sequence are dropped, and the control's objects are imported
                // only if valorAsegurado, prima or prima1 is positive. For example, an object of
                // 0/0/0 is left out, while one with value 0 and prima 5 is kept.
                filasEncontradas = Poliza.DatosParcialesDePoliza.Tables["ItemObjetos"].Select($@"secuenciaItem = {Secuencia}");
                foreach (DataRow fila in filasEncontradas)
                    Poliza.DatosParcialesDePoliza.Tables["ItemObjetos"].Rows.Remove(fila);
                filasEncontradas = ucObjetoIncendio._dtObjetos.Select($@"valorAsegurado > 0 or prima > 0 or prima1 > 0");
                foreach (DataRow fila in filasEncontradas)
                    Poliza.DatosParcialesDePoliza.Tables["ItemObjetos"].ImportRow(fila);

                // If a handler throws, the catch shows the message and the form stays open, with
                // the partial tables already updated.
                AceptarClick?.Invoke(this, EventArgs.Empty);
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure leaves the dialog open without a dialog result, so the user can
                // correct the data and retry or cancel.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #region DatosMinimos
        /// <summary>
        /// Punto de validacion de los datos minimos del item.
        /// Actualmente no realiza validaciones.
        /// </summary>
        /// <returns>Siempre verdadero.</returns>
        private bool DatosMinimos()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Nothing is copied back on cancel; the partial tables keep what the constructor staged.
        /// The designer also makes this the form's CancelButton, so Esc runs this handler.
        /// </summary>
        private void ubtnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Of the designer components, only imageList1 is registered in components. Child
            // controls are disposed by base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemsIncendio));
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucObjetoIncendio = new MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos.UcObjetosIncendio();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucDetalleIncendio = new MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem.UcDetalleIncendio();
            this.utpcItemUbicacion = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucUbicacion = new MdlPolizasEmisionUI.Emision.UIControles.Items.UcUbicacion();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcObjetos = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControlDetalleFuncional = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcInformacionAdicional = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl25 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl26 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl27 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcItemConductor = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl29 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcItemAccesorio = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcItemObjetos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.utcItems = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage6 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage7 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage8 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage9 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage10 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage11 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage19 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ubtnEliminar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.utpcItemUbicacion.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcObjetos)).BeginInit();
            this.utcObjetos.SuspendLayout();
            this.ultraTabPageControlDetalleFuncional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcInformacionAdicional)).BeginInit();
            this.utcInformacionAdicional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcItems)).BeginInit();
            this.utcItems.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ucObjetoIncendio);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(864, 504);
            // 
            // ucObjetoIncendio
            // 
            this.ucObjetoIncendio.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucObjetoIncendio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucObjetoIncendio.Estilo = Utilidad.Enumeradores.EstadosAcciones.Bloquear;
            this.ucObjetoIncendio.IdCoberturaIncendio = 0;
            this.ucObjetoIncendio.IdCoberturaTerremoto = 0;
            this.ucObjetoIncendio.Location = new System.Drawing.Point(0, 0);
            this.ucObjetoIncendio.Name = "ucObjetoIncendio";
            this.ucObjetoIncendio.Poliza = null;
            this.ucObjetoIncendio.PorcentajeDistribucion = 0F;
            this.ucObjetoIncendio.Secuencia = 0;
            this.ucObjetoIncendio.Size = new System.Drawing.Size(864, 504);
            this.ucObjetoIncendio.TabIndex = 4;
            this.ucObjetoIncendio.TasaTerremoto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucObjetoIncendio.TipotasaterremotoIn = default(MdlPolizasProcesos.TipoTasaterremoto);
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.ucDetalleIncendio);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(864, 504);
            // 
            // ucDetalleIncendio
            // 
            this.ucDetalleIncendio.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucDetalleIncendio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDetalleIncendio.Estilo = Utilidad.Enumeradores.EstadosAcciones.Ninguna;
            this.ucDetalleIncendio.Location = new System.Drawing.Point(0, 0);
            this.ucDetalleIncendio.Name = "ucDetalleIncendio";
            this.ucDetalleIncendio.Poliza = null;
            this.ucDetalleIncendio.Size = new System.Drawing.Size(864, 504);
            this.ucDetalleIncendio.TabIndex = 6;
            // 
            // utpcItemUbicacion
            // 
            this.utpcItemUbicacion.Controls.Add(this.ucUbicacion);
            this.utpcItemUbicacion.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcItemUbicacion.Name = "utpcItemUbicacion";
            this.utpcItemUbicacion.Size = new System.Drawing.Size(864, 504);
            // 
            // ucUbicacion
            // 
            this.ucUbicacion.Direccion = null;
            this.ucUbicacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUbicacion.DrItem = null;
            this.ucUbicacion.DtUbicaciones = null;
            this.ucUbicacion.Estilo = Utilidad.Enumeradores.EstadosAcciones.Ninguna;
            this.ucUbicacion.Location = new System.Drawing.Point(0, 0);
            this.ucUbicacion.Name = "ucUbicacion";
            this.ucUbicacion.Poliza = null;
            this.ucUbicacion.Secuencia = 0;
            this.ucUbicacion.Size = new System.Drawing.Size(864, 504);
            this.ucUbicacion.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.utcObjetos);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(122, 1);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(864, 504);
            // 
            // utcObjetos
            // 
            this.utcObjetos.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcObjetos.Controls.Add(this.ultraTabPageControl3);
            this.utcObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcObjetos.Location = new System.Drawing.Point(0, 0);
            this.utcObjetos.Name = "utcObjetos";
            this.utcObjetos.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcObjetos.Size = new System.Drawing.Size(864, 504);
            this.utcObjetos.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
            this.utcObjetos.TabIndex = 0;
            ultraTab15.Key = "Incendio";
            ultraTab15.TabPage = this.ultraTabPageControl3;
            ultraTab15.Text = "Incendio y Terremoto";
            this.utcObjetos.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab15});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(864, 504);
            // 
            // ultraTabPageControlDetalleFuncional
            // 
            this.ultraTabPageControlDetalleFuncional.Controls.Add(this.utcInformacionAdicional);
            this.ultraTabPageControlDetalleFuncional.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlDetalleFuncional.Name = "ultraTabPageControlDetalleFuncional";
            this.ultraTabPageControlDetalleFuncional.Size = new System.Drawing.Size(864, 504);
            // 
            // utcInformacionAdicional
            // 
            this.utcInformacionAdicional.Controls.Add(this.ultraTabSharedControlsPage4);
            this.utcInformacionAdicional.Controls.Add(this.ultraTabPageControl14);
            this.utcInformacionAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcInformacionAdicional.Location = new System.Drawing.Point(0, 0);
            this.utcInformacionAdicional.Name = "utcInformacionAdicional";
            this.utcInformacionAdicional.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.utcInformacionAdicional.Size = new System.Drawing.Size(864, 504);
            this.utcInformacionAdicional.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
            this.utcInformacionAdicional.TabIndex = 2;
            this.utcInformacionAdicional.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab16.Key = "tabIncendio";
            ultraTab16.TabPage = this.ultraTabPageControl14;
            ultraTab16.Text = "tab3";
            this.utcInformacionAdicional.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab16});
            this.utcInformacionAdicional.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(864, 504);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(670, 473);
            // 
            // ultraTabPageControl25
            // 
            this.ultraTabPageControl25.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl25.Name = "ultraTabPageControl25";
            this.ultraTabPageControl25.Size = new System.Drawing.Size(523, 112);
            // 
            // ultraTabPageControl26
            // 
            this.ultraTabPageControl26.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl26.Name = "ultraTabPageControl26";
            this.ultraTabPageControl26.Size = new System.Drawing.Size(523, 112);
            // 
            // ultraTabPageControl27
            // 
            this.ultraTabPageControl27.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl27.Name = "ultraTabPageControl27";
            this.ultraTabPageControl27.Size = new System.Drawing.Size(523, 112);
            // 
            // utpcItemConductor
            // 
            this.utpcItemConductor.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcItemConductor.Name = "utpcItemConductor";
            this.utpcItemConductor.Size = new System.Drawing.Size(757, 333);
            // 
            // ultraTabPageControl29
            // 
            this.ultraTabPageControl29.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl29.Name = "ultraTabPageControl29";
            this.ultraTabPageControl29.Size = new System.Drawing.Size(834, 195);
            // 
            // utpcItemAccesorio
            // 
            this.utpcItemAccesorio.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcItemAccesorio.Name = "utpcItemAccesorio";
            this.utpcItemAccesorio.Size = new System.Drawing.Size(633, 230);
            // 
            // utpcItemObjetos
            // 
            this.utpcItemObjetos.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcItemObjetos.Name = "utpcItemObjetos";
            this.utpcItemObjetos.Size = new System.Drawing.Size(633, 230);
            // 
            // ultraLabel54
            // 
            appearance54.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance54.TextVAlignAsString = "Middle";
            this.ultraLabel54.Appearance = appearance54;
            this.ultraLabel54.Location = new System.Drawing.Point(520, 51);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel54.Size = new System.Drawing.Size(21, 19);
            this.ultraLabel54.TabIndex = 56;
            this.ultraLabel54.Text = "%";
            // 
            // ultraLabel53
            // 
            appearance55.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance55.TextHAlignAsString = "Right";
            appearance55.TextVAlignAsString = "Middle";
            this.ultraLabel53.Appearance = appearance55;
            this.ultraLabel53.Location = new System.Drawing.Point(375, 50);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel53.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel53.TabIndex = 57;
            this.ultraLabel53.Text = "Tasa Terremoto";
            // 
            // ultraLabel37
            // 
            appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance56.TextVAlignAsString = "Middle";
            this.ultraLabel37.Appearance = appearance56;
            this.ultraLabel37.Location = new System.Drawing.Point(520, 27);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel37.Size = new System.Drawing.Size(21, 19);
            this.ultraLabel37.TabIndex = 56;
            this.ultraLabel37.Text = "%";
            // 
            // ultraLabel49
            // 
            appearance57.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance57.TextHAlignAsString = "Right";
            appearance57.TextVAlignAsString = "Middle";
            this.ultraLabel49.Appearance = appearance57;
            this.ultraLabel49.Location = new System.Drawing.Point(210, 50);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel49.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel49.TabIndex = 58;
            this.ultraLabel49.Text = "Prima Terremoto";
            // 
            // ultraLabel38
            // 
            appearance58.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance58.TextHAlignAsString = "Right";
            appearance58.TextVAlignAsString = "Middle";
            this.ultraLabel38.Appearance = appearance58;
            this.ultraLabel38.Location = new System.Drawing.Point(375, 26);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel38.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel38.TabIndex = 57;
            this.ultraLabel38.Text = "Tasa Incendio";
            // 
            // ultraLabel39
            // 
            appearance59.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance59.TextHAlignAsString = "Right";
            appearance59.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance59;
            this.ultraLabel39.Location = new System.Drawing.Point(210, 26);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel39.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel39.TabIndex = 58;
            this.ultraLabel39.Text = "Prima Incendio";
            // 
            // ultraLabel40
            // 
            appearance60.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance60.TextHAlignAsString = "Right";
            appearance60.TextVAlignAsString = "Middle";
            this.ultraLabel40.Appearance = appearance60;
            this.ultraLabel40.Location = new System.Drawing.Point(25, 26);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel40.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel40.TabIndex = 59;
            this.ultraLabel40.Text = "Monto Máximo";
            // 
            // ultraLabel47
            // 
            appearance111.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance111.TextHAlignAsString = "Right";
            this.ultraLabel47.Appearance = appearance111;
            this.ultraLabel47.Location = new System.Drawing.Point(30, 3);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel47.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel47.TabIndex = 52;
            this.ultraLabel47.Text = "Cobertura";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.utcItems);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(995, 514);
            this.ultraGroupBox2.TabIndex = 10;
            // 
            // utcItems
            // 
            appearance112.FontData.Name = "Tahoma";
            appearance112.ForeColor = System.Drawing.SystemColors.ControlText;
            this.utcItems.Appearance = appearance112;
            this.utcItems.BackColorInternal = System.Drawing.Color.Transparent;
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage6);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage7);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage8);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage9);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage10);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage11);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage19);
            this.utcItems.Controls.Add(this.utpcItemUbicacion);
            this.utcItems.Controls.Add(this.ultraTabPageControl2);
            this.utcItems.Controls.Add(this.ultraTabPageControlDetalleFuncional);
            this.utcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcItems.Location = new System.Drawing.Point(3, 3);
            this.utcItems.Name = "utcItems";
            appearance95.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.utcItems.SelectedTabAppearance = appearance95;
            this.utcItems.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcItems.Size = new System.Drawing.Size(989, 508);
            this.utcItems.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.utcItems.TabHeaderAreaAppearance = appearance;
            this.utcItems.TabIndex = 1;
            this.utcItems.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab17.Key = "ItemUbicacion";
            ultraTab17.TabPage = this.utpcItemUbicacion;
            ultraTab17.Text = "Ubicación";
            ultraTab17.Visible = false;
            ultraTab19.Key = "ItemObjetos";
            ultraTab19.TabPage = this.ultraTabPageControl2;
            ultraTab19.Text = "Objetos";
            ultraTab18.Key = "InformaciónFuncional";
            ultraTab18.TabPage = this.ultraTabPageControlDetalleFuncional;
            ultraTab18.Text = "Información funcional";
            this.utcItems.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab17,
            ultraTab19,
            ultraTab18});
            this.utcItems.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(864, 504);
            // 
            // ultraTabSharedControlsPage6
            // 
            this.ultraTabSharedControlsPage6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage6.Name = "ultraTabSharedControlsPage6";
            this.ultraTabSharedControlsPage6.Size = new System.Drawing.Size(528, 187);
            // 
            // ultraTabSharedControlsPage7
            // 
            this.ultraTabSharedControlsPage7.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage7.Name = "ultraTabSharedControlsPage7";
            this.ultraTabSharedControlsPage7.Size = new System.Drawing.Size(503, 92);
            // 
            // ultraTabSharedControlsPage8
            // 
            this.ultraTabSharedControlsPage8.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage8.Name = "ultraTabSharedControlsPage8";
            this.ultraTabSharedControlsPage8.Size = new System.Drawing.Size(752, 228);
            // 
            // ultraTabSharedControlsPage9
            // 
            this.ultraTabSharedControlsPage9.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage9.Name = "ultraTabSharedControlsPage9";
            this.ultraTabSharedControlsPage9.Size = new System.Drawing.Size(752, 228);
            // 
            // ultraTabSharedControlsPage10
            // 
            this.ultraTabSharedControlsPage10.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage10.Name = "ultraTabSharedControlsPage10";
            this.ultraTabSharedControlsPage10.Size = new System.Drawing.Size(752, 228);
            // 
            // ultraTabSharedControlsPage11
            // 
            this.ultraTabSharedControlsPage11.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage11.Name = "ultraTabSharedControlsPage11";
            this.ultraTabSharedControlsPage11.Size = new System.Drawing.Size(752, 228);
            // 
            // ultraTabSharedControlsPage19
            // 
            this.ultraTabSharedControlsPage19.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage19.Name = "ultraTabSharedControlsPage19";
            this.ultraTabSharedControlsPage19.Size = new System.Drawing.Size(768, 132);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "arrow-left-ini.PNG");
            this.imageList1.Images.SetKeyName(1, "arrow-left.PNG");
            this.imageList1.Images.SetKeyName(2, "arrow-right.PNG");
            this.imageList1.Images.SetKeyName(3, "arrow-right-end.PNG");
            this.imageList1.Images.SetKeyName(4, "sign 3 add.PNG");
            this.imageList1.Images.SetKeyName(5, "delete.PNG");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(995, 549);
            this.panel1.TabIndex = 15;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ubtnEliminar);
            this.panel4.Controls.Add(this.ubtnAceptar);
            this.panel4.Controls.Add(this.ubtnCancelar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 514);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(995, 35);
            this.panel4.TabIndex = 11;
            // 
            // ubtnEliminar
            // 
            this.ubtnEliminar.Location = new System.Drawing.Point(22, 6);
            this.ubtnEliminar.Name = "ubtnEliminar";
            this.ubtnEliminar.Size = new System.Drawing.Size(75, 23);
            this.ubtnEliminar.TabIndex = 52;
            this.ubtnEliminar.Text = "Eliminar";
            this.ubtnEliminar.Visible = false;
            // 
            // ubtnAceptar
            // 
            this.ubtnAceptar.Location = new System.Drawing.Point(377, 6);
            this.ubtnAceptar.Name = "ubtnAceptar";
            this.ubtnAceptar.Size = new System.Drawing.Size(75, 23);
            this.ubtnAceptar.TabIndex = 51;
            this.ubtnAceptar.Text = "Aceptar";
            this.ubtnAceptar.Click += new System.EventHandler(this.ubtnAceptar_Click);
            // 
            // ubtnCancelar
            // 
            this.ubtnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancelar.Location = new System.Drawing.Point(458, 6);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancelar.TabIndex = 50;
            this.ubtnCancelar.Text = "Cancelar";
            this.ubtnCancelar.Click += new System.EventHandler(this.ubtnCancelar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CancelButton = this.ubtnCancelar;
            this.ClientSize = new System.Drawing.Size(995, 549);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(763, 460);
            this.Name = "ItemsIncendio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Información del Item";
            this.Load += new System.EventHandler(this.ItemInformation_Load);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl14.ResumeLayout(false);
            this.utpcItemUbicacion.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcObjetos)).EndInit();
            this.utcObjetos.ResumeLayout(false);
            this.ultraTabPageControlDetalleFuncional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcInformacionAdicional)).EndInit();
            this.utcInformacionAdicional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcItems)).EndInit();
            this.utcItems.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// The constructor and Load look up its tabs by the designer keys ItemUbicacion,
        /// ItemObjetos and InformaciónFuncional, so those keys and the strings in code must stay in
        /// step.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcItems;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage6;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage7;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage8;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage9;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage10;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage11;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage19;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemObjetos;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemUbicacion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl25;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl26;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl27;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemAccesorio;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl29;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemConductor;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel47;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Its visibility is driven by CambiarEstilo whenever Estilo is assigned.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
        private Infragistics.Win.Misc.UltraButton ubtnEliminar;
        /// <summary>
        /// Holds one tab keyed Incendio, which Load selects for ramos that generate objects.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcObjetos;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        /// <summary>
        /// On accept its _dtObjetos table, txtTasaPaquete value and DrItem row are read, so they
        /// must be filled by the time Aceptar is clicked.
        /// </summary>
        private MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos.UcObjetosIncendio ucObjetoIncendio;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlDetalleFuncional;
        /// <summary>
        /// Its single tab is keyed tabIncendio, which the constructor selects when inspections are
        /// generated.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcInformacionAdicional;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        /// <summary>
        /// Read through _lc on accept only when the ramo has GeneraInspecciones.
        /// </summary>
        private MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem.UcDetalleIncendio ucDetalleIncendio;
        /// <summary>
        /// Its DrUbicacion row is copied into the partial locations table on accept.
        /// </summary>
        private UcUbicacion ucUbicacion;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
