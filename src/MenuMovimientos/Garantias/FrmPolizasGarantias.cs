/*
 * Lets the user pick a ramo and policy, find matching policies in a search window, and edit that
 * policy's counter-guarantees. On load, the ramo combo is filled through the Traerfiltro delegate
 * taken from the connection. The search button opens SegurosBusqueda, and its Exportar event hands
 * the chosen row to BuscarCoberturas_Exportar. That method fills the header fields, keeps the
 * anexo, and calls CargarPolizaAnexo to load the counter-guarantee control. Saving turns that
 * control's grid rows into a DataTable passed to the Transaction delegate, then clears the form,
 * so an export must come before a save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Base;
using EnumCommon = Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.MenuMovimientos.Garantias
{
    public partial class FrmPolizasGarantias: frm_Base
    {
        /// <summary>
        /// Company code from the connection's access data; the first parameter of every procedure
        /// call and the default CiaId of saved rows.
        /// </summary>
        private readonly string _ciaId;
        private readonly ConnectionInformation _coninf;
        /// <summary>
        /// Branch code from the same access data; the second procedure parameter and the default
        /// sucursal of saved rows.
        /// </summary>
        private readonly long _sucursal;
        /// <summary>
        /// Annex of the policy last exported from the search; read on save both as a column value
        /// and to derive codigo_subseccion.
        /// </summary>
        private string anexo;

        /// <summary>
        /// Receives the DataSet built on save. When null, the null-conditional call sends nothing,
        /// yet the success message still shows and the form is cleared.
        /// </summary>
        public event TransactionHandler Transaction;
        /// <summary>
        /// Runs a named procedure with positional parameters and returns a DataSet; each query in
        /// this form is skipped when it is null.
        /// </summary>
        public event Traer_FiltradoHandler Traerfiltro;

        public FrmPolizasGarantias(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            _coninf = connectionInformation;
            _ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            Traerfiltro = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
            // Starts in Consultar mode, so editors stay locked until metNuevoFormaBase or an
            // export switches to Modificar.
            AccionesBloqueo(Controls, AccionEnum.Consultar);
            VerBtonBuscar = false;
            VerBtonEliminar = false;
            VerBtonModificar = false;
            VerBtonImprimir = false;
        }

        private void FrmPolizasGarantias_Load(object sender, EventArgs e)
        {
            try
            {
                if (DesignMode) return;
                if (Traerfiltro != null)
                {
                    var dsRamos = Traerfiltro("SOL_SEGURO_REF_RAMOS_C");
                    comboBoxRamos.DisplayMember = "titulo";
                    comboBoxRamos.ValueMember = "id";
                    comboBoxRamos.DataSource = dsRamos.Tables[0];
                    // Binding a DataSource selects its first row, so the index is reset afterwards
                    // to leave no ramo chosen.
                    comboBoxRamos.SelectedIndex = -1;
                }
                txtPoliza.Text = "0";
                comboBoxRamos.SelectedIndex = -1;
                // The Tag holds the bonded party code that CargarPolizaAnexo parses, so it starts
                // null until an export sets it.
                uteAsegurado.Tag = null;
                uteAsegurado.Text = "";
                txtMontoAsegurado.Value = 0;
                txtValorGarantia.Value = 0;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button3);
            }
        }

        /// <summary>
        /// Queries the policy in mode "R" and gives the control its data, delegate and keys before
        /// Cargar runs. A null or non-numeric uteAsegurado.Tag makes the parse throw; the catch
        /// rethrows only the message, and the caller shows it.
        /// </summary>
        public void CargarPolizaAnexo(int idramo, int idpoliza, string anexo)
        {
            try
            {
                if (Traerfiltro == null) return;
                // Eleven parameters follow the procedure name: company, branch, ramo, policy, six
                // nulls and the mode letter, in the same positions as the search call.
                var ds = Traerfiltro("SOL_SEGURO_POLIZAS_CONTRAGARANTIAS_CTR", _ciaId, _sucursal, idramo, idpoliza, null, null,
                    null, null, null, null, "R");
                ucContragarantias.TraerFiltrado = Traerfiltro;
                ucContragarantias.DtPolizasContraGarantias = ds.Tables[0];
                ucContragarantias.CodigoAfianzado = int.Parse(uteAsegurado.Tag.ToString());
                ucContragarantias.CiaId = _ciaId;
                ucContragarantias.Sucursal = _sucursal;
                ucContragarantias.Ramo = idramo;
                ucContragarantias.Poliza = idpoliza;
                ucContragarantias.Cargar();
                ucContragarantias.Estilo = EnumCommon.EstadosAcciones.Modificar;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Handles the search window's Exportar. It reads only the first row of the first table, so
        /// an empty result throws on Rows[0] and the message is shown. The ramo is written into the
        /// combo and read back from it, so a ramo missing from the combo leaves SelectedValue null
        /// and the parse fails.
        /// </summary>
        private void BuscarCoberturas_Exportar(DataSet message)
        {
            try
            {
                var dtGarantia = message.Tables[0];
                txtPoliza.Text = dtGarantia.Rows[0]["poliza"].ToString();
                comboBoxRamos.SelectedValue = dtGarantia.Rows[0]["ramo"];
                uteAsegurado.Tag = dtGarantia.Rows[0]["codigo_afianzado"];
                uteAsegurado.Text = dtGarantia.Rows[0]["razonSocial"].ToString();
                txtMontoAsegurado.Value = dtGarantia.Rows[0]["suma_asegurada"];
                txtValorGarantia.Value = dtGarantia.Rows[0]["valor"];
                anexo = dtGarantia.Rows[0]["anexo"].ToString();
                CargarPolizaAnexo(int.Parse(comboBoxRamos.SelectedValue.ToString()), int.Parse(txtPoliza.Text),
                    dtGarantia.Rows[0]["anexo"].ToString());
                // Blocks a new search while this policy's counter-guarantees are being edited;
                // clearing the form enables it again.
                btnBuscarPolizas.Enabled = false;
                AccionesBloqueo(Controls, AccionEnum.Modificar);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button3);
            }
        }

        /// <summary>
        /// Hides ramo and codigo_afianzado from view while they stay in the data that the export
        /// reads. Two header lines let the "\n" captions wrap. Every named column must exist in the
        /// result.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            var columnsCollection = band.Columns;
            band.ColHeaderLines = 2;

            columnsCollection["ramo"].Hidden = true;
            columnsCollection["titulo"].Header.Caption = "Ramo";
            columnsCollection["suma_asegurada"].Header.Caption = "Valor\nAsegurado";
            columnsCollection["valor"].Header.Caption = "Total\nGarantía";
            columnsCollection["codigo_afianzado"].Hidden = true;
            columnsCollection["razonSocial"].Header.Caption = "Razón\nSocial";
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void btnBuscarPolizas_Click(object sender, EventArgs e)
        {
            try
            {
                if (Traerfiltro == null) return;
                var seguro = new SegurosBusqueda(Parent.FindForm());
                seguro.Traer_Filtrado += Traerfiltro;
                seguro.Exportar += BuscarCoberturas_Exportar;
                if (ParentForm != null) seguro.MdiParent = MdiParent;
                seguro.Dock = DockStyle.Bottom;
                seguro.Procedimiento = "SOL_SEGURO_POLIZAS_CONTRAGARANTIAS_CTR";
                // A policy of 0 is sent as null rather than 0; for example 0 gives null and 1234
                // gives 1234. The insured filter is the Tag, null when none is chosen. Mode "C"
                // marks this as the search call.
                object[] datosBusqueda =
                {
                    _ciaId, _sucursal, comboBoxRamos.SelectedValue,
                    int.Parse(txtPoliza.Value.ToString()) == 0 ? null : (int?) int.Parse(txtPoliza.Value.ToString()),
                    null, uteAsegurado.Tag, null, null, null, null, "C"
                };
                seguro.NumeroColumnaCampoConsulta = 3;
                seguro.DatosBusqueda = datosBusqueda;
                seguro.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                seguro.ShowButtonBuscar = false;
                seguro.Show();
                MdiParent.Enabled = true;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button3);
            }
        }

        /// <summary>
        /// Unlocks the editors and enables both search buttons for a new entry.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.Modificar);
            btnBuscarPolizas.Enabled = true;
            ultraButtonBuscar.Enabled = true;
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                // An empty or zero policy is rejected. Non-numeric text makes int.Parse throw, and
                // the outer catch reports it.
                if (txtPoliza.Text == "")
                {
                    MessageBox.Show("Debe de seleccionar una póliza", "Administrador", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                if (int.Parse(txtPoliza.Text) == 0)
                {
                    MessageBox.Show("Debe de seleccionar una póliza", "Administrador", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                var ds = new DataSet();

                // The table is named after the procedure. CiaId and sucursal come only from column
                // defaults, while modo defaults to "A" and each row then overwrites it.
                var message = new DataTable(("SOL_SEGURO_POLIZAS_CONTRAGARANTIAS_CTR"));
                message.Columns.Add("CiaId", typeof(string)).DefaultValue = _ciaId;
                message.Columns.Add("sucursal", typeof(long)).DefaultValue = _sucursal;
                message.Columns.Add("ramo", typeof(int));
                message.Columns.Add("poliza", typeof(int));
                message.Columns.Add("anexo", typeof(string));
                message.Columns.Add("codigoEntidad", typeof(int));
                message.Columns.Add("codigoGarantia", typeof(int));
                message.Columns.Add("codigo", typeof(int));
                message.Columns.Add("secuencia", typeof(int));
                message.Columns.Add("monto", typeof(double));
                message.Columns.Add("modo", typeof(string)).DefaultValue = "A";
                message.Columns.Add("codigo_subseccion", typeof(string));

                var contragarantias = ucContragarantias.DtPolizasContraGarantias;
                var listadoNuevoContragarantias = (DataTable)ucContragarantias.ugContragarantias.DataSource;
                // Reads the grid's bound table, not DtPolizasContraGarantias. Rows whose accion is
                // "C" are skipped, and every other row sends its accion as modo.
                foreach (DataRow dr in listadoNuevoContragarantias.Rows)
                {
                    var accion = dr["accion"].ToString();
                    if (accion == "C")
                        continue;
                    var newRow = message.NewRow();

                    // A failed parse leaves 0. The amount is valorParcial when positive, else
                    // valor: valorParcial "0" with valor "1500" gives 1500, while valorParcial
                    // "200" gives 200.
                    double.TryParse(dr["valorParcial"].ToString(), out var prima);
                    double.TryParse(dr["valor"].ToString(), out var valor);

                    newRow["ramo"] = comboBoxRamos.SelectedValue;
                    newRow["poliza"] = txtPoliza.Text;
                    newRow["codigoEntidad"] = dr["codigoEntidad"];
                    newRow["codigoGarantia"] = dr["codigoGarantia"];
                    newRow["anexo"] = anexo;
                    newRow["codigo"] = dr["codigo"];
                    // Every saved row is sent with secuencia 1.
                    newRow["secuencia"] = 1;
                    newRow["monto"] = prima > 0 ? prima : valor;
                    if (accion == "E")
                        newRow["modo"] = accion;
                    else
                        newRow["modo"] = accion;
                    // An anexo of up to seven characters sends an empty subsection code; a longer one
                    // sends its first two characters, so "AB12345X" gives "AB".
                    newRow["codigo_subseccion"] = anexo.Length <= 7 ? "" : anexo.Substring(0, 2);
                    message.Rows.Add(newRow);
                }

                ds.Tables.Add(message);
                Transaction?.Invoke(ds);
                MessageBox.Show("Datos Guardados con Éxito", "Administrador", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // Clearing after a successful send puts the form back into Consultar mode.
                metLimpiarFormaBase();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public override void metLimpiarFormaBase()
        {
            // Resets the editable fields, clears the ramo and insured code that the search and
            // load read, and locks the editors again.
            LimpiarControlesEditables(Controls, true);
            btnBuscarPolizas.Enabled = true;
            comboBoxRamos.SelectedValue = -1;
            uteAsegurado.Tag = null;
            AccionesBloqueo(Controls, AccionEnum.Consultar);
        }

        private void txtPoliza_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in a non-empty policy box runs the same search as the button. The null sender
            // and arguments are never read by that handler.
            if (!string.IsNullOrEmpty(txtPoliza.Text) && e.KeyChar == (char) Keys.Enter)
            {
                btnBuscarPolizas_Click(null, null);
            }
        }
    }
}
