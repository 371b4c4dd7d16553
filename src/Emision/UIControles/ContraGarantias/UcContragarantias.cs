/*
 * Lets a user edit the guarantee rows attached to a policy. A grid bound to
 * DtPolizasContraGarantias lists the rows, a details control shows the row last activated, and the
 * toolbar adds rows or marks them. Adding opens DlgListadoDeContragarantias, which hands the
 * chosen guarantee back through OnAceptar; the handler rejects exact duplicates, offers to release
 * earlier rows of a PER type, then appends a new row. Removing never deletes a row; it only writes
 * a code into the accion column. Callers set the key fields, CodigoAfianzado, TraerFiltrado and
 * the table, then call Cargar.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MdlPolizasEmisionUI.Emision.Contragarantias;
using MdlPolizasEmisionUI.Properties;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Patrones.Observer;
using Utilidad;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.Emision.UIControles.ContraGarantias
{
    internal partial class UcContragarantias : UserControl, IObserver
    {
        /// <summary>
        /// Table the grid is bound to in Cargar; adding and removing edit its rows in place, so
        /// callers read the changes back from it through the accion and estadoContragarantia
        /// columns.
        /// </summary>
        public DataTable DtPolizasContraGarantias;
        /// <summary>
        /// Data-fetch delegate used to load the guarantee types and handed to every listing dialog;
        /// with it null the types table is never loaded.
        /// </summary>
        public Traer_FiltradoHandler TraerFiltrado;

        private Enumeradores.EstadosAcciones _estilo;

        /// <summary>
        /// First table returned for the types query; Contragarantia_OnAceptar reads its tipo and id
        /// columns and needs it loaded before any guarantee is accepted.
        /// </summary>
        private DataTable _tiposContragarantias;
        private DlgListadoDeContragarantias _listadoDeContragarantias;
        private DataSet _srcListadoDeContragarantias;

        /// <summary>
        /// Zero means no afianzado has been entered yet; both the add and view buttons refuse to
        /// open the listing while it stays zero.
        /// </summary>
        public int CodigoAfianzado = 0;

        /// <summary>
        /// These four key values, with an empty anexo, are copied into every row created in
        /// Contragarantia_OnAceptar.
        /// </summary>
        public string CiaId = "";
        public long Sucursal = 0;
        public int Ramo = 0;
        public int Poliza = 0;

        public void Update(Poliza poliza)
        {
        }

        private void tsbAgregar_Click(object sender, EventArgs e)
        {
            var dtGrid = (DataTable) ugContragarantias.DataSource;

            var formularioPadre = ParentForm as frm_Base;
            formularioPadre?.mensaje("");

            if (CodigoAfianzado == 0)
            {
                MessageBox.Show("Debe ingresar al Afianzado.", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The dialog is shown modeless under the parent's MDI container, so this handler
            // returns at once and the row is added later, when OnAceptar fires.
            _listadoDeContragarantias = new DlgListadoDeContragarantias(TraerFiltrado)
            {
                CodigoAfianzado = CodigoAfianzado, 
                StartPosition = FormStartPosition.CenterParent, 
                MdiParent = formularioPadre?.MdiParent, 
                Dock = DockStyle.Bottom
            };

            _listadoDeContragarantias.OnAceptar += Contragarantia_OnAceptar;
            _listadoDeContragarantias.Show();
        }

        private void tsbVer_Click(object sender, EventArgs e)
        {
            var formularioPadre = ParentForm as frm_Base;
            formularioPadre.mensaje("");

            if (CodigoAfianzado == 0)
            {
                MessageBox.Show("Debe ingresar al Afianzado.");
                return;
            }

            // Same dialog as the add button, but shown modally with an owner, so this call blocks
            // until the dialog closes.
            _listadoDeContragarantias = new DlgListadoDeContragarantias(TraerFiltrado)
            {
                CodigoAfianzado = CodigoAfianzado, 
                StartPosition = FormStartPosition.CenterParent, 
                Owner = formularioPadre.MdiParent,
                Dock = DockStyle.Bottom
            };

            _listadoDeContragarantias.OnAceptar += Contragarantia_OnAceptar;
            _listadoDeContragarantias.ShowDialog();
        }

        private void tsbRemover_Click(object sender, EventArgs e)
        {
            // With nothing selected, row is null and the null test below returns.
            UltraGridRow row = ugContragarantias.Selected.Rows.Count > 0 ? ugContragarantias.Selected.Rows[0] : null;

            // The selection read here is the one that ugContragarantias_AfterRowActivate sets
            // before it clears the active row.
            if (row == null) return;

            var bands = ugContragarantias.DisplayLayout.Bands[0];
            var columns = bands.Columns;
            if (columns.Exists("accion"))
            {
                // Rows loaded before Cargar added the accion column hold DBNull there; its
                // ToString is an empty string, so those rows pass this check.
                if (row.Cells["accion"].Value.ToString() == "C")
                {
                    MessageBox.Show("No puede quitar una garantía previamente asignada", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            var dtGrid = DtPolizasContraGarantias;

            if (dtGrid.Rows.Count <= 0) return;
            // The row stays in the table; only its accion cell changes to E, and the remove button
            // state is then recomputed from the row count.
            row.Cells["accion"].Value = "E";
            CambiarEstadoBotones();
        }

        private void Contragarantia_OnAceptar(DataSet message)
        {
            var formularioPadre = ParentForm as frm_Base;
            formularioPadre?.mensaje("");
            
            // These unboxing casts need the dialog's columns to be typed as int; any other numeric
            // type throws InvalidCastException.
            var codigoEntidad = (int) message.Tables[0].Rows[0]["codigoEntidad"];
            var id=(int)message.Tables[0].Rows[0]["id"];
            int codigoContragarantia =(int) message.Tables[0].Rows[0]["codigoContragarantia"];
            var dtGrid = DtPolizasContraGarantias;

            // Compute yields DBNull when the filter matches no row, so a non-DBNull result means
            // the same entity, guarantee type and code are already present. Example: 5, 3 and 10
            // give the filter codigoEntidad=5 AND codigoGarantia=3 and codigo=10.
            var repetidtos = dtGrid.Compute("max(valor)", "codigoEntidad=" + codigoEntidad + " AND codigoGarantia=" + codigoContragarantia + " and codigo=" + id);
            if (!(repetidtos is DBNull))
            {
                if (formularioPadre == null)
                    throw new Exception("La contragarantía seleccionada ya se encuentra asignada a la póliza.");
                formularioPadre.mensaje("La contragarantía seleccionada ya se encuentra asignada a la póliza.");
                return;
            }

            // Joins the ids of every type whose tipo is PER into a comma list and strips the
            // trailing comma, e.g. ids 2 and 7 give "2,7," and then "2,7". At least one PER type
            // must exist; otherwise Substring gets a length of -1 and throws.
            var codigoGarantiaFiduo = _tiposContragarantias.Rows.Cast<DataRow>().Where(tipo => tipo["tipo"].ToString() == "PER").Aggregate("", (current, tipo) => current + tipo["id"] + ",");
            codigoGarantiaFiduo = codigoGarantiaFiduo.Substring(0, codigoGarantiaFiduo.Length - 1);

            // Finds rows in state R whose guarantee type is one of the PER ids; the IN filter
            // relies on the comma list built above.
            DataRow[] fiduDuplicados = dtGrid.Select("estadoContragarantia = 'R' AND codigoGarantia in (" + codigoGarantiaFiduo + ")");

            var esFiduDuplicado = false;
            // Sets the flag when the incoming guarantee type matches any PER id. Example: list
            // "2,7" and incoming type 7 sets it; type 4 leaves it false.
            foreach (var codigoGarantia in codigoGarantiaFiduo.Split(','))
            {
                if (codigoGarantia !=
                    message.Tables[0].Rows[0]["codigoContragarantia"].ToString()) continue;
                esFiduDuplicado = true;
            }

            // Asks only when the incoming guarantee is a PER type and a PER row in state R already
            // exists. Answering No adds nothing; Yes marks every such row L, leaving the new row
            // as the only PER row in state R.
            if(fiduDuplicados.Length > 0 & esFiduDuplicado)
            {
                string mensaje = "La póliza ya cuenta con una contragarantia asignada.\n¿Desea eliminar la asignación anterior y vincular la nueva contragarantía?";
                DialogResult result = MessageBox.Show(mensaje, "Administrador", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }
                foreach (DataRow fidu in fiduDuplicados)
                {
                    fidu["accion"] = "L";
                    fidu["estadoContragarantia"] = "L";
                }
            }

            // The new row takes its key fields from this control and its data from the first row
            // of the dialog's first table, and enters with state R and action A.
            var row = dtGrid.NewRow();
            row.BeginEdit();
            row["ciaId"] = CiaId;
            row["sucursal"] = Sucursal;
            row["ramo"] = Ramo;
            row["poliza"] = Poliza;
            row["anexo"] = "";
            row["codigoEntidad"] = codigoEntidad;
            row["codigo"] = id;
            row["codigoGarantia"] = message.Tables[0].Rows[0]["codigoContragarantia"];
            row["detalle"] = message.Tables[0].Rows[0]["titulo"];
            row["valor"] = message.Tables[0].Rows[0]["valor"];
            row["vence"] = message.Tables[0].Rows[0]["vence"];
            row["garantePersonal"] = message.Tables[0].Rows[0]["garantePersonal"];
            row["inicio"] = message.Tables[0].Rows[0]["inicio"];
            row["avaluo"] = message.Tables[0].Rows[0]["avaluo"];
            row["perito"] = message.Tables[0].Rows[0]["perito"];
            row["valorParcial"] = message.Tables[0].Rows[0]["valorParcial"];
            row["estadoContragarantia"] = "R";
            row["accion"] = "A";
            row.EndEdit();
            dtGrid.Rows.Add(row);
        }

        /// <summary>
        /// Selects the activated row, shows its DataRow in the details panel and disables removal
        /// when estadoPoliza is L.
        /// </summary>
        private void ugContragarantias_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugContragarantias.ActiveRow != null)
            {
                ugContragarantias.ActiveRow.Selected = true;
                if (ugContragarantias.ActiveRow.ListObject is DataRowView row)
                    ucContragarantiasDatos1.DrDatos = row.Row;
                var estado = ugContragarantias.ActiveRow.Cells["estadoPoliza"].Value.ToString();
                tsbRemover.Enabled = estado != "L";
            }
            // Clearing the active row keeps the selection made above, which is what
            // tsbRemover_Click reads.
            ugContragarantias.ActiveRow = null;
        }

        /// <summary>
        /// The Exists checks for the tipoDesc column and the SumaValorParcial summary keep a
        /// repeated layout initialization, such as a rebinding, from adding the same column or
        /// summary key twice.
        /// </summary>
        private void ugContragarantias_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var mCalcManager = new UltraCalcManager(Container);
            e.Layout.Grid.CalcManager = mCalcManager;
            var band = ugContragarantias.DisplayLayout.Bands[0];
            var columns = band.Columns;
            band.ColHeaderLines = 2;

            if (!columns.Exists("tipoDesc"))
                columns.Add("tipoDesc", "Tipo").DataType = typeof(string);
            columns["codigoGarantia"].Hidden = true;
            columns["ciaId"].Hidden = true;
            columns["sucursal"].Hidden = true;
            columns["ramo"].Hidden = true;
            columns["poliza"].Hidden = true;
            columns["anexo"].Hidden = true;
            columns["codigoEntidad"].Hidden = true;
            columns["codigo"].Hidden = true;
            columns["secuencia"].Hidden = true;
            columns["valor"].Hidden = true;
            columns["vence"].Hidden = true;
            columns["garantePersonal"].Hidden = true;
            columns["inicio"].Hidden = true;
            columns["avaluo"].Hidden = true;
            columns["perito"].Hidden = true;
            columns["estadoPoliza"].Hidden = false;
            columns["estadoContragarantia"].Hidden = true;
            columns["tipoDesc"].Hidden = true;
            if (columns.Exists("accion"))
                columns["accion"].Hidden = true;
            if (columns.Exists("estadoParcial"))
                columns["estadoParcial"].Hidden = true;

            columns["tipoDesc"].Header.VisiblePosition = 1;
            
            columns["tipoDesc"].Header.Caption = "Tipo";
            columns["estadoPoliza"].Header.Caption = "Estado";
            columns["detalle"].Header.Caption = "Descripción";
            columns["valorParcial"].Header.Caption = "Valor\nAsignado";
            columns["detalle"].Width = 200;
            // With this mask, 1234567.5 shows as 1,234,567.50; the footer summary below totals
            // valorParcial with the same mask.
            columns["valorParcial"].Format = "#,###,##0.00";
            columns["valorParcial"].CellAppearance.TextHAlign = HAlign.Right;

            band.SummaryFooterCaption = "Total";
            band.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            var summaries = band.Summaries;

            if (summaries.Exists("SumaValorParcial"))
                return;

            var isumValPar = summaries.Add("SumaValorParcial", SummaryType.Sum, null,
                band.Columns["valorParcial"], SummaryPosition.UseSummaryPositionColumn,
                band.Columns["valorParcial"]);
            isumValPar.DisplayFormat = "{0,2:#,###,##0.00}";
            isumValPar.Appearance.TextHAlign = HAlign.Right;
        }

        private void ugContragarantias_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// Setting the same value again skips CambiarEstilo; the Load handler still applies the
        /// initial style when Estilo is never set.
        /// </summary>
        public Enumeradores.EstadosAcciones Estilo
        {
            get => _estilo;
            set
            {
                if (_estilo == value) return;
                _estilo = value;
                CambiarEstilo();
            }
        }

        /// <summary>
        /// Assigning null stores it but leaves the grid bound to its previous data source.
        /// </summary>
        public DataSet SrcListadoDeContragarantias
        {
            get => _srcListadoDeContragarantias;
            set
            {
                _srcListadoDeContragarantias = value;
                if (_srcListadoDeContragarantias == null) return;
                ugContragarantias.DataSource = _srcListadoDeContragarantias;
            }
        }

        public string Modo { get; set; }

        public UcContragarantias()
        {
            InitializeComponent();
        }

        private void UcContragarantias_Load(object sender, EventArgs e)
        {
            // Returning in design mode keeps the designer from calling TraerFiltrado.
            if (DesignMode) return;
            GetTiposContragarantias();
            CambiarEstadoBotones();
            CambiarEstilo();
        }

        /// <summary>
        /// DtPolizasContraGarantias must be set first. Each call adds an accion column, so a second
        /// call on the same table hits the existing name and DataColumnCollection throws
        /// DuplicateNameException.
        /// </summary>
        public void Cargar()
        {
            GetTiposContragarantias();
            if (DtPolizasContraGarantias.Columns.Count > 0)
                DtPolizasContraGarantias.Columns.Add("accion", typeof(string));
            ugContragarantias.DataSource = DtPolizasContraGarantias;
            CambiarEstadoBotones();
        }

        /// <summary>
        /// The toolbar is visible only for the Modificar and Cargar styles.
        /// </summary>
        private void CambiarEstilo()
        {
            // Only Insertar disables the group; every other style enables it again.
            ugbContraGarantia.Enabled = true;
            switch (_estilo)
            {
                case Enumeradores.EstadosAcciones.Insertar:
                    ugbContraGarantia.Enabled = false;
                    toolStrip1.Visible = false;
                    break;
                case Enumeradores.EstadosAcciones.Modificar:
                    toolStrip1.Visible = true;
                    break;
                case Enumeradores.EstadosAcciones.Procesar:
                    toolStrip1.Visible = false;
                    break;
                case Enumeradores.EstadosAcciones.Cargar:
                    toolStrip1.Visible = true;
                    break;
                default:
                    toolStrip1.Visible = false;
                    break;
            }
        }

        private void GetTiposContragarantias()
        {
            // Without a delegate, _tiposContragarantias keeps its earlier value, which is null
            // until a load succeeds.
            if (TraerFiltrado == null) return;

            var datos = TraerFiltrado("SOL_SEGURO_REF_TIPOS_CONTRAGARANTIAS_C", new object[2]);

            if (datos.Tables.Count <= 0) return;
            _tiposContragarantias = datos.Tables[0];
            // Detaching the table from the returned DataSet lets it stand on its own in this
            // control.
            datos.Tables.Remove(_tiposContragarantias);
        }

        private void CambiarEstadoBotones()
        {
            // Counts all rows, including ones already marked E, and a null table leaves the button
            // as it was.
            if (DtPolizasContraGarantias != null)
                tsbRemover.Enabled = DtPolizasContraGarantias.Rows.Count > 0;
        }
    }
}
