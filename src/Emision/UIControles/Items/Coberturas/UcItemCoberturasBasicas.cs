/*
 * Lists and edits the basic coverages of one policy item, working directly on the ItemCoberturas
 * table of the policy's dataset. Load fills empty limits with the item's value and binds the grid
 * to a live view of this item's basic rows. For branch group 0 it also checks the policy-level
 * fire coverage and notes whether earthquake exists. The search button puts a chosen coverage into
 * txtCobertura, whose Tag carries the coverage id shared by the add, remove, modify and
 * button-refresh code. Poliza, Secuencia and ReferenciasHelp must be set before Load runs, since
 * every handler reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using EFact;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Utilidad;
using Poliza = MdlPolizasProcesos.Poliza;
using Referencias = MdlPolizasProcesos.Referencias;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Coberturas
{
    internal partial class UcItemCoberturasBasicas : System.Windows.Forms.UserControl
    {
        private Enumeradores.EstadosAcciones _estilo;
        /// <summary>
        /// Load assigns this to the ItemCoberturas table of Poliza.DatosDePoliza itself, so the
        /// rows added, deleted or edited here are the policy's own rows.
        /// </summary>
        public DataTable _dtDatos;

        public UcItemCoberturasBasicas()
        {
            InitializeComponent();
            ubtnBuscarCobertura.Appearance.Image = Properties.Resources.zoom;
        }

        #region Propiedades

        /// <summary>
        /// Setting the value immediately shows or hides the edit panel through CambiarEstilo.
        /// </summary>
        public Enumeradores.EstadosAcciones Estilo
        {
            get => _estilo;
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Ocurre cuando un objeto es agregado eliminado o modificado
        /// </summary>
        [Category(@"Acciones")]
        [Description(@"Algún objeto ha sido agregado, eliminado o modificado.")]
        public event EventHandler InformacionChanged;

        /// <summary>
        /// Ocurre cuando se debe recalcular toda la información del ítem.
        /// </summary>
        [Category(@"Acciones")]
        [Description(@"Debe recalcular toda la información del ítem.")]
        public event EventHandler DataChanged;

        private void UcItemCoberturasBasicas_Load(object sender, EventArgs e)
        {
            // Returns at design time so the policy data access below does not run inside the
            // designer.
            if (DesignMode) return;
            double valorBien = 0;
            // Commits every pending change in the whole policy dataset, so all rows start
            // unchanged before this control edits them.
            Poliza.DatosDePoliza.AcceptChanges();
            //Busca el item
            DataRow dwItem = Poliza.DatosDePoliza.Tables["Items"].Select("secuencia = " + this.Secuencia).FirstOrDefault();
            if (dwItem != null)
                double.TryParse(dwItem["valor"].ToString(), out valorBien);
            _dtDatos = Poliza.DatosDePoliza.Tables["ItemCoberturas"];

            //Recorre las coberturas basicas y coloca el valor por defecto del bien.
            foreach (DataRow row in _dtDatos.Rows.Cast<DataRow>().Where(row => row["secuenciaItem"].ToString() == this.Secuencia.ToString()).Where(row => bool.Parse(row["esBasica"].ToString())).Where(row => double.Parse(row["montoMaximo"].ToString()) == 0))
            {
                row["montoMaximo"] = valorBien;
            }

            // Convert.ToInt32(true) is 1, so for item 5 the filter reads "esBasica = 1 AND
            // secuenciaItem = 5". The view stays bound to the table, so rows added or deleted
            // later show up in the grid without rebinding.
            DataView dvView = new System.Data.DataView(_dtDatos)
            {
                RowFilter =
                    "esBasica = " + Convert.ToInt32(true) + " AND secuenciaItem = " + this.Secuencia
            };
            ugCoberturasBasicas.DataSource = dvView;

            // The fire and earthquake checks below run only for branch group 0.
            if (Poliza.Referencias.Ramo.GrupoDeRamo != 0)
                return;

            // Assumes no earthquake coverage until one is found at the end of this method.
            SinTasaTerremoto = true;
            bool tieneCobertura = false;
            string filtro = @"coberturaId =" + Poliza.ParametrosGenerales.IdCoberturaIncendio;

            // The fire coverage is looked up in PolizaCoberturas, the policy-level table, not in
            // this item's coverages.
            List<System.Data.DataRow> result = Poliza.DatosDePoliza.Tables["PolizaCoberturas"].Select(filtro).ToList();
            int iRowCobertura = result.Count;
            if (iRowCobertura > 0)
                tieneCobertura = true;
            if (!tieneCobertura)
            {
                MessageBox.Show(
                    @"La poliza de incendio no contiene la cobertura basica de incendio por default. codigo interno = " +
                    Poliza.ParametrosGenerales.IdCoberturaIncendio,
                    @"Sistemas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Parent must not be null here. Each direct child control of the form is disabled,
                // which also blocks the controls nested inside them.
                var forma = this.Parent.FindForm();
                if (forma != null)
                {
                    foreach (Control ctrl in forma.Controls)
                    {
                        ctrl.Enabled = false;
                    }
                }
            }

            filtro = @"coberturaId =" + Poliza.ParametrosGenerales.IdCoberturaTerremoto;

            // The search covers the whole ItemCoberturas table, not only this item's rows, so
            // earthquake on any item clears SinTasaTerremoto.
            result = _dtDatos.Select(filtro).ToList();
            iRowCobertura = result.Count;
            if (iRowCobertura > 0)
                SinTasaTerremoto = false;
        }

        #endregion

        /// <summary>
        /// The edit panel is shown only in the general information and operations states, Nuevo and
        /// Modificar; Consultar and any other state hide it.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case Enumeradores.EstadosAcciones.ConsultarInformacionGeneral:
                case Enumeradores.EstadosAcciones.ModificarInformacionGeneral:
                case Enumeradores.EstadosAcciones.ConsultarInformacionOperaciones:
                case Enumeradores.EstadosAcciones.ModificarInformacionOperaciones:
                case Enumeradores.EstadosAcciones.Nuevo:
                case Enumeradores.EstadosAcciones.Modificar:
                    {
                        // panel1 holds the coverage box, the search, add, remove and modify
                        // buttons, and the description and limit editors. Since the grid itself
                        // allows no edits, hiding the panel leaves the control read-only.
                        panel1.Visible = true;
                        break;
                    }
                case Enumeradores.EstadosAcciones.Consultar:
                default:
                    {
                        panel1.Visible = false;
                        break;
                    }
            }
        }

     
        #region MetodosyFunciones

        /// <summary>
        /// Removes the coverage whose id is in txtCobertura.Tag from this item. A null Tag converts
        /// to 0, which matches no row, so nothing is deleted.
        /// </summary>
        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var coberturaId = Convert.ToInt32(txtCobertura.Tag);
                // Branches with the Techo characteristic refuse to remove the fire coverage. For
                // these branches, removing earthquake sets SinTasaTerremoto before the row is even
                // looked up.
                if (ReferenciasHelp.Ramo.CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Techo))
                {
                    if (coberturaId == Poliza.ParametrosGenerales.IdCoberturaIncendio)
                    {
                        MessageBox.Show(
                            @"No se puede eliminar esta cobertura por que es la principal de la póliza de incendio.",
                            Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if (coberturaId == Poliza.ParametrosGenerales.IdCoberturaTerremoto)
                        SinTasaTerremoto = true;
                }
                DataRow[] row = _dtDatos.Select(@"coberturaId=" + coberturaId + " AND secuenciaItem = " + this.Secuencia);
                if (row.Length != 0)
                {
                    // Only the first matching row is deleted. AcceptChanges then drops it from the
                    // table outright, whether it was loaded or newly added, so no Deleted row is
                    // left behind.
                    row[0].Delete();
                    _dtDatos.AcceptChanges();
                    ugCoberturas_AfterSelectChange();
                }

                // The change events and the clearing of txtCobertura happen only for Techo
                // branches. Otherwise the Tag keeps the removed id.
                if (!ReferenciasHelp.Ramo.CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Techo))
                    return;

                InformacionChanged?.Invoke(this, EventArgs.Empty);
                DataChanged?.Invoke(this, EventArgs.Empty);

                txtCobertura.Text = string.Empty;
                txtCobertura.Tag = null;
            }
            catch (System.Exception mensaje)
            {
                MessageBox.Show(mensaje.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds the coverage chosen in txtCobertura to this item as a basic row, then refreshes the
        /// buttons and the policy's accumulated coverages.
        /// </summary>
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtCobertura.Tag == null)
                {
                    MessageBox.Show(@"Debe seleccionar una cobertura.");
                    return;
                }

                var coberturaId = Convert.ToInt32(txtCobertura.Tag);
                // For Techo branches, choosing earthquake clears SinTasaTerremoto before the
                // duplicate check, so this runs even when the add is refused below.
                if (ReferenciasHelp.Ramo.CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Techo))
                    if (coberturaId == Poliza.ParametrosGenerales.IdCoberturaTerremoto)
                        SinTasaTerremoto = false;

                // The duplicate check is not limited to this item. A coverage id already present
                // on any item of the table blocks the add, and the message depends on that row's
                // esbasica flag.
                DataRow[] row = _dtDatos.Select(@"coberturaId = " + coberturaId);
                if (row.Length != 0)
                {
                    MessageBox.Show(Convert.ToBoolean(row[0]["esbasica"])
                        ? @"La cobertura seleccionada ya se encuentra registrada como básica."
                        : @"La cobertura seleccionada ya se encuentra registrada.");
                    return;
                }

                // Document types 1, 2 and 7 add the row with estado "A", and types 3, 4 and 8 add
                // it with "E". Any other type adds nothing, yet the commit and recalculation below
                // still run.
                switch (Poliza.AnexoPrincipal.TipoDocumento)
                {
                    case 1:
                    case 2:
                    case 7:
                        AgregarCobertura(coberturaId, "A", txtCobertura.Text);
                        break;
                    case 3:
                    case 4: //Anexos de exclusion
                    case 8: //Anexos de exclusion
                        AgregarCobertura(coberturaId, "E", txtCobertura.Text);
                        break;

                    default:
                        {
                            break;
                        }
                }

                // Commits the new row, so the table keeps no Added state afterwards.
                _dtDatos.AcceptChanges();
                ugCoberturas_AfterSelectChange();
                Poliza.CalcularAcumuladoCoberturas();

                if (!ReferenciasHelp.Ramo.CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Techo))
                    return;

                // Only InformacionChanged is raised here, and only for Techo branches. DataChanged
                // is not raised by an add.
                InformacionChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (System.Exception mensaje)
            {
                MessageBox.Show(mensaje.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a new basic row for this item from the main annex's CiaId, Sucursal, Ramo, Poliza
        /// and Anexo. Because esBasica is true and secuenciaItem is Secuencia, the row matches the
        /// grid's filter and appears in it at once.
        /// </summary>
        private void AgregarCobertura(int coberturaId, string estado, string descripcion)
        {
            double valorBien = 0;
            DataRow[] itemDatos = Poliza.DatosDePoliza.Tables["Items"].Select(@"secuencia = " + this.Secuencia);
            // The item value is used as the limit only when exactly one Items row has this
            // sequence; otherwise the limit is 0.
            if (itemDatos.Length == 1)
                double.TryParse(itemDatos[0]["valor"].ToString(), out valorBien);
            var row = _dtDatos.NewRow();
            row.BeginEdit();
            row["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            row["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            row["ramo"] = Poliza.AnexoPrincipal.Ramo;
            row["poliza"] = Poliza.AnexoPrincipal.Poliza;
            row["anexo"] = Poliza.AnexoPrincipal.Anexo;
            row["secuenciaItem"] = this.Secuencia;
            row["coberturaId"] = coberturaId;
            row["descripcion"] = descripcion;
            row["montoMaximo"] = valorBien;
            row["incluirMonto"] = 0;
            row["tasa"] = 0;
            row["prima"] = 0;
            row["incluirPrima"] = false;
            row["requerido"] = false;
            row["sobre100"] = true;
            row["esBasica"] = true;
            row["estado"] = estado;
            row.EndEdit();
            _dtDatos.Rows.Add(row);

            ugCoberturas_AfterSelectChange();
        }

        private void uceItems_ValueChanged(object sender, EventArgs e)
        {
            // Fires whenever code sets txtCobertura.Value, after a grid selection or a search
            // result, so the add and remove buttons follow the coverage shown.
            ugCoberturas_AfterSelectChange();
        }

        /// <summary>
        /// Copies the selected row into the editors, and only when exactly one row is selected.
        /// </summary>
        private void ugCoberturasBasicas_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ugCoberturasBasicas.Selected.Rows.Count == 1)
            {
                DataRow row = ((DataRowView)ugCoberturasBasicas.Selected.Rows[0].ListObject).Row;

                var coberturaId = (int?)row["coberturaId"].DBNullToNull();
                var descripcion = Convert.ToString(ugCoberturasBasicas.Selected.Rows[0].Cells["descripcion"].Value);
                btnModificar.Visible = true;
                // The Tag is set before the Value because setting Value raises ValueChanged, whose
                // button refresh reads the Tag.
                txtCobertura.Tag = coberturaId;
                txtCobertura.Value = descripcion;
                // double.Parse needs montoMaximo to hold numeric text.
                txtLimite.Value = double.Parse(row["montoMaximo"].ToString());
            }
        }

        /// <summary>
        /// Metodo que permite habilitar o descabilitar botones en el evento AfterSelectChange del grid
        /// </summary>
        private void ugCoberturas_AfterSelectChange()
        {
            // A null Tag converts to 0. The lookups below search the whole table for this coverage
            // id, not only this item's rows.
            var coberturaId = Convert.ToInt32(txtCobertura.Tag);
            switch (Poliza.AnexoPrincipal.TipoDocumento)
            {
                // For types 1 and 7, a coverage that is already present disables add and enables
                // remove only when that row is basic. An absent coverage enables add and disables
                // remove.
                case 1: // Póliza
                case 7: // Documento de Técnico
                    DataRow[] rows1 = _dtDatos.Select(@"coberturaId=" + coberturaId);
                    if (rows1.Length != 0)
                    {
                        btnAgregar.Enabled = false;
                        ubtnRemover.Enabled = Convert.ToBoolean(rows1[0]["esBasica"]);
                    }
                    else
                    {
                        btnAgregar.Enabled = true;
                        ubtnRemover.Enabled = false;
                    }

                    break;
                // For types 2, 3 and 4, the buttons change only when the coverage is present. An
                // absent coverage leaves both buttons as they were.
                case 2: // Anexo de Modificación
                    DataRow[] rows2 = _dtDatos.Select(@"coberturaId=" + coberturaId);
                    if (rows2.Length != 0)
                    {
                        btnAgregar.Enabled = false;
                        ubtnRemover.Enabled = Convert.ToBoolean(rows2[0]["esBasica"]);
                    }
                    break;
                case 3: // Anexo de Exclusión 	    
                case 4:
                    DataRow[] rows3 = _dtDatos.Select(@"coberturaId=" + coberturaId);
                    if (rows3.Length != 0)
                    {
                        btnAgregar.Enabled = false;
                        ubtnRemover.Enabled = Convert.ToBoolean(rows3[0]["esBasica"]);
                    }
                    break;
                // Every other document type, 8 included, disables both buttons.
                default:
                    btnAgregar.Enabled = false;
                    ubtnRemover.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Hides every column, then shows only estado, descripcion and montoMaximo in that order.
        /// The estado and montoMaximo columns must exist in the bound data, or the indexer throws.
        /// </summary>
        private void ugCoberturasBasicas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = ugCoberturasBasicas.DisplayLayout.Bands[0];
            ColumnsCollection columns = band.Columns;

            foreach (UltraGridColumn col in columns)
                col.Hidden = true;

            // Adds descripcion as an unbound string column when the data does not supply it.
            if (!columns.Exists("descripcion"))
                columns.Add("descripcion", "Descripción").DataType = typeof (string);

            // Sorts ascending by descripcion only when no sort has been set yet, so a sort the
            // user chose is kept on later layout runs.
            if (band.SortedColumns.Count == 0)
                band.SortedColumns.Add("descripcion", false);

            columns["estado"].Hidden = false;
            // The estado column shows the "A" or "E" written by AgregarCobertura in a 20-pixel
            // column with no caption.
            columns["estado"].Header.Caption = "";
            columns["estado"].MinWidth = 20;
            columns["estado"].MaxWidth = 20;
            columns["estado"].Header.VisiblePosition = 1;

            columns["descripcion"].Hidden = false;
            columns["descripcion"].Header.VisiblePosition = 2;
            columns["descripcion"].Header.Caption = "Descripción";

            columns["montoMaximo"].Hidden = false;
            columns["montoMaximo"].Header.VisiblePosition = 3;
            columns["montoMaximo"].Header.Caption = "Límite";
            columns["montoMaximo"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // For example, 1234567.5 is shown as "1,234,567.50" and 0 as "0.00".
            columns["montoMaximo"].Format = "#,###,##0.00";

        }

        #endregion

        #region Busqueda de coberturas

        /// <summary>
        /// Opens the search control docked at the bottom of the form. The search reaches the policy
        /// through Traer_Filtrado, and the chosen coverage comes back through
        /// BuscarCoberturas_Exportar.
        /// </summary>
        private void BuscarCoberturas_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Busqueda_Inteligente buscar = new Busqueda_Inteligente(this.Parent.FindForm());
                buscar.Traer_Filtrado += new Traer_FiltradoHandler(Poliza.Traer_Filtrado);
                buscar.Exportar += BuscarCoberturas_Exportar;
                var forma = this.Parent.FindForm(); 
                buscar.Dock = System.Windows.Forms.DockStyle.Bottom;
                buscar.Procedimiento = "SOL_SEGURO_RAMOS_COBERTURAS_CI";
                buscar.NumeroColumnaCampoConsulta = 0;
                buscar.NumeroColumnaValorConsulta = 1;
                buscar.NumeroColumnaRegistrosPedidos = 3;
                // Takes the distinct coverage ids from all rows of the table, for every item.
                DataView view = new DataView(_dtDatos.Copy());
                DataTable dt = view.ToTable(true, "coberturaId");


                DataView view1 = new DataView(dt.Copy());
                DataTable dt1 = view1.ToTable(true, "coberturaId");

                System.Data.DataSet dS = new DataSet("root");

                dt1.TableName = @"excluir";
                foreach (DataColumn column in dt1.Columns)
                {
                    // Attribute mapping makes GetXml write each id as an attribute, for example
                    // <root><excluir coberturaId="12" /></root>.
                    column.ColumnMapping = MappingType.Attribute;
                }


                dS.Tables.Add(dt1);

                Object dsTmp = null;

                // When the table has no coverages, null is passed instead of the XML.
                if (dt1.Rows.Count > 0)
                    dsTmp = dS.GetXml();

                // The last element carries the exclusion XML or null. The CiaId, Sucursal and Ramo
                // come from the main annex.
                Object[] data = new object[]
                    {
                        2,
                        "",
                        true,
                        20,
                        Poliza.AnexoPrincipal.CiaId,
                        Poliza.AnexoPrincipal.Sucursal,
                        Poliza.AnexoPrincipal.Ramo,
                        true,
                        dsTmp
                    };
                buscar.DatosBusqueda = data;

                buscar.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                forma?.BringToFront();
                buscar.Show();
            }
            catch (System.Exception mensaje)
            {
                MessageBox.Show(mensaje.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Only the first row of the first table is read, so the returned set must hold at least
        /// one row. The Tag is set before the Value so the ValueChanged refresh sees the new id.
        /// </summary>
        private void BuscarCoberturas_Exportar(DataSet message)
        {
            DataTable infoCobertura = message.Tables[0];
            txtCobertura.Tag = infoCobertura.Rows[0]["id"];
            txtCobertura.Value = infoCobertura.Rows[0]["descripcion"];
        }

        /// <summary>
        /// Shapes the search grid's layout, which needs the ramoId, id, subCoberturaDe,
        /// descripcion, NombreSubCobertura and basica columns.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;
            columns["ramoId"].Hidden = true;
            columns["id"].Hidden = true;
            columns["subCoberturaDe"].Hidden = true;
            columns["descripcion"].Header.Caption = @"Cobertura";
            columns["descripcion"].Width = 200;
            columns["NombreSubCobertura"].Header.Caption = @"Es SubCobertura De";
            columns["NombreSubCobertura"].Width = 100;
            columns["basica"].Header.Caption = @"Básica";
            columns["basica"].Width = 50;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        #endregion

        private void ugCoberturasBasicas_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key runs the same removal, acting on the coverage id held in
            // txtCobertura.Tag.
            if (e.KeyCode == Keys.Delete)
                ubtnRemover_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Writes the description and limit editors back to this item's row for the coverage in
        /// txtCobertura.Tag.
        /// </summary>
        private void btnModificar_Click(object sender, EventArgs e)
        {
            if (txtCobertura.Tag == null)
            {
                MessageBox.Show(@"Debe de seleccionar una cobertura",
                    "Administracion", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            var imagenBanco =
                _dtDatos.Select(@"coberturaId = " + txtCobertura.Tag?.ToString() + " AND secuenciaItem = " + this.Secuencia);

            // Nothing is changed unless exactly one row of this item has this coverage id.
            if (imagenBanco.Length != 1)
                return;

            // A blank description editor falls back to the coverage name shown in txtCobertura.
            var descripcion = string.IsNullOrEmpty(txtDescripcion.Text) ? txtCobertura.Text : txtDescripcion.Text;

            imagenBanco[0]["descripcion"] = descripcion;
            imagenBanco[0]["montoMaximo"] = txtLimite.Value;
            ugCoberturasBasicas.Update();

            // Afterwards the add button is shown and the modify button is hidden until the next
            // grid selection shows it again.
            btnAgregar.Visible = true;
            btnModificar.Visible = false;
        }
        /// <summary>
        /// The policy whose DatosDePoliza tables, main annex and general parameters every handler
        /// reads and changes.
        /// </summary>
        public Poliza Poliza { get; set; }
        public System.Data.DataTable DtDatosTmp { get; set; }

        /// <summary>
        /// True when no earthquake coverage was found. Load sets it, and for Techo branches the add
        /// and remove handlers update it.
        /// </summary>
        public bool SinTasaTerremoto { get; private set; }
        /// <summary>
        /// The item sequence that every filter in this control matches against the secuencia and
        /// secuenciaItem columns.
        /// </summary>
        public int Secuencia { get; set; }
        /// <summary>
        /// Its Ramo characteristics decide whether the Techo rules apply in the add and remove
        /// handlers.
        /// </summary>
        public Referencias ReferenciasHelp { get; set; }
    }
}
