/*
 * Picks a ramo, and for ramos 17, 18, 19 and 21 also a subsección. It shows the consecutive stored
 * for that combination and the branch, and saves a new one through a stored procedure. Loading
 * lists only active ramos. Changing the ramo either loads its subsecciones or looks the
 * consecutive up at once. Changing the subsección repeats the lookup with that key. Saving
 * validates the input, sends the typed number minus one, and resets the form on "OK". Every lookup
 * and the save share the one context created with the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilidad;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuParametros
{
    public partial class frmConsecutivoPolizas : Utilidad_Base.frm_Base
    {
        private readonly ModeloDeDatos.scEntities _context = new ModeloDeDatos.scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
        private readonly Acceso _acceso;
        private readonly long _sucursal;
        public frmConsecutivoPolizas(Acceso acceso)
        {
            InitializeComponent();
            _acceso = acceso;
            // The branch comes from the access object's Metodo, which must print as a whole number
            // or long.Parse throws and the form cannot be built.
            _sucursal = long.Parse(_acceso.Metodo.ToString());
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonImprimir = false;
        }
        private void frmConsecutivoPolizas_Load(object sender, EventArgs e)
        {
            metNuevoFormaBase();
            // After binding, every column is hidden and then titulo is shown again, so the
            // dropdown lists ramo titles only. The same pattern is used for subsecciones.
            cmbRamo.DataSource = _context.SOL_SEGURO_REF_RAMOS.Where(r => r.estado == "A").ToList();
            foreach (var column in cmbRamo.DisplayLayout.Bands[0].Columns)
            {
                column.Hidden = true;
            }
            cmbRamo.DisplayLayout.Bands[0].Columns["titulo"].Hidden = false;
            cmbRamo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        }
        private void cmbRamo_ValueChanged(object sender, EventArgs e)
        {
            // Value is null after clearing, for example from metLimpiarFormaBase, so nothing is
            // looked up.
            if (cmbRamo.Value == null) return;
            var ramoId = int.Parse(cmbRamo.Value.ToString());
            switch (ramoId)
            {
                // These ramos need a subsección before any consecutive is shown. The lookup then
                // happens in cmbSubseccion_ValueChanged, and subsección "3I" is never offered.
                case 17:
                case 18:
                case 21:
                case 19:
                    cmbSubseccion.Enabled = true;
                    cmbSubseccion.DataSource = _context.SOL_SEGURO_REF_SUBRAMOS.Where(s => s.ramoId == ramoId && s.id != "3I").ToList();
                    foreach (var column in cmbSubseccion.DisplayLayout.Bands[0].Columns)
                    {
                        column.Hidden = true;
                    }
                    cmbSubseccion.DisplayLayout.Bands[0].Columns["titulo"].Hidden = false;
                    cmbSubseccion.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                    break;
                default:
                    cmbSubseccion.Value = null;
                    cmbSubseccion.Enabled = false;
                    // This lookup ignores subsección and takes the first row matching ramo and
                    // branch.
                    var opt = _context.SOL_SEGURO_POLIZAS_CONSECUTIVOS.FirstOrDefault(c => c.ramo == ramoId && c.sucursal == _sucursal);
                    // With no matching row, opt is null and the nullable editor is left empty.
                    txtConsecutivoActual.Value = opt?.consecutivo;
                    txtConsecutivoNuevo.Value = string.Empty;
                    break;
            }
        }
        private void cmbSubseccion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRamo.Value == null) return;
            var ramoId = int.Parse(cmbRamo.Value.ToString());
            // A missing subsección becomes "", so ramos without subsecciones match rows stored
            // with an empty subsección.
            var subseccion = (cmbSubseccion.Value == null) ? "" : cmbSubseccion.Value.ToString();
            var opt = _context.SOL_SEGURO_POLIZAS_CONSECUTIVOS.FirstOrDefault(c => c.ramo == ramoId && c.sucursal == _sucursal && c.subseccion == subseccion);
            txtConsecutivoActual.Value = opt?.consecutivo;
            txtConsecutivoNuevo.Value = string.Empty;
        }
        public override void metNuevoFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.Limpiar);
            txtConsecutivoActual.ReadOnly = true;
            metLimpiarFormaBase();
        }
        public override void metGuardarFormaBase()
        {
            if (cmbRamo.Value == null)
            {
                MessageBox.Show("Seleccione el Ramo", Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var ramoId = int.Parse(cmbRamo.Value.ToString());
            switch (ramoId)
            {
                case 17:
                case 18:
                case 21:
                case 19:
                    if (cmbSubseccion.Value == null)
                    {
                        MessageBox.Show("Seleccione el Sub-Ramo", Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    break;
            }
            // Convert.ToString of a null value yields an empty string, so an untouched editor
            // fails this check too.
            if (string.IsNullOrEmpty(Convert.ToString(txtConsecutivoNuevo.Value)))
            {
                MessageBox.Show("Ingrese el consecutivo que se va a actualizar", Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MostrarSplash(this);
            var subseccion = (cmbSubseccion.Value == null) ? "" : cmbSubseccion.Value.ToString();
            // The typed value is lowered by one before sending. For example, typing 150 sends 149.
            var nConsecutivo = int.Parse(txtConsecutivoNuevo.Value.ToString()) - 1;
            var res = _context.SOL_SEGURO_POLIZAS_CONSECUTIVO_AME(ramoId, subseccion, _sucursal, nConsecutivo);
            var resultado = res.ToList();
            // The procedure's first returned value is "OK" on success. Any other text is appended
            // to the error message.
            if (resultado[0] == "OK")
            {
                MessageBox.Show("Se actualizo el consecutivo", Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                OcultarSplash();
                metNuevoFormaBase();
            }
            else
            {
                MessageBox.Show("Ocurrio un error al procesar la información" + "\n" + resultado[0], Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                OcultarSplash();
            }
        }
        public override void metLimpiarFormaBase()
        {
            // Clearing the ramo first makes both ValueChanged handlers return early while the
            // other fields are reset.
            cmbRamo.Value = null;
            cmbSubseccion.Value = null;
            txtConsecutivoNuevo.Text = "";
            txtConsecutivoActual.Text = "";
        }
    }
}
