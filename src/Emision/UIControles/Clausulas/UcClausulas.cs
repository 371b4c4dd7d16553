/*
 * Lets the user maintain the clause rows of a policy's current annex. Load fills the clause combo
 * from the reference catalog and binds one grid to the annex's PolizaClausulas table and another
 * to the accumulated table. Choosing a clause, either in the combo or by selecting a grid row,
 * goes through the parameterless ugClausulas_AfterSelectChange: it loads the editors from the
 * annex row, or falls back to the accumulated row, and decides which buttons and editors are
 * active for the annex's TipoDocumento. Add, modify and remove write to _dtDatos, then ask Poliza
 * to recalculate and the hosting PolizaVista to refresh. Poliza must be assigned before the
 * control loads, because Load and almost every handler read it.
 */
using Common;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Patrones.Observer;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Clausulas
{
    internal partial class UcClausulas : UserControl, IObserver
    {
        /// <summary>
        /// The annex's own clause rows, taken from Poliza.DatosDePoliza. Add, modify and remove act
        /// only on this table, and ugClausulasAnexo shows it through a separate DataView.
        /// </summary>
        private DataTable _dtDatos;
        /// <summary>
        /// Accumulated clause rows from Poliza.DatosAcumuladosDePoliza. They are only read here, as
        /// a fallback source for tasa and the inclusion flags, and are shown in ugClausulas.
        /// </summary>
        private DataTable _dtDatosAcumulados;
        /// <summary>
        /// Reference catalog of clauses. Its DefaultView is sorted by descripcion in Load, so the
        /// combo lists clauses in description order.
        /// </summary>
        private DataTable _dtItems;
        private EstadosAcciones _estilo;
        /// <summary>
        /// The form hosting this control, cast with "as". It is null when that form isn't a
        /// PolizaVista, and the add, modify and remove paths call UpdatePoliza on it.
        /// </summary>
        private PolizaVista _vista;
        public Poliza Poliza
        {
        get;
        set;
        }
        /// <summary>
        /// Assigning the style reapplies CambiarEstilo at once, so callers don't need to refresh
        /// the controls themselves.
        /// </summary>
        public EstadosAcciones Estilo
        {
            get { return _estilo; }
            set { _estilo = value; CambiarEstilo(); }
        }

        public UcClausulas()
        {
            InitializeComponent();
        }

        public void Update(Poliza poliza)
        {
        }


        /// <summary>
        /// The DesignMode guard stops the designer from reaching Poliza, which is unset at design
        /// time.
        /// </summary>
        private void UcClausulas_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            _vista = this.FindForm() as PolizaVista;
            // Maps the policy mode to a style. bcmShow gives Modificacion; bcmNew gives Visualizar
            // when TipoDocumento is 6 and Modificacion otherwise; bcmEdit gives Ninguna, which
            // hides panel1 and with it every entry control. Any other mode leaves the current
            // style unchanged.
            switch (Poliza.Modo)
            {
                case Common_UI.Estilos.Modos.bcmShow:
                    Estilo = EstadosAcciones.Modificacion;
                    break;
                case Common_UI.Estilos.Modos.bcmNew:
                    switch (Poliza.AnexoPrincipal.TipoDocumento)
                    {
                        case 6:
                            Estilo = EstadosAcciones.Visualizar;
                            break;
                        default:
                            Estilo = EstadosAcciones.Modificacion;
                            break;
                    }
                    break;
                case Common_UI.Estilos.Modos.bcmEdit:
                        Estilo = EstadosAcciones.Ninguna;
                    break;
            }
            // Runs again so that the current _estilo is applied even when no case above assigned
            // Estilo.
            CambiarEstilo();

            // Items are keyed by the catalog Id and show descripcion. BeginUpdate/EndUpdate batch
            // the additions into one repaint.
            _dtItems = Poliza.Referencias.DtClausulas;
            uceClausulas.Items.Clear();
            uceClausulas.BeginUpdate();
            _dtItems.DefaultView.Sort = "descripcion";
            foreach (DataRowView drItem in _dtItems.DefaultView)
            {
                uceClausulas.Items.Add(drItem["Id"], drItem["descripcion"] as string);
            }
            uceClausulas.EndUpdate();

            _dtDatos = Poliza.DatosDePoliza.Tables["PolizaClausulas"];
            // Each grid gets its own DataView, so sorting inside a grid doesn't change the table's
            // DefaultView.
            DataView dw = new DataView(_dtDatos);
            ugClausulasAnexo.DataSource = dw;

            _dtDatosAcumulados = Poliza.DatosAcumuladosDePoliza.Tables["PolizaClausulas"];
            dw = new DataView(_dtDatosAcumulados);
            ugClausulas.DataSource = dw;

            // When this general parameter is 1, tasa, prima and both inclusion choices are hidden.
            // Both option sets are forced to index 1, which the designer defines as the "No"
            // (false) item. The same block is repeated at the end of every selection refresh,
            // because the refresh re-enables these controls.
            if (Poliza.ParametrosGenerales.BloqueoClausulaOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uneTasa.Visible = false;
                unePrima.Visible = false;
                uckeCalcularTasa.Visible = false;
                ultraLabel2.Visible = false;
                ultraLabel3.Visible = false;
                uosSumaValorAsegurado.Visible = false;
                uosSumaValorAsegurado.CheckedIndex = 1;
                uosSumaPrima.Visible = false;
                uosSumaPrima.CheckedIndex = 1;
                ultraLabelTasa.Visible = false;
                ultraLabelPrima.Visible = false;
            }
        }

        /// <summary>
        /// Visualizar disables the entry controls but leaves ubtnModificar visible, and it does not
        /// touch panel1. Nuevo and Modificacion show panel1. Every other value, including Ninguna,
        /// hides it.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case EstadosAcciones.Visualizar:
                    ubtnAgregar.Enabled = false;
                    ubtnRemover.Enabled = false;
                    uceClausulas.Enabled = false;
                    uneMonto.Enabled = false;
                    unePrima.Enabled = false;
                    uneTasa.Enabled = false;
                    uosSumaPrima.Enabled = false;
                    uosSumaValorAsegurado.Enabled = false;
                    uckeCalcularTasa.Enabled = false;
                    ubtnModificar.Visible = true;
                    break;
                case EstadosAcciones.Nuevo:
                case EstadosAcciones.Modificacion:
                    panel1.Visible = true;
                    break;
                default:
                    panel1.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Unchecking the box first puts a newly chosen clause in the mode where tasa drives prima.
        /// It also stops unePrima_ValueChanged from rewriting tasa while the refresh loads stored
        /// values.
        /// </summary>
        private void uceItems_ValueChanged(object sender, EventArgs e)
        {
            uckeCalcularTasa.Checked = false;
            ugClausulas_AfterSelectChange();
        }

        /// <summary>
        /// Shared by both grids. It acts only on a single selected row. The clause name comes from
        /// the unbound Clausulas column filled in ugClausulas_InitializeRow.
        /// </summary>
        private void ugClausulas_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            var item = sender as UltraGrid;
            if (item.Selected.Rows.Count != 1) return;
            DataRow dr = (item.Selected.Rows[0].ListObject as DataRowView).Row;
            int? clausulaId = (int?)Common.Common.DBNullToNull(dr["clausulaId"]);
            string clausula = Convert.ToString(item.Selected.Rows[0].Cells["Clausulas"].Value);
            // A clause whose name isn't in the combo is added to it first, so rows outside the
            // catalog can still be selected. Assigning Value then raises
            // uceClausulas.ValueChanged, which runs the refresh.
            if (!uceClausulas.IsItemInList(clausula))
            {
                try
                {
                    uceClausulas.Items.Add(clausulaId.Value, clausula);
                }
                catch (Exception)
                {
                }
            }
            uceClausulas.Value = clausulaId;
        }

        /// <summary>
        /// Convert.ToInt32 turns a null combo value into 0, so with no selection the lookups search
        /// for clausulaId=0.
        /// </summary>
        private void ugClausulas_AfterSelectChange()
        {
            DataRow[] drs;
            int clausulaId = Convert.ToInt32(uceClausulas.Value);
            try
            {
                // Detaching these handlers keeps the loaded monto and tasa from recomputing prima
                // and overwriting the stored prima. The finally block reattaches them even if a
                // conversion throws.
                uneMonto.ValueChanged -= uneMonto_ValueChanged;
                uneTasa.ValueChanged -= uneTasa_ValueChanged;
                drs = _dtDatos.Select("clausulaId=" + clausulaId);
                // Stored amounts carry the annex Signo (see ubtnModificar_Click), so they are
                // shown as absolute values. For example, a stored prima of -150 shows as 150.
                // DBNull values become 0.
                if (drs.Length != 0)
                {
                    uteDescripcion.Value = drs[0]["descripcion"];
                    uneMonto.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["montoMaximo"])));
                    uneTasa.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["tasa"])));
                    unePrima.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["prima"])));
                    uosSumaValorAsegurado.Value = drs[0]["incluirMonto"];
                    uosSumaPrima.Value = drs[0]["incluirPrima"];
                }
                else
                {
                    uteDescripcion.Value = "";
                    uneMonto.Value = 0;
                    unePrima.Value = 0;
                    drs = _dtDatosAcumulados.Select("clausulaId=" + clausulaId);
                    if (drs.Length != 0)
                    {
                        uneTasa.Value = drs[0]["tasa"];
                        uosSumaValorAsegurado.Value = Convert.ToBoolean(drs[0]["incluirMonto"]);
                        uosSumaPrima.Value = Convert.ToBoolean(drs[0]["incluirPrima"]);
                    }
                    else
                    {
                        uosSumaPrima.Value = null;
                        uosSumaValorAsegurado.Value = null;
                    }
                }
            }
            finally
            {
                uneMonto.ValueChanged += uneMonto_ValueChanged;
                uneTasa.ValueChanged += uneTasa_ValueChanged;
            }

            // From here on, drs holds the annex match, or else the accumulated match, or else
            // nothing. So a non-empty drs means the clause was found in either table.
            switch (Poliza.AnexoPrincipal.TipoDocumento)
            {
                // Types 1, 2 and 7 always allow editing. A row whose anexo equals the current
                // annex offers modify and remove. Any other row, including an accumulated row from
                // an earlier annex, or no row at all offers add.
                case 1:
                case 2:
                case 7:
                    {
                        if (drs.Length != 0)
                        {
                            uneMonto.ReadOnly = false;
                            uneTasa.ReadOnly = false;
                            unePrima.ReadOnly = false;
                            uosSumaPrima.Enabled = true;
                            uosSumaValorAsegurado.Enabled = true;
                            if (drs[0]["anexo"].ToString() == Poliza.AnexoPrincipal.Anexo)
                            {
                                ubtnAgregar.Visible = false;
                                ubtnModificar.Visible = true;
                                ubtnAgregar.Enabled = false;
                                ubtnModificar.Enabled = true;
                                ubtnRemover.Enabled = true;
                            }
                            else
                            {
                                ubtnAgregar.Visible = true;
                                ubtnModificar.Visible = false;
                                ubtnAgregar.Enabled = true;
                                ubtnModificar.Enabled = false;
                                ubtnRemover.Enabled = false;
                            }
                        }
                        else
                        {
                            uneMonto.ReadOnly = false;
                            uneTasa.ReadOnly = false;
                            unePrima.ReadOnly = false;
                            uosSumaPrima.Enabled = true;
                            uosSumaValorAsegurado.Enabled = true;
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;
                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    break;
                // Types 3 and 4 handle found rows like the case above. A clause found in neither
                // table leaves the editors locked and Agregar visible but disabled, so it cannot
                // be added through the button.
                case 3:
                case 4:
                    {
                        if (drs.Length != 0)
                        {
                            uneMonto.ReadOnly = false;
                            uneTasa.ReadOnly = false;
                            unePrima.ReadOnly = false;
                            uosSumaPrima.Enabled = true;
                            uosSumaValorAsegurado.Enabled = true;
                            if (drs[0]["anexo"].ToString() == Poliza.AnexoPrincipal.Anexo)
                            {
                                ubtnAgregar.Visible = false;
                                ubtnModificar.Visible = true;
                                ubtnAgregar.Enabled = false;
                                ubtnModificar.Enabled = true;
                                ubtnRemover.Enabled = true;
                            }
                            else
                            {
                                ubtnAgregar.Visible = true;
                                ubtnModificar.Visible = false;
                                ubtnAgregar.Enabled = true;
                                ubtnModificar.Enabled = false;
                                ubtnRemover.Enabled = false;
                            }
                        }
                        else
                        {
                            uneMonto.ReadOnly = true;
                            uneTasa.ReadOnly = true;
                            unePrima.ReadOnly = true;
                            uosSumaPrima.Enabled = false;
                            uosSumaValorAsegurado.Enabled = false;
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;
                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    break;
                // Every other type reloads values from the found row. The handlers are attached
                // again here, so setting monto and tasa recomputes prima, and prima is assigned
                // last so the stored value wins. When nothing is in the annex, drs is replaced by
                // the accumulated lookup.
                default:
                    {
                        if (drs.Length != 0)
                        {
                            uneMonto.Value = Math.Abs( Convert.ToDecimal(drs[0]["montoMaximo"]));
                            uneTasa.Value   = drs[0]["tasa"];
                            unePrima.Value = Math.Abs(Convert.ToDecimal(drs[0]["prima"]));
                            uosSumaPrima.Value = drs[0]["incluirPrima"];
                            uosSumaValorAsegurado.Value =drs[0]["incluirMonto"];
                            ubtnAgregar.Visible = false;
                            ubtnModificar.Visible = true;
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            uneMonto.Value = 0;
                            uneTasa.Value = 0;
                            unePrima.Value = 0;
                            drs = _dtDatosAcumulados.Select("clausulaId=" + clausulaId);
                            if (drs.Length != 0)
                            {
                                uosSumaPrima.Value = Convert.ToBoolean(drs[0]["incluirPrima"]);
                                uosSumaValorAsegurado.Value = Convert.ToBoolean(drs[0]["incluirMonto"]);
                                ubtnRemover.Enabled = true;
                            }
                            else
                            {
                                uosSumaPrima.Value = null;
                                uosSumaValorAsegurado.Value = null;
                                ubtnRemover.Enabled = false;
                            }
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;
                        }

                        // The outcome depends on that final drs. If a row was found in either
                        // table, everything is locked and all buttons are disabled. If the clause
                        // was found nowhere, the editors and all three buttons are enabled.
                        if (drs.Length != 0)
                        {
                            uneMonto.ReadOnly = true;
                            uneTasa.ReadOnly = true;
                            unePrima.ReadOnly = true;
                            uosSumaPrima.Enabled = false;
                            uosSumaValorAsegurado.Enabled = false;
                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                            
                        }
                        else
                        {
                            uneMonto.ReadOnly = false;
                            uneTasa.ReadOnly = false;
                            unePrima.ReadOnly = false;
                            uosSumaPrima.Enabled = true;
                            uosSumaValorAsegurado.Enabled = true;
                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = true;
                            ubtnRemover.Enabled = true;
                        }
                    }

                    break;
            }

            if (Poliza.ParametrosGenerales.BloqueoClausulaOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uneTasa.Visible = false;
                unePrima.Visible = false;
                uckeCalcularTasa.Visible = false;
                ultraLabel2.Visible = false;
                ultraLabel3.Visible = false;
                uosSumaValorAsegurado.Visible = false;
                uosSumaValorAsegurado.CheckedIndex = 1;
                uosSumaPrima.Visible = false;
                uosSumaPrima.CheckedIndex = 1;
                ultraLabelTasa.Visible = false;
                ultraLabelPrima.Visible = false;
            }

        // Runs last, so the check box rules override the ReadOnly values set above. For example,
        // with Suma Prima on "No", tasa and prima end up read-only and zero.
        uckeCalcularTasa_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// The two Traer_Filtrado queries run before the row lookup. If a query returns no rows or
        /// CONTENIDO1 doesn't parse as a decimal, the method throws before anything is written.
        /// </summary>
        private void ubtnModificar_Click(object sender, EventArgs e)
        {
            decimal primaEnDeposito, primaMinima;
            if (uceClausulas.Value == null)
            {
                MessageBox.Show("Debe seleccionar una clausula.");
                return;
            }
            else
            {
                DataTable dtEquipos = Poliza.Traer_Filtrado("SOL_GEN_PARAMETROS_C", "POR", Poliza.AnexoPrincipal.Sucursal, 20).Tables[0];
                primaEnDeposito = Decimal.Parse(dtEquipos.Rows[0]["CONTENIDO1"].ToString());

                dtEquipos = Poliza.Traer_Filtrado("SOL_GEN_PARAMETROS_C", "POR", Poliza.AnexoPrincipal.Sucursal, 21).Tables[0];
                primaMinima = Decimal.Parse(dtEquipos.Rows[0]["CONTENIDO1"].ToString());

                Int32 clausula=Convert.ToInt32(uceClausulas.Value);
                // Only clause id 114 copies the two parameter values into Poliza, and this happens
                // even when the annex has no row for that clause.
                if (clausula ==114)
                {
                   Poliza.PrimaEnDeposito = primaEnDeposito;
                   Poliza.PrimaMinima = primaMinima;
                }
            }
            int clausulaId = Convert.ToInt32(uceClausulas.Value);
            DataRow[] drs = _dtDatos.Select("clausulaId=" + clausulaId);
            // Only rows already in the annex table can be modified. A clause that exists only in
            // the accumulated data ends here without a message.
            if (drs.Length == 0) return;
            drs[0].BeginEdit();
            drs[0]["descripcion"] = uteDescripcion.Text;
            // Amounts are stored multiplied by Signo, while tasa is stored unsigned. With Signo
            // -1, a monto of 10000 is saved as -10000.
            drs[0]["montoMaximo"] = Convert.ToDecimal(uneMonto.Value) * Poliza.AnexoPrincipal.Signo;
            drs[0]["tasa"] = uneTasa.Value;
            drs[0]["prima"] = Convert.ToDecimal(unePrima.Value) * Poliza.AnexoPrincipal.Signo;
            drs[0]["incluirMonto"] = uosSumaValorAsegurado.Value;
            drs[0]["incluirPrima"] = uosSumaPrima.Value;
            drs[0].EndEdit();

            // The policy value and the accumulated clauses are recalculated before the view
            // refresh, so UpdatePoliza shows the new totals.
            Poliza.CalcularValorDePoliza();
            Poliza.CalcularAcumuladoClausulas();
            _vista.UpdatePoliza();
        }

        /// <summary>
        /// The checks run in this order: a clause is selected, it isn't already in the annex table,
        /// and both inclusion flags are chosen. Each failing check shows a message and stops.
        /// </summary>
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            decimal primaEnDeposito, primaMinima;
            if (uceClausulas.Value == null)
            {
                MessageBox.Show("Debe seleccionar una clausula.");
                return;
            }

            int clausulaId = Convert.ToInt32(uceClausulas.Value);
            DataRow[] drs = _dtDatos.Select("clausulaId=" + clausulaId);
            if (drs.Length != 0)
            {
                MessageBox.Show("La clausula seleccionada ya se encuentra registrada.");
                return;
            }
            if (uosSumaValorAsegurado.Value == null)
            {
                MessageBox.Show("Debe seleccionar 'si' o 'no' en Suma Valor Asegurado.");
                return;
            }
            if (uosSumaPrima.Value == null)
            {
                MessageBox.Show("Debe seleccionar 'si' o 'no' en Suma Prima.");
                return;
            }
            // TipoDocumento picks the estado code for the new row. For any type not listed (for
            // example 5), no row is added, but the parameter lookups and recalculations below
            // still run.
            switch (Poliza.AnexoPrincipal.TipoDocumento)
            {
                case 1:
                case 6:
                case 7:
                    AgregarClausula(clausulaId, "A");
                    break;
                case 2:
                    AgregarClausula(clausulaId, "I");
                    break;
                case 3:
                    AgregarClausula(clausulaId, "R");
                    break;
                case 4:
                case 8:
                    AgregarClausula(clausulaId, "E");
                    break;
            }
            
            DataTable dtEquipos = Poliza.Traer_Filtrado("SOL_GEN_PARAMETROS_C", "POR", Poliza.AnexoPrincipal.Sucursal, 20).Tables[0];
            primaEnDeposito = Decimal.Parse(dtEquipos.Rows[0]["CONTENIDO1"].ToString());
            
            dtEquipos = Poliza.Traer_Filtrado("SOL_GEN_PARAMETROS_C", "POR", Poliza.AnexoPrincipal.Sucursal, 21).Tables[0];
            primaMinima = Decimal.Parse(dtEquipos.Rows[0]["CONTENIDO1"].ToString());
            if (clausulaId == 114)
            {
                Poliza.PrimaEnDeposito = primaEnDeposito;
                Poliza.PrimaMinima = primaMinima;
            }
            Poliza.CalcularValorDePoliza();
            Poliza.CalcularAcumuladoClausulas();
            // Refreshing after the add switches the buttons to modify and remove, because the new
            // row now belongs to the current annex.
            ugClausulas_AfterSelectChange();
            _vista.UpdatePoliza();
            // Item objects are recalculated only when the added clause is the annex's
            // ClausulaFlotante and the ramo's group is General.
            int clausulaId2 = Poliza.AnexoPrincipal.ClausulaFlotante;
            if(clausulaId2==clausulaId && Poliza.Referencias.Ramo.GrupoDeRamo==GruposDeRamos.General)
              Poliza.CalcularValoresItemObjetos();
        }

        /// <summary>
        /// The key columns come from AnexoPrincipal. The anexo value is what the refresh compares
        /// to decide whether a row belongs to the current annex. Null editor values become 0 before
        /// Signo is applied. Adding the row to _dtDatos makes it appear in ugClausulasAnexo through
        /// its DataView.
        /// </summary>
        private void AgregarClausula(int clausulaId, string estado)
        {
            DataRow dr = _dtDatos.NewRow();
            dr.BeginEdit();
            dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
            dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
            dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
            dr["clausulaId"] = clausulaId;
            dr["descripcion"] = uteDescripcion.Text;
            dr["montoMaximo"] = Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value)) *Poliza.AnexoPrincipal.Signo;
            dr["tasa"] = Convert.ToDecimal(Common.Common.DBNullToNull(uneTasa.Value));
            dr["prima"] =Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value))*Poliza.AnexoPrincipal.Signo;
            dr["incluirMonto"] = uosSumaValorAsegurado.Value;
            dr["incluirPrima"] = uosSumaPrima.Value;
            dr["estado"] = estado;
            dr.EndEdit();
            _dtDatos.Rows.Add(dr);
        }

        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            int clausulaId = Convert.ToInt32(uceClausulas.Value);
            DataRow[] drs = _dtDatos.Select("clausulaId=" + clausulaId);
            if (drs.Length == 0)
            {
                return;
            }
            // AcceptChanges right after Delete removes the row from the table outright instead of
            // keeping it in the Deleted state. It also marks every other pending change in
            // _dtDatos as accepted.
            drs[0].Delete();
            _dtDatos.AcceptChanges();
            // The recalculation order is item objects, then item value, then accumulated clauses.
            // After that the refresh and the view update run.
            Poliza.CalcularValoresItemObjetos();
            Poliza.CalcularValorDeItem();
            Poliza.CalcularAcumuladoClausulas();
            ugClausulas_AfterSelectChange();
            _vista.UpdatePoliza();
        }

        /// <summary>
        /// prima = round(monto × tasa / 100 × Prorrateo, 2), with null counted as 0. For example, a
        /// monto of 10000 with tasa 0.5 and Prorrateo 1 gives 50.00, and with Prorrateo 0.5 gives
        /// 25.00.
        /// </summary>
        private void uneMonto_ValueChanged(object sender, EventArgs e)
        {                    
            unePrima.Value = Math.Round(Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value)) *
                (Convert.ToDecimal(Common.Common.DBNullToNull(uneTasa.Value)) / 100)*Poliza.AnexoPrincipal.Prorrateo,2);
        }

        private void uneTasa_ValueChanged(object sender, EventArgs e)
        {
            //Convertir a decimal para que el cálculo salga correctamente
            unePrima.Value = Math.Round(Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value)) *
                (Convert.ToDecimal(Common.Common.DBNullToNull(uneTasa.Value))/100)*Poliza.AnexoPrincipal.Prorrateo, 2);
        }

        /// <summary>
        /// This is the reverse calculation and only applies while uckeCalcularTasa is checked. A
        /// zero monto returns early so the division is never reached. tasa = round(100 × prima /
        /// (monto × Prorrateo), 8); for example, a prima of 50, a monto of 10000 and Prorrateo 1
        /// give 0.5.
        /// </summary>
        private void unePrima_ValueChanged(object sender, EventArgs e)
        {
            if (!uckeCalcularTasa.Checked) return;
            decimal monto = Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value));
            if (monto == 0) return;
            try
            {
                // Setting uneTasa raises uneTasa_ValueChanged, which rewrites prima from the
                // rounded tasa.
                uneTasa.Value = Math.Round((100 * Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value))) / (monto*Poliza.AnexoPrincipal.Prorrateo), 8);

            }
            catch (Exception ex)
            {
                // On any failure, such as a zero Prorrateo, the message is shown and prima is
                // recomputed from the current tasa.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                uneTasa_ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shared by both grids. A calc manager must be attached for the Formula columns below to
        /// evaluate. The Exists checks keep repeated layout initialization from adding duplicate
        /// columns and summaries.
        /// </summary>
        private void ugClausulas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //// Create a valid calculation manager that the cells will use to 
            //// do their calculations. 
            UltraCalcManager ucm = new UltraCalcManager(this.Container);
            e.Layout.Grid.CalcManager = ucm;
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;

            ColumnsCollection cols = band.Columns;
            string addButtonColKey = "Clausulas";
            if (!cols.Exists(addButtonColKey))
            {
                // The unbound Clausulas column holds the clause name that
                // ugClausulas_InitializeRow fills. Both the default sort and the grid selection
                // handler read it.
                UltraGridColumn addButtonCol = cols.Add(addButtonColKey, addButtonColKey);
                addButtonCol.DataType = typeof(System.String);
            }
            //Se colocó debido a que cada vez que refrescaba el programa hacia un nuevo ugClausulas_InitializeLayout y validaba si ya tenia un 
            //orden por defecto  de acuerdo al  último sorpresivamente le ponía true a los siguientes registros.
            if (band.SortedColumns.Count == 0)
                band.SortedColumns.Add("Clausulas", false);

            // Each formula multiplies an amount by its inclusion flag, so excluded rows add 0 to
            // the totals. For example, rows of 1000 (included) and 500 (excluded) give a total of
            // 1000.
            string vaId = "ValorAseguradoI";
            if (!cols.Exists(vaId))
                cols.Add(vaId, vaId).Formula =   "[incluirMonto]*[montoMaximo]" ;
            string vpId = "ValorPrima";
            if (!cols.Exists(vpId))
                cols.Add(vpId, vpId).Formula = "[incluirPrima]*[prima]";
            cols["ciaId"].Hidden = true;
            cols["sucursal"].Hidden = true;
            cols["ramo"].Hidden = true;
            cols["poliza"].Hidden = true;
            cols["anexo"].Hidden = true;
            cols["clausulaId"].Hidden = true;
            cols["ValorAseguradoI"].Hidden = true;
            cols["ValorPrima"].Hidden = true;
            cols["montoMaximo"].Hidden = true;
            cols["incluirMonto"].Hidden = true;
            cols["tasa"].Hidden = true;
            cols["prima"].Hidden = true;
            cols["incluirPrima"].Hidden = true;

            // The estado code is shown first, in a fixed 20-pixel column with no header text.
            cols["estado"].Header.VisiblePosition = 1;
            cols["estado"].Header.Caption = "";
            cols["estado"].MinWidth = 20;
            cols["estado"].MaxWidth = 20;

            cols["Clausulas"].Header.Caption = "Clausulas";
            cols["Clausulas"].Header.VisiblePosition = 2;
            cols["descripcion"].Header.Caption = "Descripción";
            cols["descripcion"].Header.VisiblePosition = 3;
            cols["montoMaximo"].Header.Caption = "Monto" + Environment.NewLine + "Máximo";
            cols["montoMaximo"].Header.VisiblePosition = 4;
            cols["montoMaximo"].Format = "###,###,###,##0.00";
            cols["montoMaximo"].CellAppearance.TextHAlign = HAlign.Right;
            cols["incluirMonto"].Hidden = true;
            cols["incluirMonto"].Header.Caption = "";
            cols["incluirMonto"].Header.VisiblePosition = 5;

            cols["tasa"].Hidden = true;
            cols["tasa"].Header.Caption = "Tasa";
            cols["tasa"].Header.VisiblePosition = 6;
            cols["tasa"].Format = "###,###,###,##0.0000";
            cols["tasa"].CellAppearance.TextHAlign = HAlign.Right;
            cols["prima"].Hidden = true;
            cols["prima"].Header.Caption = "Prima";
            cols["prima"].Header.VisiblePosition = 7;
            cols["prima"].Format = "###,###,###,##0.00";
            cols["prima"].CellAppearance.TextHAlign = HAlign.Right;
            cols["incluirPrima"].Hidden = true;
            cols["incluirPrima"].Header.Caption = "";
            cols["incluirPrima"].Header.VisiblePosition = 8;
            // The totals add up the hidden formula columns but are drawn under the montoMaximo and
            // prima columns, and they are created only once per band.
            SummarySettingsCollection summaries = band.Summaries;
            string iId = "SumaValorAsegurado";
            SummarySettings s;
            if (!summaries.Exists(iId))
            {
                s = summaries.Add(iId, SummaryType.Sum, null, band.Columns["ValorAseguradoI"],
                    SummaryPosition.UseSummaryPositionColumn, band.Columns["montoMaximo"]);
                s.DisplayFormat = "{0,2:#,###,##0.00}";
                s.Appearance.TextHAlign = HAlign.Right;
            }
            string EId = "SumaPrima1";
            if (!summaries.Exists(EId))
            {
                s = band.Summaries.Add(EId, SummaryType.Sum, null, band.Columns["ValorPrima"],
                    SummaryPosition.UseSummaryPositionColumn, band.Columns["prima"]);
                s.DisplayFormat = "{0,2:#,###,##0.00}";
                s.Appearance.TextHAlign = HAlign.Right;
            }
            band.SummaryFooterCaption = "Total";
        }

        private void ugClausulas_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows without a clausulaId keep an empty name. Every other row gets its name from the
            // reference lookup.
            object clausulaId = Common.Common.DBNullToNull(e.Row.Cells["clausulaId"].Value);
            if (clausulaId == null) return;
            e.Row.Cells["Clausulas"].Value = Poliza.Referencias.BuscarNombreDeClausula(clausulaId);
        }

        /// <summary>
        /// Selecting all text on entering edit mode lets a typed value replace the old one instead
        /// of being inserted into it.
        /// </summary>
        private void uneSelectAll_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            var item = sender as UltraNumericEditor;
            if (item != null)
                item.SelectAll();
        }

        /// <summary>
        /// Leaving the editor commits the entry. Agregar runs when it is visible and Modificar
        /// otherwise. Only Visible is tested, so the call happens even when the button is disabled.
        /// A null combo value passes this DBNull test and reaches the click handler's own "Debe
        /// seleccionar" message.
        /// </summary>
        private void uneMonto_Leave(object sender, EventArgs e)
        {
            if (uceClausulas.Value == DBNull.Value) return;
            if (ubtnAgregar.Visible) ubtnAgregar_Click(null, new EventArgs());
            else ubtnModificar_Click(null, new EventArgs());
        }

        /// <summary>
        /// Same commit rule as uneMonto_Leave, applied when the tasa editor loses focus.
        /// </summary>
        private void uneTasa_Leave(object sender, EventArgs e)
        {
            if (uceClausulas.Value == DBNull.Value) return;
            if (ubtnAgregar.Visible) ubtnAgregar_Click(null, new EventArgs());
            else ubtnModificar_Click(null, new EventArgs());
        }

        /// <summary>
        /// Same commit rule as uneMonto_Leave, applied when the prima editor loses focus.
        /// </summary>
        private void unePrima_Leave(object sender, EventArgs e)
        {
            if (uceClausulas.Value == DBNull.Value) return;
            if (ubtnAgregar.Visible) ubtnAgregar_Click(null, new EventArgs());
            else ubtnModificar_Click(null, new EventArgs());
        }

        /// <summary>
        /// With Suma Prima on "No" (index 1), tasa and prima are locked and set to 0. Otherwise
        /// exactly one of them is editable: when checked, prima is editable and tasa is computed
        /// from it; when unchecked, tasa is editable and prima is computed from it.
        /// </summary>
        private void uckeCalcularTasa_CheckedChanged(object sender, EventArgs e)
        {
            if (uosSumaPrima.CheckedIndex == 1)
            {
                uneTasa.ReadOnly = true;
                unePrima.ReadOnly = true;
                uneTasa.Value = 0;
                unePrima.Value = 0;
            }
            else
            {
                uneTasa.ReadOnly = uckeCalcularTasa.Checked;
                unePrima.ReadOnly = !uneTasa.ReadOnly;
            }
        }
    public void ObtieneValoresFlotante()
    { }
    }
}
