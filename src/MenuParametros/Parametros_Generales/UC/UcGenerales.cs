using System.Windows.Forms;


namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
    internal partial class UcGenerales : UserControl
    {

        public UcGenerales()
        {
            this.InitializeComponent();
        }
        private const int TablaCodigo = 10;

        /// <summary>
        /// These defaults apply unless the host sets them before the control loads.
        /// </summary>
        public string CiaId { get; set; } = "POR";

        public long Sucursal { get; set; } = 1;

        public System.Data.DataTable ParametrosGenerales { get; set; }

        /// <summary>
        /// Maneja el evento de carga del control.
        /// </summary>
        private void UcDirectoriosDelSistema_Load(object sender, System.EventArgs e)
        {
            // With no table set, the editors stay empty and no row is read.
            if (this.ParametrosGenerales == null) return;
            var dv = new System.Data.DataView(this.ParametrosGenerales) { RowFilter = string.Format("ciaId ='{0}' AND sucursal={1} AND tablaCodigo={2} AND id=1", this.CiaId, this.Sucursal, TablaCodigo) };
            // Assigning a value fires the ValueChanged handler, so loading also writes the row
            // back through CambiarValor. An id with no row for this company and branch leaves its
            // editor unchanged. The amounts of ids 3, 26 and 27 are kept with a point as decimal
            // separator; a comma written by an earlier version is read as the same separator.
            if (dv.Count > 0)
                this.uneDecimales.Value = dv[0]["valor"];
            dv.RowFilter = string.Format("ciaId ='{0}' AND sucursal={1} AND tablaCodigo={2} AND id=2", this.CiaId, this.Sucursal, TablaCodigo);
            if (dv.Count > 0)
                this.uneSecuenciaSIB.Value = dv[0]["valor"];
            dv.RowFilter = string.Format("ciaId ='{0}' AND sucursal={1} AND tablaCodigo={2} AND id=3", this.CiaId, this.Sucursal, TablaCodigo);
            if (dv.Count > 0)
                this.uneVAFianzas.Value = MdlPolizasProcesos.Parametros.Numero(dv[0]["valor"]);
            dv.RowFilter = string.Format("ciaId ='{0}' AND sucursal={1} AND tablaCodigo={2} AND id=26", this.CiaId, this.Sucursal, TablaCodigo);
            if (dv.Count > 0)
                this.txtDerEmisionGenerales.Value = MdlPolizasProcesos.Parametros.Numero(dv[0]["valor"]);
            dv.RowFilter = string.Format("ciaId ='{0}' AND sucursal={1} AND tablaCodigo={2} AND id=27", this.CiaId, this.Sucursal, TablaCodigo);
            if (dv.Count > 0)
                this.txtDerEmisionFianzas.Value = MdlPolizasProcesos.Parametros.Numero(dv[0]["valor"]);
        }


        /// <summary>
        /// Updates the "valor" of the parameter row matched by company, branch, table 10 and id, or
        /// adds a new row if none matches. Only the first match is changed when duplicates exist.
        /// The value is always stored as text.
        /// </summary>
        private void CambiarValor(int id, string descripcion, string valor)
        {
            var drp = this.ParametrosGenerales.Select("ciaId = '" + this.CiaId + "' AND sucursal=" + this.Sucursal + " AND tablaCodigo=" + TablaCodigo + " AND id=" + id);
            if (drp.Length == 0)
            {
                var drn = this.ParametrosGenerales.NewRow();
                drn["ciaId"] = this.CiaId;
                drn["sucursal"] = this.Sucursal;
                drn["tablaCodigo"] = TablaCodigo;
                drn["id"] = id;
                drn["descripcion"] = descripcion;
                drn["valor"] = valor;
                this.ParametrosGenerales.Rows.Add(drn);
            }
            else
            {
                drp[0]["valor"] = valor;
            }
        }

        private void uneDecimales_ValueChanged(object sender, System.EventArgs e)
        {
            // Text is stored as shown by the editor, with its mask, unlike the decimal editors,
            // which store the converted value.
            this.CambiarValor(1, "DECIMALES", this.uneDecimales.Text);
        }

        private void uneSecuenciaSIB_ValueChanged(object sender, System.EventArgs e)
        {
            this.CambiarValor(2, "RESERVA SECUENCIA SIB", this.uneSecuenciaSIB.Text);
        }

        private void uneVAFianzas_ValueChanged(object sender, System.EventArgs e)
        {
            // Convert.ToDecimal returns 0 for a null value, so clearing the editor stores "0", not
            // an empty value. ToString uses the invariant culture, so the decimal separator is a
            // point on every machine.
            var d = System.Convert.ToDecimal(this.uneVAFianzas.Value);
            this.CambiarValor(3, "VALOR ASEGURADO MAXIMO POLIZA FIANZAS", d.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void txtDerEmisionGenerales_ValueChanged(object sender, System.EventArgs e)
        {
            var d = System.Convert.ToDecimal(this.txtDerEmisionGenerales.Value);
            this.CambiarValor(26, "CARGOS POR DERECHO DE EMISION DE ANEXO (GENERALES)", d.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private void txtDerEmisionFianzas_ValueChanged(object sender, System.EventArgs e)
        {
            var d = System.Convert.ToDecimal(this.txtDerEmisionFianzas.Value);
            this.CambiarValor(27, "CARGOS POR DERECHO DE EMISION DE ANEXO (FIANZAS)", d.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
