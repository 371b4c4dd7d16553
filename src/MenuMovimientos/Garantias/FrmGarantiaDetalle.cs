/*
 * Shows and edits one client counter-guarantee together with its attached documents. OnLoad fills
 * the type and guarantor lists. When Row points at an existing record, OnLoad also copies that
 * record's fields into the editors and loads its "GAR" files into ucArchivos. Guardar sends one
 * row to the Transaccion delegate and takes the code returned in the first row of the first result
 * table. It then writes every file row under that code through Context, saves and closes. The
 * caller must set the public fields, delegates included, before the form loads, because OnLoad
 * reads them.
 */
using System;
using System.Data;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;
using ModeloDeDatos;

namespace MdlPolizasEmisionUI.MenuMovimientos.Garantias
{
    /// <summary>
    /// Una contragarantía del cliente: la fila Row de frmGarantias, o una nueva de CodEntidad cuando Row es null. Se guarda
    /// con SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_AME y sus documentos, como archivos "GAR" de Archivos_EMI, en Context. Solo la
    /// pantalla de mantenimiento guarda.
    /// </summary>
    public class FrmGarantiaDetalle : Form
    {
        /// <summary>
        /// Called with a procedure name, Empresa and Sucursal; OnLoad uses only the third table of
        /// the result.
        /// </summary>
        public Traer_FiltradoHandler TraerFiltrado;
        public TransactionHandler Transaccion;
        /// <summary>
        /// "PER" limits the type list to personal guarantees and enables the guarantor list; any
        /// other value shows every non-"PER" type and leaves the guarantor list disabled.
        /// </summary>
        public string TipoGarantia;
        /// <summary>
        /// Only "Mantenimiento" enables Guardar; with any other value the fields can be viewed and
        /// changed but not saved.
        /// </summary>
        public string TipoPantalla;
        public UltraGridRow Row;
        public archivo_digitalEntities Context;
        public string Empresa;
        public long Sucursal;
        /// <summary>
        /// Used as given for a new guarantee; for an existing one OnLoad overwrites it with the
        /// row's codEntidad.
        /// </summary>
        public int CodEntidad;
        public DataTable DtGarantes;

        private readonly ComboBox cmbTipo = new ComboBox { Name = "cmbTipo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };
        private readonly TextBox txtDescripcion = new TextBox { Name = "txtDescripcion", Width = 300 };
        /// <summary>
        /// Two decimal places; Guardar rejects zero, so a value must be entered before saving.
        /// </summary>
        private readonly NumericUpDown numValor = new NumericUpDown { Name = "numValor", DecimalPlaces = 2, Maximum = 999999999999m, Width = 150 };
        private readonly DateTimePicker dtpInicio = new DateTimePicker { Name = "dtpInicio", Format = DateTimePickerFormat.Short };
        /// <summary>
        /// Starts unchecked: an unchecked picker means no expiry date, and Guardar then sends
        /// DBNull for fechaVcmtoCDP.
        /// </summary>
        private readonly DateTimePicker dtpVence = new DateTimePicker { Name = "dtpVence", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
        private readonly TextBox txtCuenta = new TextBox { Name = "txtCuenta", Width = 200 };
        private readonly TextBox txtFirmantes = new TextBox { Name = "txtFirmantes", Width = 300 };
        private readonly ComboBox cmbGarante = new ComboBox { Name = "cmbGarante", DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };
        private readonly TextBox txtObservaciones = new TextBox { Name = "txtObservaciones", Width = 300, Height = 50, Multiline = true };
        private readonly UserControls.ucArchivosDigitales ucArchivos = new UserControls.ucArchivosDigitales { Name = "ucArchivos", Dock = DockStyle.Fill };
        private readonly Button btnGuardar = new Button { Name = "btnGuardar", Text = "Guardar", AutoSize = true };

        public FrmGarantiaDetalle()
        {
            Text = "Contragarantía";
            Size = new System.Drawing.Size(520, 560);
            var campos = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            // The two-column table places each label and its editor side by side, one pair per
            // row, in this order.
            foreach (var campo in new (string, Control)[] { ("Tipo:", cmbTipo), ("Descripción:", txtDescripcion), ("Valor:", numValor),
                         ("Inicio:", dtpInicio), ("Vencimiento:", dtpVence), ("No. de cuenta:", txtCuenta), ("Firmantes:", txtFirmantes),
                         ("Garante:", cmbGarante), ("Observaciones:", txtObservaciones) })
            {
                campos.Controls.Add(new Label { Text = campo.Item1, AutoSize = true, Margin = new Padding(3, 7, 3, 0) });
                campos.Controls.Add(campo.Item2);
            }
            // Right-to-left flow puts Cerrar, added first, at the right edge with Guardar to its
            // left.
            var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            var btnCerrar = new Button { Name = "btnCerrar", Text = "Cerrar", AutoSize = true };
            botones.Controls.AddRange(new Control[] { btnCerrar, btnGuardar });
            btnCerrar.Click += (s, e) => Close();
            btnGuardar.Click += (s, e) => Guardar();
            // ucArchivos is added before the docked top and bottom panels, so it fills only the
            // space they leave.
            Controls.Add(ucArchivos);
            Controls.Add(campos);
            Controls.Add(botones);
        }

        /// <summary>
        /// Null both for a new guarantee and when the grid row is not bound to a DataRowView.
        /// </summary>
        private DataRow Fila => (Row?.ListObject as DataRowView)?.Row;

        /// <summary>
        /// Zero marks a new guarantee; Guardar sends it as codigo with accion NUEVO.
        /// </summary>
        private int Codigo => Fila == null ? 0 : Convert.ToInt32(Fila["codigo"]);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Los tipos de contragarantía del tipo de la pantalla (PER personales, las demás reales).
            var tipos = TraerFiltrado("SOL_SEGURO_POLIZAS_PARAMETROS_C", Empresa, Sucursal).Tables[2];
            cmbTipo.DisplayMember = "descripcion";
            cmbTipo.ValueMember = "id";
            // Filters the parameter rows without copying them; for example, with TipoGarantia
            // "PER" only rows whose tipo is 'PER' remain.
            cmbTipo.DataSource = new DataView(tipos, TipoGarantia == "PER" ? "tipo = 'PER'" : "tipo <> 'PER'", null, DataViewRowState.CurrentRows);
            cmbGarante.DisplayMember = "razonSocial";
            // A copy, so the combo's binding never touches the caller's table; SelectedIndex -1
            // then leaves no guarantor chosen until the record's value is applied.
            cmbGarante.DataSource = DtGarantes?.Copy();
            cmbGarante.SelectedIndex = -1;
            cmbGarante.Enabled = TipoGarantia == "PER";
            btnGuardar.Enabled = TipoPantalla == "Mantenimiento";
            // Runs before any file row is added to ucArchivos.Dt further down.
            ucArchivos.CargarTabla();
            if (Fila == null)
                return;
            // From here on only existing records are loaded; a new one keeps blank editors.
            CodEntidad = Convert.ToInt32(Fila["codEntidad"]);
            cmbTipo.SelectedValue = Fila["tipo"];
            txtDescripcion.Text = Fila["entidadDescripcion"].ToString();
            // A null value shows as 0, which Guardar refuses until a positive value is entered.
            numValor.Value = Fila["valor"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["valor"]);
            if (Fila["inicio"] != DBNull.Value) dtpInicio.Value = Convert.ToDateTime(Fila["inicio"]);
            // Checked is set first, so the stored date is copied only when there is one.
            dtpVence.Checked = Fila["fechaVcmtoCDP"] != DBNull.Value;
            if (dtpVence.Checked) dtpVence.Value = Convert.ToDateTime(Fila["fechaVcmtoCDP"]);
            txtCuenta.Text = Fila["numCuenta"].ToString();
            txtFirmantes.Text = Fila["firmantes"].ToString();
            cmbGarante.Text = Fila["garantes"].ToString();
            txtObservaciones.Text = Fila["observaciones"].ToString();
            // Files belong to a guarantee through poliza, which holds its code as text; for
            // example, codigo 57 is looked up as "57".
            var clave = Codigo.ToString();
            // ToList runs the query once, before any rows are added to the grid table.
            foreach (var a in Context.Archivos_EMI.Where(a => a.tipo == "GAR" && a.poliza == clave).ToList())
                ucArchivos.Dt.Rows.Add(a.id, a.cia, a.suc, a.tipo, a.poliza, a.nombre, a.extension, a.archivo, "EMI", "M");
        }

        private void Guardar()
        {
            // A missing type or a value of zero stops the save before anything is sent.
            if (cmbTipo.SelectedValue == null || numValor.Value <= 0)
            {
                MessageBox.Show("Debe ingresar el tipo y el valor de la contragarantía", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Las columnas son los parámetros del procedimiento; las que no se editan aquí conservan lo que trae la fila.
                var tabla = new DataTable("SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_AME");
                foreach (var columna in new[] { "codEntidad", "tipo", "valor", "entidadDescripcion", "codDevContragarantia", "codEstado", "observaciones",
                             "fechaInicioCDP", "fechaVcmtoCDP", "fechaLibCDP", "fechaLevHipoteca", "tipoHipoteca", "mcaEntidad", "numCuenta", "firmantes",
                             "garantes", "accion", "codigo", "inicio", "sucursal" })
                    tabla.Columns.Add(columna, typeof(object));
                // Starting from the loaded row keeps fields this form does not edit, such as
                // codEstado or fechaLibCDP, at their stored values; for a new record they stay
                // DBNull.
                var fila = tabla.NewRow();
                foreach (DataColumn columna in tabla.Columns)
                    if (Fila != null && Fila.Table.Columns.Contains(columna.ColumnName))
                        fila[columna] = Fila[columna.ColumnName];
                fila["codEntidad"] = CodEntidad;
                fila["tipo"] = cmbTipo.SelectedValue;
                fila["valor"] = numValor.Value;
                fila["entidadDescripcion"] = txtDescripcion.Text;
                // Only the date part is sent, so the time of day held by the picker is dropped.
                fila["inicio"] = dtpInicio.Value.Date;
                fila["fechaVcmtoCDP"] = dtpVence.Checked ? (object)dtpVence.Value.Date : DBNull.Value;
                fila["numCuenta"] = txtCuenta.Text;
                fila["firmantes"] = txtFirmantes.Text;
                fila["garantes"] = cmbGarante.Text;
                fila["observaciones"] = txtObservaciones.Text;
                // The procedure learns whether to insert or update from accion together with
                // codigo, which is 0 for a new record.
                fila["accion"] = Fila == null ? "NUEVO" : "MODIFICAR";
                fila["codigo"] = Codigo;
                fila["sucursal"] = Sucursal;
                tabla.Rows.Add(fila);
                var ds = new DataSet();
                ds.Tables.Add(tabla);
                // The returned code is used instead of Codigo so that the files of a new guarantee
                // are filed under the code just created.
                var clave = Transaccion(ds).Tables[0].Rows[0]["codigo"].ToString();
                // Every file row, whether loaded or newly added, is written again through
                // AddOrUpdate with DATE_INSERTA set to now. Any leading dot is stripped from the
                // extension, so ".pdf" becomes "pdf".
                foreach (DataRow archivo in ucArchivos.Dt.Rows)
                    Context.Archivos_EMI.AddOrUpdate(new Archivos_EMI
                    {
                        id = Convert.ToInt32(archivo["id"]), cia = Empresa, suc = Sucursal, tipo = "GAR", poliza = clave, nombre = archivo["nombre"].ToString(),
                        extension = archivo["extension"].ToString().TrimStart('.'), archivo = (byte[])archivo["archivo"], DATE_INSERTA = DateTime.Now
                    });
                // Runs only after Transaccion has returned; an exception here goes to the catch
                // below, which keeps the form open.
                Context.SaveChanges();
                MessageBox.Show("Datos Guardados con Éxito", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                // Any failure, from the procedure or from Context, leaves the form open so the
                // user can try again.
                MessageBox.Show("Ocurrio un error\n" + ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
