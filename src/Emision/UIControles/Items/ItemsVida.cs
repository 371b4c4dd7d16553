/*
 * Lets the user edit one item of a policy in a dialog, working on a cloned, initially empty copy
 * of the policy's data set that callers read through DsDatosTemporales. The constructor fills that
 * copy with the item's rows: item, objects, life data and, when the branch allows several insured
 * people, insured people and beneficiaries. It looks first in the policy's current data, then in
 * its accumulated data, and otherwise creates new rows. The objects and basic-coverage child
 * controls get the same policy, sequence and style through the property setters, and their change
 * events re-run the recalculation chain. CalcularDatosDeItem totals the detail rows into the
 * single Items row, and the CalcularAcumulado methods rebuild per-sequence accumulated tables from
 * the policy's own aggregation methods. Accepting validates, stores the functional-detail fields
 * as XML in the Items row, raises AceptarClick and closes with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasProcesos;
using System.Data;
using System.Collections;
using MdlPolizasEmisionUI.Emision.UIControles.Items.Coberturas;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    public partial class ItemsVida : Form
    {
        #region parámetros

        #region variables
        /// <summary>
        /// Reads the controls of the functional-detail group box when the item is accepted.
        /// </summary>
        readonly Utilidad.LecturaControles _lc = new Utilidad.LecturaControles();
        /// <summary>
        /// Backing field for Estilo; CambiarEstilo switches on it to show or hide the Accept
        /// button.
        /// </summary>
        private Utilidad.Enumeradores.EstadosAcciones _estilo ;
        /// <summary>
        /// Supplies the MDI container for this dialog; when it closes, this dialog closes too.
        /// </summary>
        private readonly Form _parentForm;
        readonly DataTable _dtCoberturas = new DataTable();
        /// <summary>
        /// Handed to the basic-coverage control as DtDatosTmp; whether it has rows decides which
        /// branch CargarCoberturasDataset takes.
        /// </summary>
        readonly DataTable _dtCoberturasBasicas = new DataTable();
        readonly DataTable _dtDeducibles = new DataTable();
        /// <summary>
        /// Item sequence used in every Select and DataView filter, built by concatenation as
        /// "secuencia=N" or "secuenciaItem=N".
        /// </summary>
        int _secuencia;
        /// <summary>
        /// Same schema as the policy's data, starting without rows; the CalcularAcumulado methods
        /// keep this sequence's accumulated rows here.
        /// </summary>
        readonly DataSet _dsDatosAcumuladosTemporales;
        private Poliza _poliza;
        /// <summary>
        /// After construction its Rows[0] is the item being edited, and CalcularDatosDeItem writes
        /// the totals into it.
        /// </summary>
        readonly DataTable _dtItems;
        readonly DataTable _dtObjetos;
        /// <summary>
        /// The four accumulated fields point into _dsDatosAcumuladosTemporales and are set when
        /// their CalcularAcumulado method first runs; until then they are null.
        /// </summary>
        private DataTable _dtItemsAcumulados;
        private DataTable _dtObjetosAcumulados;
        private DataTable _dtCoberturasAcumulados;
        private DataTable _dtDeduciblesAcumulados;
        /// <summary>
        /// The row this dialog added to the policy's DistribucionValorAp for the minimum-premium
        /// difference, kept so later recalculations update it instead of adding another.
        /// </summary>
        private DataRow _filaDiferencia;
        #endregion
        #region propiedades
        /// <summary>
        /// Assigned once in the constructor as a schema clone of the policy's DatosDePoliza, then
        /// filled with this item's rows.
        /// </summary>
        public DataSet DsDatosTemporales { get; }
        public Utilidad.Enumeradores.EstadosAcciones Estilo
        {
            get => _estilo;
            set
            {
                // The value goes to both child controls before the Accept button is toggled, so
                // the dialog and its controls agree on the state.
                _estilo = value;
                ucCoberturasBasicas.Estilo = _estilo;
                ucObjetosVida1.Estilo = _estilo;
                CambiarEstilo();
            }
        }
        public  TipoAccion.Accion Tipo { get; set; }
        public Poliza Poliza
        {
            get => _poliza;
            set
            {
                // The constructor sets this before reading _poliza.Referencias and
                // _poliza.ParametrosGenerales, and both child controls get the same instance.
                _poliza = value;
                ucCoberturasBasicas.Poliza = _poliza;
                ucObjetosVida1.Poliza = _poliza;
            }
        }
        public Referencias Referencias { get; set; }
        public Parametros ParametrosGenerales { get; set; }
        public int Secuencia
        {
            get => _secuencia;
            set
            {
                // Both child controls filter their own rows by this sequence, so it is pushed to
                // them whenever it changes.
                _secuencia = value;
                ucCoberturasBasicas.Secuencia = _secuencia;
                ucObjetosVida1.Secuencia = _secuencia;
            }
        }
        /// <summary>
        /// Set by CalcularDatosDeItem to PrimaMinima minus the certificate-weighted premium when
        /// that total falls below the minimum.
        /// </summary>
        public decimal Diferencia { get; set; }
        #endregion
        #endregion

        #region constructor
        public ItemsVida(Form parentForm, Poliza poliza, int secuencia, TipoAccion.Accion tipo)
        {
            // Must run first: the Poliza and Secuencia setters write to ucCoberturasBasicas and
            // ucObjetosVida1, which are created here.
            InitializeComponent();
            _parentForm = parentForm;
            Poliza = poliza;
            Secuencia = secuencia;
            _parentForm.FormClosed += _ParentForm_FormClosed;
            // The dialog joins the parent's MDI container; if the parent has no MdiParent, the
            // value is null and the dialog stays top-level.
            MdiParent = _parentForm.MdiParent;
            Referencias = _poliza.Referencias;
            ParametrosGenerales = _poliza.ParametrosGenerales;
            Tipo = tipo;
            ucCoberturasBasicas.ReferenciasHelp = Referencias;
            // DataSet.Clone copies tables, columns and constraints but no rows, so both sets start
            // empty.
            DsDatosTemporales = poliza.DatosDePoliza.Clone();
            _dsDatosAcumuladosTemporales = poliza.DatosDePoliza.Clone();
            var drs = poliza.DatosDePoliza.Tables["Items"].Select("secuencia=" + secuencia);
            // Lookup order for the item row: the policy's current data, then its accumulated data,
            // else a new row keyed by the principal annex.
            if (drs.Length == 0)
            {
                drs = poliza.DatosAcumuladosDePoliza.Tables["Items"].Select("secuencia=" + secuencia);
                if (drs.Length != 0)
                {
                    DsDatosTemporales.Tables["Items"].ImportRow(drs[0]);
                    var dri = DsDatosTemporales.Tables["Items"].Rows[0];
                    // An item found only in accumulated data starts with zero value and premiums;
                    // CalcularDatosDeItem overwrites these four fields whenever it runs.
                    dri["valor"] = 0;
                    dri["prima"] = 0;
                    dri["prima1"] = 0;
                    dri["prima_cobertura_clausula"] = 0;
                }
                else
                {
                    //crear registro en la tabla Items
                    var dr = DsDatosTemporales.Tables["Items"].NewRow();
                    dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                    dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                    dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
                    dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
                    dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
                    dr["secuencia"] = secuencia;
                    DsDatosTemporales.Tables["Items"].Rows.Add(dr);
                }
            }
            else
            {
                DsDatosTemporales.Tables["Items"].ImportRow(drs[0]);
            }
            _dtItems = DsDatosTemporales.Tables["Items"];
            // Whichever branch ran, Items holds one row here; anexo and secuencia are overwritten
            // even on imported rows, so an accumulated row is re-stamped with the principal annex.
            var dri1 = DsDatosTemporales.Tables["Items"].Rows[0];
            dri1["anexo"] = poliza.AnexoPrincipal.Anexo;
            dri1["secuencia"] = secuencia;
            // Each action type writes its own estado letter; any other type leaves estado as
            // imported, or null on a new row.
            if (tipo == TipoAccion.Accion.Agregar) dri1["estado"] = "A";
            if (tipo == TipoAccion.Accion.Incrementar) dri1["estado"] = "I";
            if (tipo == TipoAccion.Accion.Reducir) dri1["estado"] = "R";
            if (tipo == TipoAccion.Accion.Excluir) dri1["estado"] = "E";
            // The objects control edits this same DataRow, so its changes land directly in
            // DsDatosTemporales.
            ucObjetosVida1.DrItem = dri1;
            // CurrentRows leaves out deleted rows; ToTable copies the filtered view, which is then
            // merged into the temporary ItemObjetos table.
            var drow = new DataView(poliza.DatosDePoliza.Tables["ItemObjetos"], "secuenciaItem=" + secuencia, "", DataViewRowState.CurrentRows);
            _dtObjetos = DsDatosTemporales.Tables["ItemObjetos"];
            _dtObjetos.Merge(drow.ToTable());
            ucObjetosVida1.DtDatos = _dtObjetos;
            // Must precede the next line, since it is what sets _dtObjetosAcumulados; without it
            // the control would receive null.
            CalcularAcumuladoObjetos();
            ucObjetosVida1.DtDatosAcumulados = _dtObjetosAcumulados;
            #region  Vida

            var dtVida = DsDatosTemporales.Tables["ItemVida"];
            // Same fallback order as the item: current data, accumulated data, else a new life
            // row.
            drs = poliza.DatosDePoliza.Tables["ItemVida"].Select("secuenciaItem=" + secuencia);
            DataRow drVida;
            if (drs.Length != 0)
            {
                dtVida.ImportRow(drs[0]);
                drVida = dtVida.Rows[0];
            }
            else
            {
                drs = poliza.DatosAcumuladosDePoliza.Tables["ItemVida"].Select("secuenciaItem=" + secuencia);
                if (drs.Length != 0)
                {
                    dtVida.ImportRow(drs[0]);
                    drVida = dtVida.Rows[0];
                }
                else
                {
                    var newRow = dtVida.NewRow();
                    newRow["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                    newRow["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                    newRow["ramo"] = Poliza.AnexoPrincipal.Ramo;
                    newRow["poliza"] = Poliza.AnexoPrincipal.Poliza;
                    newRow["anexo"] = Poliza.AnexoPrincipal.Anexo;
                    newRow["secuenciaItem"] = secuencia;
                    // One certificate by default; CalcularDatosDeItem multiplies the object
                    // premium by this count when checking the minimum premium.
                    newRow["certificados"] = 1;
                    dtVida.Rows.Add(newRow);
                    drVida = dtVida.Rows[0];
                }
            }
            ucObjetosVida1.DrDatosVida = drVida;

            #endregion
            #region Asegurados
            // Insured-person and beneficiary rows are copied only when the branch has the
            // MultipleAsegurados characteristic; both are filtered on their secuencia column.
            if (Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.MultipleAsegurados))
            {
                var dtAseg = DsDatosTemporales.Tables["ItemVidaAsegurado"];
                drs = poliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Select("secuencia=" + secuencia);
                foreach (var dr in drs) dtAseg.ImportRow(dr);
                var dtBene = DsDatosTemporales.Tables["ItemVidaBeneficiario"];
                drs = poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Select("secuencia=" + secuencia);
                foreach (var dr in drs) dtBene.ImportRow(dr);
            }
            #endregion

            // Builds the accumulated Items row for this sequence from the item row prepared above.
            CalcularAcumuladoItems();
            CalcularAcumuladoObjetos();

            // Hidden while constructing; the Load handler makes it visible again.
            utcItems.Tabs["InformaciónFuncional"].Visible = false;
          
            // Having either characteristic hides the matching tab.
            if (Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.CoberturasBasicas)) utcItems.Tabs["ItemCoberturasBasicas"].Visible = false;
            if (Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Coberturas)) utcItems.Tabs["ItemCoberturas"].Visible = false;

            // With CalculoDePrima the values tab is shown and totals are computed at once, so the
            // item row starts with figures summed from its detail rows.
            if (Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.CalculoDePrima))
            {
                utcItems.Tabs["ItemValores"].Visible = true;
                CalcularDatos();
                var dtItems = DsDatosTemporales.Tables["Items"];
                // Items always holds a row at this point, so in practice the constructor goes on
                // to select the Objetos tab.
                if (dtItems.Rows.Count <= 0) return;
            }
            utcItems.SelectedTab = utcItems.Tabs["ItemObjetos"];
        }
        #endregion

        #region funciones
        /// <summary>
        /// Feeds the basic-coverage control. It stamps this sequence on _dtCoberturasBasicas and
        /// passes it as DtDatosTmp. If that table has rows, _dtDatos gets the branch catalog rows
        /// with the same coverage ids. If it is empty and the action is Agregar, _dtDatos gets the
        /// catalog minus coverages already on the policy, plus the policy's basic coverages as new
        /// rows for this item.
        /// </summary>
        private void CargarCoberturasDataset()
        {
            foreach (DataRow dr in _dtCoberturasBasicas.Rows) dr["secuenciaItem"] = _secuencia;
            ucCoberturasBasicas.DtDatosTmp = _dtCoberturasBasicas;
            // Copy then Clear leaves an empty table with the catalog's schema, which becomes the
            // default _dtDatos.
            var dt = _poliza.DatosDeCoberturaBasicaRamo.Tables["ItemCoberturasBasicas"].Copy();
            dt.Rows.Clear();
            ucCoberturasBasicas._dtDatos = dt;
            if (_dtCoberturasBasicas.Rows.Count > 0)
            {
                foreach (DataRow row in _dtCoberturasBasicas.Rows)
                {
                    // coberturaId is read through ToString and int.Parse, so a null or non-integer
                    // id throws FormatException.
                    var rows = _poliza.DatosDeCoberturaBasicaRamo.Tables["ItemCoberturasBasicas"].AsEnumerable()
                        .Where(d => d.Field<int>("coberturaId") == int.Parse(row["coberturaId"].ToString())).ToList();
                    if (rows.Any())
                    {
                        // The description is written into the catalog row held by the policy
                        // itself, then ImportRow copies that row into dt.
                        rows[0]["descripcion"] = row["descripcion"];
                        dt.ImportRow(rows[0]);
                    }
                }
                ucCoberturasBasicas._dtDatos = dt;
            }
            else
            {
                if (Tipo == TipoAccion.Accion.Agregar)
                {
                    var dtCoberturaBasica = _poliza.DatosDeCoberturaBasicaRamo.Tables["ItemCoberturasBasicas"].Copy();
                    // Each coverage id on the policy deletes its match in the copy, and
                    // AcceptChanges removes them. Example: catalog 1, 2, 3 with policy coverage 2
                    // leaves 1 and 3.
                    foreach (var dr in _poliza.DatosDePoliza.Tables["PolizaCoberturas"].Rows.Cast<DataRow>().SelectMany(row => dtCoberturaBasica.Select("coberturaId = " + row["coberturaId"]))) dr.Delete();
                    dtCoberturaBasica.AcceptChanges();

                    ucCoberturasBasicas._dtDatos = dtCoberturaBasica;
                    var dt2 = ucCoberturasBasicas._dtDatos.Clone();
                    // Each policy coverage marked esBasica = 1 becomes a new row keyed to this
                    // item, with its amount, rate, premium and include flags copied.
                    foreach (var dr in _poliza.DatosDePoliza.Tables["PolizaCoberturas"].Select("esBasica = 1 ", "", DataViewRowState.CurrentRows))
                    {
                        var dr1 = dt2.NewRow();
                        dr1.BeginEdit();
                        dr1["ciaId"] = _poliza.AnexoPrincipal.CiaId;
                        dr1["sucursal"] = _poliza.AnexoPrincipal.Sucursal;
                        dr1["ramo"] = _poliza.AnexoPrincipal.Ramo;
                        dr1["poliza"] = _poliza.AnexoPrincipal.Poliza;
                        dr1["secuenciaItem"] = _secuencia;
                        dr1["anexo"] = _poliza.AnexoPrincipal.Anexo;
                        dr1["coberturaId"] = dr["coberturaId"];
                        dr1["descripcion"] = dr["descripcion"];
                        dr1["montoMaximo"] = dr["montoMaximo"];
                        dr1["tasa"] = dr["tasa"];
                        dr1["prima"] = dr["prima"];
                        dr1["incluirMonto"] = dr["incluirMonto"];
                        dr1["incluirPrima"] = dr["incluirPrima"];
                        dr1["estado"] = dr["estado"];
                        dr1["esBasica"] = true;
                        dr1["requerido"] = dr["requerido"];
                        dt2.Rows.Add(dr1);
                    }
                    // After Merge, AcceptChanges marks every row Unchanged, so the control sees no
                    // pending changes.
                    ucCoberturasBasicas._dtDatos.Merge(dt2);
                    ucCoberturasBasicas._dtDatos.AcceptChanges();
                }
            }
        }
        /// <summary>
        /// Item totals come first, and they also refresh the accumulated item; the accumulated
        /// objects, coverages and deductibles follow.
        /// </summary>
        private void CalcularDatos()
        {
            CalcularDatosDeItem();
            CalcularAcumuladoObjetos();
            CalcularAcumuladoCoberturas();
            CalcularAcumuladoDeducibles();
        }
        /// <summary>
        /// Sums this item's detail rows into its Items row: objects and accessories give valor and
        /// prima, objects alone give prima1, additional coverages add to valor and fill
        /// prima_cobertura_clausula, and basic coverages add to prima. It also applies the minimum
        /// premium and then refreshes the accumulated item.
        /// </summary>
        private void CalcularDatosDeItem()
        {
            var sumaMontos = decimal.Zero;
            var sumaPrimas = decimal.Zero;
            var sumaPrimas1 = decimal.Zero;
            var multiplicadorCertificador = 0m;
            var drCertificados = DsDatosTemporales.Tables["ItemObjetos"].Select("secuenciaItem=" + _secuencia);
            foreach ( var dr in drCertificados)
            {
                // Each term is an amount times an include flag converted to an integer, so an
                // excluded row adds 0. Math.Round uses banker's rounding by default: 1000.005
                // rounds to 1000.00.
                sumaMontos += Math.Round(Convert.ToDecimal(dr["valorAsegurado"]) * Convert.ToInt32(dr["incluirValor"]), 2);
                sumaPrimas += Math.Round(Convert.ToDecimal(dr["prima"]) * Convert.ToInt32(dr["incluirPrima"]), 4);
                // Holds the running premium after each object, so after the loop it equals the
                // objects' total premium, before accessories are added.
                multiplicadorCertificador = sumaPrimas;
                sumaPrimas1 += Math.Round(Convert.ToDecimal(dr["prima1"]) * Convert.ToInt32(dr["incluirPrima1"]), 4);
            }

            // The minimum premium applies only when the control enables it, the branch is "6", and
            // a life row exists. Example: 12.34 × 3 certificates = 37.02. With a minimum of 50,
            // Diferencia becomes 12.98 and this dialog's row in DistribucionValorAp is added, or
            // updated on a later recalculation, with that value. Otherwise Diferencia keeps its
            // previous value.
            if (ucObjetosVida1.AplicarPrimaMinima)
                if (_poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["ramo"].ToString().Equals("6")) //Todavía no se hace la prima mínima para todos los ramos
                    if (DsDatosTemporales.Tables["ItemVida"].Rows.Count > 0)
                    {
                        // A null certificados value becomes an empty string, and int.Parse then
                        // throws.
                        var Certificados = int.Parse(DsDatosTemporales.Tables["ItemVida"].Rows[0]["certificados"].ToString());
                        // This product rounds away from zero, unlike the default to-even rounding
                        // of the sums above.
                        multiplicadorCertificador = Math.Round((multiplicadorCertificador*Certificados), 2, MidpointRounding.AwayFromZero);
                        if (multiplicadorCertificador < ucObjetosVida1.PrimaMinima)
                        {
                            Diferencia = ucObjetosVida1.PrimaMinima - multiplicadorCertificador;
                            // A new row is added when none was kept yet or the kept one was
                            // detached or deleted; otherwise the same row gets the new value. When
                            // the premium reaches the minimum, that row keeps its last value.
                            if (_filaDiferencia == null || _filaDiferencia.RowState == DataRowState.Detached || _filaDiferencia.RowState == DataRowState.Deleted)
                            {
                                var nuevaFila = _poliza.DatosDePoliza.Tables["DistribucionValorAp"].NewRow();
                                nuevaFila["Valor"] = Diferencia;
                                _poliza.DatosDePoliza.Tables["DistribucionValorAp"].Rows.Add(nuevaFila);
                                _filaDiferencia = nuevaFila;
                            }
                            else _filaDiferencia["Valor"] = Diferencia;
                        }
                    }
            // Accessories add to valor and prima but not to prima1, and they do not count toward
            // the minimum-premium check above.
            drCertificados = DsDatosTemporales.Tables["ItemAccesorios"].Select("secuenciaItem=" + _secuencia);
            foreach ( var dr in drCertificados)
            {
                sumaMontos += Math.Round(Convert.ToDecimal(dr["valorAsegurado"]) * Convert.ToInt32(dr["incluirValor"]), 2);
                sumaPrimas += Math.Round(Convert.ToDecimal(dr["prima"]) * Convert.ToInt32(dr["incluirPrima"]), 4);
            }

            var sumaMontoCoberturas = decimal.Zero;
            var sumaPrimasCoberturas = decimal.Zero;
            var sumaPrimasAdicionales = decimal.Zero;
            // Additional coverages: their montoMaximo adds to the item's valor, and their premium,
            // rounded to 2 places, goes only to prima_cobertura_clausula.
            drCertificados = DsDatosTemporales.Tables["ItemCoberturas"].Select("secuenciaItem=" + _secuencia+ " and esBasica = false");
            foreach (var dr in drCertificados)
            {
                sumaMontoCoberturas += Math.Round(Convert.ToDecimal(dr["montoMaximo"])*Convert.ToInt32(dr["incluirMonto"]),2);
                sumaPrimasAdicionales += Math.Round(Convert.ToDecimal(dr["prima"]) * Convert.ToInt32(dr["incluirPrima"]), 2);
            }
            var cobebasicas = "secuenciaItem=" + _secuencia + " and esBasica = true";
            // Basic coverage premiums, rounded to 4 places, are the only coverage premiums added
            // to the item's prima.
            sumaPrimasCoberturas += DsDatosTemporales.Tables["ItemCoberturas"].Select(cobebasicas).Sum(dr => Math.Round(Convert.ToDecimal(dr["prima"]) * Convert.ToInt32(dr["incluirPrima"]), 4));

            // Example: object 1000/10.5, accessory 200/2, additional coverage 500/3 and basic
            // coverage premium 4 give valor 1700, prima 16.5 and prima_cobertura_clausula 3. With
            // no Items row for the sequence, indexing [0] throws.
            drCertificados = DsDatosTemporales.Tables["Items"].Select("secuencia=" + _secuencia);
            // BeginEdit and EndEdit apply the four writes as one row change.
            drCertificados[0].BeginEdit();
            drCertificados[0]["valor"] = sumaMontos + sumaMontoCoberturas + 0m;
            drCertificados[0]["prima"] = sumaPrimas + sumaPrimasCoberturas;
            drCertificados[0]["prima1"] = sumaPrimas1;
            drCertificados[0]["prima_cobertura_clausula"] = sumaPrimasAdicionales;
            drCertificados[0].EndEdit();
            CalcularAcumuladoItems();
        }
        private void CalcularAcumuladoDeItem()
        {
            CalcularAcumuladoItems();
        }
        private void CalcularAcumuladoItems()
        {
            // The policy aggregates the whole temporary Items table; only rows with this sequence
            // are kept.
            var drow = new DataView(_poliza.CalcularAcumuladoItems(_dtItems), "secuencia=" + _secuencia, "", DataViewRowState.CurrentRows);
            _dtItemsAcumulados = _dsDatosAcumuladosTemporales.Tables["Items"];
            // No rows are deleted before this merge, so whether a recalculation replaces the row
            // or adds another depends on Merge matching rows by the table's primary key.
            _dtItemsAcumulados.Merge(drow.ToTable());
        }
        /// <summary>
        /// Rebuilds this sequence's accumulated objects: the old rows are deleted, the fresh
        /// aggregation is merged in, and AcceptChanges drops the deleted rows and marks the new
        /// ones Unchanged. Rows of other sequences are left alone.
        /// </summary>
        private void CalcularAcumuladoObjetos()
        {
            var drow = new DataView(_poliza.CalcularAcumuladoItemObjetos(_dtObjetos), "secuenciaItem=" + _secuencia, "", DataViewRowState.CurrentRows);
            _dtObjetosAcumulados = _dsDatosAcumuladosTemporales.Tables["ItemObjetos"];
            foreach (var dr in _dtObjetosAcumulados.Select("secuenciaItem=" + _secuencia)) dr.Delete();
            _dtObjetosAcumulados.Merge(drow.ToTable());
            _dtObjetosAcumulados.AcceptChanges();
        }
        /// <summary>
        /// Same delete, merge and accept cycle as for objects, over the temporary ItemCoberturas
        /// table.
        /// </summary>
        private void CalcularAcumuladoCoberturas()
        {
            var drow = new DataView(_poliza.CalcularAcumuladoItemCoberturas(DsDatosTemporales.Tables["ItemCoberturas"]), "secuenciaItem=" + _secuencia, "", DataViewRowState.CurrentRows);
            _dtCoberturasAcumulados = _dsDatosAcumuladosTemporales.Tables["ItemCoberturas"];
            foreach (var dr in _dtCoberturasAcumulados.Select("secuenciaItem=" + _secuencia)) dr.Delete();
            _dtCoberturasAcumulados.Merge(drow.ToTable());
            _dtCoberturasAcumulados.AcceptChanges();
        }
        /// <summary>
        /// Same delete, merge and accept cycle, over the temporary ItemDeducibles table.
        /// </summary>
        private void CalcularAcumuladoDeducibles()
        {
            var drow = new DataView(_poliza.CalcularAcumuladoItemDeducibles(DsDatosTemporales.Tables["ItemDeducibles"]), "secuenciaItem=" + _secuencia, "", DataViewRowState.CurrentRows);
            _dtDeduciblesAcumulados = _dsDatosAcumuladosTemporales.Tables["ItemDeducibles"];
            foreach (var dr in _dtDeduciblesAcumulados.Select("secuenciaItem=" + _secuencia)) dr.Delete();
            _dtDeduciblesAcumulados.Merge(drow.ToTable());
            _dtDeduciblesAcumulados.AcceptChanges();
        }
        /// <summary>
        /// Turns each insured-person row into its own item with sequences -1, -2 and so on. Each
        /// new item gets a life row with one certificate and its own copy of every object and
        /// coverage row. Example: two insured people and three objects give items -1 and -2 with
        /// six object rows.
        /// </summary>
        private void AgregarListaAsegurados()
        {
            var dtListaAsegurados = DsDatosTemporales.Tables["ItemVidaAsegurado"];
            // The copies are taken before the tables are cleared and serve as templates for every
            // insured person.
            var dtObjetos = DsDatosTemporales.Tables["ItemObjetos"].Copy();
            var dtCoberturas = DsDatosTemporales.Tables["ItemCoberturas"].Copy();
            DsDatosTemporales.Tables["Items"].Rows.Clear();
            DsDatosTemporales.Tables["ItemVida"].Rows.Clear();
            DsDatosTemporales.Tables["ItemObjetos"].Rows.Clear();
            DsDatosTemporales.Tables["ItemCoberturas"].Rows.Clear();
            var i = -1;
            foreach (DataRow dr in dtListaAsegurados.Rows)
            {
                var drItems = DsDatosTemporales.Tables["Items"].NewRow();
                drItems["secuencia"] = i;
                // Given names and surnames are joined with no separator in between.
                drItems["descripcion"] = dr["nombresAsegurado"].ToString() + dr["apellidosAsegurado"];
                drItems["valor"] = 0;
                drItems["prima"] = 0;
                drItems["prima1"] = 0;
                drItems["prima_cobertura_clausula"] = 0;
                DsDatosTemporales.Tables["Items"].Rows.Add(drItems);
                var drVida = DsDatosTemporales.Tables["ItemVida"].NewRow();
                drVida["secuenciaItem"] = i;
                drVida["certificados"] = 1;
                DsDatosTemporales.Tables["ItemVida"].Rows.Add(drVida);
                foreach (DataRow rowObjeto in dtObjetos.Rows)
                {
                    var drObjeto = DsDatosTemporales.Tables["ItemObjetos"].NewRow();
                    drObjeto["secuenciaItem"] = i;
                    foreach (var colObjeto in dtObjetos.Columns.Cast<DataColumn>().Where(colObjeto => colObjeto.ColumnName != "secuenciaItem")) drObjeto[colObjeto.ColumnName] = rowObjeto[colObjeto.ColumnName];
                    DsDatosTemporales.Tables["ItemObjetos"].Rows.Add(drObjeto);
                }

                foreach (DataRow rowCobertura in dtCoberturas.Rows)
                {
                    var drCobertura = DsDatosTemporales.Tables["ItemCoberturas"].NewRow();
                    drCobertura["secuenciaItem"] = i;
                    foreach(var col in dtCoberturas.Columns.Cast<DataColumn>().Where(col => col.ColumnName != "secuenciaItem")) drCobertura[col.ColumnName] = rowCobertura[col.ColumnName];
                    DsDatosTemporales.Tables["ItemCoberturas"].Rows.Add(drCobertura);
                }
                i--;
            }
        }
        /// <summary>
        /// The Accept button is shown only in the Modificando, Agregando, AgregandoItems, Nuevo and
        /// Modificar states.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case Utilidad.Enumeradores.EstadosAcciones.Modificando:
                case Utilidad.Enumeradores.EstadosAcciones.Agregando:
                case Utilidad.Enumeradores.EstadosAcciones.AgregandoItems:
                case Utilidad.Enumeradores.EstadosAcciones.Nuevo:
                case Utilidad.Enumeradores.EstadosAcciones.Modificar:
                    ubtnAceptar.Visible = true;
                    break;
                default:
                    ubtnAceptar.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Seeds the item from an external data set. Every object, accessory, coverage and
        /// deductible row is imported, except that a coverage this item of the policy already has
        /// is copied from the policy's row into the temporary tables and updated in the copy, so
        /// the policy data changes only when the item is accepted. The incoming rows themselves
        /// are changed to carry this policy's keys and the sequence sec.
        /// </summary>
        public void CargarDatosIniciales(DataSet datosIniciales, long sec)
        {
            // A missing or empty table in the incoming set is skipped; the same check guards
            // accessories, coverages and deductibles.
            if (datosIniciales.Tables["ItemObjetos"] != null && datosIniciales.Tables["ItemObjetos"].Rows.Count > 0)
            {
                foreach (DataRow drObjetos in datosIniciales.Tables["ItemObjetos"].Rows)
                {
                    drObjetos["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    drObjetos["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    // The incoming rows are re-keyed in place before ImportRow copies them, so the
                    // caller's data set is changed as well.
                    drObjetos["secuenciaItem"] = sec;
                    DsDatosTemporales.Tables["ItemObjetos"].ImportRow(drObjetos);
                }
            }
            if (datosIniciales.Tables["ItemAccesorios"] != null && datosIniciales.Tables["ItemAccesorios"].Rows.Count > 0)
            {
                foreach (DataRow drAccesorios in datosIniciales.Tables["ItemAccesorios"].Rows)
                {
                    drAccesorios["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    drAccesorios["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    drAccesorios["secuenciaItem"] = sec;
                    DsDatosTemporales.Tables["ItemAccesorios"].ImportRow(drAccesorios);
                }
            }
            if (datosIniciales.Tables["ItemCoberturas"] != null && datosIniciales.Tables["ItemCoberturas"].Rows.Count > 0)
            {
                foreach(DataRow dr in datosIniciales.Tables["ItemCoberturas"].Rows)
                    if (_poliza.DatosDePoliza.Tables["ItemCoberturas"].Select("coberturaId = " + dr["coberturaId"] + " and secuenciaItem = " + sec).Any())
                    {
                        foreach (var row in _poliza.DatosDePoliza.Tables["ItemCoberturas"].Select("coberturaId = " + dr["coberturaId"] + " and secuenciaItem = " + sec)) DsDatosTemporales.Tables["ItemCoberturas"].ImportRow(row);
                        // The update also reaches rows with the same coverage and sequence loaded
                        // earlier into the temporary table, since the Select runs over all of
                        // them.
                        foreach (var row in DsDatosTemporales.Tables["ItemCoberturas"].Select("coberturaId = " + dr["coberturaId"] + " and secuenciaItem = " + sec))
                        {
                            row["montoMaximo"] = dr["montoMaximo"];
                            row["incluirMonto"] = dr["incluirMonto"];
                            row["incluirPrima"] = dr["incluirPrima"];
                            row["esBasica"] = dr["esBasica"];
                            row["tasa"] = dr["tasa"];
                            row["prima"] = dr["prima"];
                        }
                    }
                    else
                    {
                        dr["poliza"] = _poliza.AnexoPrincipal.Poliza;
                        dr["anexo"] = _poliza.AnexoPrincipal.Anexo;
                        dr["secuenciaItem"] = sec;
                        DsDatosTemporales.Tables["ItemCoberturas"].ImportRow(dr);
                    }
            }
            // Runs after the coverages are loaded and before the deductibles.
            CargarCoberturasDataset();
            if (datosIniciales.Tables["ItemDeducibles"] != null && datosIniciales.Tables["ItemDeducibles"].Rows.Count > 0)
            {
                foreach (DataRow dr in datosIniciales.Tables["ItemDeducibles"].Rows)
                {
                    dr["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    dr["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    dr["secuenciaItem"] = sec;
                    DsDatosTemporales.Tables["ItemDeducibles"].ImportRow(dr);
                }
            }
            // Recomputes the item totals and accumulated tables with the newly imported rows.
            CalcularDatos();
        }
        #endregion

        #region eventos

        /// <summary>
        /// Raised after the functional-detail XML is stored in the Items row and before the dialog
        /// closes, so handlers can read the completed DsDatosTemporales.
        /// </summary>
        public event EventHandler AceptarClick;
        private void ItemInformation_Load(object sender, EventArgs e)
        {
            // Any failure is shown in an information message box instead of stopping the form from
            // loading.
            try
            {
                var caracteristicas = Referencias.Ramo.CaracteristicasDelRamo;
                if (caracteristicas.ContainsKey(Referencias.CaracteristicasDelRamo.SoportaVida)) utcObjetos.Tabs["Vida"].Selected = true;
                // Re-shows the tab that the constructor hid.
                utcItems.Tabs["InformaciónFuncional"].Visible = true;
            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// For Agregar on branches other than 4 and 6, at least one object row with this annex and
        /// sequence is required, and its failure returns at once. Then, for any action, objects
        /// with zero insured value and non-basic coverages with zero montoMaximo are collected, and
        /// their messages are shown together in one box.
        /// </summary>
        private bool DatosMinimos()
        {
            var mensaje = "";
            if (Tipo == TipoAccion.Accion.Agregar)
            {
                if (_poliza.AnexoPrincipal.Ramo != 4 && _poliza.AnexoPrincipal.Ramo != 6)
                {
                    var drs = DsDatosTemporales.Tables["ItemObjetos"].Select("anexo=" + _poliza.AnexoPrincipal.Anexo + " AND secuenciaItem=" + _secuencia);
                    if (drs.Length == 0) mensaje += "\nNo ha ingresado objetos en el ítem\n";
                    if (!string.IsNullOrEmpty(mensaje))
                    {
                        MessageBox.Show(mensaje);
                        return false;
                    }
                }
            }
            // Field<double>, Field<string> and Field<int> throw InvalidCastException when the
            // column holds another type, or DBNull for value types.
            var drs1 = DsDatosTemporales.Tables["ItemObjetos"].AsEnumerable().Where(d => d.Field<double>("valorAsegurado") == 0 && d.Field<string>("anexo") == _poliza.AnexoPrincipal.Anexo && d.Field<int>("secuenciaItem") == _secuencia).ToArray();
            if (drs1.Length != 0) mensaje += "\nLos objetos no deben tener valor asegurado igual a cero (0).\n";
            // This check reads only montoMaximo and esBasica; the premium is not examined.
            drs1 = DsDatosTemporales.Tables["ItemCoberturas"].AsEnumerable().Where(d => d.Field<double>("montoMaximo") == 0 && d.Field<string>("anexo") == _poliza.AnexoPrincipal.Anexo && d.Field<int>("secuenciaItem") == _secuencia && !d.Field<bool>("esBasica")).ToArray();
            if (drs1.Length != 0) mensaje += "\nLas coberturas con prima diferente de cero (0) no deben tener valor asegurado igual a cero (0).\n";
            if (!string.IsNullOrEmpty(mensaje))
            {
                MessageBox.Show(mensaje);
                return false;
            }

            return true;
        }
        private void ubtnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DatosMinimos()) return;
                var ds = new DataSet("t");
                var dtDetalleFuncional = new DataTable("r");
                var datosTabla = new Hashtable();
                // The loop below builds one row by looking up each column name of
                // dtDetalleFuncional in datosTabla.
                _lc.CtrControl(ugbDetalleFuncional, ref datosTabla, ref dtDetalleFuncional);
                var newRow = dtDetalleFuncional.NewRow();
                foreach (DataColumn dc in dtDetalleFuncional.Columns)
                {
                    // Attribute mapping makes GetXml write each value as an attribute, giving a
                    // root element t with a single r element.
                    dc.ColumnMapping = MappingType.Attribute;
                    newRow[dc.ColumnName] = datosTabla[dc.ColumnName] ;
                }
                dtDetalleFuncional.Rows.Add(newRow);
                ds.Tables.Add(dtDetalleFuncional);
                var rdetallefuncional = DsDatosTemporales.Tables["Items"].Select("secuencia=" + _secuencia);
                // Throws if Items has no row for this sequence; the catch shows the message and
                // the dialog stays open.
                rdetallefuncional[0]["xmldetallefuncional"]= ds.GetXml();
                AceptarClick?.Invoke(this, EventArgs.Empty);
                // DialogResult is set before Close, so a caller using ShowDialog receives OK.
                DialogResult = DialogResult.OK;
                Close();

            }
            catch (Exception ex)
            {
                // Any failure, including a throwing AceptarClick handler, is shown and leaves the
                // dialog open.
                MessageBox.Show(ex.Message);

            }
        }
        private void ubtnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Closes this dialog whenever the parent form closes.
        /// </summary>
        private void _ParentForm_FormClosed(object sender, FormClosedEventArgs e) => Close();
        /// <summary>
        /// Refreshes accumulated objects and coverages, then item totals, and then CalcularDatos
        /// runs item totals and all four accumulations again.
        /// </summary>
        private void ucObjetos1_ObjetosChanged(object sender, EventArgs e)
        {
            CalcularAcumuladoObjetos();
            CalcularAcumuladoCoberturas();
            CalcularDatosDeItem();
            CalcularDatos();
        }
        private void ucItemCoberturasAdicionales1_DataChanged(object sender, EventArgs e)
        {
            CalcularDatos();
        }
        /// <summary>
        /// Wired to the basic-coverage control; a coverage change refreshes accumulated coverages,
        /// item totals and then every accumulation.
        /// </summary>
        private void UcItemCoberturasBasicas_InformacionChanged(object sender, EventArgs e)
        {
            CalcularAcumuladoCoberturas();
            CalcularDatosDeItem();
            CalcularDatos();
        }
        /// <summary>
        /// Wired to the objects control; a change refreshes accumulated objects, then item totals,
        /// which also re-check the minimum premium.
        /// </summary>
        private void ucObjetosVida1_InformacionChanged(object sender, EventArgs e)
        {
            CalcularAcumuladoObjetos();
            CalcularDatosDeItem();
        }
        private void ucItemCoberturasAdicionales1_InformacionChanged(object sender, EventArgs e)
        {
            CalcularAcumuladoCoberturas();
            CalcularDatosDeItem();
        }
        private void ucItemDeducibles1_InformacionChanged(object sender, EventArgs e)
        {
            // Deductibles change only the accumulated deductibles, but item totals are refreshed
            // as well.
            CalcularAcumuladoDeducibles();
            CalcularDatosDeItem();
        }
        #endregion

        public delegate void Del();
    }
}
