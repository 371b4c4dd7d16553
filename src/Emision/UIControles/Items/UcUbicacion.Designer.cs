using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    internal class UcUbicacion : UserControl
    {
        #region Account Metodos

        private DataTable _dtUbicaciones;

        private bool _editMode;
        private Utilidad.Enumeradores.EstadosAcciones _estilo;

        private DataTable _provincias;

        public MdlPolizasProcesos.Poliza Poliza { get; set; }

        public MdlPolizasProcesos.Referencias Referencias { get; set; }

        public int Secuencia { get; set; }

        public Utilidad.Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        public DataRow DrItem { get; set; }

        public string Direccion { get; set; }

        public DataRow DrUbicacion = null;

        public DataTable DtUbicaciones
        {
            get { return _dtUbicaciones; }
            set
            {
                _dtUbicaciones = value;

                if (_dtUbicaciones == null) return;

                grdUbicaciones.Properties.DataSource = _dtUbicaciones;
                grdUbicaciones.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            }
        }

        private void CargarUbicacion(DataRow dr)
        {
            if (dr == null) return;

            //Ubicacion
            uceProvincia.Value = Common.Common.DBNullToNull(dr["provincia"]);
            uceCiudad.Value = Common.Common.DBNullToNull(dr["ciudad"]);
            uceParroquia.Value = Common.Common.DBNullToNull(dr["parroquia"]);
            uceSector.Value = Common.Common.DBNullToNull(dr["sector"]);
            cmbTipoRiesgo.Text = dr["catastro"]?.ToString();
            txtUbicacion.Text = dr["interseccionPrincipal"].ToString();

            var calleNumero = Convert.ToString(Common.Common.DBNullToNull(dr["interseccionNumero"]));
            var calleNumero2 = Convert.ToString(Common.Common.DBNullToNull(dr["interseccionNumero2"]));

            if (string.IsNullOrEmpty(calleNumero))
                uteCalleNumero.Value = null;
            else
                uteCalleNumero.Value = calleNumero == calleNumero2 ? calleNumero : calleNumero + " - " + calleNumero2;

            uteCalleInterseccion.Value = Common.Common.DBNullToNull(dr["interseccionSecundaria"]);
            uteCalleInterseccion2.Value = Common.Common.DBNullToNull(dr["interseccionSecundaria2"]);

            //Edificio
            uteEdificioNombre.Value = Common.Common.DBNullToNull(dr["edificioNombre"]);
            uneEdificioPiso.Value = Common.Common.DBNullToNull(dr["edificioPiso"]);
            uneEdificioOficina.Value = Common.Common.DBNullToNull(dr["edificioOficinaDepartamento"]);

            //Ciudadela
            uteCiudadelaNombre.Value = Common.Common.DBNullToNull(dr["ciudadelaNombre"]);
            uneCiudadelaVilla.Value = Common.Common.DBNullToNull(dr["ciudadelaVilla"]);
            uteCiudadelaManzana.Value = Common.Common.DBNullToNull(dr["ciudadelaManzana"]);
        }

        #endregion

        #region Eventos

        private void UcUbicacion_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            //Combos
            uceProvincia.Items.Clear();

            _provincias = Referencias.DtProvincias;

            uceProvincia.DataSource = _provincias;
            uceProvincia.DisplayMember = "descripcion";
            uceProvincia.ValueMember = "codigo";

            cmbTipoRiesgo.Properties.DataSource = Referencias.ObjTipoRiesgo;

            if (DrItem != null)
                txtDescripcionItem.Text = DrItem["descripcion"].ToString();

            CambiarDireccion();
            CambiarEstilo();

            if (Referencias.Ramo.GrupoDeRamo == Utilidad.Enumeradores.GruposDeRamos.Auto)
            {
                panelDireccionesGuard.Visible = false;
            }

            CargarUbicacion(DrUbicacion);
        }

        public void BeginEdit()
        {
            _editMode = true;
        }

        public void EndEdit()
        {
            _editMode = false;
        }

        #endregion

        #region Metodos

        public UcUbicacion()
        {
            InitializeComponent();
        }

        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case Utilidad.Enumeradores.EstadosAcciones.Insert:
                case Utilidad.Enumeradores.EstadosAcciones.Update:
                case Utilidad.Enumeradores.EstadosAcciones.Renew:
                case Utilidad.Enumeradores.EstadosAcciones.Nuevo:
                case Utilidad.Enumeradores.EstadosAcciones.Modificar:
                    uceProvincia.ReadOnly = false;
                    uceCiudad.ReadOnly = false;
                    uceParroquia.ReadOnly = false;
                    uceSector.ReadOnly = false;

                    //Ubicacion
                    cmbTipoRiesgo.ReadOnly = false;
                    txtUbicacion.ReadOnly = false;
                    uteCalleNumero.ReadOnly = false;
                    uteCalleInterseccion.ReadOnly = false;
                    uteCalleInterseccion2.ReadOnly = false;

                    //Edificio
                    uteEdificioNombre.ReadOnly = false;
                    uneEdificioPiso.ReadOnly = false;
                    uneEdificioOficina.ReadOnly = false;

                    //Ciudadela
                    uteCiudadelaNombre.ReadOnly = false;
                    uneCiudadelaVilla.ReadOnly = false;
                    uteCiudadelaManzana.ReadOnly = false;
                    break;
                default:
                    uceProvincia.ReadOnly = true;
                    uceCiudad.ReadOnly = true;
                    uceParroquia.ReadOnly = true;
                    uceSector.ReadOnly = true;

                    //Ubicacion
                    cmbTipoRiesgo.ReadOnly = true;
                    txtUbicacion.ReadOnly = true;
                    uteCalleNumero.ReadOnly = true;
                    uteCalleInterseccion.ReadOnly = true;
                    uteCalleInterseccion2.ReadOnly = true;

                    //Edificio
                    uteEdificioNombre.ReadOnly = true;
                    uneEdificioPiso.ReadOnly = true;
                    uneEdificioOficina.ReadOnly = true;

                    //Ciudadela
                    uteCiudadelaNombre.ReadOnly = true;
                    uneCiudadelaVilla.ReadOnly = true;
                    uteCiudadelaManzana.ReadOnly = true;
                    break;
            }
        }

        private void CambiarDireccion()
        {
            if (_editMode) return;

            var sb1 = new StringBuilder();
            var sb2 = new StringBuilder();
            var sb3 = new StringBuilder();

            string ciudadelaNombre = uteCiudadelaNombre.Text.Trim();
            string ciudadelaManzana = uteCiudadelaManzana.Text.Trim();
            string ciudadelaVilla = uneCiudadelaVilla.Text.Trim();

            string interseccionPrincipal = txtUbicacion.Text.Trim();
            string calleNumero = uteCalleNumero.Text.Trim();
            string calleSecundaria = uteCalleInterseccion.Text.Trim();
            string calleSecundaria2 = uteCalleInterseccion2.Text.Trim();

            string edificioNombre = uteEdificioNombre.Text.Trim();
            string edificioPiso = uneEdificioPiso.Text.Trim();
            string edificioOficina = uneEdificioOficina.Text.Trim();

            #region Direccion

            if (!string.IsNullOrEmpty(interseccionPrincipal))
                sb1.Append(interseccionPrincipal);

            if (!string.IsNullOrEmpty(calleNumero))
                sb1.Append(" # " + calleNumero);

            if (!string.IsNullOrEmpty(calleSecundaria))
                sb1.Append(" entre " + calleSecundaria);

            if (!string.IsNullOrEmpty(calleSecundaria2))
                sb1.Append(" y " + calleSecundaria2);

            #endregion

            #region Ciudadela

            if (!string.IsNullOrEmpty(ciudadelaNombre))
                sb2.Append("Cdla. " + ciudadelaNombre);

            if (!string.IsNullOrEmpty(ciudadelaManzana))
                sb2.Append(" MZ. " + ciudadelaManzana);

            if (!string.IsNullOrEmpty(ciudadelaVilla))
                sb2.Append(" V. " + ciudadelaVilla);

            #endregion

            #region Edificio

            if (!string.IsNullOrEmpty(edificioNombre))
                sb3.Append(" Edificio " + edificioNombre);

            if (!string.IsNullOrEmpty(edificioPiso))
                sb3.Append(" Piso " + edificioPiso);

            if (!string.IsNullOrEmpty(edificioOficina))
                sb3.Append(" Of. " + edificioOficina);

            #endregion

            sb1.Append(" " + sb2);
            sb1.Append(" " + sb3);

            Direccion = sb1.ToString().ToUpper();

            if (Visible)
                uteDireccion.Text = Direccion;
        }

        private void uceProvincia_ValueChanged(object sender, EventArgs e)
        {
            uceCiudad.Items.Clear();
            uceCiudad.Value = null;

            int? provincia = null;
            try
            {
                provincia = Convert.ToInt32(uceProvincia.Value);

                if (provincia == 0)
                    provincia = null;
            }
            catch
            {
            }

            if (Convert.ToInt32(Common.Common.DBNullToNull(DrUbicacion["provincia"])) != Convert.ToInt32(provincia))
                DrUbicacion["provincia"] = Common.Common.NullToDBNull(provincia);

            DataTable dt = Referencias.DtProvinciaCiudades("EC", Convert.ToInt32(provincia));
            if (dt == null) return;

            foreach (DataRow dr in dt.Rows)
                uceCiudad.Items.Add(dr["codigo"], dr["descripcion"].ToString());
        }

        private void uceCiudad_ValueChanged(object sender, EventArgs e)
        {
            uceParroquia.Items.Clear();
            uceParroquia.Value = null;
            uceSector.Items.Clear();
            uceSector.Value = null;

            int? ciudad = null;
            try
            {
                ciudad = Convert.ToInt32(uceCiudad.Value);

                if (ciudad == 0)
                    ciudad = null;
            }
            catch
            {
            }

            if (Convert.ToInt32(Common.Common.DBNullToNull(DrUbicacion["ciudad"])) != Convert.ToInt32(ciudad))
                DrUbicacion["ciudad"] = Common.Common.NullToDBNull(ciudad);

            uceParroquia.Items.Add(null, "");
            foreach (DataRow dr in Referencias.DtCiudadParroquias("EC", Convert.ToInt32(uceProvincia.Value), Convert.ToInt32(ciudad)).Rows)
                uceParroquia.Items.Add(dr["codigo"], dr["descripcion"] as string);

            uceSector.Items.Add(null, "");
            foreach (DataRow dr in Referencias.DtCiudadSectores("EC", Convert.ToInt32(uceProvincia.Value), Convert.ToInt32(ciudad)).Rows)
                uceSector.Items.Add(dr["codigo"], dr["descripcion"] as string);
        }

        private void uceParroquia_ValueChanged(object sender, EventArgs e)
        {
            var newValue = Common.Common.NullToDBNull(uceParroquia.Value);

            try
            {
                int newParroquia = uceParroquia.Value == null ? 0 : int.TryParse(uceParroquia.Value.ToString(), out newParroquia) ? newParroquia : 0;

                if (newParroquia <= 0)
                    DrUbicacion["parroquia"] = DBNull.Value;
                else if (newParroquia != Convert.ToInt32(Common.Common.DBNullToNull(DrUbicacion["parroquia"])))
                    DrUbicacion["parroquia"] = newValue;
            }
            catch
            {
                DrUbicacion["parroquia"] = DBNull.Value;
            }
        }

        private void uceSector_ValueChanged(object sender, EventArgs e)
        {
            var value = Common.Common.NullToDBNull(uceSector.Value);

            if (Convert.ToString(Common.Common.DBNullToNull(DrUbicacion["sector"])) != Convert.ToString(value))
                DrUbicacion["sector"] = value;
        }

        private void uteCalleNumero_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uteCalleNumero.Text))
            {
                DrUbicacion["interseccionNumero"] = "";
                DrUbicacion["interseccionNumero2"] = "";
                CambiarDireccion();
                return;
            }

            var arr = uteCalleNumero.Text.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < arr.Length; i++)
            {
                var num = arr[i].Trim();

                if (string.IsNullOrEmpty(num)) continue;

                if (i == 0)
                {
                    DrUbicacion["interseccionNumero"] = num;
                    DrUbicacion["interseccionNumero2"] = num;
                }
                else
                {
                    DrUbicacion["interseccionNumero2"] = num;
                }
            }

            CambiarDireccion();
        }

        private void uteCalleInterseccion_ValueChanged(object sender, EventArgs e)
        {
            DrUbicacion["interseccionSecundaria"] = uteCalleInterseccion.Text;
            CambiarDireccion();
        }

        private void uteCalleInterseccion2_ValueChanged(object sender, EventArgs e)
        {
            DrUbicacion["interseccionSecundaria2"] = uteCalleInterseccion2.Text;
            CambiarDireccion();
        }

        private void uteEdificioNombre_ValueChanged(object sender, EventArgs e)
        {
            DrUbicacion["edificioNombre"] = uteEdificioNombre.Text;
            CambiarDireccion();
        }

        private void uneEdificioPiso_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uneEdificioPiso.Text.Trim()))
                DrUbicacion["edificioPiso"] = DBNull.Value;
            else
                DrUbicacion["edificioPiso"] = Common.Common.DBNullToNull(uneEdificioPiso.Value);

            CambiarDireccion();
        }

        private void uneEdificioOficina_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uneEdificioOficina.Text.Trim()))
                DrUbicacion["edificioOficinaDepartamento"] = DBNull.Value;
            else
                DrUbicacion["edificioOficinaDepartamento"] = Common.Common.DBNullToNull(uneEdificioOficina.Value);

            CambiarDireccion();
        }

        private void uteCiudadelaNombre_ValueChanged(object sender, EventArgs e)
        {
            DrUbicacion["ciudadelaNombre"] = uteCiudadelaNombre.Text;
            CambiarDireccion();
        }

        private void uneCiudadelaVilla_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uneCiudadelaVilla.Text.Trim()))
                DrUbicacion["ciudadelaVilla"] = DBNull.Value;
            else
                DrUbicacion["ciudadelaVilla"] = Common.Common.DBNullToNull(uneCiudadelaVilla.Value);

            CambiarDireccion();
        }

        private void uteCiudadelaManzana_ValueChanged(object sender, EventArgs e)
        {
            DrUbicacion["ciudadelaManzana"] = uteCiudadelaManzana.Text;
            CambiarDireccion();
        }

        private void uteDireccion_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtDescripcionItem_ValueChanged(object sender, EventArgs e)
        {
            var oldValue = System.Convert.ToString(Common.Common.DBNullToNull(DrItem["descripcion"]));

            if (oldValue != txtDescripcionItem.Text)
                DrItem["descripcion"] = txtDescripcionItem.Text;
        }

        #endregion

        #region Eventos

        private void ckbLimpiar_CheckedChanged(object sender, EventArgs e)
        {
            ckbLimpiar.CheckedChanged -= ckbLimpiar_CheckedChanged;

            uceProvincia.Value = null;
            uceCiudad.Value = null;
            uceParroquia.Value = null;
            uceSector.Value = null;

            cmbTipoRiesgo.Text = null;
            txtUbicacion.Text = string.Empty;
            uteCalleNumero.Text = string.Empty;
            uteCalleInterseccion.Text = string.Empty;
            uteCalleInterseccion2.Text = string.Empty;

            uteEdificioNombre.Text = string.Empty;
            uneEdificioPiso.Text = string.Empty;
            uneEdificioOficina.Text = string.Empty;

            uteCiudadelaNombre.Text = string.Empty;
            uteCiudadelaManzana.Text = string.Empty;
            uneCiudadelaVilla.Text = string.Empty;

            uteDireccion.Text = string.Empty;

            ckbLimpiar.Checked = false;
            ckbLimpiar.CheckedChanged += ckbLimpiar_CheckedChanged;
        }



        private void grdUbicaciones_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView dr = (DataRowView)grdUbicaciones.GetSelectedDataRow();
                DataRow row = dr.Row;

                CargarUbicacion(row);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void cmbTipoRiesgo_EditValueChanged(object sender, EventArgs e)
        {
            DrUbicacion["catastro"] = Common.Common.NullToDBNull(cmbTipoRiesgo.Text);
        }

        private void txtUbicacion_EditValueChanged(object sender, EventArgs e)
        {
            DrUbicacion["interseccionPrincipal"] = txtUbicacion.Text;
            CambiarDireccion();
        }

        private void ckbLimpiarSel_CheckedChanged(object sender, EventArgs e)
        {
            ckbLimpiarSel.CheckedChanged -= ckbLimpiarSel_CheckedChanged;

            uceProvincia.Value = null;
            uceCiudad.Value = null;
            uceParroquia.Value = null;
            uceSector.Value = null;

            cmbTipoRiesgo.Text = "";

            ckbLimpiarSel.CheckedChanged += ckbLimpiarSel_CheckedChanged;
        }



        #endregion

        #region Component Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTipoRiesgo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.sOLSEGUROREFGENERICASBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescrip_Larga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescrip_Corta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coles_grupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOST_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOST_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uceSector = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceParroquia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceCiudad = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceProvincia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtUbicacion = new DevExpress.XtraEditors.MemoExEdit();
            this.uteCalleNumero = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.uteCalleInterseccion2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.uteCalleInterseccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel88 = new Infragistics.Win.Misc.UltraLabel();
            this.uneEdificioOficina = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uneEdificioPiso = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel89 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel90 = new Infragistics.Win.Misc.UltraLabel();
            this.uteEdificioNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel91 = new Infragistics.Win.Misc.UltraLabel();
            this.uneCiudadelaVilla = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteCiudadelaManzana = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel92 = new Infragistics.Win.Misc.UltraLabel();
            this.uteCiudadelaNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel93 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panelDireccionesGuard = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckbLimpiar = new System.Windows.Forms.CheckBox();
            this.grdUbicaciones = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecuencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCiudad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParroquia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSector = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterseccionPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterseccionNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterseccionNumero2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterseccionSecundaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterseccionSecundaria2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdificioNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdificioPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdificioOficinaDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCiudadelaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCiudadelaManzana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCiudadelaVilla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcionItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ckbLimpiarSel = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoRiesgo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sOLSEGUROREFGENERICASBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParroquia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUbicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCalleNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCalleInterseccion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCalleInterseccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneEdificioOficina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEdificioPiso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteEdificioNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCiudadelaVilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCiudadelaManzana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCiudadelaNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDireccionesGuard)).BeginInit();
            this.panelDireccionesGuard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUbicaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionItem)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox7
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox7.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox7.ContentAreaAppearance = appearance2;
            this.ultraGroupBox7.Controls.Add(this.ckbLimpiarSel);
            this.ultraGroupBox7.Controls.Add(this.cmbTipoRiesgo);
            this.ultraGroupBox7.Controls.Add(this.uceSector);
            this.ultraGroupBox7.Controls.Add(this.uceParroquia);
            this.ultraGroupBox7.Controls.Add(this.uceCiudad);
            this.ultraGroupBox7.Controls.Add(this.uceProvincia);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel28);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel32);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel33);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel34);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel31);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(243, 175);
            this.ultraGroupBox7.TabIndex = 1;
            this.ultraGroupBox7.Text = "Ubicacion Geografica";
            // 
            // cmbTipoRiesgo
            // 
            this.cmbTipoRiesgo.Location = new System.Drawing.Point(82, 146);
            this.cmbTipoRiesgo.Name = "cmbTipoRiesgo";
            this.cmbTipoRiesgo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoRiesgo.Properties.DataSource = this.sOLSEGUROREFGENERICASBindingSource;
            this.cmbTipoRiesgo.Properties.DisplayMember = "descrip_Larga";
            this.cmbTipoRiesgo.Properties.PopupView = this.gridLookUpEdit1View;
            this.cmbTipoRiesgo.Properties.ValueMember = "descrip_Larga";
            this.cmbTipoRiesgo.Size = new System.Drawing.Size(152, 20);
            this.cmbTipoRiesgo.TabIndex = 23;
            this.cmbTipoRiesgo.EditValueChanged += new System.EventHandler(this.cmbTipoRiesgo_EditValueChanged);
            // 
            // sOLSEGUROREFGENERICASBindingSource
            // 
            this.sOLSEGUROREFGENERICASBindingSource.DataSource = typeof(ModeloDeDatos.SOL_SEGURO_REFGENERICAS);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltipo,
            this.colid,
            this.colcodigo,
            this.coldescrip_Larga,
            this.coldescrip_Corta,
            this.coles_grupo,
            this.colestado,
            this.colDATE_INSERTA,
            this.colUSER_INSERTA,
            this.colHOST_INSERTA,
            this.colDATE_MODIFICA,
            this.colUSER_MODIFICA,
            this.colHOST_MODIFICA});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // coltipo
            // 
            this.coltipo.FieldName = "tipo";
            this.coltipo.Name = "coltipo";
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            // 
            // colcodigo
            // 
            this.colcodigo.FieldName = "codigo";
            this.colcodigo.Name = "colcodigo";
            // 
            // coldescrip_Larga
            // 
            this.coldescrip_Larga.FieldName = "descrip_Larga";
            this.coldescrip_Larga.Name = "coldescrip_Larga";
            this.coldescrip_Larga.Visible = true;
            this.coldescrip_Larga.VisibleIndex = 0;
            // 
            // coldescrip_Corta
            // 
            this.coldescrip_Corta.FieldName = "descrip_Corta";
            this.coldescrip_Corta.Name = "coldescrip_Corta";
            // 
            // coles_grupo
            // 
            this.coles_grupo.FieldName = "es_grupo";
            this.coles_grupo.Name = "coles_grupo";
            // 
            // colestado
            // 
            this.colestado.FieldName = "estado";
            this.colestado.Name = "colestado";
            // 
            // colDATE_INSERTA
            // 
            this.colDATE_INSERTA.FieldName = "DATE_INSERTA";
            this.colDATE_INSERTA.Name = "colDATE_INSERTA";
            // 
            // colUSER_INSERTA
            // 
            this.colUSER_INSERTA.FieldName = "USER_INSERTA";
            this.colUSER_INSERTA.Name = "colUSER_INSERTA";
            // 
            // colHOST_INSERTA
            // 
            this.colHOST_INSERTA.FieldName = "HOST_INSERTA";
            this.colHOST_INSERTA.Name = "colHOST_INSERTA";
            // 
            // colDATE_MODIFICA
            // 
            this.colDATE_MODIFICA.FieldName = "DATE_MODIFICA";
            this.colDATE_MODIFICA.Name = "colDATE_MODIFICA";
            // 
            // colUSER_MODIFICA
            // 
            this.colUSER_MODIFICA.FieldName = "USER_MODIFICA";
            this.colUSER_MODIFICA.Name = "colUSER_MODIFICA";
            // 
            // colHOST_MODIFICA
            // 
            this.colHOST_MODIFICA.FieldName = "HOST_MODIFICA";
            this.colHOST_MODIFICA.Name = "colHOST_MODIFICA";
            // 
            // uceSector
            // 
            this.uceSector.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.uceSector.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uceSector.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSector.Location = new System.Drawing.Point(81, 119);
            this.uceSector.Name = "uceSector";
            this.uceSector.Size = new System.Drawing.Size(154, 21);
            this.uceSector.TabIndex = 4;
            this.uceSector.ValueChanged += new System.EventHandler(this.uceSector_ValueChanged);
            // 
            // uceParroquia
            // 
            this.uceParroquia.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.uceParroquia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uceParroquia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceParroquia.Location = new System.Drawing.Point(81, 92);
            this.uceParroquia.Name = "uceParroquia";
            this.uceParroquia.Size = new System.Drawing.Size(154, 21);
            this.uceParroquia.TabIndex = 3;
            this.uceParroquia.ValueChanged += new System.EventHandler(this.uceParroquia_ValueChanged);
            // 
            // uceCiudad
            // 
            this.uceCiudad.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.uceCiudad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uceCiudad.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceCiudad.Location = new System.Drawing.Point(80, 65);
            this.uceCiudad.Name = "uceCiudad";
            this.uceCiudad.Size = new System.Drawing.Size(154, 21);
            this.uceCiudad.TabIndex = 2;
            this.uceCiudad.ValueChanged += new System.EventHandler(this.uceCiudad_ValueChanged);
            // 
            // uceProvincia
            // 
            this.uceProvincia.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.uceProvincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uceProvincia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceProvincia.Location = new System.Drawing.Point(80, 38);
            this.uceProvincia.Name = "uceProvincia";
            this.uceProvincia.Size = new System.Drawing.Size(154, 21);
            this.uceProvincia.TabIndex = 1;
            this.uceProvincia.ValueChanged += new System.EventHandler(this.uceProvincia_ValueChanged);
            // 
            // ultraLabel28
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel28.Appearance = appearance3;
            this.ultraLabel28.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel28.Location = new System.Drawing.Point(6, 40);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel28.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel28.TabIndex = 22;
            this.ultraLabel28.Text = "Provincia";
            // 
            // ultraLabel32
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel32.Appearance = appearance4;
            this.ultraLabel32.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel32.Location = new System.Drawing.Point(7, 65);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel32.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel32.TabIndex = 22;
            this.ultraLabel32.Text = "Ciudad";
            // 
            // ultraLabel33
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel33.Appearance = appearance5;
            this.ultraLabel33.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel33.Location = new System.Drawing.Point(6, 92);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel33.Size = new System.Drawing.Size(69, 21);
            this.ultraLabel33.TabIndex = 22;
            this.ultraLabel33.Text = "Parroquia";
            // 
            // ultraLabel34
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel34.Appearance = appearance6;
            this.ultraLabel34.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel34.Location = new System.Drawing.Point(6, 119);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel34.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel34.TabIndex = 22;
            this.ultraLabel34.Text = "Sector";
            // 
            // ultraLabel31
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel31.Appearance = appearance7;
            this.ultraLabel31.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel31.Location = new System.Drawing.Point(6, 146);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel31.Size = new System.Drawing.Size(70, 21);
            this.ultraLabel31.TabIndex = 22;
            this.ultraLabel31.Text = "Tipo Riesgo";
            // 
            // ultraGroupBox6
            // 
            appearance8.FontData.BoldAsString = "True";
            this.ultraGroupBox6.Appearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox6.ContentAreaAppearance = appearance9;
            this.ultraGroupBox6.Controls.Add(this.txtUbicacion);
            this.ultraGroupBox6.Controls.Add(this.uteCalleNumero);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel29);
            this.ultraGroupBox6.Controls.Add(this.uteCalleInterseccion2);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel36);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel35);
            this.ultraGroupBox6.Controls.Add(this.uteCalleInterseccion);
            this.ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox6.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(428, 124);
            this.ultraGroupBox6.TabIndex = 2;
            this.ultraGroupBox6.Text = "Interseccion";
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.Location = new System.Drawing.Point(102, 18);
            this.txtUbicacion.Name = "txtUbicacion";
            this.txtUbicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUbicacion.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtUbicacion.Properties.ShowIcon = false;
            this.txtUbicacion.Size = new System.Drawing.Size(309, 20);
            this.txtUbicacion.TabIndex = 29;
            this.txtUbicacion.EditValueChanged += new System.EventHandler(this.txtUbicacion_EditValueChanged);
            // 
            // uteCalleNumero
            // 
            appearance10.TextHAlignAsString = "Right";
            this.uteCalleNumero.Appearance = appearance10;
            this.uteCalleNumero.Location = new System.Drawing.Point(102, 42);
            this.uteCalleNumero.MaxLength = 15;
            this.uteCalleNumero.Name = "uteCalleNumero";
            this.uteCalleNumero.Size = new System.Drawing.Size(85, 21);
            this.uteCalleNumero.TabIndex = 7;
            this.uteCalleNumero.ValueChanged += new System.EventHandler(this.uteCalleNumero_ValueChanged);
            // 
            // ultraLabel29
            // 
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel29.Appearance = appearance11;
            this.ultraLabel29.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel29.Location = new System.Drawing.Point(6, 18);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel29.Size = new System.Drawing.Size(83, 21);
            this.ultraLabel29.TabIndex = 28;
            this.ultraLabel29.Text = "Calle Principal";
            // 
            // uteCalleInterseccion2
            // 
            this.uteCalleInterseccion2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteCalleInterseccion2.Location = new System.Drawing.Point(102, 94);
            this.uteCalleInterseccion2.MaxLength = 50;
            this.uteCalleInterseccion2.Name = "uteCalleInterseccion2";
            this.uteCalleInterseccion2.Size = new System.Drawing.Size(309, 21);
            this.uteCalleInterseccion2.TabIndex = 9;
            this.uteCalleInterseccion2.ValueChanged += new System.EventHandler(this.uteCalleInterseccion2_ValueChanged);
            // 
            // ultraLabel30
            // 
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance12;
            this.ultraLabel30.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel30.Location = new System.Drawing.Point(36, 43);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel30.Size = new System.Drawing.Size(53, 21);
            this.ultraLabel30.TabIndex = 27;
            this.ultraLabel30.Text = "Número";
            // 
            // ultraLabel36
            // 
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel36.Appearance = appearance13;
            this.ultraLabel36.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel36.Location = new System.Drawing.Point(66, 94);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel36.Size = new System.Drawing.Size(23, 21);
            this.ultraLabel36.TabIndex = 26;
            this.ultraLabel36.Text = "y";
            // 
            // ultraLabel35
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel35.Appearance = appearance14;
            this.ultraLabel35.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel35.Location = new System.Drawing.Point(50, 70);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel35.Size = new System.Drawing.Size(39, 21);
            this.ultraLabel35.TabIndex = 26;
            this.ultraLabel35.Text = "Entre";
            // 
            // uteCalleInterseccion
            // 
            this.uteCalleInterseccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteCalleInterseccion.Location = new System.Drawing.Point(102, 69);
            this.uteCalleInterseccion.MaxLength = 50;
            this.uteCalleInterseccion.Name = "uteCalleInterseccion";
            this.uteCalleInterseccion.Size = new System.Drawing.Size(309, 21);
            this.uteCalleInterseccion.TabIndex = 8;
            this.uteCalleInterseccion.ValueChanged += new System.EventHandler(this.uteCalleInterseccion_ValueChanged);
            // 
            // ultraGroupBox5
            // 
            appearance15.FontData.BoldAsString = "True";
            this.ultraGroupBox5.Appearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox5.ContentAreaAppearance = appearance16;
            this.ultraGroupBox5.Controls.Add(this.ultraLabel88);
            this.ultraGroupBox5.Controls.Add(this.uneEdificioOficina);
            this.ultraGroupBox5.Controls.Add(this.uneEdificioPiso);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel89);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel90);
            this.ultraGroupBox5.Controls.Add(this.uteEdificioNombre);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 124);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(428, 81);
            this.ultraGroupBox5.TabIndex = 3;
            this.ultraGroupBox5.Text = "Edificio";
            // 
            // ultraLabel88
            // 
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel88.Appearance = appearance17;
            this.ultraLabel88.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel88.Location = new System.Drawing.Point(16, 20);
            this.ultraLabel88.Name = "ultraLabel88";
            this.ultraLabel88.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel88.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel88.TabIndex = 28;
            this.ultraLabel88.Text = "Edificio";
            // 
            // uneEdificioOficina
            // 
            this.uneEdificioOficina.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uneEdificioOficina.Location = new System.Drawing.Point(311, 45);
            this.uneEdificioOficina.MaxLength = 10;
            this.uneEdificioOficina.Name = "uneEdificioOficina";
            this.uneEdificioOficina.Size = new System.Drawing.Size(100, 21);
            this.uneEdificioOficina.TabIndex = 7;
            this.uneEdificioOficina.ValueChanged += new System.EventHandler(this.uneEdificioOficina_ValueChanged);
            // 
            // uneEdificioPiso
            // 
            this.uneEdificioPiso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uneEdificioPiso.Location = new System.Drawing.Point(82, 45);
            this.uneEdificioPiso.MaxLength = 10;
            this.uneEdificioPiso.Name = "uneEdificioPiso";
            this.uneEdificioPiso.Size = new System.Drawing.Size(100, 21);
            this.uneEdificioPiso.TabIndex = 7;
            this.uneEdificioPiso.ValueChanged += new System.EventHandler(this.uneEdificioPiso_ValueChanged);
            // 
            // ultraLabel89
            // 
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel89.Appearance = appearance18;
            this.ultraLabel89.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel89.Location = new System.Drawing.Point(246, 45);
            this.ultraLabel89.Name = "ultraLabel89";
            this.ultraLabel89.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel89.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel89.TabIndex = 26;
            this.ultraLabel89.Text = "Oficina";
            // 
            // ultraLabel90
            // 
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel90.Appearance = appearance19;
            this.ultraLabel90.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel90.Location = new System.Drawing.Point(16, 45);
            this.ultraLabel90.Name = "ultraLabel90";
            this.ultraLabel90.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel90.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel90.TabIndex = 27;
            this.ultraLabel90.Text = "Piso";
            // 
            // uteEdificioNombre
            // 
            this.uteEdificioNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteEdificioNombre.Location = new System.Drawing.Point(82, 20);
            this.uteEdificioNombre.MaxLength = 50;
            this.uteEdificioNombre.Name = "uteEdificioNombre";
            this.uteEdificioNombre.Size = new System.Drawing.Size(329, 21);
            this.uteEdificioNombre.TabIndex = 6;
            this.uteEdificioNombre.ValueChanged += new System.EventHandler(this.uteEdificioNombre_ValueChanged);
            // 
            // ultraGroupBox1
            // 
            appearance20.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance21;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel91);
            this.ultraGroupBox1.Controls.Add(this.uneCiudadelaVilla);
            this.ultraGroupBox1.Controls.Add(this.uteCiudadelaManzana);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel92);
            this.ultraGroupBox1.Controls.Add(this.uteCiudadelaNombre);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel93);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 205);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(428, 113);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.Text = "Ciudadela";
            // 
            // ultraLabel91
            // 
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel91.Appearance = appearance22;
            this.ultraLabel91.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel91.Location = new System.Drawing.Point(16, 20);
            this.ultraLabel91.Name = "ultraLabel91";
            this.ultraLabel91.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel91.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel91.TabIndex = 28;
            this.ultraLabel91.Text = "Ciudadela";
            // 
            // uneCiudadelaVilla
            // 
            this.uneCiudadelaVilla.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uneCiudadelaVilla.Location = new System.Drawing.Point(311, 44);
            this.uneCiudadelaVilla.MaxLength = 10;
            this.uneCiudadelaVilla.Name = "uneCiudadelaVilla";
            this.uneCiudadelaVilla.Size = new System.Drawing.Size(100, 21);
            this.uneCiudadelaVilla.TabIndex = 7;
            this.uneCiudadelaVilla.ValueChanged += new System.EventHandler(this.uneCiudadelaVilla_ValueChanged);
            // 
            // uteCiudadelaManzana
            // 
            this.uteCiudadelaManzana.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteCiudadelaManzana.Location = new System.Drawing.Point(82, 44);
            this.uteCiudadelaManzana.MaxLength = 10;
            this.uteCiudadelaManzana.Name = "uteCiudadelaManzana";
            this.uteCiudadelaManzana.Size = new System.Drawing.Size(100, 21);
            this.uteCiudadelaManzana.TabIndex = 7;
            this.uteCiudadelaManzana.ValueChanged += new System.EventHandler(this.uteCiudadelaManzana_ValueChanged);
            // 
            // ultraLabel92
            // 
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel92.Appearance = appearance23;
            this.ultraLabel92.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel92.Location = new System.Drawing.Point(16, 44);
            this.ultraLabel92.Name = "ultraLabel92";
            this.ultraLabel92.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel92.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel92.TabIndex = 26;
            this.ultraLabel92.Text = "Manzana";
            // 
            // uteCiudadelaNombre
            // 
            this.uteCiudadelaNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteCiudadelaNombre.Location = new System.Drawing.Point(82, 20);
            this.uteCiudadelaNombre.MaxLength = 50;
            this.uteCiudadelaNombre.Name = "uteCiudadelaNombre";
            this.uteCiudadelaNombre.Size = new System.Drawing.Size(329, 21);
            this.uteCiudadelaNombre.TabIndex = 6;
            this.uteCiudadelaNombre.ValueChanged += new System.EventHandler(this.uteCiudadelaNombre_ValueChanged);
            // 
            // ultraLabel93
            // 
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel93.Appearance = appearance24;
            this.ultraLabel93.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel93.Location = new System.Drawing.Point(245, 44);
            this.ultraLabel93.Name = "ultraLabel93";
            this.ultraLabel93.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel93.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel93.TabIndex = 27;
            this.ultraLabel93.Text = "Villa";
            // 
            // ultraGroupBox2
            // 
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.FontData.BoldAsString = "True";
            this.ultraGroupBox2.Appearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance26;
            this.ultraGroupBox2.Controls.Add(this.panel2);
            this.ultraGroupBox2.Controls.Add(this.panel1);
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(677, 448);
            this.ultraGroupBox2.TabIndex = 5;
            this.ultraGroupBox2.Text = "Información de la Ubicación";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Controls.Add(this.ultraGroupBox5);
            this.panel2.Controls.Add(this.ultraGroupBox6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(246, 127);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(428, 318);
            this.panel2.TabIndex = 23;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Controls.Add(this.ultraGroupBox7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 127);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 318);
            this.panel1.TabIndex = 7;
            // 
            // ultraGroupBox3
            // 
            appearance27.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance28;
            this.ultraGroupBox3.Controls.Add(this.uteDireccion);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 175);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(243, 143);
            this.ultraGroupBox3.TabIndex = 5;
            this.ultraGroupBox3.Text = "Dirección";
            // 
            // uteDireccion
            // 
            this.uteDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uteDireccion.Location = new System.Drawing.Point(3, 16);
            this.uteDireccion.MaxLength = 9999999;
            this.uteDireccion.Multiline = true;
            this.uteDireccion.Name = "uteDireccion";
            this.uteDireccion.Size = new System.Drawing.Size(237, 124);
            this.uteDireccion.TabIndex = 1;
            this.uteDireccion.ValueChanged += new System.EventHandler(this.uteDireccion_ValueChanged);
            // 
            // ultraGroupBox4
            // 
            appearance29.FontData.BoldAsString = "True";
            this.ultraGroupBox4.Appearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox4.ContentAreaAppearance = appearance30;
            this.ultraGroupBox4.Controls.Add(this.panelDireccionesGuard);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.txtDescripcionItem);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, 16);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(671, 111);
            this.ultraGroupBox4.TabIndex = 6;
            this.ultraGroupBox4.Visible = false;
            // 
            // panelDireccionesGuard
            // 
            appearance31.FontData.BoldAsString = "True";
            this.panelDireccionesGuard.Appearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Black;
            this.panelDireccionesGuard.ContentAreaAppearance = appearance32;
            this.panelDireccionesGuard.Controls.Add(this.ckbLimpiar);
            this.panelDireccionesGuard.Controls.Add(this.grdUbicaciones);
            this.panelDireccionesGuard.Controls.Add(this.ultraLabel1);
            this.panelDireccionesGuard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDireccionesGuard.Location = new System.Drawing.Point(3, 60);
            this.panelDireccionesGuard.Name = "panelDireccionesGuard";
            this.panelDireccionesGuard.Size = new System.Drawing.Size(665, 48);
            this.panelDireccionesGuard.TabIndex = 28;
            // 
            // ckbLimpiar
            // 
            this.ckbLimpiar.AutoSize = true;
            this.ckbLimpiar.Location = new System.Drawing.Point(551, 8);
            this.ckbLimpiar.Name = "ckbLimpiar";
            this.ckbLimpiar.Size = new System.Drawing.Size(110, 17);
            this.ckbLimpiar.TabIndex = 29;
            this.ckbLimpiar.Text = "Limpiar Ubicacion";
            this.ckbLimpiar.UseVisualStyleBackColor = true;
            this.ckbLimpiar.CheckedChanged += new System.EventHandler(this.ckbLimpiar_CheckedChanged);
            // 
            // grdUbicaciones
            // 
            this.grdUbicaciones.EditValue = "";
            this.grdUbicaciones.Location = new System.Drawing.Point(78, 6);
            this.grdUbicaciones.Name = "grdUbicaciones";
            this.grdUbicaciones.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.grdUbicaciones.Properties.DisplayMember = "secuenciaItem";
            this.grdUbicaciones.Properties.PopupView = this.searchLookUpEdit1View;
            this.grdUbicaciones.Size = new System.Drawing.Size(467, 20);
            this.grdUbicaciones.TabIndex = 28;
            this.grdUbicaciones.EditValueChanged += new System.EventHandler(this.grdUbicaciones_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecuencia,
            this.colProvincia,
            this.colCiudad,
            this.colParroquia,
            this.colSector,
            this.colCatastro,
            this.colInterseccionPrincipal,
            this.colInterseccionNumero,
            this.colInterseccionNumero2,
            this.colInterseccionSecundaria,
            this.colInterseccionSecundaria2,
            this.colEdificioNombre,
            this.colEdificioPiso,
            this.colEdificioOficinaDepartamento,
            this.colCiudadelaNombre,
            this.colCiudadelaManzana,
            this.colCiudadelaVilla});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colSecuencia
            // 
            this.colSecuencia.Caption = "Secuencia";
            this.colSecuencia.FieldName = "secuenciaItem";
            this.colSecuencia.Name = "colSecuencia";
            this.colSecuencia.Visible = true;
            this.colSecuencia.VisibleIndex = 0;
            // 
            // colProvincia
            // 
            this.colProvincia.Caption = "gridColumn1";
            this.colProvincia.FieldName = "provincia";
            this.colProvincia.Name = "colProvincia";
            // 
            // colCiudad
            // 
            this.colCiudad.Caption = "gridColumn1";
            this.colCiudad.FieldName = "ciudad";
            this.colCiudad.Name = "colCiudad";
            // 
            // colParroquia
            // 
            this.colParroquia.Caption = "gridColumn1";
            this.colParroquia.FieldName = "parroquia";
            this.colParroquia.Name = "colParroquia";
            // 
            // colSector
            // 
            this.colSector.Caption = "gridColumn1";
            this.colSector.FieldName = "sector";
            this.colSector.Name = "colSector";
            // 
            // colCatastro
            // 
            this.colCatastro.Caption = "gridColumn1";
            this.colCatastro.FieldName = "catastro";
            this.colCatastro.Name = "colCatastro";
            // 
            // colInterseccionPrincipal
            // 
            this.colInterseccionPrincipal.Caption = "Calle Principal";
            this.colInterseccionPrincipal.FieldName = "interseccionPrincipal";
            this.colInterseccionPrincipal.Name = "colInterseccionPrincipal";
            this.colInterseccionPrincipal.Visible = true;
            this.colInterseccionPrincipal.VisibleIndex = 1;
            // 
            // colInterseccionNumero
            // 
            this.colInterseccionNumero.Caption = "No.";
            this.colInterseccionNumero.FieldName = "interseccionNumero";
            this.colInterseccionNumero.Name = "colInterseccionNumero";
            this.colInterseccionNumero.Visible = true;
            this.colInterseccionNumero.VisibleIndex = 2;
            // 
            // colInterseccionNumero2
            // 
            this.colInterseccionNumero2.Caption = "gridColumn4";
            this.colInterseccionNumero2.FieldName = "interseccionNumero2";
            this.colInterseccionNumero2.Name = "colInterseccionNumero2";
            // 
            // colInterseccionSecundaria
            // 
            this.colInterseccionSecundaria.Caption = "Entre";
            this.colInterseccionSecundaria.FieldName = "interseccionSecundaria";
            this.colInterseccionSecundaria.Name = "colInterseccionSecundaria";
            this.colInterseccionSecundaria.Visible = true;
            this.colInterseccionSecundaria.VisibleIndex = 3;
            // 
            // colInterseccionSecundaria2
            // 
            this.colInterseccionSecundaria2.Caption = "Y";
            this.colInterseccionSecundaria2.FieldName = "interseccionSecundaria2";
            this.colInterseccionSecundaria2.Name = "colInterseccionSecundaria2";
            this.colInterseccionSecundaria2.Visible = true;
            this.colInterseccionSecundaria2.VisibleIndex = 4;
            // 
            // colEdificioNombre
            // 
            this.colEdificioNombre.Caption = "Edificio";
            this.colEdificioNombre.FieldName = "edificio";
            this.colEdificioNombre.Name = "colEdificioNombre";
            // 
            // colEdificioPiso
            // 
            this.colEdificioPiso.Caption = "Piso";
            this.colEdificioPiso.FieldName = "edificioPiso";
            this.colEdificioPiso.Name = "colEdificioPiso";
            // 
            // colEdificioOficinaDepartamento
            // 
            this.colEdificioOficinaDepartamento.Caption = "Oficina/Departamente";
            this.colEdificioOficinaDepartamento.FieldName = "edificioOficinaDepartamento";
            this.colEdificioOficinaDepartamento.Name = "colEdificioOficinaDepartamento";
            // 
            // colCiudadelaNombre
            // 
            this.colCiudadelaNombre.Caption = "Ciudadela";
            this.colCiudadelaNombre.FieldName = "ciudadelaNombre";
            this.colCiudadelaNombre.Name = "colCiudadelaNombre";
            // 
            // colCiudadelaManzana
            // 
            this.colCiudadelaManzana.Caption = "Manzana";
            this.colCiudadelaManzana.FieldName = "ciudadelaManzana";
            this.colCiudadelaManzana.Name = "colCiudadelaManzana";
            // 
            // colCiudadelaVilla
            // 
            this.colCiudadelaVilla.Caption = "Vila";
            this.colCiudadelaVilla.FieldName = "ciudadelaVilla";
            this.colCiudadelaVilla.Name = "colCiudadelaVilla";
            // 
            // ultraLabel1
            // 
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance33.TextHAlignAsString = "Left";
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance33;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(70, 38);
            this.ultraLabel1.TabIndex = 27;
            this.ultraLabel1.Text = "Direcciones Guardadas";
            // 
            // ultraLabel3
            // 
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance34;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel3.Size = new System.Drawing.Size(70, 47);
            this.ultraLabel3.TabIndex = 27;
            this.ultraLabel3.Text = "Descripción Riesgo";
            // 
            // txtDescripcionItem
            // 
            this.txtDescripcionItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcionItem.Location = new System.Drawing.Point(82, 8);
            this.txtDescripcionItem.MaxLength = 600;
            this.txtDescripcionItem.Multiline = true;
            this.txtDescripcionItem.Name = "txtDescripcionItem";
            this.txtDescripcionItem.Size = new System.Drawing.Size(572, 47);
            this.txtDescripcionItem.TabIndex = 6;
            this.txtDescripcionItem.ValueChanged += new System.EventHandler(this.txtDescripcionItem_ValueChanged);
            // 
            // ckbLimpiarSel
            // 
            this.ckbLimpiarSel.AutoSize = true;
            this.ckbLimpiarSel.Location = new System.Drawing.Point(6, 17);
            this.ckbLimpiarSel.Name = "ckbLimpiarSel";
            this.ckbLimpiarSel.Size = new System.Drawing.Size(120, 17);
            this.ckbLimpiarSel.TabIndex = 30;
            this.ckbLimpiarSel.Text = "Limpiar Selecciones";
            this.ckbLimpiarSel.UseVisualStyleBackColor = true;
            this.ckbLimpiarSel.CheckedChanged += new System.EventHandler(this.ckbLimpiarSel_CheckedChanged);
            // 
            // UcUbicacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "UcUbicacion";
            this.Size = new System.Drawing.Size(677, 448);
            this.Load += new System.EventHandler(this.UcUbicacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoRiesgo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sOLSEGUROREFGENERICASBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceParroquia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUbicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCalleNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCalleInterseccion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCalleInterseccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneEdificioOficina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEdificioPiso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteEdificioNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneCiudadelaVilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCiudadelaManzana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCiudadelaNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDireccionesGuard)).EndInit();
            this.panelDireccionesGuard.ResumeLayout(false);
            this.panelDireccionesGuard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUbicaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionItem)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel88;
        private Infragistics.Win.Misc.UltraLabel ultraLabel89;
        private Infragistics.Win.Misc.UltraLabel ultraLabel90;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel91;
        private Infragistics.Win.Misc.UltraLabel ultraLabel92;
        private Infragistics.Win.Misc.UltraLabel ultraLabel93;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteCalleNumero;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteCalleInterseccion2;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteCalleInterseccion;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteEdificioNombre;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteCiudadelaManzana;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteCiudadelaNombre;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceProvincia;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSector;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceParroquia;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceCiudad;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteDireccion;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uneEdificioOficina;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uneEdificioPiso;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uneCiudadelaVilla;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcionItem;
        private Infragistics.Win.Misc.UltraGroupBox panelDireccionesGuard;
        private System.Windows.Forms.CheckBox ckbLimpiar;
        private DevExpress.XtraEditors.SearchLookUpEdit grdUbicaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecuencia;
        private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colCiudad;
        private DevExpress.XtraGrid.Columns.GridColumn colParroquia;
        private DevExpress.XtraGrid.Columns.GridColumn colSector;
        private DevExpress.XtraGrid.Columns.GridColumn colCatastro;
        private DevExpress.XtraGrid.Columns.GridColumn colInterseccionPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colInterseccionNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colInterseccionNumero2;
        private DevExpress.XtraGrid.Columns.GridColumn colInterseccionSecundaria;
        private DevExpress.XtraGrid.Columns.GridColumn colInterseccionSecundaria2;
        private DevExpress.XtraGrid.Columns.GridColumn colEdificioNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colEdificioPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colEdificioOficinaDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCiudadelaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCiudadelaManzana;
        private DevExpress.XtraGrid.Columns.GridColumn colCiudadelaVilla;
        private DevExpress.XtraEditors.GridLookUpEdit cmbTipoRiesgo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private System.Windows.Forms.BindingSource sOLSEGUROREFGENERICASBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn coldescrip_Larga;
        private DevExpress.XtraGrid.Columns.GridColumn coldescrip_Corta;
        private DevExpress.XtraGrid.Columns.GridColumn coles_grupo;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colHOST_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_MODIFICA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_MODIFICA;
        private DevExpress.XtraGrid.Columns.GridColumn colHOST_MODIFICA;
        private DevExpress.XtraEditors.MemoExEdit txtUbicacion;
        private System.Windows.Forms.CheckBox ckbLimpiarSel;

        #endregion
    }
}
