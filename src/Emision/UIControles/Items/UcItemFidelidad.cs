/*
 * Edits the single fidelity item of the policy held in PolizaDatos. Load binds the current and
 * accumulated ItemObjetos tables to the two grids and the object catalogue to the name combo.
 * Picking a name, or clicking a grid row, runs ugFidelidad_AfterSelectChange, which fills the
 * editors and enables buttons according to the document type. Add, Modify and Remove write rows
 * keyed by sequence 1 into Items, ItemFidelidad and ItemObjetos, then run the PolizaDatos
 * recalculation chain and refresh the parent PolizaVista. The monto, tasa and prima editors derive
 * premium from rate, or rate from premium, depending on the checkbox. PolizaDatos must be assigned
 * before the control loads.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;
using MdlPolizasEmisionUI.Properties;
using Utilidad;
using static Utilidad.Enumeradores;
using MdlPolizasReportes.Consultas;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    internal partial class UcItemFidelidad : UserControl
    {
        /// <summary>
        /// Main annex captured in Load; its TipoDocumento picks the behaviour of every branch and
        /// its Prorrateo scales every premium and rate calculation.
        /// </summary>
        private DatosAnexo _anexoPrincipal;
        /// <summary>
        /// Current document's ItemObjetos table, bound to the Anexo grid; Add, Modify and Remove
        /// change its rows directly.
        /// </summary>
        private DataTable _dtDatos;
        /// <summary>
        /// Accumulated ItemObjetos table; only read here, to prefill rate and description for
        /// objects that are not yet in the current document.
        /// </summary>
        private DataTable _dtDatosAcumulados;
        /// <summary>
        /// Backing field for Estilo; read by CambiarEstilo.
        /// </summary>
        private EstadosAcciones _estilo;

        public UcItemFidelidad()
        {
            InitializeComponent();
            // The history button gets its icon here at runtime from project resources, because the
            // designer gives it no image.
            ultraButtonHistoriaTasas.Appearance.Image = Resources.Historia_Icono_Black;
        }

        private void UcItemFidelidad_Load(object sender, EventArgs e)
        {
            #region Condiciones
            // Skipping at design time keeps the designer from reaching into PolizaDatos, which has
            // no value there.
            if (DesignMode) return;
            // Without policy data the fields stay null and nothing is bound, so this early return
            // must stay ahead of every PolizaDatos access below.
            if (PolizaDatos == null) return;
            _anexoPrincipal = PolizaDatos.AnexoPrincipal;
            _dtDatos = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"];
            _dtDatosAcumulados = PolizaDatos.DatosAcumuladosDePoliza.Tables["ItemObjetos"];
            // The accumulated grid gets a view sorted by descripcion; CurrentRows leaves deleted
            // rows out of it.
            DataView dv = new DataView(_dtDatosAcumulados) { Sort = "descripcion", RowStateFilter = DataViewRowState.CurrentRows };
            #endregion

            // The Anexo grid is bound to the table itself rather than to a view, so rows added or
            // removed by the buttons show up in it at once.
            ugFidelidadAnexo.DataSource = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"];
            ugFidelidadAcumulado.DataSource = dv;

            //combo de tipos de objeto
            dv = new DataView(PolizaDatos.Referencias.DtObjetos)
            { Sort = "descripcion", RowStateFilter = DataViewRowState.CurrentRows };
            // The combo shows descripcion but its Value is the catalogue id, and that id is what
            // the handlers compare with objetoId in ItemObjetos.
            ucNombre.DataSource = dv;
            ucNombre.DisplayMember = "descripcion";
            ucNombre.ValueMember = "id";

            // Reads primaminima from the first DtRamo row, so that table needs at least one row.
            // If primaminima is "150", the label shows "Prima Mínimo 150"; at zero the designer
            // text stays.
            if (float.Parse(PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0)
                ultraLabelMinimoPrima.Text = "Prima Mínimo " + PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"]?.ToString();

            // The Acumulado tab is hidden for Emision and Credito documents and shown for every
            // other document type.
            var tabAcumulado = ultraTabControl1.Tabs["acumulado"];
            switch (PolizaDatos.AnexoPrincipal.TipoDocumento)
            {
                case (int)TipoDocumentoPoliza.Emision:
                case (int)TipoDocumentoPoliza.Credito:
                    tabAcumulado.Visible = false;
                    break;
                default:
                    tabAcumulado.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Typing in the combo also triggers a refresh, so the buttons follow free text that
        /// matches no catalogue entry.
        /// </summary>
        private void ucNombre_TextChanged(object sender, EventArgs e)
        {
            ugFidelidad_AfterSelectChange();
        }

        /// <summary>
        /// Choosing a catalogue entry refreshes the editors from the matching ItemObjetos row, if
        /// there is one.
        /// </summary>
        private void ucNombre_ValueChanged(object sender, EventArgs e)
        {
            ugFidelidad_AfterSelectChange();
        }

        /// <summary>
        /// Both grids share this handler. It treats a click as picking a name: the clicked row's
        /// objetoId goes into the combo, the editors refresh, and the selection change is then
        /// cancelled, so the grids never keep a selected row. NewSelections must contain at least
        /// one row.
        /// </summary>
        private void ugFidelidadAnexo_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            ucNombre.Value = e.NewSelections.Rows[0].Cells["objetoId"].Value;
            ugFidelidad_AfterSelectChange();
            e.Cancel = true;
        }

        /// <summary>
        /// Saves the edited values over the existing item for the selected object, then
        /// recalculates the whole policy.
        /// </summary>
        private void btnModificar_Click(object sender, EventArgs e)
        {
            // A null combo Value means nothing was picked from the list, so there is no objetoId
            // to update.
            if (ucNombre.Value == null)
            {
                MessageBox.Show("Debe seleccionar una fidelidad.");
                return;
            }

            // When the branch has a minimum premium and the entered prima is below it, the method
            // returns without saving and without a message. The "0" prefix turns an empty editor
            // into "0"; a value of 12.5 parses as "012.5", which is 12.5.
            if (float.Parse(PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0)
                if (float.Parse(PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) >
                    float.Parse("0" + unePrima.Value?.ToString()))
                    return;

            int objetoId = Convert.ToInt32(ucNombre.Value);
            DataRow[] filas;

            // Looks up the current document's row for this object. If there is none, no row is
            // edited, but the recalculation below still runs.
            filas = _dtDatos.Select("objetoId=" + objetoId);
            if (filas.Length != 0)
            {
                // There is only one fidelity detail row, with sequence 1. It is created when
                // missing; when it exists, only its description is refreshed and its amounts keep
                // their earlier values.
                DataRow[] rowsFidelidad = PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].Select("secuenciaItem = 1");

                if (rowsFidelidad.Length == 0)
                {
                    DataRow nuevarw = PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["secuenciaItem"] = 1;
                    nuevarw["nombre"] = ucNombre.Text.Trim();
                    nuevarw["descripcion"] = uteDescripcion.Text;
                    nuevarw["montoMaximo"] = Convert.ToDouble(uneMonto.Value);
                    nuevarw["incluirMonto"] = true;
                    nuevarw["tasa"] = uneTasa.Value;
                    nuevarw["prima"] = Convert.ToDouble(unePrima.Value);
                    nuevarw["incluirPrima"] = true;
                    nuevarw.EndEdit();
                    PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].Rows.Add(nuevarw);
                }
                else
                {
                    rowsFidelidad[0]["descripcion"] = uteDescripcion.Text;
                }

                filas[0].BeginEdit();
                // objetoId takes the hidden option set's value. AfterSelectChange copies the row's
                // own objetoId into that option set when it selects a row, so the id normally
                // stays the same.
                filas[0]["objetoId"] = uosTipo.Value;
                filas[0]["descripcion"] = ucNombre.Text;
                filas[0]["valorAsegurado"] = Convert.ToDouble(uneMonto.Value);
                filas[0]["tasa"] = uneTasa.Value;
                filas[0]["prima"] = Convert.ToDouble(unePrima.Value);
                filas[0]["incluirValor"] = true;
                filas[0]["incluirPrima"] = true;
                // Stores the checkbox state, so the next selection of this row restores which
                // editor, rate or premium, is the input.
                filas[0]["primapactada"] = uckeCalcularTasa.Checked;
                filas[0].EndEdit();
            }

            // se actualiza el monto total de la poliza y este se refleja en el anexo
            PolizaDatos.CalcularValorDeItem(objetoId);
            // Same recalculation order as in Add and Remove: accumulations first, then taxes, IVA,
            // financing and both commissions.
            PolizaDatos.CalcularAcumuladoItemObjetos();
            PolizaDatos.CalcularAcumuladoItems();
            PolizaDatos.CalcularImpuestos();
            PolizaDatos.CalcularIva();
            PolizaDatos.CalcularFinanciamiento(false, true);
            PolizaDatos.CalcularValorDeComisionDePoliza();
            PolizaDatos.CalcularValorDeComisionDeBroker();

            // Expects the control to be hosted on a PolizaVista, whose UpdatePoliza shows the
            // recalculated totals.
            var pv = ParentForm as PolizaVista;
            pv.UpdatePoliza();
        }

        /// <summary>
        /// Creates the item rows for the selected or typed name. Which rows are written, and with
        /// which estado, depends on the annex's document type.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // A name typed freely is accepted. With no catalogue match the combo Value is null,
            // and Convert.ToInt32 turns null into objetoId 0.
            if (string.IsNullOrEmpty(ucNombre.Text))
            {
                MessageBox.Show("Debe seleccionar un nombre de la lista o ingresar uno nuevo.");
                return;
            }

            int objetoId = Convert.ToInt32(ucNombre.Value);

            if (Convert.ToDouble(uneMonto.Value) == 0)
            {
                MessageBox.Show("Debe ingresar un valor de Monto Máximo diferente de cero.");
                return;
            }
            if (Convert.ToDouble(uneTasa.Value) == 0)
            {
                MessageBox.Show("Debe ingresar un valor de Tasa diferente de cero.");
                return;
            }
            if (Convert.ToDouble(unePrima.Value) == 0)
            {
                MessageBox.Show("Debe ingresar un valor de Prima diferente de cero.");
                return;
            }

            // Minimum-premium adjustment: it applies only when primaminima is above zero, the
            // document is Emision or Credito and the option set value is not "64". The rate is
            // rebuilt so that premium equals the minimum. Example: primaminima 100, monto 10000,
            // Prorrateo 0.5 gives 100/(10000*0.5) = 0.02, shown as tasa 2. Prima is then forced to
            // 100.
            if (float.Parse(PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0)
                if (PolizaDatos.AnexoPrincipal.TipoDocumento == (int)TipoDocumentoPoliza.Emision ||
                    PolizaDatos.AnexoPrincipal.TipoDocumento == (int)TipoDocumentoPoliza.Credito)
                    if (uosTipo.Value.ToString() != "64")
                        if (float.Parse(PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) >
                            float.Parse(unePrima.Value.ToString()))
                        {
                            MessageBox.Show("La prima calculada es inferior a la Prima Minima, se recalcularan los valores",
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            float monto4 = float.Parse(uneMonto.Value.ToString());
                            float tasa4 = float.Parse(PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) /
                                          (monto4 * (float)PolizaDatos.AnexoPrincipal.Prorrateo);
                            // Setting the rate raises uneTasa_ValueChanged, which recomputes prima
                            // as 10000*0.02*0.5 = 100. The next line then sets prima to the exact
                            // minimum anyway.
                            uneTasa.Value = tasa4 * 100;
                            unePrima.Value = float.Parse(PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"].ToString());
                        }

            // Cut to 50 characters, the same limit as the combo's MaxLength.
            var nombre = ucNombre.Text.Trim();
            if (nombre.Length > 50)
                nombre = nombre.Remove(50);

            DataRow[] filas;
            DataRow nuevarw;
            // Items and ItemObjetos get the combined text "NAME; detail", or just the name when
            // the detail is empty. ItemFidelidad keeps only the detail, which the grids show in
            // their descripcion2 column.
            var descripcion2 = uteDescripcion.Text.Trim();
            string descripcion;
            if (string.IsNullOrEmpty(descripcion2))
                descripcion = nombre;
            else
                descripcion = nombre + "; " + descripcion2;

            // Values are read after the minimum-premium adjustment, so they include any rate and
            // premium it rewrote.
            var monto = Convert.ToDecimal(uneMonto.Value);
            var tasa = Convert.ToDecimal(uneTasa.Value);

            var prima = Convert.ToDecimal(unePrima.Value);

            // Each branch writes one row into Items (secuencia 1), ItemFidelidad (secuenciaItem 1)
            // and ItemObjetos (secuenciaItem 1). Document types not listed add no rows, but the
            // recalculation below still runs.
            switch (_anexoPrincipal.TipoDocumento)
            {
                // New policy or credit: the Items and ItemObjetos rows are both marked "A".
                case (int)TipoDocumentoPoliza.Emision:
                case (int)TipoDocumentoPoliza.Credito:
                    nuevarw = PolizaDatos.DatosDePoliza.Tables["Items"].NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuencia"] = 1;
                    nuevarw["descripcion"] = descripcion;
                    nuevarw["valor"] = monto;
                    nuevarw["prima"] = prima;
                    nuevarw["prima1"] = 0;
                    nuevarw["estado"] = "A";
                    nuevarw.EndEdit();
                    PolizaDatos.DatosDePoliza.Tables["Items"].Rows.Add(nuevarw);

                    nuevarw = PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuenciaItem"] = 1;
                    nuevarw["nombre"] = nombre;
                    nuevarw["descripcion"] = descripcion2;
                    nuevarw["montoMaximo"] = monto;
                    nuevarw["incluirMonto"] = true;
                    nuevarw["tasa"] = tasa;
                    nuevarw["prima"] = prima;
                    nuevarw["incluirPrima"] = true;
                    nuevarw.EndEdit();
                    PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].Rows.Add(nuevarw);

                    nuevarw = _dtDatos.NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuenciaItem"] = 1;
                    nuevarw["objetoId"] = objetoId;
                    nuevarw["descripcion"] = descripcion;
                    nuevarw["valorAsegurado"] = monto;
                    nuevarw["tasa"] = tasa;
                    nuevarw["prima"] = prima;
                    nuevarw["incluirValor"] = true;
                    nuevarw["incluirPrima"] = true;
                    nuevarw["estado"] = "A";
                    nuevarw["primapactada"] = uckeCalcularTasa.Checked;
                    nuevarw.EndEdit();
                    _dtDatos.Rows.Add(nuevarw);

                    break;
                // Cancellation: the existing secuencia 1 Items rows are counted before the new row
                // is added. The Items row is "A" if there were none and "I" otherwise. The
                // ItemObjetos row is always "I".
                case (int)TipoDocumentoPoliza.Anulacion:
                    var itemsRows = PolizaDatos.DatosDePoliza.Tables["Items"].Select("secuencia = 1");
                    nuevarw = PolizaDatos.DatosDePoliza.Tables["Items"].NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuencia"] = 1;
                    nuevarw["descripcion"] = descripcion;
                    nuevarw["valor"] = monto;
                    nuevarw["prima"] = prima;
                    nuevarw["prima1"] = 0;
                    if (itemsRows.Length == 0)
                        nuevarw["estado"] = "A";
                    else
                        nuevarw["estado"] = "I";
                    nuevarw.EndEdit();
                    PolizaDatos.DatosDePoliza.Tables["Items"].Rows.Add(nuevarw);

                    nuevarw = PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuenciaItem"] = 1;
                    nuevarw["nombre"] = nombre;
                    nuevarw["descripcion"] = descripcion2;
                    nuevarw["montoMaximo"] = monto;
                    nuevarw["incluirMonto"] = true;
                    nuevarw["tasa"] = tasa;
                    nuevarw["prima"] = prima;
                    nuevarw["incluirPrima"] = true;
                    nuevarw.EndEdit();
                    PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].Rows.Add(nuevarw);

                    nuevarw = _dtDatos.NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuenciaItem"] = 1;
                    nuevarw["objetoId"] = objetoId;
                    nuevarw["descripcion"] = descripcion;
                    nuevarw["valorAsegurado"] = monto;
                    nuevarw["tasa"] = tasa;
                    nuevarw["prima"] = prima;
                    nuevarw["incluirValor"] = true;
                    nuevarw["incluirPrima"] = true;
                    nuevarw["estado"] = "I";
                    nuevarw["primapactada"] = uckeCalcularTasa.Checked;
                    nuevarw.EndEdit();
                    _dtDatos.Rows.Add(nuevarw);
                    break;
                // Endorsement: the new values are checked against the partial policy data for
                // sequence 1, which must have at least one row there. Amount and premium are
                // rounded to 2 decimals before the comparisons.
                case (int)TipoDocumentoPoliza.Endoso:
                    filas = PolizaDatos.DatosParcialesDePoliza.Tables["ItemObjetos"].Select("secuenciaItem = 1");
                    var monto2 = Math.Round(Convert.ToDecimal(filas[0]["valorAsegurado"]), 2);
                    var prima2 = Math.Round(Convert.ToDecimal(filas[0]["prima"]), 2);
                    // restante is zero when the endorsement covers the whole accumulated amount.
                    // Example: accumulated 50000 and monto 50000 gives 0, so estado "E"; monto
                    // 20000 gives -30000, so estado "R".
                    var restante = Math.Abs(monto) - Math.Abs(monto2);

                    // An amount or premium above the accumulated one stops the add before any row
                    // is written.
                    if (Math.Abs(monto) > monto2)
                    {
                        MessageBox.Show("El valor del monto no puede ser mayor al monto acumulado.");
                        return;
                    }

                    if (Math.Abs(prima) > prima2)
                    {
                        MessageBox.Show("El valor de la prima no puede ser mayor a la prima acumulada.");
                        return;
                    }

                    // Items gets a new sequence 1 row only when none exists yet. The ItemFidelidad
                    // and ItemObjetos rows below are always added.
                    filas = PolizaDatos.DatosDePoliza.Tables["Items"].Select("secuencia = 1");
                    if (filas.Length == 0)
                    {
                        nuevarw = PolizaDatos.DatosDePoliza.Tables["Items"].NewRow();
                        nuevarw.BeginEdit();
                        nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                        nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                        nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                        nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                        nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                        nuevarw["secuencia"] = 1;
                        nuevarw["descripcion"] = descripcion;
                        nuevarw["valor"] = monto;
                        nuevarw["prima"] = prima;
                        nuevarw["prima1"] = 0;
                        if (restante == 0)
                            nuevarw["estado"] = "E";
                        else
                            nuevarw["estado"] = "R";
                        nuevarw.EndEdit();
                        PolizaDatos.DatosDePoliza.Tables["Items"].Rows.Add(nuevarw);
                    }

                    nuevarw = PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuenciaItem"] = 1;
                    nuevarw["nombre"] = nombre;
                    nuevarw["descripcion"] = descripcion2;
                    nuevarw["montoMaximo"] = monto;
                    nuevarw["incluirMonto"] = true;
                    nuevarw["tasa"] = tasa;
                    nuevarw["prima"] = prima;
                    nuevarw["incluirPrima"] = true;
                    nuevarw.EndEdit();
                    PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].Rows.Add(nuevarw);

                    nuevarw = _dtDatos.NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuenciaItem"] = 1;
                    nuevarw["objetoId"] = objetoId;
                    nuevarw["descripcion"] = descripcion;
                    nuevarw["valorAsegurado"] = monto;
                    nuevarw["tasa"] = tasa;
                    nuevarw["prima"] = prima;
                    nuevarw["incluirValor"] = true;
                    nuevarw["incluirPrima"] = true;
                    if (restante == 0)
                        nuevarw["estado"] = "E";
                    else
                        nuevarw["estado"] = "R";
                    nuevarw["primapactada"] = uckeCalcularTasa.Checked;
                    nuevarw.EndEdit();
                    _dtDatos.Rows.Add(nuevarw);
                    break;
                // Renewal and regularization: the Items row is "E" when no sequence 1 row existed
                // and "R" otherwise; the ItemObjetos row is always "E".
                case (int)TipoDocumentoPoliza.Renovacion:
                case (int)TipoDocumentoPoliza.Regularizacion:
                    var itemRows2 = PolizaDatos.DatosDePoliza.Tables["Items"].Select("secuencia = 1");
                    nuevarw = PolizaDatos.DatosDePoliza.Tables["Items"].NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuencia"] = 1;
                    nuevarw["descripcion"] = descripcion;
                    nuevarw["valor"] = monto;
                    nuevarw["prima"] = prima;
                    nuevarw["prima1"] = 0;
                    if (itemRows2.Length == 0)
                        nuevarw["estado"] = "E";
                    else
                        nuevarw["estado"] = "R";
                    nuevarw.EndEdit();
                    PolizaDatos.DatosDePoliza.Tables["Items"].Rows.Add(nuevarw);

                    nuevarw = PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuenciaItem"] = 1;
                    nuevarw["nombre"] = nombre;
                    nuevarw["descripcion"] = descripcion2;
                    nuevarw["montoMaximo"] = monto;
                    nuevarw["incluirMonto"] = true;
                    nuevarw["tasa"] = tasa;
                    nuevarw["prima"] = prima;
                    nuevarw["incluirPrima"] = true;
                    nuevarw.EndEdit();
                    PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].Rows.Add(nuevarw);

                    nuevarw = _dtDatos.NewRow();
                    nuevarw.BeginEdit();
                    nuevarw["ciaId"] = PolizaDatos.AnexoPrincipal.CiaId;
                    nuevarw["sucursal"] = PolizaDatos.AnexoPrincipal.Sucursal;
                    nuevarw["ramo"] = PolizaDatos.AnexoPrincipal.Ramo;
                    nuevarw["poliza"] = PolizaDatos.AnexoPrincipal.Poliza;
                    nuevarw["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;
                    nuevarw["secuenciaItem"] = 1;
                    nuevarw["objetoId"] = objetoId;
                    nuevarw["descripcion"] = descripcion;
                    nuevarw["valorAsegurado"] = monto;
                    nuevarw["tasa"] = tasa;
                    nuevarw["prima"] = prima;
                    nuevarw["incluirValor"] = true;
                    nuevarw["incluirPrima"] = true;
                    nuevarw["estado"] = "E";
                    nuevarw["primapactada"] = uckeCalcularTasa.Checked;
                    nuevarw.EndEdit();
                    _dtDatos.Rows.Add(nuevarw);
                    break;
            }

            // Unlike Modify and Remove, which recalculate a single item by objetoId, Add
            // recalculates the value of the whole policy before the accumulations.
            PolizaDatos.CalcularValorDePoliza();
            PolizaDatos.CalcularAcumuladoItemObjetos();
            PolizaDatos.CalcularAcumuladoItems();
            PolizaDatos.CalcularImpuestos();
            PolizaDatos.CalcularIva();
            PolizaDatos.CalcularFinanciamiento(false, true);
            PolizaDatos.CalcularValorDeComisionDePoliza();
            PolizaDatos.CalcularValorDeComisionDeBroker();

            // Refreshes the hosting PolizaVista with the new totals.
            var polizaEmisionUI = ParentForm as PolizaVista;
            polizaEmisionUI.UpdatePoliza();
        }

        /// <summary>
        /// Deletes the selected object's row and the sequence 1 rows in ItemFidelidad and Items. A
        /// null combo Value converts to objetoId 0.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            int objetoId = Convert.ToInt32(ucNombre.Value);
            DataRow[] filas;

            filas = _dtDatos.Select("objetoId =" + objetoId);
            // With no matching row the method returns before any other table is touched or any
            // recalculation runs.
            if (filas.Length == 0)
                return;

            // Delete followed by AcceptChanges removes the row from the table entirely, instead of
            // leaving it in the Deleted state.
            filas[0].Delete();
            _dtDatos.AcceptChanges();

            // Here the ItemFidelidad and Items rows are matched by sequence 1, the sequence
            // number that Add always writes.
            filas = PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].Select("secuenciaItem=1");
            if (filas.Length != 0)
                filas[0].Delete();
            PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].AcceptChanges();

            filas = PolizaDatos.DatosDePoliza.Tables["Items"].Select("secuencia=1");
            if (filas.Length != 0)
                filas[0].Delete();
            PolizaDatos.DatosDePoliza.Tables["Items"].AcceptChanges();

            // The recalculation runs with the objetoId of the row that was just removed.
            PolizaDatos.CalcularValorDeItem(objetoId);
            PolizaDatos.CalcularAcumuladoItemObjetos();
            PolizaDatos.CalcularAcumuladoItems();
            PolizaDatos.CalcularImpuestos();
            PolizaDatos.CalcularIva();
            PolizaDatos.CalcularFinanciamiento(false, true);
            PolizaDatos.CalcularValorDeComisionDePoliza();
            PolizaDatos.CalcularValorDeComisionDeBroker();

            var pv = ParentForm as PolizaVista;
            pv.UpdatePoliza();

            // The row is gone now, so the refresh takes the not-found branch: the editors are
            // zeroed and the buttons are reset for a new add.
            ugFidelidad_AfterSelectChange();
        }

        /// <summary>
        /// Shared by both grids, so both tables must carry every column named here. It hides the
        /// key columns and orders and formats the visible ones.
        /// </summary>
        private void ugFidelidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;
            ColumnsCollection col = band.Columns;
            col["ciaId"].Hidden = true;
            col["sucursal"].Hidden = true;
            col["ramo"].Hidden = true;
            col["poliza"].Hidden = true;
            col["anexo"].Hidden = true;
            col["objetoId"].Hidden = true;
            col["tasa1"].Hidden = true;
            col["prima1"].Hidden = true;
            col["incluirPrima1"].Hidden = true;

            col["secuenciaItem"].Header.VisiblePosition = 1;
            col["secuenciaItem"].Header.Caption = "Nro";
            col["secuenciaItem"].MinWidth = 20;
            col["secuenciaItem"].MaxWidth = 30;
            col["secuenciaItem"].Width = 20;
            col["descripcion"].Header.VisiblePosition = 2;
            col["descripcion"].Header.Caption = "Nombre";

            col["valorAsegurado"].Header.VisiblePosition = 3;
            col["valorAsegurado"].Header.Caption = "Monto" + Environment.NewLine + "Máximo";
            // Amounts show two decimals and the rate shows four, which matches the masks of the
            // monto and tasa editors.
            col["valorAsegurado"].Format = "###,###,###,##0.00";
            col["valorAsegurado"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            col["incluirValor"].Header.VisiblePosition = 4;
            col["incluirValor"].Header.Caption = "";
            col["incluirValor"].Width = 20;

            col["tasa"].Header.VisiblePosition = 5;
            col["tasa"].Header.Caption = "Tasa";
            col["tasa"].Format = "###,###,###,##0.0000";
            col["tasa"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            col["prima"].Header.VisiblePosition = 6;
            col["prima"].Header.Caption = "Prima";
            col["prima"].Format = "###,###,###,##0.00";
            col["prima"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            col["incluirPrima"].Header.VisiblePosition = 7;
            col["incluirPrima"].Header.Caption = "";
            col["incluirPrima"].Width = 20;

            col["estado"].Header.VisiblePosition = 8;
            col["estado"].Header.Caption = "";
            col["estado"].MinWidth = 20;
            col["estado"].MaxWidth = 20;

            col["primapactada"].Header.Caption = "Prima" + Environment.NewLine + "pactada";

            // descripcion2 is an unbound column. The Exists check keeps a repeated layout pass
            // from adding it twice; InitializeRow fills its values.
            if (!col.Exists("descripcion2"))
            {
                var uc = col.Add("descripcion2", "Descripción");
                uc.DataType = typeof(string);
            }
            col["descripcion2"].Header.VisiblePosition = 8;
        }

        /// <summary>
        /// Monto drives the premium: prima = monto * (tasa / 100) * Prorrateo. Example: monto
        /// 10000, tasa 2.5, Prorrateo 1 gives 250. A cleared editor is reset to 0 first.
        /// </summary>
        private void uneMonto_ValueChanged(object sender, EventArgs e)
        {
            if (uneMonto.Value is DBNull)
                uneMonto.Value = 0;
            else if (uneMonto.Value == null)
                uneMonto.Value = 0;
            // Assigning prima raises unePrima_ValueChanged. When the checkbox is checked, that
            // handler recomputes the rate from this premium.
            unePrima.Value = Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value)) *
                             (Convert.ToDecimal(Common.Common.DBNullToNull(uneTasa.Value)) / 100) * _anexoPrincipal.Prorrateo;
        }

        /// <summary>
        /// Same premium formula as uneMonto_ValueChanged, triggered when the rate changes; an
        /// emptied rate becomes 0.
        /// </summary>
        private void uneTasa_ValueChanged(object sender, EventArgs e)
        {
            if (uneTasa.Value is DBNull)
                uneTasa.Value = 0;
            else if (uneTasa.Value == null)
                uneTasa.Value = 0;
            unePrima.Value = Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value)) *
                             (Convert.ToDecimal(Common.Common.DBNullToNull(uneTasa.Value)) / 100) * _anexoPrincipal.Prorrateo;
        }

        /// <summary>
        /// The dropdown shows only the descripcion column, with no band header.
        /// </summary>
        private void ucNombre_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection cols = band.Columns;
            foreach (var col in cols) col.Hidden = true;
            band.HeaderVisible = false;

            //Es la única que se muestra
            cols["descripcion"].Hidden = false;
            cols["descripcion"].Width = 200;
        }

        /// <summary>
        /// When the checkbox is checked, premium is the input and the rate is derived from it;
        /// otherwise an edited premium leaves the rate as it is.
        /// </summary>
        private void unePrima_ValueChanged(object sender, EventArgs e)
        {
            if (unePrima.Value is DBNull)
                unePrima.Value = 0;
            else if (unePrima.Value == null)
                unePrima.Value = 0;

            if (uckeCalcularTasa.Checked)
                CalcularTasa();
        }

        /// <summary>
        /// Fills the unbound descripcion2 cell from the ItemFidelidad row whose secuenciaItem
        /// equals this grid row's. For a row with secuenciaItem 1 it shows that row's detail text.
        /// </summary>
        private void ugFidelidad_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            DataRow[] filas = PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].Select("secuenciaItem=" + e.Row.Cells["secuenciaItem"].Value?.ToString());
            if (filas.Length != 0)
                e.Row.Cells["descripcion2"].Value = filas[0]["descripcion"];
        }

        /// <summary>
        /// The checkbox chooses the input: checked makes the rate read-only and the premium
        /// editable; unchecked does the reverse.
        /// </summary>
        private void uckeCalcularTasa_CheckedChanged(object sender, EventArgs e)
        {
            uneTasa.ReadOnly = uckeCalcularTasa.Checked;
            unePrima.ReadOnly = !uneTasa.ReadOnly;
        }

        private void uneTasa_Leave(object sender, EventArgs e)
        {
        }

        private void unePrima_Leave(object sender, EventArgs e)
        {
        }

        private void uteDescripcion_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selecting all text on entry lets new typing replace the current value instead of being
        /// appended to it.
        /// </summary>
        private void ucNombre_Enter(object sender, EventArgs e)
        {
            ucNombre.Textbox.SelectAll();
        }

        private void uneMonto_Enter(object sender, EventArgs e)
        {
            uneMonto.SelectAll();
        }

        private void uneTasa_Enter(object sender, EventArgs e)
        {
            uneTasa.SelectAll();
        }

        /// <summary>
        /// Opens a non-modal query of past rates for the policy's company, branch, ramo and
        /// applicant; it refuses to open while no applicant is chosen.
        /// </summary>
        private void ultraButtonHistoriaTasas_Click(object sender, EventArgs e)
        {
            if (PolizaDatos.AnexoPrincipal.SolicitanteCodigo == 0 || PolizaDatos.AnexoPrincipal.SolicitanteCodigo == null)
            {
                MessageBox.Show("Escoja el solicitante.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button3);
                return;
            }
            // Builds the filter as a small XML fragment with one element, for example <t><r
            // cia='1' suc='2' ramo='3' codsolicitante='45' ></r></t>, and passes it with the query
            // name to the generic grid form.
            StringBuilder filtro = new StringBuilder();
            filtro.Append("<t><r cia='").Append(PolizaDatos.AnexoPrincipal.CiaId);
            filtro.Append("' suc='").Append(PolizaDatos.AnexoPrincipal.Sucursal.ToString());
            filtro.Append("' ramo='").Append(PolizaDatos.AnexoPrincipal.Ramo.ToString());
            filtro.Append("' codsolicitante='").Append(PolizaDatos.AnexoPrincipal.SolicitanteCodigo.ToString());
            filtro.Append("' ></r></t>");
            frmPolizasConsultaGeneriaGrid Cond = new frmPolizasConsultaGeneriaGrid(PolizaDatos.ConnectionInformation, filtro, "SOL_SEGURO_CONSULTAGENERIAGRID_CD");
            Cond.Show();
        }

        #region Propiedades

        /// <summary>
        /// Must be assigned before Load; Load and the button handlers read the tables, references
        /// and annex from it.
        /// </summary>
        public Poliza PolizaDatos { get; set; }

        /// <summary>
        /// Setting the style applies it at once, showing or hiding the edit panel.
        /// </summary>
        public EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// The edit panel, with its editors and buttons, is visible only in the Nuevo and Edicion
        /// states; any other state leaves just the grids.
        /// </summary>
        private void CambiarEstilo()
        {
            panel1.Visible = _estilo == EstadosAcciones.Nuevo ||
                             _estilo == EstadosAcciones.Edicion;
        }

        /// <summary>
        /// Inverse of the premium formula: tasa = 100 * prima / (monto * Prorrateo), rounded to 8
        /// decimals. Example: prima 250, monto 10000, Prorrateo 1 gives 2.5. A zero amount returns
        /// early and leaves the rate as it is.
        /// </summary>
        private void CalcularTasa()
        {
            decimal monto = Convert.ToDecimal(uneMonto.Value);
            if (monto == 0) return;

            try
            {
                // A zero Prorrateo makes the decimal division throw; the catch below reports the
                // error.
                uneTasa.Value = Math.Round((100 * Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value))) / (monto * _anexoPrincipal.Prorrateo), 8);
            }
            catch (Exception ex)
            {
                // After the message, the premium is recomputed from the current rate, so the
                // editors show consistent values again.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                uneTasa_ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Syncs the editors and buttons with the chosen object. It runs after every combo change,
        /// grid click and removal.
        /// </summary>
        private void ugFidelidad_AfterSelectChange()
        {
            int objetoId;
            try
            {
                // A non-numeric combo Value makes the conversion throw, and the method then
                // returns with the editors unchanged.
                objetoId = Convert.ToInt32(ucNombre.Value);
                // When the displayed text is only the numeric id (Text "12" with Value 12), the
                // combo Value is cleared. objetoId still holds 12 for the lookups below.
                if (ucNombre.Text == objetoId.ToString())
                    ucNombre.Value = null;
            }
            catch
            {
                return;
            }
            DataRow[] filas;
            try
            {
                // The editor handlers are detached while stored values are loaded, so loading a
                // row does not recompute its premium or rate. The finally block reattaches them
                // even when a lookup throws.
                uneMonto.ValueChanged -= uneMonto_ValueChanged;
                uneTasa.ValueChanged -= uneTasa_ValueChanged;
                unePrima.ValueChanged -= unePrima_ValueChanged;

                // Looks first in the current document's rows for this object.
                filas = _dtDatos.Select("objetoId=" + objetoId, "descripcion", DataViewRowState.CurrentRows);
                if (filas.Length != 0)
                {
                    DataRow[] filas2 = PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].Select("secuenciaItem = 1");

                    // The description comes from the sequence 1 fidelity detail when it exists,
                    // otherwise from the item row.
                    uteDescripcion.Value = filas2.Length != 0 ? filas2[0]["descripcion"] : filas[0]["descripcion"];
                    // Amounts and premium are shown as absolute values, so a negative stored
                    // amount appears positive.
                    uneMonto.Value = Math.Abs(Convert.ToDouble(filas[0]["valorAsegurado"]));
                    uneTasa.Value = filas[0]["tasa"];
                    unePrima.Value = Math.Abs(Convert.ToDouble(filas[0]["prima"]));
                    uosTipo.Value = filas[0]["objetoId"];
                    uckeCalcularTasa.Checked = bool.Parse(filas[0]["primapactada"].ToString());
                    // Once an existing row is loaded, the name is locked, so Modify and Remove act
                    // on the row that was loaded.
                    ucNombre.Enabled = false;
                }
                else
                {
                    // No row in the current document: amounts are cleared and the type goes back
                    // to 54, the designer's default choice. The rate keeps its earlier value
                    // unless an accumulated row supplies one.
                    uneMonto.Value = 0;
                    unePrima.Value = 0;
                    uteDescripcion.Text = "";
                    uosTipo.Value = 54;

                    // filas now holds the accumulated matches, and the button logic below uses
                    // them.
                    filas = _dtDatosAcumulados.Select("objetoId = " + objetoId);
                    if (filas.Length != 0)
                    {
                        // Here the detail row is looked up by secuenciaItem equal to the objetoId,
                        // not by 1 as in the branch above.
                        var filas2 = PolizaDatos.DatosDePoliza.Tables["ItemFidelidad"].Select("secuenciaItem=" + objetoId);
                        uteDescripcion.Value = filas2.Length != 0 ? filas2[0]["descripcion"] : filas[0]["descripcion"];
                        uneTasa.Value = filas[0]["tasa"];
                        uosTipo.Value = filas[0]["objetoId"];
                        uckeCalcularTasa.Checked = bool.Parse(filas[0]["primapactada"].ToString());
                    }
                }
            }
            finally
            {
                uneMonto.ValueChanged += uneMonto_ValueChanged;
                uneTasa.ValueChanged += uneTasa_ValueChanged;
                unePrima.ValueChanged += unePrima_ValueChanged;
            }

            // filas holds either the current-document rows or, when there were none, the
            // accumulated rows, and the button states depend on which one it is.
            switch (_anexoPrincipal.TipoDocumento)
            {
                case (int)TipoDocumentoPoliza.Emision:
                case (int)TipoDocumentoPoliza.Anulacion:
                case (int)TipoDocumentoPoliza.Credito:
                    // Emision, Anulacion and Credito keep all editors editable. A found row allows
                    // Modify and Remove. An empty combo also enables Modify and Remove. A name
                    // with no row enables only Add.
                    if (filas.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        btnAgregar.Enabled = false;
                        btnModificar.Enabled = true;
                        btnRemover.Enabled = true;
                    }
                    else
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        var nombre = ucNombre.Text;
                        if (string.IsNullOrEmpty(nombre) && ucNombre.Value == null)
                        {
                            btnAgregar.Enabled = false;
                            btnModificar.Enabled = true;
                            btnRemover.Enabled = true;
                        }
                        else
                        {
                            btnAgregar.Enabled = true;
                            btnModificar.Enabled = false;
                            btnRemover.Enabled = false;
                        }
                    }
                    break;
                // Endorsement: a found row whose annex equals the current annex can be modified or
                // removed; a row from another annex can only be added again. When nothing is
                // found, everything is locked.
                case (int)TipoDocumentoPoliza.Endoso:
                    if (filas.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        if (filas[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
                        {
                            btnAgregar.Enabled = false;
                            btnModificar.Enabled = true;
                            btnRemover.Enabled = true;
                        }
                        else
                        {
                            btnAgregar.Enabled = true;
                            btnModificar.Enabled = false;
                            btnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        uneMonto.ReadOnly = true;
                        uneTasa.ReadOnly = true;
                        unePrima.ReadOnly = true;
                        btnAgregar.Enabled = false;
                        btnModificar.Enabled = false;
                        btnRemover.Enabled = false;
                    }
                    break;
                // Renewal uses the same rules as endorsement.
                case (int)TipoDocumentoPoliza.Renovacion:
                    if (filas.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        if (filas[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
                        {
                            btnAgregar.Enabled = false;
                            btnModificar.Enabled = true;
                            btnRemover.Enabled = true;
                        }
                        else
                        {
                            btnAgregar.Enabled = true;
                            btnModificar.Enabled = false;
                            btnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        uneMonto.ReadOnly = true;
                        uneTasa.ReadOnly = true;
                        unePrima.ReadOnly = true;
                        btnAgregar.Enabled = false;
                        btnModificar.Enabled = false;
                        btnRemover.Enabled = false;
                    }
                    break;
                // Other document types leave every editor and button enabled.
                default:
                    uneMonto.ReadOnly = false;
                    uneTasa.ReadOnly = false;
                    unePrima.ReadOnly = false;
                    btnAgregar.Enabled = true;
                    btnModificar.Enabled = true;
                    btnRemover.Enabled = true;
                    break;
            }

            // The branches above made all three editors editable. Reapplying the checkbox here
            // makes the rate or the premium read-only again, and because it runs last its setting
            // is the one that holds.
            uckeCalcularTasa_CheckedChanged(null, EventArgs.Empty);
        }

        #endregion
    }
}
