/*
 * Lets the user edit the insured objects of one policy item, identified by `_secuencia`, on a
 * working copy of the data. On load, the policy's dataset is copied into `DsDatosTemporales`. The
 * combo is filled from the reference objects, and the matching `ItemObjetos` rows are copied into
 * `_dtObjetos`, which feeds the grid. Selecting a grid row loads that row into the editors.
 * Changing or leaving the rate recomputes the premium, and the modify button writes the editors
 * back into `_dtObjetos`. Aceptar moves the working rows into `DsDatosTemporales`, raises
 * `AceptarClick` and closes with OK.
 */
using Common;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    public partial class ItemsTodoRiesgoExt : Form
    {
        private Poliza _poliza;
        /// <summary>
        /// Reference catalog of objects; its `id`/`descripcion` pairs fill the combo.
        /// </summary>
        private DataTable _dtRefObjetos;
        /// <summary>
        /// Working copy of this item's object rows. Edits stay here, apart from the policy's own
        /// dataset, until Aceptar.
        /// </summary>
        private DataTable _dtObjetos;
        private DataTable _dtItems;
        private Referencias _referencias;

        private readonly Form _parentForm;
        /// <summary>
        /// Item sequence. It filters rows by `secuenciaItem` and locates the item in the read-only
        /// accumulated policy.
        /// </summary>
        public readonly int _secuencia;

        /// <summary>
        /// Set to a copy of `DatosDePoliza` on load. Aceptar writes the edited object rows into its
        /// `ItemObjetos` table.
        /// </summary>
        public DataSet DsDatosTemporales { get; set; }
        /// <summary>
        /// Raised after `DsDatosTemporales` is updated and before the form closes, so handlers can
        /// read the result.
        /// </summary>
        public event EventHandler AceptarClick;

        public ItemsTodoRiesgoExt(Form parentForm, Poliza poliza, int secuencia)
        {
            InitializeComponent();
            _parentForm = parentForm;
            _poliza = poliza;
            _secuencia = secuencia;
            // Ties this window's lifetime to the parent: closing the parent closes this form too.
            _parentForm.FormClosed += _ParentForm_FormClosed;
        }

        private void ItemsTodoRiesgoExt_Load(object sender, EventArgs e)
        {
            // `_poliza` is not available when the designer runs the load handler.
            if (DesignMode) return;
            Text = "Detalle de Objetos";
            DsDatosTemporales = _poliza.DatosDePoliza.Copy();
            ubtnModificar.Enabled = true;
            _referencias = _poliza.Referencias;
            _dtRefObjetos = _referencias.DtObjetos;
            // Sorting the default view makes the combo list objects alphabetically, with `id` as
            // each item's data value.
            _dtRefObjetos.DefaultView.Sort = "descripcion";
            foreach (DataRowView row in _dtRefObjetos.DefaultView)
                uceItems.Items.Add(row["id"], row["descripcion"] as string);

            var itemObjetos =
                _poliza.DatosDePoliza.Tables["ItemObjetos"]
                    .Select($"secuenciaItem = {_secuencia}");
            // `CopyToDataTable` throws on an empty sequence. `Clone` instead gives an empty table
            // with the same schema, so the grid can still build its columns.
            _dtObjetos = itemObjetos.Length == 0 ? _poliza.DatosDePoliza.Tables["ItemObjetos"].Clone() : itemObjetos.CopyToDataTable();
            ugObjetos.DataSource = _dtObjetos;
        }
        
        private void ugObjetos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // A calc manager is required for the `Formula` columns below to be evaluated.
            var ultraCalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.Container);
            e.Layout.Grid.CalcManager = ultraCalcManager;

            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;

            band.ColHeaderLines = 2;

            // The unbound formula columns multiply each value by its inclusion flag. A row whose
            // flag is 0 therefore adds 0 to the totals defined further down.
            if (!columns.Exists("ValorAseguradoI"))
                columns.Add("ValorAseguradoI", "ValorAseguradoI").Formula = "[incluirValor]*[valorAsegurado]";

            if (!columns.Exists("ValorPrima"))
                columns.Add("ValorPrima", "ValorPrima").Formula = "[incluirPrima]*[prima]";

            // Hides every column, then shows a chosen few. The `Exists` checks keep a repeated
            // layout initialization from adding duplicates.
            foreach (UltraGridColumn columna in columns)
                columna.Hidden = true;

            if (!columns.Exists("Objeto"))
                columns.Add("Objeto", "Objeto").DataType = typeof(string);

            #region *** Cree una colección de "Sort" Indicadores utilizando la colección SortedColumns de la banda ***

            // Applies an ascending sort on `objetoId` only when no sort is set yet; the second
            // argument is the descending flag.
            if (band.SortedColumns.Count == 0)
                band.SortedColumns.Add("objetoId", false);
            #endregion

            columns["objetoId"].Hidden = false;
            columns["objetoId"].Width = 20;
            columns["objetoId"].Header.VisiblePosition = 1;
            columns["objetoId"].Header.Caption = "ID";

            columns["Objeto"].Hidden = false;
            columns["Objeto"].Width = 150;
            columns["Objeto"].Header.VisiblePosition = 2;
            columns["Objeto"].Header.Caption = "Objeto";


            columns["Descripcion"].Hidden = false;
            columns["Descripcion"].Width = 150;
            columns["Descripcion"].Header.VisiblePosition = 3;
            columns["Descripcion"].Header.Caption = "Descripción";

            columns["valorAsegurado"].Hidden = false;
            columns["valorAsegurado"].Header.VisiblePosition = 4;
            columns["valorAsegurado"].Width = 70;
            columns["valorAsegurado"].Format = "#,###,##0.00";
            columns["valorAsegurado"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            columns["valorAsegurado"].Header.Caption = "Valor " + Environment.NewLine + "Asegurado";

            columns["incluirValor"].Hidden = false;
            columns["incluirValor"].Width = 20;
            columns["incluirValor"].Header.VisiblePosition = 5;
            columns["incluirValor"].Header.Caption = "";

            columns["tasa"].Hidden = false;
            columns["tasa"].Width = 50;
            columns["tasa"].Header.VisiblePosition = 6;
            columns["tasa"].Format = "#,##0.0000";
            columns["tasa"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            columns["tasa"].Header.Caption = "Tasa";

            columns["prima"].Hidden = false;
            columns["prima"].Header.VisiblePosition = 7;
            columns["prima"].Width = 70;
            columns["prima"].Format = "#,###,##0.00";
            columns["prima"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            columns["prima"].Header.Caption = "Prima";

            columns["incluirPrima"].Hidden = false;
            columns["incluirPrima"].Width = 20;
            columns["incluirPrima"].Header.VisiblePosition = 8;
            columns["incluirPrima"].Header.Caption = "";
            
            // `primapactada` stays hidden from the loop above; only its width and caption are set.
            columns["primapactada"].Width = 20;
            columns["primapactada"].Header.Caption = "P.P.";
            var summaries = band.Summaries;
            if (!summaries.Exists("SumaValorAsegurado"))
            {
                // Sums the formula column, so only included rows count, but shows the total under
                // the visible `valorAsegurado` column.
                var sumaDanoetario1 = summaries.Add("SumaValorAsegurado", SummaryType.Sum, null, columns["ValorAseguradoI"], SummaryPosition.UseSummaryPositionColumn, columns["valorAsegurado"]);
                sumaDanoetario1.DisplayFormat = "{0,2:#,###,##0.00}";
                sumaDanoetario1.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            if (!summaries.Exists("SumaPrima1"))
            {
                var sumaPrima = band.Summaries.Add("SumaPrima1", SummaryType.Sum, null, columns["ValorPrima"], SummaryPosition.UseSummaryPositionColumn, columns["prima"]);
                sumaPrima.DisplayFormat = "{0,2:#,###,##0.00}";
                sumaPrima.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            band.SummaryFooterCaption = "Total";
        }

        private void ugObjetos_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            var grid = sender as UltraGrid;
            // Acts only when exactly one row is selected. A null grid yields null, which is not 1,
            // so it returns.
            if (grid?.Selected.Rows.Count != 1) return; 
            var data = grid.Selected.Rows[0].ListObject as DataRowView;
            if (data == null) return;
            var row = data.Row;
            // The combo value drives the parameterless overload, which reloads the editors from
            // `_dtObjetos`.
            uceItems.Value = row["objetoId"];
            ugObjetos_AfterSelectChange();
        }

        /// <summary>
        /// Fills the editors from the working row that matches the item and the combo's object id.
        /// </summary>
        private void ugObjetos_AfterSelectChange()
        {
            var cbObj = Convert.ToInt32(uceItems.Value);
            try
            {
                // Unhooked so that setting the rate here does not recompute the premium. The
                // `finally` re-hooks it even on the early return.
                uneTasa1.ValueChanged -= uneTasa1_ValueChanged;
                // Accede a los datos de esa fila
                var rows = _dtObjetos.Select($"secuenciaItem={_secuencia}" + "AND objetoId=" + cbObj);
                if (rows.Length == 0) return;

                uteDescripcion.Value = rows[0]["descripcion"];
                // `DBNullToNull` makes `Convert.ToDecimal` give 0 for empty cells. `Math.Abs`
                // shows magnitudes only.
                uneMonto.Value = Math.Abs(Convert.ToDecimal(rows[0]["valorAsegurado"].DBNullToNull()));
                uneTasa1.Value = Math.Abs(Convert.ToDecimal(rows[0]["tasa"].DBNullToNull()));
                unePrima1.Value = Math.Abs(Convert.ToDecimal(rows[0]["prima"].DBNullToNull()));
            }
            finally
            {
                uneTasa1.ValueChanged += uneTasa1_ValueChanged;
            }
        }

        /// <summary>
        /// Writes the editors into the selected working row, resets `tasa1`, `prima1` and
        /// `incluirPrima1`, then reloads the editors. The display then shows stored values, such as
        /// the amount rounded to 2 decimals.
        /// </summary>
        private void ubtnModificar_Click(object sender, EventArgs e)
        {
            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar un objeto.");
                return;
            }
            var cbObj = Convert.ToInt32(uceItems.Value);

            var rows = _dtObjetos.Select($"secuenciaItem={_secuencia}" + " AND objetoId=" + cbObj);

            if (rows.Length != 0)
            {
                rows[0]["descripcion"] = uteDescripcion.Text;
                rows[0]["valorAsegurado"] = Math.Round(Convert.ToDecimal(uneMonto.Value.DBNullToNull()), 2);
                rows[0]["tasa"] = Convert.ToDecimal(uneTasa1.Value.DBNullToNull());
                rows[0]["tasa1"] = 0;
                rows[0]["prima"] = Convert.ToDecimal(unePrima1.Value.DBNullToNull());
                rows[0]["prima1"] = 0;
                rows[0]["incluirPrima1"] = false;
            }

            ugObjetos_AfterSelectChange();
        }

        /// <summary>
        /// The premium uses the object's `valorAsegurado` from the accumulated policy, not the
        /// amount editor. For example, 10000 at rate 2.5 with `Prorrateo` 0.5 gives 10000 × 0.025 ×
        /// 0.5 = 125.00. `First` throws if the item or object is absent.
        /// </summary>
        private void uneTasa1_ValueChanged(object sender, EventArgs e)
        {
            if (uceItems.Value == null) return;
            var id = Convert.ToInt32(uceItems.Value);
            var itemSeleccionado = _poliza.PolizaAcumuladaSoloLectura.SOL_SEGURO_ITEMS.First(i => i.secuencia == _secuencia);
            var objeto = itemSeleccionado.SOL_SEGURO_ITEMS_OBJETOS.First(o => o.objetoId == id);
            if (objeto.valorAsegurado == null) return;
            var montoMaximo = (decimal) objeto.valorAsegurado;
            var tasa = Convert.ToDecimal(uneTasa1.Value.DBNullToNull());
            unePrima1.Value = Math.Round(montoMaximo * (tasa / 100)*_poliza.AnexoPrincipal.Prorrateo, 2);
        }

        private void uneTasa1_Leave(object sender, EventArgs e)
        {
            // Stops when no object is chosen or the amount is zero. Prefixing "0" makes a null
            // value parse as 0, while 1500 becomes "01500", which parses as 1500.
            if (uceItems.Value == DBNull.Value || uceItems.Value == null || double.Parse("0" + uneMonto.Value) == 0)
                return;
            if (uceItems.Value == null) return;
            var id = Convert.ToInt32(uceItems.Value);
            var itemSeleccionado = _poliza.PolizaAcumuladaSoloLectura.SOL_SEGURO_ITEMS.First(i => i.secuencia == _secuencia);
            var objeto = itemSeleccionado.SOL_SEGURO_ITEMS_OBJETOS.First(o => o.objetoId == id);
            if (objeto.valorAsegurado == null) return;
            var montoMaximo = (decimal)objeto.valorAsegurado;
            var tasa = Convert.ToDecimal(uneTasa1.Value.DBNullToNull());
            unePrima1.Value = Math.Round(montoMaximo * (tasa / 100) * _poliza.AnexoPrincipal.Prorrateo, 2);
            // Commits the recomputed row right away, so leaving the rate editor saves without
            // pressing the modify button.
            ubtnModificar_Click(null, EventArgs.Empty);
        }

        private void _ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        private void ugObjetos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Fills the unbound `Objeto` column with the object's name from the references for
            // each row that has an id.
            var dbNull = e.Row.Cells["objetoId"].Value.DBNullToNull();
            if (dbNull == null) return;
            e.Row.Cells["Objeto"].Value = _referencias.ObtenerNombreObjeto(int.Parse(dbNull.ToString()));
        }

        private void ubtnAceptar_Click(object sender, EventArgs e)
        {
            // Clears every row of the temporary `ItemObjetos` table, not just this item's, then
            // merges in the working rows. `AcceptChanges` marks the merged rows as unchanged.
            var objeto = DsDatosTemporales.Tables["ItemObjetos"];
            objeto.Rows.Clear();
            objeto.Merge(_dtObjetos);
            objeto.AcceptChanges();
            AceptarClick?.Invoke(this, EventArgs.Empty);
            DialogResult = DialogResult.OK;
            Close();
        }

    }
}
