/*
 * Shows a fixed-size form for quickly registering a person by identification, names and address,
 * then saves it as one row through the Transaction delegate supplied by the caller. When the form
 * is shown, it fills the identification-type and province lists through a ConsultasDAL built on
 * the Traer_Filtrado delegate, and each province change reloads the city list. Base-form toolbar
 * commands reach the overrides: Nuevo clears the fields and Guardar validates and saves. A
 * successful save stores the returned key in Codigo and then raises EntidadCreada, so listeners
 * can read Codigo from the sender.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using MdlPolizasProcesos;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.Entidad
{
    public class CreacionRapidaDeEntidades : frm_Base
    {
        /// <summary>
        /// Set only by a successful save, from the first column of the first row of the first
        /// returned table; a failed or rejected save leaves the previous value, which is 0 before
        /// any save.
        /// </summary>
        public int Codigo { get; private set; }

        public event Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Invoked directly by Guardar with the request DataSet; the returned DataSet replaces it.
        /// </summary>
        public event TransactionHandler Transaction;
        /// <summary>
        /// Raised after the success message, so Codigo already holds the new key when handlers run.
        /// </summary>
        public event EventHandler EntidadCreada;

        /// <summary>
        /// The same country code scopes both the province lookup and the city lookup.
        /// </summary>
        private const string CodigoDePais = "EC";
        private readonly ConsultasDAL consultas;

        private Infragistics.Win.Misc.UltraGroupBox ugbInformacion;
        private Infragistics.Win.Misc.UltraGroupBox ugbDatosGenerales;
        private Infragistics.Win.Misc.UltraLabel ulbTipoDeIdentificacion;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTipoDeIdentificacion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteApellidoPaterno;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNumeroDeIdentificacion;
        private Infragistics.Win.Misc.UltraLabel ulbApellidoPaterno;
        private Infragistics.Win.Misc.UltraLabel ulbNumeroDeIdentificacion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNombres;
        private Infragistics.Win.Misc.UltraLabel ulbNombres;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteApellidoMaterno;
        private Infragistics.Win.Misc.UltraLabel ulbApellidoMaterno;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceCiudad;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceProvincia;
        private Infragistics.Win.Misc.UltraLabel ulbCiudad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTelefono;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNumero;
        private Infragistics.Win.Misc.UltraLabel ulbTelefono;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCalleSecundaria;
        private Infragistics.Win.Misc.UltraLabel ulbNumero;
        private Infragistics.Win.Misc.UltraLabel ulbEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCallePrincipal;
        private Infragistics.Win.Misc.UltraLabel ulbCalleSecundaria;
        private Infragistics.Win.Misc.UltraLabel ulbProvincia;
        private Infragistics.Win.Misc.UltraLabel ulbCallePrincipal;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Returns the selected item's id, while Provincia and Ciudad return display text; Guardar
        /// saves the province and city codes instead.
        /// </summary>
        public string TipoDeIdentificacion { get { return Convert.ToString(uceTipoDeIdentificacion.Value); } }
        public string NumeroDeIdentificacion { get { return uteNumeroDeIdentificacion.Text; } }
        public string ApellidoPaterno { get { return uteApellidoPaterno.Text; } }
        public string ApellidoMaterno { get { return uteApellidoMaterno.Text; } }
        public string Nombres { get { return uteNombres.Text; } }
        /// <summary>
        /// Joins the untrimmed parts with single spaces, e.g. "PEREZ", "GOMEZ", "ANA" gives "PEREZ
        /// GOMEZ ANA"; an empty middle part leaves two adjacent spaces.
        /// </summary>
        public string RazonSocial { get { return uteApellidoPaterno.Text + " " + uteApellidoMaterno.Text + " " + uteNombres.Text; } }
        public string Provincia { get { return uceProvincia.Text; } }
        public string Ciudad { get { return uceCiudad.Text; } }
        public string CallePrincipal { get { return uteCallePrincipal.Text; } }
        public string Numero { get { return uteNumero.Text; } }
        public string CalleSecundaria { get { return uteCalleSecundaria.Text; } }
        public string Telefono { get { return uteTelefono.Text; } }
        public string Email { get { return uteEmail.Text; } }

        /// <summary>
        /// The lookup and save delegates are stored before the DAL is built from the first one; the
        /// combos stay empty until Shown fires.
        /// </summary>
        public CreacionRapidaDeEntidades(Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction)
        {
            InitializeComponent();

            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;

            consultas = new ConsultasDAL(Traer_Filtrado);

            this.AccionesBloqueo(null, AccionEnum.Loading);
        }

        public override void AccionesBloqueo(ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                // Neither argument is read, so every action applies the same eight-flag button
                // state.
                BloquearBotones(false, false, true, true, true, true, true, false);
            }
            catch (Exception ex) { throw ex; }
        }

        public override void metNuevoFormaBase()
        {
            Limpiar();
            this.AccionesBloqueo(null, AccionEnum.Nuevo);
        }

        public override void metGuardarFormaBase()
        {
            // Guardar reports its own validation and save errors and does not throw, so the button
            // state is reapplied whether or not the save succeeded.
            Guardar();
            this.AccionesBloqueo(null, AccionEnum.Guardar);
        }

        public override void metModificarFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Modificar);
        }

        public override void metEliminarFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Eliminar);
        }

        public override void metLimpiarFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Cancelar);
        }

        public override void metBuscarFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Buscar);
        }

        public override void metImprimirFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Imprimir);
        }

        public override void metIndiceFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Indice);
        }

        private void Limpiar()
        {
            // Requires the identification types loaded in Shown; with an empty list, Items[0]
            // throws.
            uceTipoDeIdentificacion.SelectedItem = uceTipoDeIdentificacion.Items[0];
            uteNumeroDeIdentificacion.Text = "";
            uteApellidoPaterno.Text = "";
            uteApellidoMaterno.Text = "";
            uteNombres.Text = "";
            // Setting the province to null raises ValueChanged, which reloads the city list for no
            // province and clears the selected city.
            uceProvincia.Value = null;
            uteCallePrincipal.Text = "";
            uteNumero.Text = "";
            uteCalleSecundaria.Text = "";
            uteTelefono.Text = "";
            uteEmail.Text = "";
            uceTipoDeIdentificacion.Focus();
        }

        private void Guardar()
        {
            // Convert.ToString turns a null combo value into an empty string, so an unselected
            // province or city fails the required-field checks below.
            string tipoDeIdentificacion = Convert.ToString(uceTipoDeIdentificacion.Value).Trim();
            string numeroDeIdentificacion = uteNumeroDeIdentificacion.Text.Trim();
            string apellidoPaterno = uteApellidoPaterno.Text.Trim();
            string apellidoMaterno = uteApellidoMaterno.Text.Trim();
            string nombres = uteNombres.Text.Trim();
            string provincia = Convert.ToString(uceProvincia.Value).Trim();
            string ciudad = Convert.ToString(uceCiudad.Value).Trim();
            string callePrincipal = uteCallePrincipal.Text.Trim();
            string numero = uteNumero.Text.Trim();
            string calleSecundaria = uteCalleSecundaria.Text.Trim();
            string telefono = uteTelefono.Text.Trim();
            string email = uteEmail.Text.Trim();

            var errores = new List<string>();

            // Every check runs before reporting, so all missing fields are listed together; the
            // type, number, secondary street, telephone and email fields are not required here.
            if (string.IsNullOrEmpty(numeroDeIdentificacion)) errores.Add("Debe ingresar el número de identificación.");
            if (string.IsNullOrEmpty(apellidoPaterno)) errores.Add("Debe ingresar el apellido paterno.");
            if (string.IsNullOrEmpty(apellidoMaterno)) errores.Add("Debe ingresar el apellido materno.");
            if (string.IsNullOrEmpty(nombres)) errores.Add("Debe ingresar el(los) nombre(s).");
            if (string.IsNullOrEmpty(provincia)) errores.Add("Debe ingresar la provincia.");
            if (string.IsNullOrEmpty(ciudad)) errores.Add("Debe ingresar la ciudad.");
            if (string.IsNullOrEmpty(callePrincipal)) errores.Add("Debe ingresar el nombre de la calle principal.");

            if (errores.Count > 0)
            {
                // One message per line, e.g. a missing surname and a missing city give two lines
                // in one dialog.
                mensaje(string.Join("\n", errores.ToArray()));
                return;
            }

            DataSet ds = new DataSet();
            // Rows.Add is positional, so the value array below must keep exactly this column
            // order.
            DataTable dt = new DataTable("SOL_SEGURO_ENTIDAD_CREAR_CLIENTE");
            dt.Columns.Add("tipoDeIdentificacion", typeof(int));
            dt.Columns.Add("numeroDeIdentificacion", typeof(string));
            dt.Columns.Add("apellidoPaterno", typeof(string));
            dt.Columns.Add("apellidoMaterno", typeof(string));
            dt.Columns.Add("nombres", typeof(string));
            dt.Columns.Add("provincia", typeof(int));
            dt.Columns.Add("ciudad", typeof(int));
            dt.Columns.Add("callePrincipal", typeof(string));
            dt.Columns.Add("numero", typeof(string));
            dt.Columns.Add("calleSecundaria", typeof(string));
            dt.Columns.Add("telefono", typeof(string));
            dt.Columns.Add("email", typeof(string));
            try
            {
                // Combo values arrive as strings but the int columns convert them on Rows.Add; a
                // typed-in text that matches no item gives a non-numeric value and throws here,
                // which the message handling below reports.
                dt.Rows.Add(new object[] { tipoDeIdentificacion, numeroDeIdentificacion, apellidoPaterno, apellidoMaterno, nombres, provincia, ciudad, callePrincipal, numero, calleSecundaria, telefono, email });
                ds.Tables.Add(dt);

                // The delegate's result must hold, in the first table's first row and first
                // column, a boxed int; the unboxing cast throws for any other numeric type, and
                // the catch below reports that.
                ds = Transaction(ds);

                Codigo = (int)ds.Tables[0].Rows[0][0];

                mensaje("El registro ha sido guardado con éxito.");

                if (EntidadCreada != null) EntidadCreada(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // A duplicate identification is recognised by substring, so only that sentence is
                // shown even when the exception text carries more.
                if (ex.Message.Contains("La identificación de la entidad ya se encuentra registrada."))
                    mensaje("La identificación de la entidad ya se encuentra registrada.");
                else
                    mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Runs once when the form first appears; Limpiar relies on the type list this fills.
        /// </summary>
        private void CreacionRapidaDeEntidades_Shown(object sender, EventArgs e)
        {
            DataTable dtTiposDeIdentificacion;

            dtTiposDeIdentificacion = consultas.DetalleDeLosTipoDeIdentificacion();
            // Each item stores the row id as its value and the short description as its text.
            foreach (DataRow fila in dtTiposDeIdentificacion.Rows) uceTipoDeIdentificacion.Items.Add(fila["id"], Convert.ToString(fila["descrip_Corta"]));
            uceTipoDeIdentificacion.SelectedItem = uceTipoDeIdentificacion.Items[0];

            DataTable dtProvincias;
            dtProvincias = consultas.DetalleDeLasProvincias(CodigoDePais, null);
            // Provinces use the codigo column as value, which the city lookup receives as an int?.
            foreach (DataRow fila in dtProvincias.Rows) uceProvincia.Items.Add(fila["codigo"], Convert.ToString(fila["descripcion"]));

            uceTipoDeIdentificacion.Focus();
        }

        /// <summary>
        /// Raised both by user edits and by Limpiar setting the value to null.
        /// </summary>
        private void uceProvincia_ValueChanged(object sender, EventArgs e)
        {
            DataTable dtCiudades;

            // A value that is not an int code, such as typed text matching no item, is treated
            // as no province. When the value is cleared to null, the lookup runs with a null
            // province.
            dtCiudades = consultas.DetalleDeLasCiudades(CodigoDePais, uceProvincia.Value as int?, null);
            // Cities are reloaded on every province change so the list never mixes cities from
            // another province, and the selected city value is reset here.
            uceCiudad.Items.Clear();
            uceCiudad.Value = null;
            // City items are keyed by codigo, and Guardar saves that code.
            foreach (DataRow fila in dtCiudades.Rows) uceCiudad.Items.Add(fila["codigo"], Convert.ToString(fila["descripcion"]));
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The window is fixed at 632x290, and only the Shown and province ValueChanged handlers
        /// are wired here. Both lookup combos use the DropDown style, so free text can be typed as
        /// well as picked. Every text box upper-cases its input, and MaxLength caps the
        /// identification at 15 characters and telephone and number at 10 each.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ugbDatosGenerales = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceTipoDeIdentificacion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uteNombres = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteApellidoMaterno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteApellidoPaterno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbNombres = new Infragistics.Win.Misc.UltraLabel();
            this.uteNumeroDeIdentificacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbApellidoMaterno = new Infragistics.Win.Misc.UltraLabel();
            this.ulbApellidoPaterno = new Infragistics.Win.Misc.UltraLabel();
            this.ulbNumeroDeIdentificacion = new Infragistics.Win.Misc.UltraLabel();
            this.ulbTipoDeIdentificacion = new Infragistics.Win.Misc.UltraLabel();
            this.ugbInformacion = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceCiudad = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceProvincia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulbCiudad = new Infragistics.Win.Misc.UltraLabel();
            this.uteTelefono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteNumero = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbTelefono = new Infragistics.Win.Misc.UltraLabel();
            this.uteEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteCalleSecundaria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbNumero = new Infragistics.Win.Misc.UltraLabel();
            this.ulbEmail = new Infragistics.Win.Misc.UltraLabel();
            this.uteCallePrincipal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbCalleSecundaria = new Infragistics.Win.Misc.UltraLabel();
            this.ulbProvincia = new Infragistics.Win.Misc.UltraLabel();
            this.ulbCallePrincipal = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).BeginInit();
            this.ugbDatosGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceTipoDeIdentificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNombres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteApellidoMaterno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteApellidoPaterno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNumeroDeIdentificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).BeginInit();
            this.ugbInformacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCalleSecundaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCallePrincipal)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 242);
            this.stb_mensages.Size = new System.Drawing.Size(624, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 215);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(624, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 215);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(624, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 215);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(624, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbInformacion);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbDatosGenerales);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(624, 215);
            // 
            // ugbDatosGenerales
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ugbDatosGenerales.Appearance = appearance1;
            this.ugbDatosGenerales.Controls.Add(this.uceTipoDeIdentificacion);
            this.ugbDatosGenerales.Controls.Add(this.uteNombres);
            this.ugbDatosGenerales.Controls.Add(this.uteApellidoMaterno);
            this.ugbDatosGenerales.Controls.Add(this.uteApellidoPaterno);
            this.ugbDatosGenerales.Controls.Add(this.ulbNombres);
            this.ugbDatosGenerales.Controls.Add(this.uteNumeroDeIdentificacion);
            this.ugbDatosGenerales.Controls.Add(this.ulbApellidoMaterno);
            this.ugbDatosGenerales.Controls.Add(this.ulbApellidoPaterno);
            this.ugbDatosGenerales.Controls.Add(this.ulbNumeroDeIdentificacion);
            this.ugbDatosGenerales.Controls.Add(this.ulbTipoDeIdentificacion);
            this.ugbDatosGenerales.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbDatosGenerales.Location = new System.Drawing.Point(0, 0);
            this.ugbDatosGenerales.Name = "ugbDatosGenerales";
            this.ugbDatosGenerales.Size = new System.Drawing.Size(624, 96);
            this.ugbDatosGenerales.TabIndex = 0;
            this.ugbDatosGenerales.Text = "Datos Generales";
            // 
            // uceTipoDeIdentificacion
            // 
            this.uceTipoDeIdentificacion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.uceTipoDeIdentificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uceTipoDeIdentificacion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceTipoDeIdentificacion.Location = new System.Drawing.Point(109, 18);
            this.uceTipoDeIdentificacion.Margin = new System.Windows.Forms.Padding(1);
            this.uceTipoDeIdentificacion.Name = "uceTipoDeIdentificacion";
            this.uceTipoDeIdentificacion.Size = new System.Drawing.Size(130, 22);
            this.uceTipoDeIdentificacion.TabIndex = 1;
            // 
            // uteNombres
            // 
            this.uteNombres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteNombres.Location = new System.Drawing.Point(109, 66);
            this.uteNombres.Margin = new System.Windows.Forms.Padding(1);
            this.uteNombres.MaxLength = 250;
            this.uteNombres.Name = "uteNombres";
            this.uteNombres.Size = new System.Drawing.Size(201, 22);
            this.uteNombres.TabIndex = 5;
            // 
            // uteApellidoMaterno
            // 
            this.uteApellidoMaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteApellidoMaterno.Location = new System.Drawing.Point(411, 42);
            this.uteApellidoMaterno.Margin = new System.Windows.Forms.Padding(1);
            this.uteApellidoMaterno.MaxLength = 250;
            this.uteApellidoMaterno.Name = "uteApellidoMaterno";
            this.uteApellidoMaterno.Size = new System.Drawing.Size(201, 22);
            this.uteApellidoMaterno.TabIndex = 4;
            // 
            // uteApellidoPaterno
            // 
            this.uteApellidoPaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteApellidoPaterno.Location = new System.Drawing.Point(109, 42);
            this.uteApellidoPaterno.Margin = new System.Windows.Forms.Padding(1);
            this.uteApellidoPaterno.MaxLength = 250;
            this.uteApellidoPaterno.Name = "uteApellidoPaterno";
            this.uteApellidoPaterno.Size = new System.Drawing.Size(201, 22);
            this.uteApellidoPaterno.TabIndex = 3;
            // 
            // ulbNombres
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ulbNombres.Appearance = appearance2;
            this.ulbNombres.Location = new System.Drawing.Point(10, 67);
            this.ulbNombres.Margin = new System.Windows.Forms.Padding(1);
            this.ulbNombres.Name = "ulbNombres";
            this.ulbNombres.Size = new System.Drawing.Size(97, 21);
            this.ulbNombres.TabIndex = 37;
            this.ulbNombres.Text = "Nombres";
            // 
            // uteNumeroDeIdentificacion
            // 
            this.uteNumeroDeIdentificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteNumeroDeIdentificacion.Location = new System.Drawing.Point(411, 19);
            this.uteNumeroDeIdentificacion.Margin = new System.Windows.Forms.Padding(1);
            this.uteNumeroDeIdentificacion.MaxLength = 15;
            this.uteNumeroDeIdentificacion.Name = "uteNumeroDeIdentificacion";
            this.uteNumeroDeIdentificacion.Size = new System.Drawing.Size(130, 22);
            this.uteNumeroDeIdentificacion.TabIndex = 2;
            // 
            // ulbApellidoMaterno
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ulbApellidoMaterno.Appearance = appearance3;
            this.ulbApellidoMaterno.Location = new System.Drawing.Point(312, 43);
            this.ulbApellidoMaterno.Margin = new System.Windows.Forms.Padding(1);
            this.ulbApellidoMaterno.Name = "ulbApellidoMaterno";
            this.ulbApellidoMaterno.Size = new System.Drawing.Size(97, 21);
            this.ulbApellidoMaterno.TabIndex = 37;
            this.ulbApellidoMaterno.Text = "Apellido Materno";
            // 
            // ulbApellidoPaterno
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ulbApellidoPaterno.Appearance = appearance4;
            this.ulbApellidoPaterno.Location = new System.Drawing.Point(10, 43);
            this.ulbApellidoPaterno.Margin = new System.Windows.Forms.Padding(1);
            this.ulbApellidoPaterno.Name = "ulbApellidoPaterno";
            this.ulbApellidoPaterno.Size = new System.Drawing.Size(97, 21);
            this.ulbApellidoPaterno.TabIndex = 37;
            this.ulbApellidoPaterno.Text = "Apellido Paterno";
            // 
            // ulbNumeroDeIdentificacion
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ulbNumeroDeIdentificacion.Appearance = appearance5;
            this.ulbNumeroDeIdentificacion.Location = new System.Drawing.Point(312, 20);
            this.ulbNumeroDeIdentificacion.Margin = new System.Windows.Forms.Padding(1);
            this.ulbNumeroDeIdentificacion.Name = "ulbNumeroDeIdentificacion";
            this.ulbNumeroDeIdentificacion.Size = new System.Drawing.Size(97, 21);
            this.ulbNumeroDeIdentificacion.TabIndex = 37;
            this.ulbNumeroDeIdentificacion.Text = "No. Identificación";
            // 
            // ulbTipoDeIdentificacion
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ulbTipoDeIdentificacion.Appearance = appearance6;
            this.ulbTipoDeIdentificacion.Location = new System.Drawing.Point(10, 19);
            this.ulbTipoDeIdentificacion.Margin = new System.Windows.Forms.Padding(1);
            this.ulbTipoDeIdentificacion.Name = "ulbTipoDeIdentificacion";
            this.ulbTipoDeIdentificacion.Size = new System.Drawing.Size(97, 21);
            this.ulbTipoDeIdentificacion.TabIndex = 37;
            this.ulbTipoDeIdentificacion.Text = "Tipo Identificación";
            // 
            // ugbInformacion
            // 
            appearance7.FontData.BoldAsString = "True";
            this.ugbInformacion.Appearance = appearance7;
            this.ugbInformacion.Controls.Add(this.uceCiudad);
            this.ugbInformacion.Controls.Add(this.uceProvincia);
            this.ugbInformacion.Controls.Add(this.ulbCiudad);
            this.ugbInformacion.Controls.Add(this.uteTelefono);
            this.ugbInformacion.Controls.Add(this.uteNumero);
            this.ugbInformacion.Controls.Add(this.ulbTelefono);
            this.ugbInformacion.Controls.Add(this.uteEmail);
            this.ugbInformacion.Controls.Add(this.uteCalleSecundaria);
            this.ugbInformacion.Controls.Add(this.ulbNumero);
            this.ugbInformacion.Controls.Add(this.ulbEmail);
            this.ugbInformacion.Controls.Add(this.uteCallePrincipal);
            this.ugbInformacion.Controls.Add(this.ulbCalleSecundaria);
            this.ugbInformacion.Controls.Add(this.ulbProvincia);
            this.ugbInformacion.Controls.Add(this.ulbCallePrincipal);
            this.ugbInformacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbInformacion.Location = new System.Drawing.Point(0, 96);
            this.ugbInformacion.Name = "ugbInformacion";
            this.ugbInformacion.Size = new System.Drawing.Size(624, 119);
            this.ugbInformacion.TabIndex = 1;
            this.ugbInformacion.Text = "Información";
            // 
            // uceCiudad
            // 
            this.uceCiudad.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.uceCiudad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uceCiudad.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceCiudad.Location = new System.Drawing.Point(411, 18);
            this.uceCiudad.Margin = new System.Windows.Forms.Padding(1);
            this.uceCiudad.Name = "uceCiudad";
            this.uceCiudad.Size = new System.Drawing.Size(201, 22);
            this.uceCiudad.TabIndex = 2;
            // 
            // uceProvincia
            // 
            this.uceProvincia.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.uceProvincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uceProvincia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceProvincia.Location = new System.Drawing.Point(109, 18);
            this.uceProvincia.Margin = new System.Windows.Forms.Padding(1);
            this.uceProvincia.Name = "uceProvincia";
            this.uceProvincia.Size = new System.Drawing.Size(201, 22);
            this.uceProvincia.TabIndex = 1;
            this.uceProvincia.ValueChanged += new System.EventHandler(this.uceProvincia_ValueChanged);
            // 
            // ulbCiudad
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ulbCiudad.Appearance = appearance8;
            this.ulbCiudad.Location = new System.Drawing.Point(357, 19);
            this.ulbCiudad.Margin = new System.Windows.Forms.Padding(1);
            this.ulbCiudad.Name = "ulbCiudad";
            this.ulbCiudad.Size = new System.Drawing.Size(52, 21);
            this.ulbCiudad.TabIndex = 37;
            this.ulbCiudad.Text = "Ciudad";
            // 
            // uteTelefono
            // 
            this.uteTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteTelefono.Location = new System.Drawing.Point(411, 66);
            this.uteTelefono.Margin = new System.Windows.Forms.Padding(1);
            this.uteTelefono.MaxLength = 10;
            this.uteTelefono.Name = "uteTelefono";
            this.uteTelefono.Size = new System.Drawing.Size(130, 22);
            this.uteTelefono.TabIndex = 6;
            // 
            // uteNumero
            // 
            this.uteNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteNumero.Location = new System.Drawing.Point(411, 43);
            this.uteNumero.Margin = new System.Windows.Forms.Padding(1);
            this.uteNumero.MaxLength = 10;
            this.uteNumero.Name = "uteNumero";
            this.uteNumero.Size = new System.Drawing.Size(130, 22);
            this.uteNumero.TabIndex = 4;
            // 
            // ulbTelefono
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ulbTelefono.Appearance = appearance9;
            this.ulbTelefono.Location = new System.Drawing.Point(357, 67);
            this.ulbTelefono.Margin = new System.Windows.Forms.Padding(1);
            this.ulbTelefono.Name = "ulbTelefono";
            this.ulbTelefono.Size = new System.Drawing.Size(52, 21);
            this.ulbTelefono.TabIndex = 37;
            this.ulbTelefono.Text = "Teléfono";
            // 
            // uteEmail
            // 
            this.uteEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteEmail.Location = new System.Drawing.Point(109, 90);
            this.uteEmail.Margin = new System.Windows.Forms.Padding(1);
            this.uteEmail.MaxLength = 50;
            this.uteEmail.Name = "uteEmail";
            this.uteEmail.Size = new System.Drawing.Size(503, 22);
            this.uteEmail.TabIndex = 7;
            // 
            // uteCalleSecundaria
            // 
            this.uteCalleSecundaria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteCalleSecundaria.Location = new System.Drawing.Point(109, 66);
            this.uteCalleSecundaria.Margin = new System.Windows.Forms.Padding(1);
            this.uteCalleSecundaria.MaxLength = 200;
            this.uteCalleSecundaria.Name = "uteCalleSecundaria";
            this.uteCalleSecundaria.Size = new System.Drawing.Size(246, 22);
            this.uteCalleSecundaria.TabIndex = 5;
            // 
            // ulbNumero
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ulbNumero.Appearance = appearance10;
            this.ulbNumero.Location = new System.Drawing.Point(357, 44);
            this.ulbNumero.Margin = new System.Windows.Forms.Padding(1);
            this.ulbNumero.Name = "ulbNumero";
            this.ulbNumero.Size = new System.Drawing.Size(52, 21);
            this.ulbNumero.TabIndex = 37;
            this.ulbNumero.Text = "Número";
            // 
            // ulbEmail
            // 
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ulbEmail.Appearance = appearance11;
            this.ulbEmail.Location = new System.Drawing.Point(10, 91);
            this.ulbEmail.Margin = new System.Windows.Forms.Padding(1);
            this.ulbEmail.Name = "ulbEmail";
            this.ulbEmail.Size = new System.Drawing.Size(97, 21);
            this.ulbEmail.TabIndex = 37;
            this.ulbEmail.Text = "Email";
            // 
            // uteCallePrincipal
            // 
            this.uteCallePrincipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteCallePrincipal.Location = new System.Drawing.Point(109, 42);
            this.uteCallePrincipal.Margin = new System.Windows.Forms.Padding(1);
            this.uteCallePrincipal.MaxLength = 200;
            this.uteCallePrincipal.Name = "uteCallePrincipal";
            this.uteCallePrincipal.Size = new System.Drawing.Size(246, 22);
            this.uteCallePrincipal.TabIndex = 3;
            // 
            // ulbCalleSecundaria
            // 
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ulbCalleSecundaria.Appearance = appearance12;
            this.ulbCalleSecundaria.Location = new System.Drawing.Point(10, 67);
            this.ulbCalleSecundaria.Margin = new System.Windows.Forms.Padding(1);
            this.ulbCalleSecundaria.Name = "ulbCalleSecundaria";
            this.ulbCalleSecundaria.Size = new System.Drawing.Size(97, 21);
            this.ulbCalleSecundaria.TabIndex = 37;
            this.ulbCalleSecundaria.Text = "Calle Secundaria";
            // 
            // ulbProvincia
            // 
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ulbProvincia.Appearance = appearance13;
            this.ulbProvincia.Location = new System.Drawing.Point(10, 19);
            this.ulbProvincia.Margin = new System.Windows.Forms.Padding(1);
            this.ulbProvincia.Name = "ulbProvincia";
            this.ulbProvincia.Size = new System.Drawing.Size(97, 21);
            this.ulbProvincia.TabIndex = 37;
            this.ulbProvincia.Text = "Provincia";
            // 
            // ulbCallePrincipal
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ulbCallePrincipal.Appearance = appearance14;
            this.ulbCallePrincipal.Location = new System.Drawing.Point(10, 43);
            this.ulbCallePrincipal.Margin = new System.Windows.Forms.Padding(1);
            this.ulbCallePrincipal.Name = "ulbCallePrincipal";
            this.ulbCallePrincipal.Size = new System.Drawing.Size(97, 21);
            this.ulbCallePrincipal.TabIndex = 37;
            this.ulbCallePrincipal.Text = "Calle Principal";
            // 
            // CreacionRapidaDeEntidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 263);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(632, 290);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(632, 290);
            this.Name = "CreacionRapidaDeEntidades";
            this.Text = "Creación rápida de entidades";
            this.Shown += new System.EventHandler(this.CreacionRapidaDeEntidades_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosGenerales)).EndInit();
            this.ugbDatosGenerales.ResumeLayout(false);
            this.ugbDatosGenerales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceTipoDeIdentificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNombres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteApellidoMaterno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteApellidoPaterno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNumeroDeIdentificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).EndInit();
            this.ugbInformacion.ResumeLayout(false);
            this.ugbInformacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCalleSecundaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCallePrincipal)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
