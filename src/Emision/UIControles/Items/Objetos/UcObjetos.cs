/*
 * Edits the objects insured under one policy item, the item picked by Secuencia, using the policy
 * tables held in Poliza. Load copies that item's object and sub-rubro rows into DtObjetos and
 * DtObjetosSubRubros, recomputes their premiums and binds the grids, so Poliza and Secuencia must
 * be set before the control loads. The user picks an object in uceItems and enters amount, rate
 * and premium; the add, modify and remove handlers change the object's row in DtObjetos and clear
 * its sub-rubro rows. After each change the parameterless ugObjetos_AfterSelectChange reloads the
 * editors from the tables and sets which buttons and option sets are usable for the current
 * document type. The editors keep premium = amount × rate / 100 × Prorrateo, rounded to 2 places,
 * and CalcularTasa works this backwards when the premium is fixed by hand.
 */
using Common;
using DevExpress.XtraPrinting;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MdlPolizasEmisionUI.Emision.UIControles.Items;
using MdlPolizasEmisionUI.Properties;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Procesos;
using ModeloDeDatos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
    internal partial class UcObjetos : UserControl
    {
        /// <summary>
        /// Main annex of the policy, cached on Load; it supplies Prorrateo, Signo, TipoDocumento,
        /// Anexo and the key fields stamped on every new row.
        /// </summary>
        private DatosAnexo _anexoPrincipal;
        /// <summary>
        /// Catalog of objects from the references; it fills the uceItems combo and gives each
        /// object's sumaAcapital default.
        /// </summary>
        private DataTable _dtItems;
        /// <summary>
        /// Backing field of Estilo; CambiarEstilo reads it.
        /// </summary>
        private EstadosAcciones _estilo;
        /// <summary>
        /// Policy references, cached on Load; they give the ramo id and the object names shown in
        /// the grid.
        /// </summary>
        private Referencias _referencias;
        /// <summary>
        /// The Category and Description attributes here are attached to _tipoDocumento, which holds
        /// the main annex's document type read on Load and is used only to decide whether the
        /// "acumulado" tab shows.
        /// </summary>
        [Category("Acciones"), Description("Algún objeto ha sido agregado, eliminado o modificado.")]
        private int _tipoDocumento;

        /// <summary>
        /// Only builds the designer controls; no data is read until the Load event.
        /// </summary>
        public UcObjetos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requested action; ubtnAgregar_Click starts from it and, when it is Modificar, replaces
        /// it with Agregar, Excluir, Incrementar or Reducir.
        /// </summary>
        public TipoAccion.Accion Tipo { get; set; }

        /// <summary>
        /// Sequence of the item being edited; every filter on the object and sub-rubro tables uses
        /// it together with the object id.
        /// </summary>
        public int Secuencia { get; set; }

        /// <summary>
        /// Object rows of this item; Load replaces it with a new table built from the policy rows,
        /// so edits made here change that copy.
        /// </summary>
        public DataTable DtObjetos { get; set; }

        /// <summary>
        /// Sub-rubro rows of this item's objects; Load builds it, and the sub-rubro editor handler
        /// replaces it with its own working table.
        /// </summary>
        public DataTable DtObjetosSubRubros { get; set; }

        /// <summary>
        /// Accumulated object rows. Load swaps it for a copy when the policy has accumulated rows
        /// for this item, and the Reducir checks in ubtnAgregar_Click read it.
        /// </summary>
        public DataTable DtObjetosAcum { get; set; }

        /// <summary>
        /// Policy being edited; Load dereferences it at once, so it must be assigned before the
        /// control is shown.
        /// </summary>
        public Poliza Poliza { get; set; }

        /// <summary>
        /// Setting the style applies it immediately through CambiarEstilo.
        /// </summary>
        public EstadosAcciones Estilo
        {
            get
            {
                return this._estilo;
            }
            set
            {
                this._estilo = value;
                this.CambiarEstilo();
            }
        }

        /// <summary>
        /// Reads the policy into the control in a fixed order: references and catalog, accumulated
        /// rows, the item's own rows, premium recalculation, grid binding, then option-set locks
        /// and the minimum-premium label.
        /// </summary>
        private void UcObjetos_Load(object sender, EventArgs e)
        {
            // In the designer no Poliza is assigned, so the load must stop here.
            if (this.DesignMode) return;
            this._referencias = Poliza.Referencias;
            _anexoPrincipal = Poliza.AnexoPrincipal;
            _tipoDocumento = Poliza.AnexoPrincipal.TipoDocumento;
            this._dtItems = this._referencias.DtObjetos;
            // Sorting the default view makes the loop below add the combo entries in alphabetical
            // order of description.
            this._dtItems.DefaultView.Sort = "descripcion";

            foreach (DataRowView registro in this._dtItems.DefaultView)
                this.uceItems.Items.Add(registro["id"], registro["descripcion"] as string);

            // The grid is first bound to whatever table the caller assigned; it is rebound below
            // if the policy has accumulated rows for this item.
            this.ugObjetosAcumulado.DataSource = DtObjetosAcum;

            var vFilasConDatos = Poliza.DatosDePoliza.Tables["ItemObjetos"].Select(string.Format("secuenciaItem = {0}", Secuencia));
            // CopyToDataTable throws on an empty row set, so an item with no objects gets an empty
            // Clone that keeps the table's columns.
            DtObjetos = vFilasConDatos.Length == 0 ? Poliza.DatosDePoliza.Tables["ItemObjetos"].Clone() : vFilasConDatos.CopyToDataTable();
            var vFilasConDatosSubRubros = Poliza.DatosDePoliza.Tables["ItemObjetosSubRubros"].Select(string.Format("secuenciaItem = {0}", Secuencia));
            DtObjetosSubRubros = vFilasConDatosSubRubros.Length == 0 ? Poliza.DatosDePoliza.Tables["ItemObjetosSubRubros"].Clone() : vFilasConDatosSubRubros.CopyToDataTable();
            // The accumulated tab is hidden for Emisión and SoloConsulta documents, and also, just
            // below, whenever there are no accumulated rows for the item.
            this.ultraTabControl1.Tabs["acumulado"].Visible = !(_tipoDocumento == (int)TipoDocumentoPoliza.Emisión || _tipoDocumento == (int)TipoDocumentoPoliza.SoloConsulta);
            var vFilasObjetoAcum = Poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Select(string.Format("secuenciaItem = {0}", Secuencia));
            if (vFilasObjetoAcum.Length != 0)
            {
                this.DtObjetosAcum = vFilasObjetoAcum.CopyToDataTable();
                this.ugObjetosAcumulado.DataSource = DtObjetosAcum;
            }
            else
            {
                this.ultraTabControl1.Tabs["acumulado"].Visible = false;
            }
            // Premiums are recomputed only for rows whose incluirPrima is true; bool.Parse throws
            // when that cell holds anything but a boolean text, such as an empty DBNull value.
            foreach (var row in DtObjetos.Rows.Cast<DataRow>().Where(row => bool.Parse(row["incluirPrima"].ToString())))
            {
                row.BeginEdit();
                decimal valorAsegurado;
                // A value that fails to parse leaves the variable at 0, so the premium for that
                // row becomes 0.
                decimal.TryParse(row["valorAsegurado"].ToString(), out valorAsegurado);
                decimal tasa;
                decimal.TryParse(row["tasa"].ToString(), out tasa);
                // Example: valorAsegurado 10000, tasa 1.5 and Prorrateo 0.5 give 10000 × 1.5 / 100
                // × 0.5 = 75; unlike the editor handlers, this value is not rounded.
                decimal prima = valorAsegurado * tasa / 100 * Poliza.AnexoPrincipal.Prorrateo;
                row["prima"] = prima;
                row.EndEdit();
            }

            // Bound only after the recalculation so the grid shows the recomputed premiums.
            this.ugObjetos.DataSource = DtObjetos;
            // The general parameter locks both inclusion option sets, but the ramo check that
            // follows runs later and turns them back on for ramo 8, so the ramo check wins.
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosIncluirMonto.Enabled = false;
                uosIncluirPrima1.Enabled = false;
            }
            if (_referencias.Ramo.Id == 8)
            {
                this.uosIncluirMonto.Enabled = true;
                this.uosIncluirPrima1.Enabled = true;
            }
            this.ultraButtonHistoriaTasas.Appearance.Image = Resources.Historia_Icono_Black;
            // Only the first DtRamo row is read; the label stays empty when its primaminima is 0
            // or less, and float.Parse throws on an empty or non-numeric value.
            if (float.Parse(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0)
                this.ultraLabelMinimoPrima.Text = "Prima Mínimo " + (Poliza.Referencias.DtRamo.Rows[0]["primaminima"]?.ToString());
        }

        /// <summary>
        /// An empty amount is turned into 0 first, then the premium is recomputed; for example
        /// amount 5000, rate 2 and Prorrateo 1 give Math.Round(5000 × 0.02 × 1, 2) = 100.00.
        /// </summary>
        private void uneMonto_ValueChanged(object sender, EventArgs e)
        {
            if (uneMonto.Value is DBNull) uneMonto.Value = 0; else { if (uneMonto.Value == null) uneMonto.Value = 0; }
            unePrima1.Value = Math.Round(Convert.ToDecimal(uneMonto.Value.DBNullToNull()) * (Convert.ToDecimal(uneTasa1.Value.DBNullToNull()) / 100) * _anexoPrincipal.Prorrateo, 2);
        }

        /// <summary>
        /// Same premium formula as for the amount, run when the rate changes.
        /// </summary>
        private void uneTasa1_ValueChanged(object sender, EventArgs e)
        {
            unePrima1.Value = Math.Round(Convert.ToDecimal(uneMonto.Value.DBNullToNull()) * (Convert.ToDecimal(uneTasa1.Value.DBNullToNull()) / 100) * _anexoPrincipal.Prorrateo, 2);
        }

        /// <summary>
        /// With the agreed-premium box checked, a premium typed by hand drives the rate instead of
        /// the rate driving the premium.
        /// </summary>
        private void unePrima_ValueChanged(object sender, EventArgs e)
        {
            if (this.uckeCalcularTasa.Checked)
                this.CalcularTasa();
        }

        /// <summary>
        /// Picking another object clears the agreed-premium box and reloads the editors and buttons
        /// from that object's row, if it has one.
        /// </summary>
        private void uceItems_ValueChanged(object sender, EventArgs e)
        {
            this.uckeCalcularTasa.Checked = false;
            this.ugObjetos_AfterSelectChange();
            if (_referencias.Ramo.Id == 8)
            {
                this.uosIncluirMonto.Enabled = true;
                this.uosIncluirPrima1.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the editor values into the existing row for the selected object. Unless
        /// ulEtiquetaDetalle is visible, it then deletes the object's sub-rubro rows and reloads
        /// the editors.
        /// </summary>
        private void ubtnModificar_Click(object sender, EventArgs e)
        {
            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar un objeto.");
                return;
            }

            int objetoId = Convert.ToInt32(uceItems.Value);

            // State written to the row: "A" for Emisión and SoloConsulta, "R" for Traslado, "E"
            // for Exclusión; any other document type writes an empty string.
            string estado = "";
            switch (_anexoPrincipal.TipoDocumento)
            {
                case (int)TipoDocumentoPoliza.Emisión:
                case (int)TipoDocumentoPoliza.SoloConsulta:
                    estado = "A";
                    break;
                case (int)TipoDocumentoPoliza.Traslado:
                    estado = "R";
                    break;
                case (int)TipoDocumentoPoliza.Exclusión:
                    estado = "E";
                    break;
                default:
                    break;
            }

            DataRow[] filasObjeto;
            int secuenciaObjeto;
            DataRow[] filas;
            decimal vValorSumado;
            decimal vPrimaSumada;
            decimal vTotalValorAnexo;
            decimal vTotalPrimaAnexo;
            // For Traslado the new amount, times Signo, is added to the object's value in the
            // partial policy data and must not drop below zero. Example: current 1000, entered
            // 1500, Signo -1 gives -500, so the change is rejected.
            if (_anexoPrincipal.TipoDocumento == (int)TipoDocumentoPoliza.Traslado)
            {
                filasObjeto = Poliza.DatosParcialesDePoliza.Tables["ItemObjetos"].Select("secuenciaItem=" + this.Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());
                if (filasObjeto.Length != 0)
                {
                    vValorSumado = System.Convert.ToDecimal(filasObjeto[0]["valorAsegurado"]);
                    vTotalValorAnexo = vValorSumado + Convert.ToDecimal(uneMonto.Value) * _anexoPrincipal.Signo;

                    if (vTotalValorAnexo < 0)
                    {
                        MessageBox.Show("El valor asegurado ingresado no puede ser superior al monto actual del objeto.");
                        return;
                    }
                    vPrimaSumada = System.Convert.ToDecimal(filasObjeto[0]["prima"]);
                    // The premium check adds the entered premium times Prorrateo, not Signo, to
                    // the stored premium and rejects a negative total.
                    vTotalPrimaAnexo = vPrimaSumada + Convert.ToDecimal(unePrima1.Value) * _anexoPrincipal.Prorrateo;
                    if (vTotalPrimaAnexo < 0)
                    {
                        MessageBox.Show("La prima ingresada no puede ser superior a la prima actual del objeto.");
                        return;
                    }

                    // A Traslado that brings the object's value to exactly zero is stored with
                    // state "E".
                    if (vTotalValorAnexo == 0) estado = "E";
                }
            }
            // Only the first matching row is updated; when no row matches, nothing is written, but
            // the sub-rubro cleanup below still runs.
            filas = this.DtObjetos.Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());
            if (filas.Length != 0)
            {
                filas[0]["descripcion"] = this.uteDescripcion.Text;
                filas[0]["valorAsegurado"] = Math.Round( Convert.ToDecimal( uneMonto.Value.DBNullToNull()), 2);
                filas[0]["tasa"] = Convert.ToDecimal(uneTasa1.Value.DBNullToNull());
                // The secondary rate and premium are reset to zero and excluded on every save.
                filas[0]["tasa1"] = 0;
                filas[0]["prima"] = Convert.ToDecimal(unePrima1.Value.DBNullToNull());
                filas[0]["prima1"] = 0;
                filas[0]["incluirValor"] = this.uosIncluirMonto.Value;
                filas[0]["incluirPrima"] = this.uosIncluirPrima1.Value;
                filas[0]["incluirPrima1"] = false;
                filas[0]["estado"] = estado;
                filas[0]["primapactada"] = this.uckeCalcularTasa.Checked;
                filas[0]["esPrimaMinima"] = this.ckbPrimaMinima.Checked;
            }
            // The sub-rubro editor sets this label and then calls this method. Returning here
            // keeps the sub-rubro rows it just wrote and leaves the label showing.
            if (ulEtiquetaDetalle.Visible)
                return;
            string where = "secuenciaItem = " + Secuencia.ToString() + " and objetoId = " + objetoId.ToString();
            // Rows are marked deleted and AcceptChanges then removes them from the table for good.
            foreach (DataRow row in DtObjetosSubRubros.Select(where)) row.Delete();
            DtObjetosSubRubros.AcceptChanges();
            this.ugObjetos_AfterSelectChange();
            ulEtiquetaDetalle.Visible = false;
            ckbPrimaMinima.Checked = false;
        }

        /// <summary>
        /// Removes the selected object's row and all its sub-rubro rows; with no object chosen the
        /// id converts to 0 and the filters match nothing.
        /// </summary>
        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            int objetoId = Convert.ToInt32(uceItems.Value);
            DataRow[] filas = this.DtObjetos.Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());
            if (filas.Length != 0)
            {
                filas[0].Delete();
                // AcceptChanges drops the deleted row from the table.
                DtObjetos.AcceptChanges();
                this.ugObjetos_AfterSelectChange();
            }
            string where = "secuenciaItem = " + Secuencia.ToString() + " and objetoId = " + objetoId.ToString();
            foreach (DataRow row in DtObjetosSubRubros.Select(where)) row.Delete();
            DtObjetosSubRubros.AcceptChanges();
            // With its sub-rubros gone, the amount can again be typed directly.
            uneMonto.ReadOnly = false;
        }

        /// <summary>
        /// Adds the selected object as a new row after checking that an object and both inclusion
        /// options are chosen and that the object is not already in DtObjetos.
        /// </summary>
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar un objeto.");
                return;
            }

            if (uosIncluirMonto.Value == null)
            {
                MessageBox.Show("Debe seleccionar si el objeto va a sumar valor asegurado.");
                return;
            }

            if (uosIncluirPrima1.Value == null)
            {
                MessageBox.Show("Debe seleccionar si el objeto va a sumar prima.");
                return;
            }
            int objetoId = Convert.ToInt32(uceItems.Value);
            DataRow[] filas = this.DtObjetos.Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());
            if (filas.Length != 0)
            {
                MessageBox.Show("El objeto seleccionado ya se encuentra registrado.");
                return;
            }
            // When Tipo is Modificar, the action depends on whether the object is in the partial
            // policy data. If absent, Cotizacion, Emisión and SoloConsulta add it and Traslado,
            // Exclusión and Rehabilitación exclude it. If present, the first group increments and
            // the second reduces. Other document types keep Modificar, which none of the branches
            // below handles.
            TipoAccion.Accion accion = Tipo;
            if (accion == TipoAccion.Accion.Modificar)
            {
                if (Poliza.DatosParcialesDePoliza.Tables["itemObjetos"].Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString()).Length == 0)
                {
                    switch (Poliza.AnexoPrincipal.TipoDocumento)
                    {
                        case (int)TipoDocumentoPoliza.Cotizacion:
                        case (int)TipoDocumentoPoliza.Emisión:
                        case (int)TipoDocumentoPoliza.SoloConsulta: accion = TipoAccion.Accion.Agregar;
                            break;
                    }
                    switch (Poliza.AnexoPrincipal.TipoDocumento)
                    {
                        case (int)TipoDocumentoPoliza.Traslado:
                        case (int)TipoDocumentoPoliza.Exclusión:
                        case (int)TipoDocumentoPoliza.Rehabilitación: accion = TipoAccion.Accion.Excluir;
                            break;
                    }

                }
                else
                {
                    switch (Poliza.AnexoPrincipal.TipoDocumento)
                    {
                        case (int)TipoDocumentoPoliza.Cotizacion:
                        case (int)TipoDocumentoPoliza.Emisión:
                        case (int)TipoDocumentoPoliza.SoloConsulta: accion = TipoAccion.Accion.Incrementar;
                            break;
                    }
                    switch (Poliza.AnexoPrincipal.TipoDocumento)
                    {
                        case (int)TipoDocumentoPoliza.Traslado:
                        case (int)TipoDocumentoPoliza.Exclusión:
                        case (int)TipoDocumentoPoliza.Rehabilitación: accion = TipoAccion.Accion.Reducir;
                            break;
                    }
                }
            }
            // Stays 0 unless a Reducir finds an accumulated row, and a 0 result makes the
            // reduction save state "E" instead of "R".
            decimal vTotalValorAnexo = 0;
            if (accion == TipoAccion.Accion.Reducir)
            {
                var vFilaAcum = DtObjetosAcum.Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());
                if (vFilaAcum.Length != 0)
                {
                    // Example: accumulated value 2000, entered 500 and Signo -1 give 1500, saved
                    // as "R"; entering 2000 gives 0, saved as "E"; entering 2500 is rejected.
                    vTotalValorAnexo = System.Convert.ToDecimal(vFilaAcum[0]["valorAsegurado"]) + Convert.ToDecimal(uneMonto.Value) * _anexoPrincipal.Signo;

                    if (vTotalValorAnexo < 0)
                    {
                        MessageBox.Show("El valor asegurado ingresado no puede ser superior al monto actual del objeto.");
                        return;
                    }

                    // The accumulated premium is checked the same way, using Signo.
                    var vPrimaSumada = System.Convert.ToDecimal(vFilaAcum[0]["prima"]) + Convert.ToDecimal(unePrima1.Value) * _anexoPrincipal.Signo;
                    if (vPrimaSumada < 0)
                    {
                        MessageBox.Show("La prima ingresada no puede ser superior a la prima actual del objeto.");
                        return;
                    }
                }
            }

            if (accion == TipoAccion.Accion.Agregar)
            {
                this.AgregarObjeto(objetoId, "A");
            }
            if (accion == TipoAccion.Accion.Incrementar)
            {
                this.AgregarObjeto(objetoId, "I");
            }
            if (accion == TipoAccion.Accion.Reducir)
            {
                this.AgregarObjeto(objetoId, vTotalValorAnexo != 0 ? "R" : "E");
            }
            if (accion == TipoAccion.Accion.Excluir)
            {
                this.AgregarObjeto(objetoId, "E");
            }

            // Reloads the editors and buttons for the object just added and clears the
            // minimum-premium box for the next entry.
            this.ugObjetos_AfterSelectChange();
            ckbPrimaMinima.Checked = false;
        }

        /// <summary>
        /// Layout setup shared by both grids. A calc manager is attached so the two formula columns
        /// compute, and the Exists checks keep a repeated layout pass from adding columns or
        /// summaries twice.
        /// </summary>
        private void ugObjetos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraCalcManager calcManager = new UltraCalcManager(this.Container);
            e.Layout.Grid.CalcManager = calcManager;
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;
            band.ColHeaderLines = 2;
            if (!columns.Exists("ValorAseguradoI"))
            {
                UltraGridColumn col = columns.Add("ValorAseguradoI", "ValorAseguradoI");
                // The boolean inclusion flag acts as 1 or 0, so an object that does not add to the
                // insured value contributes 0 to the sum.
                col.Formula = "[incluirValor]*[valorAsegurado]";
            }
            if (!columns.Exists("ValorPrima"))
            {
                UltraGridColumn col = columns.Add("ValorPrima", "ValorPrima");
                col.Formula = "[incluirPrima]*[prima]";
            }
            // Every column is hidden first, including the two formula columns; the lines below
            // make only the chosen ones visible.
            foreach (UltraGridColumn col in columns) col.Hidden = true;
            if (!columns.Exists("Objeto"))
            {
                UltraGridColumn col = columns.Add("Objeto", "Objeto");
                col.DataType = typeof(string);
            }

            // The sort by objetoId is added only when no sort exists, so a sort chosen by the user
            // survives a new layout pass.
            if (band.SortedColumns.Count == 0) band.SortedColumns.Add("objetoId", false);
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
            columns["valorAsegurado"].CellAppearance.TextHAlign = HAlign.Right;
            columns["valorAsegurado"].Header.Caption = "Valor " + System.Environment.NewLine + "Asegurado";

            columns["incluirValor"].Hidden = false;
            columns["incluirValor"].Width = 20;
            columns["incluirValor"].Header.VisiblePosition = 5;
            columns["incluirValor"].Header.Caption = "";

            columns["tasa"].Hidden = false;
            columns["tasa"].Width = 50;
            columns["tasa"].Header.VisiblePosition = 6;
            columns["tasa"].Format = "#,##0.0000";
            columns["tasa"].CellAppearance.TextHAlign = HAlign.Right;
            columns["tasa"].Header.Caption = "Tasa";

            columns["prima"].Hidden = false;
            columns["prima"].Header.VisiblePosition = 7;
            columns["prima"].Width = 70;
            columns["prima"].Format = "#,###,##0.00";
            columns["prima"].CellAppearance.TextHAlign = HAlign.Right;
            columns["prima"].Header.Caption = "Prima";

            columns["incluirPrima"].Hidden = false;
            columns["incluirPrima"].Width = 20;
            columns["incluirPrima"].Header.VisiblePosition = 8;
            columns["incluirPrima"].Header.Caption = "";

            // primapactada stays hidden from the loop above; only its width and caption are set.
            columns["primapactada"].Width = 20;
            columns["primapactada"].Header.Caption = "P.P.";

            // The totals add the hidden formula columns but show under valorAsegurado and prima.
            // Example: an included object of 1000 and an excluded one of 500 show a value total of
            // 1000.00.
            Infragistics.Win.UltraWinGrid.SummarySettingsCollection summaries =
                band.Summaries;
            if (!summaries.Exists("SumaValorAsegurado"))
            {
                SummarySettings
                    s = summaries.Add("SumaValorAsegurado", Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                        null, band.Columns["ValorAseguradoI"], SummaryPosition.UseSummaryPositionColumn,
                        band.Columns["valorAsegurado"]);
                s.DisplayFormat = "{0,2:#,###,##0.00}";
                s.Appearance.TextHAlign = HAlign.Right;
            }
            if (!summaries.Exists("SumaPrima1"))
            {
                SummarySettings s = band.Summaries.Add("SumaPrima1", Infragistics.Win.UltraWinGrid.SummaryType.Sum,
                    null, band.Columns["ValorPrima"], SummaryPosition.UseSummaryPositionColumn, band.Columns["prima"]);
                s.DisplayFormat = "{0,2:#,###,##0.00}";
                s.Appearance.TextHAlign = HAlign.Right;
            }
            band.SummaryFooterCaption = "Total";


        }

        /// <summary>
        /// Fills the unbound Objeto column with the object's name from the references; rows without
        /// an objetoId are left blank.
        /// </summary>
        private void ugObjetos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            object objetoId = e.Row.Cells["objetoId"].Value.DBNullToNull();
            if (objetoId == null) return;
            e.Row.Cells["Objeto"].Value = _referencias.ObtenerNombreObjeto(int.Parse(objetoId.ToString()));
        }

        /// <summary>
        /// Shared by both grids, so the sender tells which grid changed; only a single selected row
        /// is handled.
        /// </summary>
        private void ugObjetos_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UltraGrid vUltraGrid = sender as UltraGrid;
            if (vUltraGrid.Selected.Rows.Count != 1) return;
            DataRowView vDataRowView = vUltraGrid.Selected.Rows[0].ListObject as DataRowView;
            if (vDataRowView == null) return;
            DataRow objeto = vDataRowView.Row;
            // When this changes the combo value, uceItems_ValueChanged loads that object's row
            // into the editors. ubtnModificar_Click then writes those values back with the current
            // document's state.
            this.uceItems.Value = objeto["objetoId"];
            this.ubtnModificar_Click(null, null);
            ugObjetos_AfterSelectChange();
        }

        /// <summary>
        /// Loads the selected object's catalog defaults and saved row into the editors, then sets
        /// which buttons and option sets are usable. The amount and rate change handlers are
        /// detached during loading so the premium is not recomputed from half-loaded values, and
        /// the finally block always reattaches them.
        /// </summary>
        private void ugObjetos_AfterSelectChange()
        {
            DataRow[] rows;
            int objetoId = Convert.ToInt32(uceItems.Value);
            try
            {
                // unePrima1's change handler stays attached, so if the agreed-premium box is still
                // checked, loading a premium recomputes the rate.
                this.uneMonto.ValueChanged -= this.uneMonto_ValueChanged;
                this.uneTasa1.ValueChanged -= this.uneTasa1_ValueChanged;
                var vFilas = this._dtItems.Select("id = " + objetoId.ToString());
                foreach (DataRow row in vFilas)
                {
                    // The catalog default sets both option sets: sumaAcapital true selects index
                    // 0, "Si", otherwise index 1, "No"; the premium option copies the amount
                    // option.
                    this.uosIncluirMonto.CheckedIndex = bool.Parse(row["sumaAcapital"].ToString()) ? 0 : 1;
                    this.uosIncluirMonto.CheckedIndex = this.uosIncluirMonto.CheckedIndex;
                    this.uosIncluirPrima1.CheckedIndex = this.uosIncluirMonto.CheckedIndex;
                }
                rows = DtObjetos.Select("secuenciaItem=" + Secuencia.ToString() +
                    "AND objetoId=" + objetoId.ToString());
                if (rows.Length != 0)
                {
                    uteDescripcion.Value = rows[0]["descripcion"];
                    // Stored values are shown as magnitudes, so a negative amount, rate or premium
                    // appears positive in the editors.
                    uneMonto.Value = Math.Abs(System.Convert.ToDecimal(rows[0]["valorAsegurado"].DBNullToNull()));
                    uosIncluirMonto.Value = rows[0]["incluirValor"];
                    uneTasa1.Value = Math.Abs(System.Convert.ToDecimal(rows[0]["tasa"].DBNullToNull()));
                    unePrima1.Value = Math.Abs(System.Convert.ToDecimal(rows[0]["prima"].DBNullToNull()));
                    uosIncluirPrima1.Value = rows[0]["incluirPrima"];
                    uckeCalcularTasa.Checked = bool.Parse(rows[0]["primapactada"].ToString());
                    uneMonto.ReadOnly = false;

                    int encontrados = this.DtObjetosSubRubros.Select("secuenciaItem = " + this.Secuencia.ToString() + " and objetoId = " + objetoId.ToString()).Length;

                    // An object with sub-rubros gets its amount from the sub-rubro editor, so the
                    // amount field is locked.
                    if (encontrados > 0) uneMonto.ReadOnly = true;

                }
            }
            finally
            {
                this.uneMonto.ValueChanged += this.uneMonto_ValueChanged;
                this.uneTasa1.ValueChanged += this.uneTasa1_ValueChanged;
            }

            // A row whose anexo equals the current annex can be modified or removed. A row from an
            // earlier annex offers add, and for Emisión, Cotizacion and SoloConsulta modify as
            // well. With no row, Traslado allows an add with the editors locked; Exclusión shows
            // add but disables it. Other document types lock everything when a row exists and
            // enable all buttons when none does.
            switch (_anexoPrincipal.TipoDocumento)
            {
                case (int)TipoDocumentoPoliza.Emisión:
                case (int)TipoDocumentoPoliza.Cotizacion:
                case (int)TipoDocumentoPoliza.SoloConsulta:
                    if (rows.Length != 0)
                    {
                        this.uosIncluirMonto.Enabled = true;
                        this.uosIncluirPrima1.Enabled = true;
                        if (rows[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
                        {
                            this.ubtnAgregar.Visible = false;
                            this.ubtnModificar.Visible = true;
                            this.ubtnAgregar.Enabled = false;
                            this.ubtnModificar.Enabled = true;
                            this.ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            this.ubtnAgregar.Visible = true;
                            this.ubtnModificar.Visible = true;
                            this.ubtnAgregar.Enabled = true;
                            this.ubtnModificar.Enabled = true;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        this.uosIncluirMonto.Enabled = true;
                        this.uosIncluirPrima1.Enabled = true;
                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                case (int)TipoDocumentoPoliza.Traslado:
                    if (rows.Length != 0)
                    {
                        this.uosIncluirMonto.Enabled = true;
                        this.uosIncluirPrima1.Enabled = true;
                        if (rows[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
                        {
                            this.ubtnAgregar.Visible = false;
                            this.ubtnModificar.Visible = true;
                            this.ubtnAgregar.Enabled = false;
                            this.ubtnModificar.Enabled = true;
                            this.ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            this.ubtnAgregar.Visible = true;
                            this.ubtnModificar.Visible = false;
                            this.ubtnAgregar.Enabled = true;
                            this.ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        this.uneMonto.ReadOnly = true;
                        this.uneTasa1.ReadOnly = true;
                        this.unePrima1.ReadOnly = true;
                        this.uosIncluirMonto.Enabled = false;
                        this.uosIncluirPrima1.Enabled = false;
                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                case (int)TipoDocumentoPoliza.Exclusión:
                    if (rows.Length != 0)
                    {
                        this.uosIncluirMonto.Enabled = true;
                        this.uosIncluirPrima1.Enabled = true;
                        if (rows[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
                        {
                            this.ubtnAgregar.Visible = false;
                            this.ubtnModificar.Visible = true;
                            this.ubtnAgregar.Enabled = false;
                            this.ubtnModificar.Enabled = true;
                            this.ubtnRemover.Enabled = true;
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
                        this.uneMonto.ReadOnly = true;
                        this.uneTasa1.ReadOnly = true;
                        this.unePrima1.ReadOnly = true;
                        uosIncluirMonto.Enabled = false;
                        uosIncluirPrima1.Enabled = false;
                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                default:
                    if (rows.Length != 0)
                    {
                        this.uneMonto.ReadOnly = true;
                        this.uneTasa1.ReadOnly = true;
                        this.unePrima1.ReadOnly = true;
                        uosIncluirMonto.Enabled = false;
                        uosIncluirPrima1.Enabled = false;
                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    else
                    {
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = true;
                        ubtnRemover.Enabled = true;
                    }
                    break;
            }

            // The same overrides as on Load, in the same order, so ramo 8 always ends with both
            // option sets enabled.
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosIncluirMonto.Enabled = false;
                uosIncluirPrima1.Enabled = false;
            }
            if (_referencias.Ramo.Id == 8)
            {
                this.uosIncluirMonto.Enabled = true;
                this.uosIncluirPrima1.Enabled = true;
            }

        }

        /// <summary>
        /// Selects the whole number on entering edit mode so typing replaces it.
        /// </summary>
        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e)
        {
            UltraNumericEditor numericEditor = sender as UltraNumericEditor;
            if (numericEditor != null) numericEditor.SelectAll();
        }

        /// <summary>
        /// Outside Emisión and SoloConsulta, checking the agreed-premium box also checks the
        /// minimum-premium box; unchecking it always clears that box.
        /// </summary>
        private void uckeCalcularTasa_CheckedChanged(object sender, EventArgs e)
        {
            if (uckeCalcularTasa.Checked
                && (Poliza.AnexoPrincipal.TipoDocumento != (int)TipoDocumentoPoliza.Emisión &&
                Poliza.AnexoPrincipal.TipoDocumento != (int)TipoDocumentoPoliza.SoloConsulta)
                ) ckbPrimaMinima.Checked = true;
            if (!uckeCalcularTasa.Checked) ckbPrimaMinima.Checked = false;
            // When the premium option is "No", rate and premium are locked and set to 0. Otherwise
            // exactly one is editable: the premium when the agreed-premium box is checked, the
            // rate when it is not.
            if (uosIncluirPrima1.CheckedIndex == 1)
            {
                uneTasa1.ReadOnly = true;
                unePrima1.ReadOnly = true;
                uneTasa1.Value = 0;
                unePrima1.Value = 0;
            }
            else
            {
                uneTasa1.ReadOnly = uckeCalcularTasa.Checked;
                unePrima1.ReadOnly = !uneTasa1.ReadOnly;
            }
        }

        /// <summary>
        /// Leaving the rate commits the object: it recomputes the premium, then adds it when the
        /// add button shows or modifies it otherwise. It stops without saving when no object is
        /// chosen or the amount is 0.
        /// </summary>
        private void uneTasa1_Leave(object sender, EventArgs e)
        {
            if (((uceItems.Value != System.DBNull.Value) && (uceItems.Value != null)))
            {
                // Prefixing "0" turns an empty amount into "0", which parses as zero; an amount of
                // 1500 becomes "01500", which parses as 1500.
                if (double.Parse("0" + uneMonto.Value) == 0)
                {
                    return;
                }

                if (uneMonto.Value is DBNull) uneMonto.Value = 0; else { if (uneMonto.Value == null) uneMonto.Value = 0; }
                unePrima1.Value = Math.Round(Convert.ToDecimal(uneMonto.Value.DBNullToNull()) * (Convert.ToDecimal(uneTasa1.Value.DBNullToNull()) / 100) * _anexoPrincipal.Prorrateo, 2);
                if (ubtnAgregar.Visible)
                    ubtnAgregar_Click(null, EventArgs.Empty);
                else
                    ubtnModificar_Click(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Leaving the premium commits the object the same way, without recomputing anything, under
        /// the same object and non-zero amount conditions.
        /// </summary>
        private void unePrima1_Leave(object sender, EventArgs e)
        {

            if (((uceItems.Value != System.DBNull.Value) && (uceItems.Value != null)))
            {
                if (double.Parse("0" + uneMonto.Value) == 0)
                {
                    return;
                }
                if (ubtnAgregar.Visible)
                    ubtnAgregar_Click(null, EventArgs.Empty);
                else
                    ubtnModificar_Click(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Opens the sub-rubro dialog for the selected object. Its total becomes the locked amount,
        /// and the edited rows become DtObjetosSubRubros before the object row is saved through
        /// ubtnModificar_Click. Any exception is shown in a message box.
        /// </summary>
        private void uteDescripcion_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            try
            {

                if (this.uceItems.SelectedIndex < 0)
                {
                    MessageBox.Show("Escoja el Objeto", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The add button is visible while the object has no row of its own in this annex,
                // so sub-rubros need a saved object first.
                if (this.ubtnAgregar.Visible)
                {
                    MessageBox.Show("Primero agregue el objeto al endoso", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Copying and then clearing keeps the sub-rubro columns with no rows; the extra
                // disminucion column defaults to 0.
                DataTable dtObjetosSubRubros = DtObjetosSubRubros.Copy();
                dtObjetosSubRubros.Columns.Add("disminucion", typeof(decimal)).DefaultValue = 0;
                dtObjetosSubRubros.Clear();

                foreach (DataRow row in DtObjetosSubRubros.Select(string.Format("secuenciaItem = {0} and objetoId = {1}", Secuencia, uceItems.Value)))
                    dtObjetosSubRubros.ImportRow(row);

                // disminucion starts equal to each row's current valor.
                foreach (DataRow row in dtObjetosSubRubros.Rows)
                    row["disminucion"] = row["valor"];

                int objetoId = int.Parse((uceItems.Value).ToString());

                // Outside Emisión, the rubros stored in the accumulated policy are merged in.
                // Missing ones are added with disminucion 0, and existing ones take the
                // accumulated valor with disminucion reset to 0.
                if (Poliza.AnexoPrincipal.TipoDocumento != (int)TipoDocumentoPoliza.Emisión)
                {
                    SOL_SEGURO_ITEMS vitem = Poliza.PolizaAcumuladaSoloLectura.SOL_SEGURO_ITEMS.FirstOrDefault(c => c.secuencia == Secuencia);
                    if (vitem != null)
                    {
                        SOL_SEGURO_ITEMS_OBJETOS vObjeto = vitem.SOL_SEGURO_ITEMS_OBJETOS.FirstOrDefault(c => c.objetoId == objetoId);
                        List<SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS> sRubros = vObjeto != null ? vObjeto.SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS.ToList() : new List<SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS>();

                        foreach (SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS item in sRubros)
                        {
                            var DT = dtObjetosSubRubros.Select(string.Format("secuenciaItem = {0} and objetoId = {1} and secuencia = {2}", Secuencia, item.objetoId, item.secuencia));
                            if (DT.Length == 0)
                            {
                                DataRow dr = dtObjetosSubRubros.NewRow();
                                dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                                dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                                dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
                                dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
                                dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
                                dr["secuenciaItem"] = Secuencia;
                                dr["objetoId"] = objetoId;
                                dr["secuencia"] = item.secuencia;
                                dr["descripcion"] = item.descripcion;
                                dr["valor"] = item.valor;
                                dr["disminucion"] = 0;
                                dtObjetosSubRubros.Rows.Add(dr);
                            }
                            else
                            {
                                DT[0]["disminucion"] = 0;
                                DT[0]["valor"] = item.valor;
                            }
                        }
                    }
                }

                SubCargarRubros subCargarRubros = new SubCargarRubros("Sub Rubros del Objeto", dtObjetosSubRubros, Poliza.AnexoPrincipal.TipoDocumento, Poliza.AnexoPrincipal.Ramo, Poliza.AnexoPrincipal.SubseccionCodigo);
                subCargarRubros.ShowDialog();

                uneMonto.ReadOnly = true;
                // The dialog's total replaces the amount, and the field stays read-only because
                // the sub-rubros now define it.
                uneMonto.Value = subCargarRubros.Valor;

                foreach (DataRow row in dtObjetosSubRubros.Rows)
                {
                    decimal valor;
                    // For Emisión and SoloConsulta each row keeps its valor; for every other
                    // document type valor takes the disminucion value left by the dialog.
                    if (_anexoPrincipal.TipoDocumento == (int)TipoDocumentoPoliza.Emisión || _anexoPrincipal.TipoDocumento == (int)TipoDocumentoPoliza.SoloConsulta)
                        valor = decimal.Parse(row["valor"].ToString());
                    else if (_anexoPrincipal.TipoDocumento == (int)TipoDocumentoPoliza.SoloConsulta && _anexoPrincipal.SubseccionCodigo == "AB")
                        valor = decimal.Parse(row["valor"].ToString());
                    else
                        valor = decimal.Parse(row["disminucion"].ToString());

                    // Key fields are stamped again so every row belongs to this annex, item and
                    // object.
                    row["ciaId"] = _anexoPrincipal.CiaId;
                    row["sucursal"] = _anexoPrincipal.Sucursal;
                    row["ramo"] = _anexoPrincipal.Ramo;
                    row["poliza"] = _anexoPrincipal.Poliza;
                    row["anexo"] = _anexoPrincipal.Anexo;
                    row["secuenciaItem"] = Secuencia;
                    row["objetoId"] = uceItems.Value;
                    row["valor"] = valor;
                }

                // The helper column is dropped so the stored table keeps the original sub-rubro
                // columns.
                if (dtObjetosSubRubros.Columns.Contains("disminucion")) dtObjetosSubRubros.Columns.Remove("disminucion");

                dtObjetosSubRubros.AcceptChanges();
                DtObjetosSubRubros = dtObjetosSubRubros.Copy();
                // Showing the label makes the following ubtnModificar_Click save the object row
                // and return before it deletes these sub-rubros.
                this.ulEtiquetaDetalle.Visible = true;
                this.ubtnModificar_Click(null, null);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Repeats the amount change logic on leaving the field: an empty amount becomes 0 and the
        /// premium is recomputed.
        /// </summary>
        private void uneMonto_Leave(object sender, EventArgs e)
        {
            if (uneMonto.Value is DBNull) uneMonto.Value = 0; else { if (uneMonto.Value == null) uneMonto.Value = 0; }
            unePrima1.Value = Math.Round(Convert.ToDecimal(uneMonto.Value.DBNullToNull()) * (Convert.ToDecimal(uneTasa1.Value.DBNullToNull()) / 100) * _anexoPrincipal.Prorrateo, 2);
        }

        /// <summary>
        /// Derives the rate from a premium typed by hand: rate = round(100 × premium / (amount ×
        /// Prorrateo), 8). Example: premium 75, amount 10000 and Prorrateo 0.5 give 1.5. A zero
        /// amount leaves the rate unchanged.
        /// </summary>
        private void CalcularTasa()
        {
            decimal monto = Convert.ToDecimal(uneMonto.Value.DBNullToNull());
            if (monto == 0) return;
            try
            {
                // The rate handlers are detached so writing the rate neither recomputes the
                // premium from it nor commits the object.
                this.uneTasa1.ValueChanged -= uneTasa1_ValueChanged;
                this.uneTasa1.Leave -= uneTasa1_Leave;
                decimal tasa = Math.Round(100 * Convert.ToDecimal(unePrima1.Value.DBNullToNull()) / (monto * _anexoPrincipal.Prorrateo), 8);
                // When the derived rate is above 100, the editor's maximum is set to 1000.
                if (tasa > 100) { uneTasa1.MaxValue = 1000; }
                uneTasa1.Value = tasa;
                this.uneTasa1.ValueChanged += uneTasa1_ValueChanged;
                this.uneTasa1.Leave += uneTasa1_Leave;
            }
            catch (Exception ex)
            {
                // On failure, such as a zero Prorrateo, the message is shown, the premium is
                // recomputed from the current rate, and the handlers are reattached.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.uneTasa1_ValueChanged(this, EventArgs.Empty);
                this.uneTasa1.ValueChanged += uneTasa1_ValueChanged;
                this.uneTasa1.Leave += uneTasa1_Leave;
            }
        }

        /// <summary>
        /// Nuevo and Modificacion show the input panel; any other style leaves its visibility as it
        /// is.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (this._estilo)
            {
                case EstadosAcciones.Nuevo:
                case EstadosAcciones.Modificacion:
                    this.panel1.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Builds and appends a new DtObjetos row from the editors with the given state. Value and
        /// premium are rounded to 2 places, the rate is not, and any sub-rubro rows for the object
        /// are then removed.
        /// </summary>
        private void AgregarObjeto(int objetoId, string estado)
        {
            DataRow row = this.DtObjetos.NewRow();
            row.BeginEdit();
            row["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            row["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            row["ramo"] = Poliza.AnexoPrincipal.Ramo;
            row["poliza"] = Poliza.AnexoPrincipal.Poliza;
            row["anexo"] = Poliza.AnexoPrincipal.Anexo;
            row["secuenciaItem"] = this.Secuencia;
            row["objetoId"] = objetoId;
            row["descripcion"] = this.uteDescripcion.Text;
            row["valorAsegurado"] =  Math.Round( Convert.ToDecimal(uneMonto.Value.DBNullToNull()),2);
            row["tasa"] = Convert.ToDecimal(uneTasa1.Value.DBNullToNull());
            row["tasa1"] = 0;
            row["prima"] = Math.Round( Convert.ToDecimal(unePrima1.Value.DBNullToNull()),2);
            row["prima1"] = 0;
            row["incluirValor"] = this.uosIncluirMonto.Value;
            row["incluirPrima"] = this.uosIncluirPrima1.Value;
            row["incluirPrima1"] = false;
            row["estado"] = estado;
            row["primapactada"] = this.uckeCalcularTasa.Checked;
            row["esPrimaMinima"] = this.ckbPrimaMinima.Checked;
            row.EndEdit();
            this.DtObjetos.Rows.Add(row);
            // A newly added object starts with no sub-rubros, and the detail label is hidden to
            // match.
            foreach (DataRow dataRow in DtObjetosSubRubros.Select("secuenciaItem = " + Secuencia.ToString() + " and objetoId = " + objetoId.ToString()))
            {
                dataRow.Delete();
            }
            DtObjetosSubRubros.AcceptChanges();
            this.ulEtiquetaDetalle.Visible = false;
        }

    }
}
