/*
 * Implements a WinForms user control that lists a policy's deducibles in a grid and lets the user
 * add, modify or remove one through an edit panel. When the control loads, it fills the deducible
 * picker from the policy's catalog and binds the grid to the policy's "PolizaDeducibles" table.
 * Choosing a deducible, whether in the picker, by selecting a grid row or by clicking a cell, ends
 * in the integer overload of ugDeducibles_AfterSelectChange. That overload loads the editors and
 * decides which buttons and editors are usable for the main annex's document type. The add, modify
 * and remove handlers write to that same table and then ask the policy to recompute its
 * accumulated deducibles. The reference combos switch the numeric editors between currency and
 * percentage masks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Patrones.Observer;
using static Utilidad.Enumeradores;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Common;

namespace MdlPolizasEmisionUI.Emision.UIControles.Deducibles
{
    /// <summary>
    /// Control para modificar los deducibles de la póliza.
    /// </summary>
    internal class UcDeducibles : UserControl, IObserver
    {
        /// <summary>
        /// Rows of the policy's "PolizaDeducibles" table, also the grid's data source; every add,
        /// modify and remove edits this table.
        /// </summary>
        DataTable _dtDatos;
        /// <summary>
        /// The accumulated "PolizaDeducibles" table; only read here, to take reference codes when
        /// the current table has no row for the chosen deducible.
        /// </summary>
        DataTable _dtDatosAcumulados;
        /// <summary>
        /// Deducible catalog used to fill the picker.
        /// </summary>
        DataTable _dtItems;
        EstadosAcciones _estilo;

        #region Constructores y destructores

        /// <summary>
        /// Crea una nueva instancia del control para visualizar los deducibles.
        /// </summary>
        public UcDeducibles()
        {
            // The reference defaults are set after InitializeComponent, which attaches the
            // ValueChanged handlers, so the mask handlers run and both editors start with the
            // currency mask.
            InitializeComponent();
            ucValorAseguradoReferencia.Value = "C";
            ucValorMinimoReferencia.Value = "C";
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o establece la poliza actual.
        /// </summary>
        public Poliza Poliza
        {
            // Must be set before the control loads; Load returns early while it is null, and the
            // handlers read it without checking.
            get;
            set;
        }

        /// <summary>
        /// Obtiene o establece el estilo actual.
        /// </summary>
        public EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                // Storing the value first matters because CambiarEstilo reads the field rather
                // than the property argument.
                _estilo = value;
                CambiarEstilo();
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Metodo del observador.
        /// </summary>
        /// <param name="poliza">Poliza actual.</param>
        public void Update(Poliza poliza)
        {
            
        }

        /// <summary>
        /// Evento que carga el control.
        /// </summary>
        /// <param name="sender">Control.</param>
        /// <param name="e">Parametros del evento</param>
        private void UcDeducibles_Load(object sender, System.EventArgs e)
        {
            // Skips data loading in the designer, where no policy exists.
            if (this.DesignMode)
                return;

            if (Poliza == null)
                return;

            // The catalog is sorted through its DefaultView, so the picker lists deducibles by
            // description.
            _dtItems = Poliza.Referencias.DtDeducibles;

            uceItems.Items.Clear();
            _dtItems.DefaultView.Sort = "descripcion";
            foreach (DataRowView row in _dtItems.DefaultView)
                uceItems.Items.Add(row["Id"], row["descripcion"] as string);

            // Both tables come from the policy's datasets by name; the rest of the control assumes
            // they exist once Load has run.
            _dtDatos = Poliza.DatosDePoliza.Tables["PolizaDeducibles"];
            _dtDatosAcumulados = Poliza.DatosAcumuladosDePoliza.Tables["PolizaDeducibles"];

            // Binding here raises the grid's InitializeLayout and InitializeRow events, which add
            // the display columns.
            ugDeducibles.DataSource = _dtDatos;
        }

        /// <summary>
        /// Metodo para cambiar el estilo del control.
        /// </summary>
        private void CambiarEstilo()
        {
            // Only Nuevo and Ninguna show the edit panel; every other state hides it and leaves
            // the grid read-only.
            switch (_estilo)
            {
                case EstadosAcciones.Nuevo:
                case EstadosAcciones.Ninguna:
                    pnDeducibles.Visible = true;
                    break;
                default:
                    pnDeducibles.Visible = false;
                    break;
            }

        }

        /// <summary>
        /// Runs when the picker's value changes and passes the selected id to the shared refresh
        /// routine; a cleared picker does nothing.
        /// </summary>
        private void uceItems_ValueChanged(object sender, EventArgs e)
        {
            if (uceItems.Value == null)
                return;

            int deducibleId = Int32.Parse(uceItems.Value.ToString());
            ugDeducibles_AfterSelectChange(deducibleId);
        }

        /// <summary>
        /// Grid selection handler: it reads the row's deducible id and display name, adds the item
        /// to the picker if its name is missing, then sets the picker value, which raises
        /// uceItems_ValueChanged and so refreshes the editors.
        /// </summary>
        private void ugDeducibles_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UltraGrid grid = sender as UltraGrid;
            if (ugDeducibles.Selected.Rows.Count == 1)
            {
                var row = (DataRowView)grid.Selected.Rows[0].ListObject;
                var dr = row.Row;
                int? deducibleId = (int?)Common.Common.DBNullToNull(dr["deducibleId"]);
                string deducible = Convert.ToString(grid.Selected.Rows[0].Cells["Deducible"].Value);

                // The check goes by display text, so a catalog item with the same name counts as
                // present.
                if (!uceItems.IsItemInList(deducible))
                {
                    try
                    {
                        uceItems.Items.Add(deducibleId.Value, deducible);
                    }
                    catch
                    { }
                }

                uceItems.Value = deducibleId;
            }
        }

        /// <summary>
        /// Central refresh for one deducible id: it fills the editors from the row in _dtDatos, or
        /// clears them when there is none, then sets button and editor state from TipoDocumento.
        /// Callers pass -1 after a removal, which normally matches no row and resets the panel.
        /// </summary>
        private void ugDeducibles_AfterSelectChange(int deducibleId)
        {
            DataRow[] rows = _dtDatos.Select("deducibleId=" + deducibleId.ToString());

            if (rows.Length > 0)
            {
                // The handler is detached while the picker is set, so uceItems_ValueChanged does
                // not call this method again.
                uceItems.ValueChanged -= uceItems_ValueChanged;
                uceItems.Value = deducibleId;
                uceItems.ValueChanged += uceItems_ValueChanged;

                uteDescripcion.Value = rows[0]["descripcion"];
                ucValorAseguradoReferencia.Value = rows[0]["deReferencia"];
                ucValorMinimoReferencia.Value = rows[0]["minimoDeReferencia"];
                // Amounts are shown as absolute values, because saving multiplies them by the
                // annex's Signo; with a Signo of -1, a stored -500 shows as 500 and is saved back
                // as -500.
                uneNormal.Value = Math.Abs(Convert.ToDecimal(rows[0]["normal"]));
                uneMinimo.Value = Math.Abs(Convert.ToDecimal(rows[0]["minimo"]));
                uneNoMenorDe.Value = Math.Abs(Convert.ToDecimal(rows[0]["noMenorDe"]));
            }
            else
            {
                uteDescripcion.Value = "";
                uneNormal.Value = 0;
                uneMinimo.Value = 0;
                uneNoMenorDe.Value = 0;

                // With no current row, the reference combos take their codes from the accumulated
                // table, and fall back to "C" when that has none either.
                rows = _dtDatosAcumulados.Select("deducibleId=" + deducibleId.ToString());
                if (rows.Length != 0)
                {
                    ucValorAseguradoReferencia.Value = rows[0]["deReferencia"];
                    ucValorMinimoReferencia.Value = rows[0]["minimoDeReferencia"];
                }
                else
                {
                    ucValorAseguradoReferencia.Value = "C";
                    ucValorMinimoReferencia.Value = "C";
                }
            }

            // rows here is the current-table match, or the accumulated match when no current row
            // existed, so "exists" below can mean either table.
            switch(Poliza.AnexoPrincipal.TipoDocumento)
            {
                // Types 1, 2 and 7 always leave the values editable. When the row's anexo equals
                // the main annex, Modify and Remove are offered; otherwise only Add is.
                case 1:
                case 2:
                case 7:
                    if(rows.Length > 0)
                    {
                        uneNormal.ReadOnly = false;
                        uneMinimo.ReadOnly = false;
                        uneNoMenorDe.ReadOnly = false;
                        ucValorAseguradoReferencia.ReadOnly = false;
                        ucValorMinimoReferencia.ReadOnly = false;

                        // The row's annex is compared as text with the main annex to tell a row
                        // owned by this annex from one carried over.
                        if (rows[0]["anexo"].ToString() == Poliza.AnexoPrincipal.Anexo)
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
                        uneNormal.ReadOnly = false;
                        uneMinimo.ReadOnly = false;
                        uneNoMenorDe.ReadOnly = false;
                        ucValorAseguradoReferencia.ReadOnly = false;
                        ucValorMinimoReferencia.ReadOnly = false;
                        
                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;

                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }

                    break;
                // Types 3 and 4 behave like 1, 2 and 7 when a row exists; with no row at all,
                // every editor becomes read-only and every button is disabled.
                case 3:
                case 4:
                    if (rows.Length > 0)
                    {
                        uneNormal.ReadOnly = false;
                        uneMinimo.ReadOnly = false;
                        uneNoMenorDe.ReadOnly = false;
                        ucValorAseguradoReferencia.ReadOnly = false;
                        ucValorMinimoReferencia.ReadOnly = false;

                        if (rows[0]["anexo"].ToString() == Poliza.AnexoPrincipal.Anexo)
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
                        uneNormal.ReadOnly = true;
                        uneMinimo.ReadOnly = true;
                        uneNoMenorDe.ReadOnly = true;
                        ucValorAseguradoReferencia.ReadOnly = true;
                        ucValorMinimoReferencia.ReadOnly = true;
                        
                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;

                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                // Any other document type re-reads _dtDatos and fills the values again, then sets
                // visibility by whether a row exists. The enable and read-only settings after the
                // if/else apply in both cases.
                default:
                    rows = _dtDatos.Select("deducibleId=" + deducibleId.ToString());
                    if (rows.Length > 0)
                    {
                        uneNormal.Value = Math.Abs(Convert.ToDecimal(rows[0]["normal"]));
                        uneMinimo.Value = Math.Abs(Convert.ToDecimal(rows[0]["minimo"]));
                        uneNoMenorDe.Value = Math.Abs(Convert.ToDecimal(rows[0]["noMenorDe"]));
                        ucValorAseguradoReferencia.Value = rows[0]["deReferencia"];
                        ucValorMinimoReferencia.Value = rows[0]["minimoDeReferencia"];

                        ubtnAgregar.Visible = false;
                        ubtnModificar.Visible = true;
                        ubtnRemover.Enabled = true;
                    }
                    else
                    {
                        uneNormal.Value = 0;
                        uneMinimo.Value = 0;
                        uneNoMenorDe.Value = 0;

                        // Here only the accumulated table is checked for reference codes, using a
                        // separate array so rows keeps the current-table result.
                        DataRow[] dr = _dtDatosAcumulados.Select("deducibleId=" + deducibleId.ToString());
                        if (dr.Length != 0)
                        {
                            ucValorAseguradoReferencia.Value = dr[0]["deReferencia"];
                            ucValorMinimoReferencia.Value = dr[0]["minimoDeReferencia"];
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            ucValorAseguradoReferencia.Value = "C";
                            ucValorMinimoReferencia.Value = "C";
                            ubtnRemover.Enabled = false;
                        }

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                    }
                    
                    uneNormal.ReadOnly = false;
                    uneMinimo.ReadOnly = false;
                    uneNoMenorDe.ReadOnly = false;
                    ucValorAseguradoReferencia.ReadOnly = false;
                    ucValorMinimoReferencia.ReadOnly = false;

                    ubtnAgregar.Enabled = true;
                    ubtnModificar.Enabled = true;
                    ubtnRemover.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Writes the editor values back to the existing row for the picked deducible; nothing
        /// happens when that row is absent.
        /// </summary>
        private void ubtnModificar_Click(object sender, System.EventArgs e)
        {
            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar una deducible.");
                return;
            }

            int deducibleId = Convert.ToInt32(uceItems.Value);

            DataRow[] rows = _dtDatos.Select("deducibleId=" + deducibleId.ToString());

            if (rows.Length == 0)
            {
                return;
            }

            // BeginEdit and EndEdit group the six column writes, so the bound grid sees a single
            // row change.
            rows[0].BeginEdit();
            rows[0]["descripcion"] = uteDescripcion.Text;
            // Values are re-signed with the annex's Signo, matching the absolute values shown in
            // the editors.
            rows[0]["normal"] = Convert.ToDecimal(uneNormal.Value) * Poliza.AnexoPrincipal.Signo;
            rows[0]["minimo"] = Convert.ToDecimal(uneMinimo.Value) * Poliza.AnexoPrincipal.Signo;
            rows[0]["noMenorDe"] = Convert.ToDecimal(uneNoMenorDe.Value) * Poliza.AnexoPrincipal.Signo;
            rows[0]["deReferencia"] = ucValorAseguradoReferencia.Value;
            rows[0]["minimoDeReferencia"] = ucValorMinimoReferencia.Value;
            rows[0].EndEdit();

            // Recomputes the policy's accumulated deducibles after the edit.
            Poliza.CalcularAcumuladoDeducibles();
        }

        /// <summary>
        /// Adds the picked deducible unless it is already in _dtDatos, then recalculates and
        /// refreshes the panel so the buttons switch to Modify.
        /// </summary>
        private void ubtnAgregar_Click(object sender, System.EventArgs e)
        {
            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar una deducible.");
                return;
            }

            int deducibleId = Convert.ToInt32(uceItems.Value);

            DataRow[] rows = _dtDatos.Select("deducibleId=" + deducibleId.ToString());

            if (rows.Length > 0)
            {
                MessageBox.Show("El deducible seleccionado ya se encuentra registrado.");
                return;
            }
            // The new row's estado comes from the document type: 1 and 7 give "A", 2 gives "I", 3
            // gives "R", 4 and 8 give "E". Other types add no row, but the recalculation and
            // refresh still run.
            switch(Poliza.AnexoPrincipal.TipoDocumento)
            {
                case 1:
                case 7:
                    AgregarDeducible(deducibleId, "A");
                    break;
                case 2:
                    AgregarDeducible(deducibleId, "I");
                    break;
                case 3:
                    AgregarDeducible(deducibleId, "R");
                    break;
                case 4:
                case 8:
                    AgregarDeducible(deducibleId, "E");
                    break;
            }

            Poliza.CalcularAcumuladoDeducibles();
            ugDeducibles_AfterSelectChange(deducibleId);
        }

        /// <summary>
        /// Builds a row keyed by the main annex's company, branch, line, policy and annex plus the
        /// deducible id, filled from the editors and signed by Signo, and appends it to the bound
        /// table.
        /// </summary>
        private void AgregarDeducible(int deducibleId, string estado)
        {
            DataRow dr = _dtDatos.NewRow();
            dr.BeginEdit();
            dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
            dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
            dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
            dr["deducibleId"] = deducibleId;
            dr["descripcion"] = uteDescripcion.Text;
            dr["normal"] = Convert.ToDecimal(uneNormal.Value) * Poliza.AnexoPrincipal.Signo;
            dr["minimo"] = Convert.ToDecimal(uneMinimo.Value) * Poliza.AnexoPrincipal.Signo;
            dr["noMenorDe"] = Convert.ToDecimal(uneNoMenorDe.Value) * Poliza.AnexoPrincipal.Signo;
            dr["deReferencia"] = ucValorAseguradoReferencia.Value;
            dr["minimoDeReferencia"] = ucValorMinimoReferencia.Value;
            dr["estado"] = estado;
            dr.EndEdit();

            // The row is added only after EndEdit, so it enters the table complete.
            _dtDatos.Rows.Add(dr);
        }

        /// <summary>
        /// Removes the current-table row for the picked id, recalculates, and resets the panel
        /// through the -1 refresh.
        /// </summary>
        private void ubtnRemover_Click(object sender, System.EventArgs e)
        {
            int deducibleId = Convert.ToInt32(uceItems.Value);

            DataRow[] rows = _dtDatos.Select("deducibleId=" + deducibleId.ToString());

            if (rows.Length == 0)
                return;

            // AcceptChanges right after Delete takes the row out of the table instead of leaving
            // it marked as Deleted.
            rows[0].Delete();
            _dtDatos.AcceptChanges();

            Poliza.CalcularAcumuladoDeducibles();

            ugDeducibles_AfterSelectChange(-1);
        }

        /// <summary>
        /// Adjusts the Normal editor to the reference: "C" is currency with no upper bound, "V" and
        /// "S" are percentages capped at 100, and "D" is a whole number of days.
        /// </summary>
        private void ucDeducibleValorAseguradoReferencia_ValueChanged(object sender, System.EventArgs e)
        {
            switch (ucValorAseguradoReferencia.Value.ToString())
            {
                case "C":
                    uneNormal.MaskInput = "$ n,nnn,nnn,nnn.nn";
                    uneNormal.MaxValue = decimal.MaxValue;
                    break;
                case "V":
                case "S":
                    uneNormal.MaskInput = "n,nnn.nn %";
                    // The value is clamped before MaxValue is lowered, so the editor never holds a
                    // value above its new maximum; for example, 250 becomes 100.
                    if (Convert.ToDecimal(uneNormal.Value) > 100) uneNormal.Value = 100;
                    uneNormal.MaxValue = 100;
                    break;
                case "D":
                    // For "D" only the mask changes; MaxValue stays whatever the previous
                    // reference left.
                    uneNormal.MaskInput = "nnnn";
                    break;
            }

        }

        /// <summary>
        /// Any minimum reference other than "C" is treated as a percentage, with the same clamp to
        /// 100 as the Normal editor.
        /// </summary>
        private void ucDeducibleValorMinimoReferencia_ValueChanged(object sender, EventArgs e)
        {
            if (ucValorMinimoReferencia.Value as string != "C")
            {
                uneMinimo.MaskInput = "n,nnn.nn %";
                if (Convert.ToDecimal(uneMinimo.Value) > 100) uneMinimo.Value = 100;
                uneMinimo.MaxValue = 100;
            }
            else
            {
                uneMinimo.MaskInput = "$ n,nnn,nnn,nnn.nn";
                uneMinimo.MaxValue = decimal.MaxValue;
            }
        }

        /// <summary>
        /// Adds three unbound text columns (the catalog name and two reference descriptions), sorts
        /// by the name column when no sort exists, hides the key and code columns, and orders and
        /// formats the visible ones.
        /// </summary>
        private void ugDeducibles_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Get a reference to the band. 
            UltraGridBand band = ugDeducibles.DisplayLayout.Bands[0];

            // Get a reference to the columns collection for the band. 
            ColumnsCollection columns = band.Columns;

            // The Exists checks keep the columns from being added twice when the layout is
            // initialized again.
            if (!columns.Exists("Deducible"))
            {
                UltraGridColumn column = columns.Add("Deducible", "Deducible");
                column.DataType = typeof(string);
            }

            if (!columns.Exists("deReferenciaDescripcion"))
            {
                UltraGridColumn column = columns.Add("deReferenciaDescripcion", "");
                column.DataType = typeof(string);
            }

            if (!columns.Exists("minimoDeReferenciaDescripcion"))
            {
                UltraGridColumn column = columns.Add("minimoDeReferenciaDescripcion", "");
                column.DataType = typeof(string);
            }

            // The second argument false gives an ascending sort, and it is added only when no sort
            // is already set.
            if (band.SortedColumns.Count == 0)
                band.SortedColumns.Add("Deducible", false);
            //Ocultar columnas
            columns["ciaId"].Hidden = true;
            columns["sucursal"].Hidden = true;
            columns["ramo"].Hidden = true;
            columns["poliza"].Hidden = true;
            columns["anexo"].Hidden = true;
            columns["deducibleId"].Hidden = true;
            columns["deReferencia"].Hidden = true;
            columns["minimoDeReferencia"].Hidden = true;
            // Acomodar Columnas

            columns["estado"].Header.VisiblePosition = 1;
            columns["estado"].Header.Caption = "";
            columns["estado"].MinWidth = 20;
            columns["estado"].MaxWidth = 20;

            columns["Deducible"].Header.VisiblePosition = 2;
            columns["Deducible"].Header.Caption = "Deducible";

            columns["descripcion"].Header.VisiblePosition = 3;
            columns["descripcion"].Header.Caption = "Descripción";

            columns["normal"].Header.VisiblePosition = 4;
            columns["normal"].Header.Caption = "Normal";
            columns["normal"].Format = "###,###,###,##0.00";
            columns["normal"].CellAppearance.TextHAlign = HAlign.Right;

            columns["deReferenciaDescripcion"].Header.VisiblePosition = 5;

            columns["minimo"].Header.VisiblePosition = 6;
            columns["minimo"].Header.Caption = "Mínimo";
            columns["minimo"].Format = "###,###,###,##0.00";
            columns["minimo"].CellAppearance.TextHAlign = HAlign.Right;

            columns["minimoDeReferenciaDescripcion"].Header.VisiblePosition = 7;

            columns["noMenorDe"].Header.VisiblePosition = 8;
            columns["noMenorDe"].Header.Caption = "No menor de";
            columns["noMenorDe"].Format = "###,###,###,##0.00";
            columns["noMenorDe"].CellAppearance.TextHAlign = HAlign.Right;


        }

        /// <summary>
        /// Fills the unbound columns for each row: the codes "V", "C" and "S" become readable text,
        /// and other codes leave the description empty. The catalog name is then looked up from the
        /// deducible id.
        /// </summary>
        private void ugDeducibles_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells["deReferencia"].Value as string == "V")
                e.Row.Cells["deReferenciaDescripcion"].Value = "Valor Asegurado";
            if (e.Row.Cells["deReferencia"].Value as string == "C")
                e.Row.Cells["deReferenciaDescripcion"].Value = "Constante";
            if (e.Row.Cells["deReferencia"].Value as string == "S")
                e.Row.Cells["deReferenciaDescripcion"].Value = "Siniestro";

            if (e.Row.Cells["minimoDeReferencia"].Value as string == "V")
                e.Row.Cells["minimoDeReferenciaDescripcion"].Value = "Valor Asegurado";
            if (e.Row.Cells["minimoDeReferencia"].Value as string == "C")
                e.Row.Cells["minimoDeReferenciaDescripcion"].Value = "Constante";
            if (e.Row.Cells["minimoDeReferencia"].Value as string == "S")
                e.Row.Cells["minimoDeReferenciaDescripcion"].Value = "Siniestro";

            object deducibleId = Common.Common.DBNullToNull(e.Row.Cells["deducibleId"].Value);

            // A row with a null or DBNull deducibleId keeps an empty name.
            if (deducibleId == null)
                return;

            e.Row.Cells["Deducible"].Value = Poliza.Referencias.BuscarNombreDeDeducible(deducibleId);
        }

        /// <summary>
        /// Shared by the three numeric editors, so entering one selects its whole content for
        /// overwriting.
        /// </summary>
        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e)
        {
            UltraNumericEditor numericEditor = sender as UltraNumericEditor;
            if (numericEditor != null)
                numericEditor.SelectAll();
        }


        /// <summary>
        /// A click refreshes the panel from the active row even when the selection does not change,
        /// which AfterSelectChange alone would not do.
        /// </summary>
        private void ugDeducibles_ClickCell(object sender, ClickCellEventArgs e)
        {
            UltraGridRow ugr = ugDeducibles.ActiveRow;
            // Parses the row's id through its text form.
            int deducibleId = int.Parse(ugr.Cells["deducibleId"].Value.ToString());
            ugDeducibles_AfterSelectChange(deducibleId);
        }

        /// <summary>
        /// Limpiar los recursos que esten siendo utilizados.
        /// </summary>
        /// <param name="disposing">Verdadero si los recursos administrados deben ser descartados; falso en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The usual designer dispose: the component container is released only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcDeducibles));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uceItems = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ubtnModificar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemover = new Infragistics.Win.Misc.UltraButton();
            this.ucValorMinimoReferencia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucValorAseguradoReferencia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uneNoMenorDe = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneMinimo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.uneNormal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugDeducibles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnDeducibles = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucValorMinimoReferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucValorAseguradoReferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNoMenorDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDeducibles)).BeginInit();
            this.pnDeducibles.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance8;
            this.ultraGroupBox1.Controls.Add(this.uteDescripcion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.uceItems);
            this.ultraGroupBox1.Controls.Add(this.ubtnModificar);
            this.ultraGroupBox1.Controls.Add(this.ubtnAgregar);
            this.ultraGroupBox1.Controls.Add(this.ubtnRemover);
            this.ultraGroupBox1.Controls.Add(this.ucValorMinimoReferencia);
            this.ultraGroupBox1.Controls.Add(this.ucValorAseguradoReferencia);
            this.ultraGroupBox1.Controls.Add(this.uneNoMenorDe);
            this.ultraGroupBox1.Controls.Add(this.uneMinimo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel31);
            this.ultraGroupBox1.Controls.Add(this.uneNormal);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel29);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(628, 177);
            this.ultraGroupBox1.TabIndex = 82;
            this.ultraGroupBox1.Text = "Información";
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Location = new System.Drawing.Point(92, 43);
            this.uteDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.uteDescripcion.MaxLength = 250;
            this.uteDescripcion.Multiline = true;
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(504, 46);
            this.uteDescripcion.TabIndex = 91;
            // 
            // ultraLabel4
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 42);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel4.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel4.TabIndex = 92;
            this.ultraLabel4.Text = "Descripción";
            // 
            // uceItems
            // 
            this.uceItems.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceItems.Location = new System.Drawing.Point(92, 20);
            this.uceItems.Margin = new System.Windows.Forms.Padding(1);
            this.uceItems.Name = "uceItems";
            this.uceItems.Size = new System.Drawing.Size(271, 21);
            this.uceItems.TabIndex = 1;
            this.uceItems.ValueChanged += new System.EventHandler(this.uceItems_ValueChanged);
            // 
            // ubtnModificar
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance12.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.ubtnModificar.Appearance = appearance12;
            this.ubtnModificar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ImageOnlyControl;
            this.ubtnModificar.Enabled = false;
            this.ubtnModificar.Location = new System.Drawing.Point(545, 19);
            this.ubtnModificar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnModificar.Name = "ubtnModificar";
            this.ubtnModificar.Size = new System.Drawing.Size(24, 21);
            this.ubtnModificar.TabIndex = 7;
            this.ubtnModificar.Visible = false;
            this.ubtnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
            // 
            // ubtnAgregar
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.ubtnAgregar.Appearance = appearance5;
            this.ubtnAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ImageOnlyControl;
            this.ubtnAgregar.Enabled = false;
            this.ubtnAgregar.Location = new System.Drawing.Point(545, 18);
            this.ubtnAgregar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(24, 22);
            this.ubtnAgregar.TabIndex = 8;
            this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // ubtnRemover
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            appearance25.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance25.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.ubtnRemover.Appearance = appearance25;
            this.ubtnRemover.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ImageOnlyControl;
            this.ubtnRemover.Enabled = false;
            this.ubtnRemover.Location = new System.Drawing.Point(569, 18);
            this.ubtnRemover.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnRemover.Name = "ubtnRemover";
            this.ubtnRemover.Size = new System.Drawing.Size(24, 22);
            this.ubtnRemover.TabIndex = 9;
            this.ubtnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
            // 
            // ucValorMinimoReferencia
            // 
            this.ucValorMinimoReferencia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem13.DataValue = "C";
            valueListItem13.DisplayText = "Constante";
            valueListItem14.DataValue = "V";
            valueListItem14.DisplayText = "Valor Asegurado";
            valueListItem15.DataValue = "S";
            valueListItem15.DisplayText = "Siniestro";
            this.ucValorMinimoReferencia.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15});
            this.ucValorMinimoReferencia.Location = new System.Drawing.Point(219, 116);
            this.ucValorMinimoReferencia.Margin = new System.Windows.Forms.Padding(1);
            this.ucValorMinimoReferencia.Name = "ucValorMinimoReferencia";
            this.ucValorMinimoReferencia.Size = new System.Drawing.Size(144, 21);
            this.ucValorMinimoReferencia.TabIndex = 5;
            this.ucValorMinimoReferencia.ValueChanged += new System.EventHandler(this.ucDeducibleValorMinimoReferencia_ValueChanged);
            // 
            // ucValorAseguradoReferencia
            // 
            this.ucValorAseguradoReferencia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem16.DataValue = "C";
            valueListItem16.DisplayText = "Constante";
            valueListItem17.DataValue = "V";
            valueListItem17.DisplayText = "Valor Asegurado";
            valueListItem18.DataValue = "S";
            valueListItem18.DisplayText = "Siniestro";
            valueListItem19.DataValue = "D";
            valueListItem19.DisplayText = "Días";
            this.ucValorAseguradoReferencia.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19});
            this.ucValorAseguradoReferencia.Location = new System.Drawing.Point(219, 92);
            this.ucValorAseguradoReferencia.Margin = new System.Windows.Forms.Padding(1);
            this.ucValorAseguradoReferencia.Name = "ucValorAseguradoReferencia";
            this.ucValorAseguradoReferencia.Size = new System.Drawing.Size(144, 21);
            this.ucValorAseguradoReferencia.TabIndex = 3;
            this.ucValorAseguradoReferencia.ValueChanged += new System.EventHandler(this.ucDeducibleValorAseguradoReferencia_ValueChanged);
            // 
            // uneNoMenorDe
            // 
            this.uneNoMenorDe.FormatString = "";
            this.uneNoMenorDe.Location = new System.Drawing.Point(92, 138);
            this.uneNoMenorDe.Margin = new System.Windows.Forms.Padding(1);
            this.uneNoMenorDe.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneNoMenorDe.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneNoMenorDe.MinValue = 0;
            this.uneNoMenorDe.Name = "uneNoMenorDe";
            this.uneNoMenorDe.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneNoMenorDe.PromptChar = ' ';
            this.uneNoMenorDe.Size = new System.Drawing.Size(105, 21);
            this.uneNoMenorDe.TabIndex = 6;
            this.uneNoMenorDe.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // uneMinimo
            // 
            this.uneMinimo.FormatString = "";
            this.uneMinimo.Location = new System.Drawing.Point(92, 115);
            this.uneMinimo.Margin = new System.Windows.Forms.Padding(1);
            this.uneMinimo.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneMinimo.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneMinimo.MinValue = 0;
            this.uneMinimo.Name = "uneMinimo";
            this.uneMinimo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneMinimo.PromptChar = ' ';
            this.uneMinimo.Size = new System.Drawing.Size(105, 21);
            this.uneMinimo.TabIndex = 4;
            this.uneMinimo.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // ultraLabel31
            // 
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel31.Appearance = appearance26;
            this.ultraLabel31.Location = new System.Drawing.Point(14, 115);
            this.ultraLabel31.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel31.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel31.TabIndex = 90;
            this.ultraLabel31.Text = "Mínimo";
            // 
            // uneNormal
            // 
            this.uneNormal.FormatString = "";
            this.uneNormal.Location = new System.Drawing.Point(92, 92);
            this.uneNormal.Margin = new System.Windows.Forms.Padding(1);
            this.uneNormal.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.uneNormal.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneNormal.MinValue = 0;
            this.uneNormal.Name = "uneNormal";
            this.uneNormal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneNormal.PromptChar = ' ';
            this.uneNormal.Size = new System.Drawing.Size(105, 21);
            this.uneNormal.TabIndex = 2;
            this.uneNormal.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // ultraLabel30
            // 
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance27;
            this.ultraLabel30.Location = new System.Drawing.Point(14, 92);
            this.ultraLabel30.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel30.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel30.TabIndex = 89;
            this.ultraLabel30.Text = "Normal";
            // 
            // ultraLabel29
            // 
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel29.Appearance = appearance28;
            this.ultraLabel29.Location = new System.Drawing.Point(14, 138);
            this.ultraLabel29.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel29.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel29.TabIndex = 86;
            this.ultraLabel29.Text = "No menor de";
            // 
            // ultraLabel1
            // 
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance29;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel1.TabIndex = 79;
            this.ultraLabel1.Text = "Deducible";
            // 
            // ultraGroupBox3
            // 
            appearance13.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance13;
            appearance18.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance18;
            this.ultraGroupBox3.Controls.Add(this.ugDeducibles);
            this.ultraGroupBox3.Controls.Add(this.pnDeducibles);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(643, 331);
            this.ultraGroupBox3.TabIndex = 67;
            this.ultraGroupBox3.Text = "Información de Deducibles";
            // 
            // ugDeducibles
            // 
            this.ugDeducibles.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugDeducibles.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugDeducibles.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugDeducibles.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugDeducibles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugDeducibles.DisplayLayout.Override.RowAlternateAppearance = appearance30;
            this.ugDeducibles.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugDeducibles.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugDeducibles.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugDeducibles.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDeducibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDeducibles.Location = new System.Drawing.Point(3, 199);
            this.ugDeducibles.Name = "ugDeducibles";
            this.ugDeducibles.Size = new System.Drawing.Size(637, 129);
            this.ugDeducibles.TabIndex = 10;
            this.ugDeducibles.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDeducibles_InitializeLayout);
            this.ugDeducibles.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugDeducibles_InitializeRow);
            this.ugDeducibles.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugDeducibles_AfterSelectChange);
            this.ugDeducibles.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugDeducibles_ClickCell);
            // 
            // pnDeducibles
            // 
            this.pnDeducibles.BackColor = System.Drawing.Color.Transparent;
            this.pnDeducibles.Controls.Add(this.ultraGroupBox1);
            this.pnDeducibles.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDeducibles.Location = new System.Drawing.Point(3, 16);
            this.pnDeducibles.Name = "pnDeducibles";
            this.pnDeducibles.Padding = new System.Windows.Forms.Padding(3);
            this.pnDeducibles.Size = new System.Drawing.Size(637, 183);
            this.pnDeducibles.TabIndex = 66;
            // 
            // UcDeducibles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcDeducibles";
            this.Size = new System.Drawing.Size(643, 331);
            this.Load += new System.EventHandler(this.UcDeducibles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucValorMinimoReferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucValorAseguradoReferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNoMenorDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDeducibles)).EndInit();
            this.pnDeducibles.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Componentes

        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Outer group box, filling the control, that holds the grid and the edit panel.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugDeducibles;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// The editor and button fields below are public, so code outside this control can reach
        /// them.
        /// </summary>
        public UltraComboEditor ucValorMinimoReferencia;
        public UltraComboEditor ucValorAseguradoReferencia;
        public UltraNumericEditor uneNoMenorDe;
        public UltraNumericEditor uneMinimo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        public UltraNumericEditor uneNormal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        /// <summary>
        /// Panel holding the edit group; CambiarEstilo shows or hides it.
        /// </summary>
        private Panel pnDeducibles;
        public Infragistics.Win.Misc.UltraButton ubtnModificar;
        public Infragistics.Win.Misc.UltraButton ubtnAgregar;
        public Infragistics.Win.Misc.UltraButton ubtnRemover;
        /// <summary>
        /// The deducible picker; its value is the deducible id, parsed as an integer by the
        /// handlers.
        /// </summary>
        private UltraComboEditor uceItems;
        private UltraTextEditor uteDescripcion;
        public Infragistics.Win.Misc.UltraLabel ultraLabel4;
        #endregion
    }
}
