/*
 * Lets the user filter and list surety accumulations: a branch from the combo, a cut-off date, an
 * optional afianzado and broker chosen in SegurosBusqueda dialogs (their codes kept in each text
 * editor's Tag), and the ramos checked in a two-level grid. Consultar passes these values to
 * Traer_Filtrado with a procedure name and binds the returned result to ugInformation. The host
 * must set CiaId, Sucursal, DtSucursal, DtRamos, Traer_Filtrado and Transaction before the user
 * acts. Sucursal must be set before DtSucursal, because that setter selects it. ugRamos_CellChange
 * keeps parent and child checkboxes consistent, and ramos() reads their state back as a comma
 * list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.UIControles
{
    internal partial class UcConsultaCumulosFianzas : UserControl
    {
        /// <summary>
        /// Holds the Grupos and Ramos tables linked codigo to grupo; bound to ugRamos, so grid band
        /// 0 is Grupos and band 1 is Ramos.
        /// </summary>
        private readonly DataSet _dsRamos;
        /// <summary>
        /// After DtRamos is set this points at the dataset's own Ramos table, the rows the grid
        /// edits, so Compute and ramos() see the user's checks; null until then.
        /// </summary>
        private DataTable _dtRamos;
        private DataTable _dtSucursal;

        public UcConsultaCumulosFianzas()
        {
            InitializeComponent();

            // Grupos gets a single fixed parent row, "FI", checked; the string "true" is converted
            // by the bool column.
            _dsRamos = new DataSet("Ramos");

            //Tabla de Ramos de Fianzas
            var dtGrupos = new DataTable("Grupos");
            dtGrupos.Columns.Add("codigo", typeof(string));
            dtGrupos.Columns.Add("descripcion", typeof(string));
            dtGrupos.Columns.Add("Marcado", typeof(bool));
            DataRow dr = dtGrupos.NewRow();
            dr["codigo"] = "FI";
            dr["descripcion"] = "Fianzas";
            dr["Marcado"] = "true";
            dtGrupos.Rows.Add(dr);
            _dsRamos.Tables.Add(dtGrupos);

            // Ramos starts with only the grupo column the relation needs; Merge in DtRamos adds
            // the other columns.
            dtGrupos = new DataTable("Ramos");
            dtGrupos.Columns.Add("grupo", typeof(string));
            _dsRamos.Tables.Add(dtGrupos);
            _dsRamos.Relations.Add(_dsRamos.Tables["Grupos"].Columns["codigo"], _dsRamos.Tables["Ramos"].Columns["grupo"]);
        }

        public Traer_FiltradoHandler Traer_Filtrado { get; set; }

        /// <summary>
        ///     Cia id de la aseguradora
        /// </summary>
        public string CiaId { get; set; }

        /// <summary>
        ///     Sucursal por defecto
        /// </summary>
        public long Sucursal { get; set; }

        public DataTable DtSucursal
        {
            get
            {
                return _dtSucursal;
            }
            set
            {
                // A null assignment is ignored and the previous items stay.
                if (value == null)
                    return;
                _dtSucursal = value;
                ucbeSucursal.Items.Clear();
                // Each row must have seguri_codigo (item value) and seguri_descripcion (shown
                // text, empty when null).
                foreach (DataRow row in _dtSucursal.Rows)
                    ucbeSucursal.Items.Add(row["seguri_codigo"], row["seguri_descripcion"]?.ToString() ?? "");
                ucbeSucursal.Value = Sucursal;
            }
        }

        public DataTable DtRamos
        {
            get { return _dtRamos; }
            set
            {
                if (value == null)
                    return;

                // Only rows with grupo 'FI' are kept, since that is the only parent row in Grupos.
                var dtView = new DataView(value);
                dtView.RowFilter = "grupo='FI'";
                _dtRamos = dtView.ToTable();
                _dtRamos.TableName = "Ramos";

                // The incoming table must not already have a Marcado column, or Add throws on the
                // duplicate name.
                _dtRamos.Columns.Add("Marcado", typeof(bool));
                //inicialmente deben de estar todos marcados
                foreach (DataRow row in _dtRamos.Rows)
                    row["Marcado"] = true;

                // Clearing first makes a second assignment replace the rows instead of appending
                // them, because Merge without a primary key adds every row.
                _dsRamos.Tables["Ramos"].Rows.Clear();
                _dsRamos.Merge(_dtRamos);

                ugRamos.DataSource = _dsRamos;
                // Re-points _dtRamos from the detached copy to the merged table in the dataset.
                _dtRamos = (ugRamos.DataSource as DataSet).Tables[1];
            }
        }

        public TransactionHandler Transaction { get; set; }


        private void ubtnConsultar_Click(object sender, EventArgs e)
        {
             // The query needs a cut-off date; without it nothing is sent.
             if(udteFechaCorte.Value == null)
             {
                MessageBox.Show("Es necesario ingresar la fecha de corte.");
                return;
             }

            string ramos = this.ramos();
            // An empty selection is sent as null; with ids 3 and 7 checked the parameter is "3,7".
            // ramos() needs DtRamos to have been set.
            ramos = string.IsNullOrEmpty(ramos) ? null : ramos;

            // Parameter order is company, selected branch, cut-off date, afianzado code, broker
            // code and ramos; a cleared or never chosen afianzado or broker sends a null Tag.
            var poliza = Traer_Filtrado("SOL_SEGURO_CUMULO_AFIANZADO_C", new object[] { CiaId, ucbeSucursal.Value, udteFechaCorte.Value, uteAfianzado.Tag, uteBroker.Tag, ramos });
            ugInformation.DataSource = poliza;
        }

        private void ugRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //las filas de arriba siempre expandidas
            ugRamos.Rows.ExpandAll(false);
            ugRamos.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ugRamos.DisplayLayout.Appearance.BorderColor = Color.Silver;
            // Fixed popup height sized to fit all the rows.
            ugRamos.Height = 117;   //Cantidad igual a la altura de todas las filas juntas(realmente me queda mejor si le resto unos 6, pero eso ya no me gusto)

            ugRamos.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ColumnsCollection columns = ugRamos.DisplayLayout.Bands[0].Columns;
            foreach (UltraGridColumn column in columns)
                column.Hidden = true;

            columns["Marcado"].Hidden = false;
            columns["descripcion"].Hidden = false;

            columns["Marcado"].Width = 15;
            ((CheckEditor) columns["Marcado"].Editor).ThreeState = true;
            columns["descripcion"].CellActivation = Activation.Disabled;

            columns["Marcado"].Header.VisiblePosition = 1;
            columns["descripcion"].Header.VisiblePosition = 2;

            ugRamos.DisplayLayout.Bands[1].ColHeadersVisible = false;
            columns = ugRamos.DisplayLayout.Bands[1].Columns;
            foreach (UltraGridColumn column in columns)
                column.Hidden = true;

            columns["Marcado"].Hidden = false;
            columns["descripcion"].Hidden = false;

            columns["Marcado"].Width = 15;
            // Descriptions cannot be edited; only the checkbox responds to clicks.
            columns["descripcion"].CellActivation = Activation.Disabled;

            columns["Marcado"].Header.VisiblePosition = 1;
            columns["descripcion"].Header.VisiblePosition = 2;

        }

        private void ugRamos_CellChange(object sender, CellEventArgs e)
        {
            // Commits the clicked value to the DataTable first; without it Compute below would
            // count the old value.
            ugRamos.UpdateData();

            //Lógica de si cambia un codígo padre(Grupos) se modiquen todos los hijos(Ramos) en cascada
            if (e.Cell.Band.Key == "Grupos")
            {
                // Clicking a three-state parent can leave it DBNull; it becomes false so children
                // get a plain value.
                if (e.Cell.Row.Cells["Marcado"].Value is DBNull)
                    e.Cell.Row.Cells["Marcado"].Value = false;

                foreach (UltraGridRow row in e.Cell.Row.ChildBands[0].Rows)
                    row.Cells["Marcado"].Value = Convert.ToBoolean(e.Cell.Row.Cells["Marcado"].Value);
            }
            else
            {
                // Children can also reach DBNull, which ramos() could not cast to bool.
                if (e.Cell.Value is DBNull)
                    e.Cell.Value = false;

                //Lógica de si cambia el hijo(Ramos) el padre(Grupo) se modifique en todos los casos: si todos estan marcados en el hijo el padre debe de estar marcado...Y viceversa
                int dtHijosCount = Convert.ToInt32(_dtRamos.Compute("count(Marcado)", "grupo='" + e.Cell.Row.Cells["grupo"].Value?.ToString() + "'"));
                int dtHijosCountTrue = Convert.ToInt32(_dtRamos.Compute("count(Marcado)", "grupo='" + e.Cell.Row.Cells["grupo"].Value?.ToString() + "' AND Marcado=true"));

                //todos True
                if (dtHijosCountTrue == dtHijosCount && (e.Cell.Row.ParentRow.Cells["Marcado"].Value is DBNull || !(bool)e.Cell.Row.ParentRow.Cells["Marcado"].Value))
                    e.Cell.Row.ParentRow.Cells["Marcado"].Value = true;
                // todos False
                else if (dtHijosCountTrue == 0 && (e.Cell.Row.ParentRow.Cells["Marcado"].Value is DBNull || (bool)e.Cell.Row.ParentRow.Cells["Marcado"].Value))
                    e.Cell.Row.ParentRow.Cells["Marcado"].Value = false;
                // algunos marcados: estado indeterminado
                else if (!(e.Cell.Row.ParentRow.Cells["Marcado"].Value is DBNull))
                    e.Cell.Row.ParentRow.Cells["Marcado"].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// The result must contain every column named here, or the column indexer throws.
        /// </summary>
        private void ugInformation_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ugInformation.DisplayLayout.Bands[0].Override.CellClickAction = CellClickAction.RowSelect;
            ugInformation.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.False;

            var columns = ugInformation.DisplayLayout.Bands[0].Columns;
            columns["sucursal"].Hidden = true;
            columns["ramo"].Hidden = true;
            columns["seguri_descripcion"].Header.Caption = "Sucursal";
            columns["descripcion"].Header.Caption = "Ramo";
            columns["poliza"].Header.Caption = "Poliza";
            // Pads the policy number to six digits, e.g. 42 shows as 000042.
            columns["poliza"].Format = "000000";
            columns["poliza"].CellAppearance.TextHAlign = HAlign.Right;
            columns["valorAsegurado"].Header.Caption = "Valor\nAsegurado";
            // Shows 1234.5 as 1,234.50.
            columns["valorAsegurado"].Format = "#,##0.00";
            columns["valorAsegurado"].CellAppearance.TextHAlign = HAlign.Right;
            columns["afianzado"].Header.Caption = "Afianzado";
            columns["asegurado"].Header.Caption = "Asegurado";
            columns["vigencia_desde"].Header.Caption = "Vigencia\nDesde";
            columns["vigencia_hasta"].Header.Caption = "Vigencia\nHasta";
            columns["dias_restantes"].Header.Caption = "Dias\nRestantes";

            var summaries = ugInformation.DisplayLayout.Bands[0].Summaries;
            // The guard keeps a later layout initialization from adding the same summaries again.
            if (summaries.Count == 0)
            {
                //SUMAS
                var summarySetting = summaries.Add("SumaValorAsegurado", SummaryType.Sum, null, columns["valorAsegurado"], SummaryPosition.UseSummaryPositionColumn, columns["valorAsegurado"]);
                summarySetting.DisplayFormat = "{0,2:#,##0.00}";
                summarySetting.Appearance.TextHAlign = HAlign.Right;
                //CONTADORES
                summarySetting = summaries.Add("CountPolizas", SummaryType.Count, null, columns["poliza"], SummaryPosition.UseSummaryPositionColumn, columns["poliza"]);
                summarySetting.DisplayFormat = "{0,2:#,##0}";
                summarySetting.Appearance.TextHAlign = HAlign.Right;
            }
        }

        /// <summary>
        /// Opens the broker search; a chosen row reaches setBroker through Exportar, with columns 0
        /// and 3 used for the query field and value.
        /// </summary>
        private void uteBrkBuscar_Click(object sender, EventArgs e)
        {
            var button = sender as UltraButton;
            SegurosBusqueda ew = new SegurosBusqueda(ParentForm);
            ew.Dock = DockStyle.Bottom;
            ew.Buscar += Transaction;
            ew.Exportar += setBroker;
            ew.Procedimiento = "SOL_SEGURO_BROKERS_SEARCH";
            ew.NumeroColumnaCampoConsulta = 0;
            ew.NumeroColumnaValorConsulta = 3;
            // The search uses the default Sucursal property, not the branch selected in the combo.
            ew.DatosBusqueda = new object[] { CiaId, Sucursal.ToString(), "0", "%", "True" };
            ew.ShowDialog();


        }
        /// <summary>
        /// Uses the first returned row: the entity code goes to Tag for the query and the BROKERS
        /// name is displayed.
        /// </summary>
        private void setBroker(DataSet ds)
        {
            var codigoEntidad = ds.Tables[0].Rows[0]["codigoEntidad"];
            var NombreCompleto = ds.Tables[0].Rows[0]["BROKERS"].ToString();
            uteBroker.Tag = codigoEntidad;
            uteBroker.Value = NombreCompleto;
        }

        /// <summary>
        /// Opens the entity search; the choice reaches setAsegurado through Exportar.
        /// </summary>
        private void ubtnListarAsegurados_Click(object sender, EventArgs e)
        {
            var button = sender as UltraButton;
            SegurosBusqueda esw = new SegurosBusqueda(ParentForm);
            esw.Dock = DockStyle.Bottom;
            esw.Buscar += Transaction;
            esw.Exportar += setAsegurado;
            esw.Procedimiento = "SOL_SEGURO_ENTIDAD_EMISION_C";
            esw.NumeroColumnaCampoConsulta = 0;
            esw.NumeroColumnaValorConsulta = 1;
            esw.DatosBusqueda = new object[] { "0", "%", "True" };
            esw.ShowDialog();
        }
        private void setAsegurado(DataSet ds)
        {
            uteAfianzado.Text = setDatosDeEntidad(ds);
            // The code is stored as a string and sent as the afianzado filter.
            uteAfianzado.Tag = ds.Tables[0].Rows[0]["codigo"].ToString();
        }
        private string setDatosDeEntidad(DataSet ds)
        {
            return setDatosDeEntidad(ds.Tables[0].Rows[0]);
        }
        /// <summary>
        /// A non-null apellidoPaterno marks a person, shown as surnames plus names; otherwise the
        /// company fields are joined, and a DBNull part joins as empty text.
        /// </summary>
        private string setDatosDeEntidad(DataRow dr)
        {
            //Si es un nombre de entidad o razon social
            if (DBNull.Value != dr["apellidoPaterno"])
                return dr["apellidoPaterno"] + " " + dr["apellidoMaterno"] + " " + dr["nombres"];
            else
                return dr["razonSocial"] + " " + dr["nombreComercial"] + " " + dr["actividadEconomica"];
        }

        /// <summary>
        /// Clearing both Tag and text makes Consultar send null for this filter.
        /// </summary>
        private void ubtnCleanAfianzado_Click(object sender, EventArgs e)
        {
            uteAfianzado.Tag = null;
            uteAfianzado.Value = null;
        }

        /// <summary>
        /// Same as the afianzado clear: Consultar then sends null for the broker.
        /// </summary>
        private void ubtnCleanBroker_Click(object sender, EventArgs e)
        {
            uteBroker.Tag = null;
            uteBroker.Value = null;
        }

        /// <summary>
        /// Joins the id of each checked Ramos row with commas, e.g. ids 3 and 7 give "3,7"; the
        /// cast needs Marcado non-null, which DtRamos and CellChange ensure.
        /// </summary>
        private string ramos()
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in _dtRamos.Rows)
            {
                if ((bool)row["Marcado"])
                {
                    if (sb.Length > 0)
                        sb.Append(",");
                    sb.Append(row["id"]);
                }
            }
            return sb.ToString();
        }

    }
}
