/*
 * Edits the deductibles of one policy item, identified by Secuencia, inside a Windows Forms user
 * control. The grid shows a per-item filtered view of DtDatosAcumulados, while add, modify and
 * remove act on rows of DtDatos. Picking a grid row sets the deductible combo, and the combo's
 * change handler reloads the editor fields and decides which buttons are shown and enabled. Poliza
 * must be set before Load, because Load reads its reference tables and principal annex. Amounts
 * are stored multiplied by the annex Signo and shown as absolute values; modify and remove raise
 * InformacionChanged, add raises DataChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Utilidad;
using System.Windows.Forms;
using MdlPolizasProcesos;

using System.Data;
using ModeloDeDatos;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Common;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    internal partial class UcItemDeducibles : UserControl
    {
        /// <summary>
        /// Raised after a deductible row in DtDatos is modified or removed; adding a row raises
        /// DataChanged instead.
        /// </summary>
        [Category("Acciones"), Description("Algún objeto ha sido agregado, eliminado o modificado.")]
        public event System.EventHandler InformacionChanged;

        /// <summary>
        /// Raised through ExecDataChanged after every add attempt that passes the duplicate check,
        /// so the host can recompute the item.
        /// </summary>
        [Category("Acciones"), Description("Debe recalcular toda la información del ítem.")]
        public event System.EventHandler DataChanged;


        public Poliza Poliza { get; set; }
        Enumeradores.EstadosAcciones _estilo;
        /// <summary>
        /// The setter calls CambiarEstilo at once, so panel visibility follows the value even if it
        /// is set before Load.
        /// </summary>
        public Enumeradores.EstadosAcciones Estilo { get { return _estilo; } set { _estilo = value; CambiarEstilo(); } }
        /// <summary>
        /// Used in every row filter and written into new rows; set it before DtDatosAcumulados,
        /// because that setter captures it when building the filter.
        /// </summary>
        public int Secuencia { get; set; }
        public DatosAnexo AnexoPrincipal { get; set; }
        /// <summary>
        /// Deductible catalogue taken from Poliza.Referencias on Load and bound to the combo.
        /// </summary>
        DataTable _dtItems;
        /// <summary>
        /// Rows of the current document, the table that add, modify and remove change; it must be
        /// assigned before a deductible is chosen, since every lookup calls Select on it.
        /// </summary>
        public DataTable DtDatos { get; set; }

        /// <summary>
        /// Accumulated rows, shown in the grid and used as a fallback source for the reference
        /// codes when DtDatos has no matching row.
        /// </summary>
        private DataTable _dtDatosAcumulados;
        public DataTable DtDatosAcumulados
        {
            get
            {
                return _dtDatosAcumulados;
            }
            set
            {
                _dtDatosAcumulados = value;
                // Assigning null leaves the grid bound to whatever it showed before.
                if (_dtDatosAcumulados != null)
                {
                    DataView dv = new DataView(_dtDatosAcumulados);
                    // A new view is built on each assignment with the current Secuencia, e.g.
                    // Secuencia 3 gives "secuenciaItem=3"; changing Secuencia later does not
                    // refilter until the table is assigned again.
                    dv.RowFilter = "secuenciaItem=" + Secuencia.ToString();
                    ugDeducibles.DataSource = dv;
                }
            }
        }


        public UcItemDeducibles()
        {
            InitializeComponent();
        }

        private void UcItemDeducibles_Load(object sender, EventArgs e)
        {
            // Design-time instances get no data binding; at run time Poliza must be non-null here.
            if (DesignMode) return;
            // AnexoPrincipal supplies the Signo and TipoDocumento used by the handlers, while
            // AgregarDeducible reads the key fields from Poliza.AnexoPrincipal directly.
            AnexoPrincipal = Poliza.AnexoPrincipal;
            _dtItems = Poliza.Referencias.DtDeducibles;
            // The combo displays "descripcion" but its Value is the "id", which the handlers
            // convert to deducibleId.
            this.uceItems.DataSource = _dtItems;
            this.uceItems.DisplayMember = "descripcion";
            this.uceItems.ValueMember = "id";    
            
            // On load the grid is rebound through the DtDatosAcumulados setter, which keeps the
            // per-item filtered view.
            this.DtDatosAcumulados = _dtDatosAcumulados;
    }

        private void CambiarEstilo()
        {
            // panel1 holds the editor fields and buttons, so only the Consultar state shows them
            // and every other state hides editing.
            switch (_estilo)
            {
                case Enumeradores.EstadosAcciones.Consultar:
                    panel1.Visible = true;                    
                    break;
                default:
                    panel1.Visible = false;
                    break;
            }
        }

        void ExecDataChanged()
        {
            // The null check avoids raising the event when nobody subscribed.
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        private void uceItems_ValueChanged(object sender, EventArgs e)
        {
            // Every combo change, whether typed or caused by a grid selection, goes to the
            // parameterless overload that reloads the editor.
            ugDeducibles_AfterSelectChange();
        }

        private void ugDeducibles_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The grid allows single row selection, so only a one-row selection drives the combo;
            // an empty selection changes nothing.
            if (ugDeducibles.Selected.Rows.Count == 1)
            {
                DataRowView drv = ugDeducibles.Selected.Rows[0].ListObject as DataRowView;
                if (drv != null)
                {
                    DataRow row = drv.Row;
                    int deducibleId = System.Convert.ToInt32(row["deducibleId"]);
                    // Setting Value fires uceItems_ValueChanged, which performs the actual reload.
                    uceItems.Value = deducibleId;
                }
            }
        }

        /// <summary>
        /// Loads the editor from the DtDatos row for this item and deductible, falls back to the
        /// accumulated table for the reference codes, then sets read-only flags and button states
        /// by document type. After the lookups drs holds either the DtDatos match or the
        /// accumulated match, and the switch tests whichever it is.
        /// </summary>
        private void ugDeducibles_AfterSelectChange()
        {
            DataRow[] drs = null;
            // Convert.ToInt32 of a null object returns 0, so an empty combo searches for
            // deducibleId 0.
            int deducibleId = System.Convert.ToInt32(uceItems.Value);
            drs = DtDatos.Select("secuenciaItem=" + Secuencia.ToString() + " AND deducibleId=" + deducibleId.ToString());
            if (drs.Length!=0)
            {
                uteDescripcion.Value = drs[0]["descripcion"];                
                ucValorAseguradoReferencia.Value = drs[0]["deReferencia"];
                ucValorMinimoReferencia.Value = drs[0]["minimoDeReferencia"];
                // Stored amounts carry the annex sign; Math.Abs shows them positive, e.g. a stored
                // -250 appears as 250.
                uneNormal.Value = Math.Abs(Convert.ToDouble(drs[0]["normal"]));
                uneMinimo.Value = Math.Abs(Convert.ToDouble(drs[0]["minimo"]));
                uneNoMenorDe.Value = Math.Abs(Convert.ToDouble(drs[0]["noMenorDe"]));
            }
            else
            {
                // With no current-document row the amounts are cleared and only the reference
                // codes are copied from the accumulated data.
                uteDescripcion.Value = "";
                uneNormal.Value = 0;
                uneMinimo.Value = 0;
                uneNoMenorDe.Value = 0;
                
                // drs is replaced here, so the switch below sees the accumulated match, not the
                // DtDatos one.
                drs = _dtDatosAcumulados.Select("secuenciaItem=" + Secuencia.ToString() + " AND deducibleId=" + deducibleId.ToString());
                if (drs.Length != 0)
                {
                    ucValorAseguradoReferencia.Value = drs[0]["deReferencia"];
                    ucValorMinimoReferencia.Value = drs[0]["minimoDeReferencia"];
                }
                else
                {
                    // "C" is the first item in both reference combos and is used when neither
                    // table has the deductible.
                    ucValorAseguradoReferencia.Value = "C";
                    ucValorMinimoReferencia.Value = "C";
                }                
            }

            switch (AnexoPrincipal.TipoDocumento)
            {
                case Enumeradores.TipoDocumentos.POLIZA:
                case Enumeradores.TipoDocumentos.ENDOSOLIVIANO:
                case Enumeradores.TipoDocumentos.ENDOSO:
                    // Editors stay writable; when a row exists its anexo decides the buttons: same
                    // annex as the current one shows Modificar with Remover enabled, another annex
                    // shows only Agregar. Example: a deductible found only in the accumulated
                    // table from an earlier annex lets the user add it again.
                    if (drs.Length != 0)
                    {
                        uneNormal.ReadOnly = false;
                        uneMinimo.ReadOnly = false;
                        uneNoMenorDe.ReadOnly = false;
                        ucValorAseguradoReferencia.ReadOnly = false;
                        ucValorMinimoReferencia.ReadOnly = false;                        
                        if (drs[0]["anexo"].ToString() == AnexoPrincipal.Anexo)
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
                case Enumeradores.TipoDocumentos.SINIESTRO:
                    // With a row this mirrors the case above; with none, every editor becomes
                    // read-only and all buttons are disabled, so a claim cannot add a deductible
                    // absent from both tables.
                    if (drs.Length != 0)
                    {
                        //#Siniestro 
                        uneNormal.ReadOnly = false;
                        uneMinimo.ReadOnly = false;
                        uneNoMenorDe.ReadOnly = false;
                        ucValorAseguradoReferencia.ReadOnly = false;
                        ucValorMinimoReferencia.ReadOnly = false;
                        
                        if (drs[0]["anexo"].ToString() == AnexoPrincipal.Anexo)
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
                default:
                    // Here drs may be the accumulated row, so unlike the other document types the
                    // amounts are copied from it as well.
                    if (drs.Length != 0)
                    {
                        uneNormal.Value = Math.Abs(Convert.ToDouble(drs[0]["normal"]));
                        uneMinimo.Value = Math.Abs(Convert.ToDouble(drs[0]["minimo"]));
                        uneNoMenorDe.Value = Math.Abs(Convert.ToDouble(drs[0]["noMenorDe"]));                        
                        ucValorAseguradoReferencia.Value = drs[0]["deReferencia"];
                        ucValorMinimoReferencia.Value = drs[0]["minimoDeReferencia"];

                        ubtnAgregar.Visible = false;
                        ubtnModificar.Visible = true;

                        ubtnRemover.Enabled = true;
                    }
                    else
                    {
                        uneNormal.Value = 0;
                        uneMinimo.Value = 0;
                        uneNoMenorDe.Value = 0;

                        drs = _dtDatosAcumulados.Select("secuenciaItem=" + Secuencia.ToString() + " AND deducibleId=" + deducibleId.ToString());
                        if (drs.Length != 0)
                        {
                            ucValorAseguradoReferencia.Value = drs[0]["deReferencia"];
                            ucValorMinimoReferencia.Value = drs[0]["minimoDeReferencia"];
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
                    // These final assignments apply to every path of this branch: editors end
                    // writable and all three buttons enabled, so only the Visible flags set above
                    // differ between cases.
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
        /// Writes the editor values into the first DtDatos row for this item and deductible; with
        /// no such row nothing happens and no event is raised.
        /// </summary>
        private void ubtnModificar_Click(object sender, EventArgs e)
        {
            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar una deducible.");
                return;
            }

            int deducibleId = System.Convert.ToInt32(uceItems.Value);
            DataRow[] drs = DtDatos.Select("secuenciaItem=" + Secuencia.ToString() + " AND deducibleId=" + deducibleId.ToString());
            
            if (drs.Length!=0)
            {
                    drs[0].BeginEdit();
                    drs[0]["descripcion"] = uteDescripcion.Text;
                    // Amounts are stored with the annex sign, e.g. Signo -1 and an entered 500
                    // store -500, which the reload shows again as 500.
                    drs[0]["normal"] = Convert.ToDouble(uneNormal.Value) * AnexoPrincipal.Signo;
                    drs[0]["minimo"] = Convert.ToDouble(uneMinimo.Value) * AnexoPrincipal.Signo;
                    drs[0]["noMenorDe"] = Convert.ToDouble(uneNoMenorDe.Value) * AnexoPrincipal.Signo;
                    drs[0]["deReferencia"] = ucValorAseguradoReferencia.Value;
                    drs[0]["minimoDeReferencia"] = ucValorMinimoReferencia.Value;
                    drs[0].EndEdit();


                    // Modification raises InformacionChanged only; DataChanged is not raised here.
                    if (InformacionChanged != null)
                        InformacionChanged(this, EventArgs.Empty);
            }            
        }

        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar una deducible.");
                return;
            }
            int deducibleId = System.Convert.ToInt32(uceItems.Value);
            DataRow[] drs = DtDatos.Select("secuenciaItem=" + Secuencia.ToString() + " AND deducibleId=" + deducibleId.ToString());
            // One row per item and deductible is allowed in DtDatos; a repeated add only shows a
            // message.
            if (drs.Length == 0)
            {
                // The estado code depends on the document type; other types add no row but still
                // reload the editor and raise DataChanged.
                switch (AnexoPrincipal.TipoDocumento)
                {
                    case Enumeradores.TipoDocumentos.POLIZA:
                    case Enumeradores.TipoDocumentos.ENDOSO:
                        AgregarDeducible(deducibleId,"A");
                        break;
                    case Enumeradores.TipoDocumentos.ENDOSOLIVIANO:
                        AgregarDeducible(deducibleId, "I");
                        break;
                    case Enumeradores.TipoDocumentos.RENOVACION:
                        AgregarDeducible(deducibleId, "R");
                        break;
                    case Enumeradores.TipoDocumentos.SINIESTRO:
                    case Enumeradores.TipoDocumentos.RENOVACIONAUTOMATICA:
                        AgregarDeducible(deducibleId, "E");
                        break;
                    default:
                        break;
                }

                // Reloading after the add switches the buttons, since the new row now belongs to
                // the current annex.
                ugDeducibles_AfterSelectChange();
                ExecDataChanged();
            }
            else
                MessageBox.Show("El deducible seleccionado ya se encuentra registrado.");
        }

        /// <summary>
        /// Builds a DtDatos row keyed by the principal annex, the item Secuencia and the
        /// deductible, filled from the editor fields with amounts multiplied by Signo.
        /// </summary>
        void AgregarDeducible(int deducibleId, string estado)
        {
            DataRow dr = DtDatos.NewRow();
            dr.BeginEdit();
            dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
            dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
            dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
            dr["secuenciaItem"] = Secuencia;
            dr["deducibleId"] = deducibleId;
            dr["descripcion"] = uteDescripcion.Text;
            dr["normal"] = Convert.ToDouble(uneNormal.Value) * AnexoPrincipal.Signo;
            dr["minimo"] = Convert.ToDouble(uneMinimo.Value) * AnexoPrincipal.Signo;
            dr["noMenorDe"] = Convert.ToDouble(uneNoMenorDe.Value) * AnexoPrincipal.Signo;
            dr["deReferencia"] = ucValorAseguradoReferencia.Value;
            dr["minimoDeReferencia"] = ucValorMinimoReferencia.Value;
            dr["estado"] = estado;        
            dr.EndEdit();
            // The row is added after EndEdit, so it enters the table in the Added state with every
            // field set.
            DtDatos.Rows.Add(dr);
        }
      
        /// <summary>
        /// There is no null check here, so an empty combo resolves to deducibleId 0 and normally
        /// finds no row.
        /// </summary>
        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            DataRow[] drs = null;
            int deducibleId = System.Convert.ToInt32(uceItems.Value);
            drs = DtDatos.Select("secuenciaItem=" + Secuencia.ToString() + " AND deducibleId=" + deducibleId.ToString());
            if (drs.Length != 0)
            {
                    // Delete followed by AcceptChanges removes the row from the table outright and
                    // also commits every other pending change in DtDatos, so added or modified
                    // rows lose their Added or Modified state.
                    drs[0].Delete();                    
                    DtDatos.AcceptChanges();
                    if (InformacionChanged!=null)
                        InformacionChanged(this,EventArgs.Empty);

                    // After removal the editor reloads from the accumulated table or the "C"
                    // defaults.
                    ugDeducibles_AfterSelectChange();
            }
        }

        private void ucDeducibleValorAseguradoReferencia_ValueChanged(object sender, EventArgs e)
        {
            // Any code other than "C", including null, makes Normal a percentage.
            if ((ucValorAseguradoReferencia.Value as string) != "C")
            {
                uneNormal.MaskInput = "n,nnn.nn %";
                // The value is clamped before MaxValue is lowered, e.g. 250 becomes 100.
                if (Convert.ToDouble(uneNormal.Value) > 100)
                    uneNormal.Value = 100;
                uneNormal.MaxValue = 100;
                
            }
            else
            {
                // The currency mask set here has no minus sign, unlike the mask set in
                // InitializeComponent.
                uneNormal.MaskInput = "$ n,nnn,nnn,nnn.nn";
                uneNormal.MaxValue = decimal.MaxValue;
            }
        }

        private void ucDeducibleValorMinimoReferencia_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as for Normal, applied to Minimo and its reference combo.
            if ((ucValorMinimoReferencia.Value as string) != "C")
            {
                uneMinimo.MaskInput = "n,nnn.nn %";
                if (Convert.ToDouble(uneMinimo.Value) > 100)
                    uneMinimo.Value = 100;
                uneMinimo.MaxValue = 100;
            }
            else
            {
                uneMinimo.MaskInput = "$ n,nnn,nnn,nnn.nn";
                uneMinimo.MaxValue = decimal.MaxValue;
            }

        }

        /// <summary>
        /// Shapes the grid; the Exists checks keep the unbound columns from being added twice when
        /// the layout is initialized again after a rebind.
        /// </summary>
        private void ugDeducibles_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = ugDeducibles.DisplayLayout.Bands[0];
            ColumnsCollection columns = band.Columns; 
            
            if (!columns.Exists("Deducibles"))
            {
                UltraGridColumn unboundColumn = columns.Add("Deducibles", "Deducibles");
                unboundColumn.DataType = typeof(string);
            }

            if (!columns.Exists("deReferenciaDescripcion"))
            {
                UltraGridColumn unboundColumn = columns.Add("deReferenciaDescripcion", "");
                unboundColumn.DataType = typeof(string);
            }

            if (!columns.Exists("minimoDeReferenciaDescripcion"))
            {
                UltraGridColumn unboundColumn = columns.Add("minimoDeReferenciaDescripcion", "");
                unboundColumn.DataType = typeof(string);
            }
            // A default ascending sort by deductible name is added only when no sort is already
            // set, so a sort the user chose is kept.
            if (band.SortedColumns.Count == 0)
                band.SortedColumns.Add("Deducibles", false);

            // Key fields and raw reference codes are hidden; the codes are shown through the two
            // description columns instead.
            columns["ciaId"].Hidden = true;
            columns["sucursal"].Hidden = true;
            columns["ramo"].Hidden = true;
            columns["poliza"].Hidden = true;
            columns["anexo"].Hidden = true;
            columns["secuenciaItem"].Hidden = true;
            columns["deducibleId"].Hidden = true;
            columns["deReferencia"].Hidden = true;
            columns["minimoDeReferencia"].Hidden = true;

            // estado is shown first as a fixed 20-pixel column with no caption.
            columns["estado"].Header.VisiblePosition = 1;
            columns["estado"].Header.Caption = "";
            columns["estado"].MinWidth = 20;
            columns["estado"].MaxWidth = 20;
            
            columns["Deducibles"].Header.VisiblePosition = 2;
            columns["Deducibles"].Header.Caption = "Deducibles";

            columns["descripcion"].Header.VisiblePosition = 3;
            columns["descripcion"].Header.Caption = "Descripción";

            columns["normal"].Header.VisiblePosition = 4;
            columns["normal"].Header.Caption = "Normal";
            // Signed values are shown as stored, so a negative amount appears with its minus sign
            // in the grid.
            columns["normal"].Format = "###,###,###,##0.00";
            columns["normal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            columns["deReferenciaDescripcion"].Header.VisiblePosition = 5;            

            columns["minimo"].Header.VisiblePosition = 6;
            columns["minimo"].Header.Caption = "Mínimo";
            columns["minimo"].Format = "###,###,###,##0.00";
            columns["minimo"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            columns["minimoDeReferenciaDescripcion"].Header.VisiblePosition = 7;            

            columns["noMenorDe"].Header.VisiblePosition = 8;
            columns["noMenorDe"].Header.Caption = "No menor de";
            columns["noMenorDe"].Format = "###,###,###,##0.00";
            columns["noMenorDe"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        /// <summary>
        /// Translates the reference codes into the same texts the combos use; a code other than V,
        /// C or S leaves the description cell unchanged.
        /// </summary>
        private void ugDeducibles_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (e.Row.Cells["deReferencia"].Value as string=="V")
                e.Row.Cells["deReferenciaDescripcion"].Value = "Valor Asegurado";
            if (e.Row.Cells["deReferencia"].Value as string=="C")
                e.Row.Cells["deReferenciaDescripcion"].Value = "Constante";
            if (e.Row.Cells["deReferencia"].Value as string=="S")
                e.Row.Cells["deReferenciaDescripcion"].Value = "Siniestro";


            if (e.Row.Cells["minimoDeReferencia"].Value as string == "V")
                e.Row.Cells["minimoDeReferenciaDescripcion"].Value = "Valor Asegurado";
            if (e.Row.Cells["minimoDeReferencia"].Value as string == "C")
                e.Row.Cells["minimoDeReferenciaDescripcion"].Value = "Constante";
            if (e.Row.Cells["minimoDeReferencia"].Value as string == "S")
                e.Row.Cells["minimoDeReferenciaDescripcion"].Value = "Siniestro";


            // DBNull becomes null here, so rows without a deductible id keep an empty name column.
            object deducibleId = Common.Common.DBNullToNull(e.Row.Cells["deducibleId"].Value);
            if (deducibleId == null)
                return;
            e.Row.Cells["Deducibles"].Value = Poliza.Referencias.BuscarNombreDeDeducible(deducibleId);
        }

        /// <summary>
        /// Shared by the three numeric editors: entering edit mode selects the whole content, so
        /// typing replaces the old amount.
        /// </summary>
        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e)
        {
            UltraNumericEditor un = sender as UltraNumericEditor;
            if (un != null)
                un.SelectAll();
        }
    }
}
