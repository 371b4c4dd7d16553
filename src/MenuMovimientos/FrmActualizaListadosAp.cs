/*
 * Lets a user pick a policy, load its insured list into a grid, overwrite the people's details
 * from an Excel sheet and save the whole list back. Form load fills _dtParametros with the column
 * names an upload must contain. The policy button fills the header fields and the grid. The Excel
 * button checks the sheet's headers against _dtParametros and hands the sheet to CargarExcel,
 * which edits the grid's table in place. Save copies every grid row into the table built by
 * TablaSp and passes it to _transaction, so the Excel step needs a policy to be picked first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using UserControls;

namespace MdlPolizasEmisionUI.MenuMovimientos
{
    public partial class FrmActualizaListadosAp : frm_Base
    {
        #region Globales

        /// <summary>
        /// Empresa and Metodo supply the company and branch values used in every query and every
        /// saved row.
        /// </summary>
        private readonly Acceso _acceso;
        private readonly EjecutaString _ejecutaString;
        /// <summary>
        /// Runs a named procedure with positional arguments and returns a DataSet; the form reads
        /// only Tables[0] of each result.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Receives the filled DataSet at save time; any exception it raises is caught by
        /// metGuardarFormaBase.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// One row per required upload header, with the name in column "campo"; stays null until
        /// the Load handler runs.
        /// </summary>
        private DataTable _dtParametros;

        #endregion

        public FrmActualizaListadosAp(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction, EjecutaString ejecutaString)
        {
            InitializeComponent();
            _acceso = acceso;
            _transaction = transaction;
            _ejecutaString = ejecutaString;
            _traerFiltrado = traerFiltrado;

            // The base form's search, modify, print and delete flags are switched off, so the form
            // works through its own two buttons and the overridden new, save and clean methods.
            VerBtonBuscar = false;
            VerBtonModificar = false;
            VerBtonImprimir = false;
            VerBtonEliminar = false;
        }

        /// <summary>
        /// Pairs sheet rows with grid rows by position, so row i of the sheet overwrites row i of
        /// the grid; the grid's DataSource must already be a DataTable loaded by btnPoliza_Click.
        /// </summary>
        private void CargarExcel(DataTable dt)
        {
            var dtBeneficiarios = (DataTable)gcAsegurados.DataSource;

            // A longer sheet only triggers a notice: with 12 sheet rows and 10 grid rows, sheet
            // rows 0 to 9 are used and the last two are ignored.
            if (dt.Rows.Count > dtBeneficiarios.Rows.Count)
                MessageBox.Show($"El número de registros del nuevo listado es mayor al listado inicial, solo se consideraran los primeros {dtBeneficiarios.Rows.Count} registros", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The loop runs over the current list, so each existing row keeps its "secuencia" and
            // only the five person fields are replaced. A spreadsheet with fewer rows than the
            // list is rejected before any grid row is changed.
            if (dt.Rows.Count < dtBeneficiarios.Rows.Count)
            {
                MessageBox.Show($"El número de registros del nuevo listado es menor al listado inicial ({dtBeneficiarios.Rows.Count} registros)", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The sheet's row order alone decides which existing secuencia each person ends up
            // with.
            for (var i = 0; i <= dtBeneficiarios.Rows.Count - 1; i++)
            {
                var row = dt.Rows[i];

                // The sheet columns are read by fixed header names, so a sheet lacking one of
                // these five throws, and the error is shown by btnExcel_Click's catch.
                dtBeneficiarios.Rows[i]["nombresAsegurado"] = row["NOMBRES"];
                dtBeneficiarios.Rows[i]["apellidosAsegurado"] = row["APELLIDOS"];
                dtBeneficiarios.Rows[i]["fechaNacimiento"] = row["FECHA NACIMIENTO"];
                dtBeneficiarios.Rows[i]["idAsegurado"] = row["IDENTIFICACION"];
                dtBeneficiarios.Rows[i]["cargo"] = row["CARGO"];
            }

            // The same table is assigned again and refreshed so the grid redraws the edited
            // values.
            gcAsegurados.DataSource = dtBeneficiarios;
            gcAsegurados.RefreshDataSource();
        }

        /// <summary>
        /// Builds an empty table whose column names and types match what metGuardarFormaBase
        /// writes; the table's name travels inside the DataSet handed to _transaction.
        /// </summary>
        private DataSet TablaSp()
        {
            var ds = new DataSet();
            var dt = new DataTable("SOL_SEGURO_POLIZAS_ASEGURADOS_AP_ACTUALIZA");

            dt.Columns.Add("ciaId", typeof(string));
            dt.Columns.Add("sucursal", typeof(long));
            dt.Columns.Add("poliza", typeof(int));
            dt.Columns.Add("ramo", typeof(int));
            dt.Columns.Add("secuencia", typeof(int));
            dt.Columns.Add("apellidos", typeof(string));
            dt.Columns.Add("nombres", typeof(string));
            dt.Columns.Add("fechaNacimiento", typeof(DateTime));
            dt.Columns.Add("cargo", typeof(string));
            dt.Columns.Add("identificacion", typeof(string));
            dt.Columns.Add("anexo", typeof(string));

            ds.Tables.Add(dt);

            return ds;
        }

        public override void metNuevoFormaBase()
        {
            // Clears the fields first, then the base AccionesBloqueo sets the controls for the
            // Consultar action; it also runs after a successful save.
            metLimpiarFormaBase();
            AccionesBloqueo(Controls, AccionEnum.Consultar);
        }

        public override void metGuardarFormaBase()
        {
            // No save is attempted until a policy has been picked, because txtPoliza is read-only
            // and only btnPoliza_Click fills it.
            if (string.IsNullOrEmpty(txtPoliza.Text))
            {
                MessageBox.Show("Debe de seleccionar una poliza", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                #region Seccion Asegurados

                var dsBeneficiarios = TablaSp();
                var dtBeneficiarios = (DataTable)gcAsegurados.DataSource;
                var contador = 1;

                // One output row is written per grid row; company, branch, policy, the fixed ramo
                // 6 and the annex come from the form, and the rest from the row.
                foreach (DataRow row in dtBeneficiarios.Rows)
                {
                    var dr = dsBeneficiarios.Tables[0].NewRow();
                    dr["ciaId"] = _acceso.Empresa.ToString();
                    // Metodo must print as a whole number; otherwise long.Parse throws and the
                    // catch below shows the error.
                    dr["sucursal"] = long.Parse(_acceso.Metodo.ToString());
                    dr["poliza"] = int.Parse(txtPoliza.Text);
                    dr["ramo"] = 6;

                    dr["secuencia"] = row["secuencia"];
                    dr["apellidos"] = row["apellidosAsegurado"].ToString();
                    dr["nombres"] = row["nombresAsegurado"].ToString();
                    // A DBNull date prints as an empty string, so both null and empty dates become
                    // the current time; any other text goes through DateTime.Parse with the
                    // current culture.
                    dr["fechaNacimiento"] = row["fechaNacimiento"] == null
                                                ? DateTime.Now
                                                : row["fechaNacimiento"].ToString() == "" ? DateTime.Now : DateTime.Parse(row["fechaNacimiento"].ToString());

                    dr["cargo"] = row["cargo"].ToString();
                    dr["identificacion"] = row["idAsegurado"].ToString();
                    dr["anexo"] = txtAnexo.Text;
                    dsBeneficiarios.Tables[0].Rows.Add(dr);

                    contador++;
                }

                // The whole list is sent in one call; if it throws, no success message appears and
                // the form keeps its data so the save can be retried.
                dsBeneficiarios = _transaction(dsBeneficiarios);

                #endregion

                MessageBox.Show("Datos guardados con Éxito", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                metNuevoFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error \n" + ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metLimpiarFormaBase()
        {
            txtPoliza.Text = string.Empty;
            txtAnexo.Text = string.Empty;
            txtAsegurado.Text = string.Empty;

            // The date editors accept null and show as empty.
            dtpFechaEmision.Value = null;
            dtpVigDesde.Value = null;
            dtpVigHasta.Value = null;

            // Removing the DataSource empties the grid; CargarExcel and save both need it to be
            // set again by picking a policy.
            gcAsegurados.DataSource = null;
        }

        private void btnPoliza_Click(object sender, EventArgs e)
        {
            // The procedure's 27 arguments are positional; only company, branch, the 6 in third
            // place and the two numbers further on are set, and every other slot is null.
            var args = new object[]
                           {
                               _acceso.Empresa, _acceso.Metodo, 6, null, null, null, null, null, null, null,
                               null, null, null, null, null, null, null, 9999, 1, null, null, null, null,
                               null, null, null, null
                           };

            var ds = _traerFiltrado("SOL_SEGURO_POLIZAS_CA_NEW", args);
            // An empty result stops here, before the picker opens.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No se produjeron resultados para su búsqueda", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The picker shows the whole result unpaged; after it closes, Selecciono tells whether
            // a row was chosen and Row holds that row.
            var frm = new FrmBuscador
                          {
                              Paginado = false,
                              Tipo = new Estilo
                                         {
                                             ObjTipo = Estilo.TipoEstilo.Formulario,
                                             Datos = ds.Tables[0],
                                             Paginado = false
                                         },
                              StartPosition = FormStartPosition.CenterScreen,
                              TamanioPagina = 1000
                          };

            frm.ShowDialog();
            if (frm.Selecciono)
            {
                // The chosen row's columns are read by their display names, and the dates are
                // parsed with the current culture.
                var poliza = int.Parse(frm.Row["poliza"].ToString());

                txtPoliza.Text = poliza.ToString();
                txtAnexo.Text = frm.Row["anexo"].ToString();
                dtpFechaEmision.Value = DateTime.Parse(frm.Row["Fecha Emision"].ToString());
                dtpVigDesde.Value = DateTime.Parse(frm.Row["Vigencia Desde"].ToString());
                dtpVigHasta.Value = DateTime.Parse(frm.Row["Vigencia Hasta"].ToString());
                txtAsegurado.Text = frm.Row["Asegurado"].ToString();

                // The insured list is fetched by company, branch, the chosen policy, 6 and the
                // annex shown on the form.
                args = new object[] { _acceso.Empresa, _acceso.Metodo, poliza, 6, txtAnexo.Text };
                ds = _traerFiltrado("SOL_SEGURO_POLIZAS_ASEGURADOS_AP", args);

                // With no insured rows, the grid is cleared so no earlier policy's list remains.
                if (ds.Tables[0].Rows.Count == 0)
                    gcAsegurados.DataSource = null;

                if (ds.Tables[0].Rows.Count > 0)
                {
                    gcAsegurados.DataSource = ds.Tables[0];
                    gcAsegurados.RefreshDataSource();

                    // Only the six known fields stay visible under new captions, and every other
                    // column is hidden; secuencia is made read-only because CargarExcel and save
                    // keep it as each row's key.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvAsegurados.Columns)
                        switch (column.FieldName)
                        {
                            case "secuencia":
                                column.Caption = "#";
                                column.OptionsColumn.AllowEdit = false;
                                column.OptionsColumn.ReadOnly = true;
                                break;
                            case "idAsegurado":
                                column.Caption = "Identificación";
                                break;
                            case "apellidosAsegurado":
                                column.Caption = "Apellidos";
                                break;
                            case "nombresAsegurado":
                                column.Caption = "Nombres";
                                break;
                            case "fechaNacimiento":
                                column.Caption = "Fec.Nac.";
                                break;
                            case "cargo":
                                column.Caption = "Cargo";
                                break;
                            default:
                                column.Visible = false;
                                break;
                        }

                    gvAsegurados.BestFitColumns();
                }
            }

            // The picker is disposed whether or not a row was chosen.
            frm.Dispose();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                var archivo = string.Empty;

                // Without a picked policy the button does nothing, and with one the user must
                // confirm before the list is overwritten.
                if (txtPoliza.Text != string.Empty)
                {
                    if (MessageBox.Show("Se borrara la lista de beneficiarios, desea continuar?", "Administrador", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.No)
                        return;
                }
                else
                    return;

                using (var archivos = new OpenFileDialog())
                {
                    archivos.InitialDirectory = @"c:\\";
                    archivos.Filter = "Excel |*.xls;*.xlsx;*.xlsm";
                    archivos.FilterIndex = 2;
                    archivos.RestoreDirectory = true;

                    if (archivos.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        archivo = archivos.FileName;

                        // The sheet's headers become the DataTable's column names, and that is
                        // what the checks below compare.
                        var dtExcel = CargaDeExcel.ConvertExcelToDataTable(archivo);

                        // Each header is copied into a row so matched headers can be found with
                        // Select and deleted.
                        var dtValidar = new DataTable();
                        dtValidar.Columns.Add("campo", typeof(string));
                        foreach (DataColumn column in dtExcel.Columns)
                        {
                            var newRow = dtValidar.NewRow();
                            newRow["campo"] = column.ColumnName;
                            dtValidar.Rows.Add(newRow);
                        }

                        // Each required name must appear among the headers; the first one missing
                        // stops the upload and is named in the message.
                        foreach (DataRow row in _dtParametros.Rows)
                        {
                            var bandera = false;

                            foreach (var rowV in dtValidar.Select($"campo ='{row["campo"]}'"))
                            {
                                bandera = true;
                                rowV.Delete();
                                break;
                            }

                            if (bandera)
                                continue;
                            else
                            {
                                MessageBox.Show($"La columna {row["campo"]} no se encuentra en el archivo.");
                                return;
                            }
                        }

                        // Matched headers are removed, so only the unlisted ones are left.
                        dtValidar.AcceptChanges();
                        // Only the first leftover header is compared: with required NOMBRES and
                        // APELLIDOS and a sheet holding NOMBRES, APELLIDOS and VALOR, only VALOR
                        // remains and the upload goes on.
                        if (dtValidar.Rows.Count > 0)
                        {
                            if (dtValidar.Rows[0][0].ToString() != "VALOR")
                            {
                                MessageBox.Show("Existen columnas no especificadas para su verificación.");
                                return;
                            }
                        }

                        Cursor.Current = Cursors.Default;
                        CargarExcel(dtExcel);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from reading the file or from CargarExcel are shown under the form's own
                // title.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button3);
            }
        }

        /// <summary>
        /// Loads the list of headers required for insured-list uploads, filtered by ramo 6, for
        /// btnExcel_Click to check against.
        /// </summary>
        private void FrmActualizaListadosAp_Load(object sender, EventArgs e)
        {
            var ds = new DataSet();

            if (_traerFiltrado != null)
                ds = _traerFiltrado("SOL_PARAMETROS_CARGA_ARCHIVOS_CM", new object[] { string.Empty, 0, "<t><r ramo='6' tipo = 'ASEGURADO'></r></t>", "S" });
            _dtParametros = ds.Tables[0];
        }
    }
}
