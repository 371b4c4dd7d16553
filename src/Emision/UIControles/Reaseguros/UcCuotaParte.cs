/*
 * A WinForms control that shows how a policy's sum insured and premium are split among reinsurers,
 * and that lets the user set the share applied to contract type 53. On load, DistribucionReaseguro
 * builds the grid rows from the policy's "Reaseguros" table, fills the percentage and amount
 * editors and returns the distributed fraction. Cargar then overrides the editors from the stored
 * contract-53 row, decides whether the editors are writable and sets the commission columns. The
 * two Leave handlers write the user's entry back to the "DistribucionReaseguros" table, rebuild
 * the grid and refresh the header control. Poliza must be assigned before the control loads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MdlPolizasProcesos;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.UIControles.Reaseguros
{
    internal partial class UcCuotaParte : UserControl
    {
        /// <summary>
        /// Raised by btnFac, which Load makes visible only when the main annex's Ramo is 9.
        /// </summary>
        public event EventHandler VerFacultativo;

        public UcCuotaParte()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load and every handler dereference this without a null check, so it has to be set before
        /// the control is shown.
        /// </summary>
        public Poliza Poliza { get; set; }

        public Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                // Called after the field is assigned, so CambiarEstilo switches on the new value.
                CambiarEstilo();
            }
        }

        /// <summary>
        /// "security" and "distribucion" build the same columns as the designer's dsSecurityCEsp
        /// and dsDistribucionCEsp, with "distribucion" also adding tasaPrima. Any other value,
        /// including the "" that DistribucionReaseguro passes, builds the grid layout, whose column
        /// names match the FieldName of every gvCuotaParte column.
        /// </summary>
        private DataTable CrearTabla(string tipo)
        {
            var InvoiceDetails = new DataTable();
            switch (tipo)
            {
                case "security":
                    InvoiceDetails.Columns.Add("reasegurador", typeof(string));
                    InvoiceDetails.Columns.Add("idReasegurador", typeof(int));
                    InvoiceDetails.Columns.Add("porcParticipacion", typeof(double));
                    InvoiceDetails.Columns.Add("participacion", typeof(double));
                    InvoiceDetails.Columns.Add("comision1", typeof(double));
                    InvoiceDetails.Columns.Add("comision2", typeof(double));
                    InvoiceDetails.Columns.Add("impuestos", typeof(double));
                    InvoiceDetails.Columns.Add("gastos", typeof(double));
                    InvoiceDetails.Columns.Add("tasaPrima", typeof(double));
                    break;
                case "distribucion":
                    InvoiceDetails.Columns.Add("reasegurador", typeof(string));
                    InvoiceDetails.Columns.Add("idReasegurador", typeof(int));
                    InvoiceDetails.Columns.Add("sumaAsegurada", typeof(double));
                    InvoiceDetails.Columns.Add("primaNeta", typeof(double));
                    InvoiceDetails.Columns.Add("comision1", typeof(double));
                    InvoiceDetails.Columns.Add("comision2", typeof(double));
                    InvoiceDetails.Columns.Add("impuestos", typeof(double));
                    InvoiceDetails.Columns.Add("gastos", typeof(double));
                    InvoiceDetails.Columns.Add("tasaPrima", typeof(double));
                    InvoiceDetails.Columns.Add("total", typeof(double));
                    break;
                default:
                    InvoiceDetails.Columns.Add("reasegurador", typeof(string));
                    InvoiceDetails.Columns.Add("prima_neta", typeof(double));
                    InvoiceDetails.Columns.Add("Part_tasa", typeof(double));
                    InvoiceDetails.Columns.Add("suma_asegurada", typeof(double));
                    InvoiceDetails.Columns.Add("valor_prima_neta", typeof(double));
                    InvoiceDetails.Columns.Add("valor_comision1", typeof(double));
                    InvoiceDetails.Columns.Add("valor_comision2", typeof(double));
                    InvoiceDetails.Columns.Add("valor_impuestos", typeof(double));
                    InvoiceDetails.Columns.Add("valor_gastos", typeof(double));
                    InvoiceDetails.Columns.Add("total", typeof(double));
                    InvoiceDetails.Columns.Add("id_movimiento", typeof(int));
                    InvoiceDetails.Columns.Add("ejercicio_reaseguro", typeof(string));
                    InvoiceDetails.Columns.Add("tipo_registro", typeof(string));
                    InvoiceDetails.Columns.Add("secuencia", typeof(int));
                    break;
            }
            return InvoiceDetails;
        }

        private void UcMovimientoDeReaseguro_Load(object sender, EventArgs e)
        {
            // In the designer Poliza is unset, so the data steps below would fail.
            if (this.DesignMode)
                return;
            // DistribucionReaseguro must run first: it fills the grid and both editors and returns
            // the fraction, for example 0.25, that the header shows. Cargar may then overwrite the
            // editors from the contract-53 row.
            var porc = DistribucionReaseguro();
            Cargar(porc);
            ucReasegurosCabecera.mostrarValores(Poliza.AnexoPrincipal.SumaAsegurada, Poliza.AnexoPrincipal.PrimaNeta, porc);

            if (Poliza.AnexoPrincipal.Ramo == 9) btnFac.Visible = true;


        }

        public void Cargar(double participacion)
        {
            DataTable distribucion = Poliza.DatosDePoliza.Tables["DistribucionReaseguros"];
            // Only the first matching row is read. Its porcentaje is a fraction: 0.3 shows as 30
            // in the percentage editor and, with a sum insured of 1,000,000, as 300,000 in the
            // amount editor. double.Parse throws if the stored value is not numeric.
            DataRow[] distribucionFac = distribucion.Select("tipoContrato = 53", "");
            if (distribucionFac.Any())
            {
                txtPorcAplicado.Leave -= txtPorcAplicado_Leave;
                txtValorAplicado.Leave -= txtValorAplicado_Leave;
                txtPorcAplicado.Value = double.Parse(distribucionFac[0]["porcentaje"].ToString())*100;
                txtValorAplicado.Value = double.Parse(distribucionFac[0]["porcentaje"].ToString()) * (double)Poliza.AnexoPrincipal.SumaAsegurada;
                txtPorcAplicado.Leave += txtPorcAplicado_Leave;
                txtValorAplicado.Leave += txtValorAplicado_Leave;
            }

            var limitePoliza = Poliza.VerificaLimitesReaseguros();
            // With no limits the method ends here, so the editors keep their ReadOnly state and
            // the commission columns keep their designer captions and visibility.
            if (limitePoliza == null) return;
            double.TryParse(limitePoliza[0].ToString(), out double limiteMenor);
            double.TryParse(limitePoliza[1].ToString(), out double limiteMayor);
            double.TryParse(Poliza.AnexoPrincipal.SumaAsegurada.ToString(), out double valorPoliza);

            // If a limit fails to parse it counts as 0. For example, limits of 500,000 and
            // 2,000,000 with a sum insured of 1,800,000 give 2,300,000 > 2,000,000, so the three
            // editors become writable. Otherwise they are read-only.
            var bloquear = limiteMenor + valorPoliza > limiteMayor;

            txtPorcAplicado.ReadOnly = !bloquear;
            txtValorAplicado.ReadOnly = !bloquear;
            txtAjustePrima.ReadOnly = !bloquear;

            // Only group "IT" shows both commission columns, captioned separately. For every other
            // group both are hidden.
            if (Poliza.Referencias.Ramo.Grupo == "IT")
            {
                valor_comision1.Caption = "$ Comision Inc.";
                valor_comision2.Caption = "$ Comision Ter.";
            }
            else
            {
                valor_comision1.Visible = false;
                valor_comision2.Visible = false;
                valor_comision1.Caption = "$ Comision";
            }
        }

        public double DistribucionReaseguro()
        {
            // Counts the rows whose id_facultativo is present and equal to 0. When there are any,
            // only those rows are copied and used. Otherwise the whole table is used, so
            // CopyToDataTable is never called on an empty sequence.
            var numeroFacultativos = Poliza.DatosDePoliza.Tables["Reaseguros"].Rows.Cast<DataRow>().Where(row => !row.IsNull("id_facultativo") && int.Parse(row["id_facultativo"].ToString()) == 0).Count();

            var reaseguros = numeroFacultativos > 0 ? Poliza.DatosDePoliza.Tables["Reaseguros"].AsEnumerable().Cast<DataRow>().Where(d => !d.IsNull("id_facultativo") && int.Parse(d["id_facultativo"].ToString()) == 0).CopyToDataTable() : Poliza.DatosDePoliza.Tables["Reaseguros"];
            // The exercise is taken from the first row, or left empty when there are no rows.
            txtEjercicio.Text = reaseguros.Rows.Count > 0 ? reaseguros.Rows[0]["ejercicio_reaseguro"].ToString(): "";


            var distribucion = CrearTabla("");
            double sumaPrimas = 0;
            foreach (DataRow reasegurador in reaseguros.Rows)
            {
                var row = distribucion.NewRow();
                // TryParse leaves 0 for a null or non-numeric cell, so a blank amount adds nothing
                // to the totals.
                double.TryParse(reasegurador["valor_prima_neta"].ToString(),out  double valorPrima);
                double.TryParse(reasegurador["valor_comision1"].ToString(), out double valorResasegurador);
                double.TryParse(reasegurador["valor_comision2"].ToString(), out double valorCorredor);
                double.TryParse(reasegurador["valor_impuestos"].ToString(), out double valorImpuesto);
                double.TryParse(reasegurador["valor_gastos"].ToString(), out double valorAdicional);
                double.TryParse(reasegurador["valor_participacion_suma"].ToString(), out double sumaAsegurada);
                double.TryParse(txtPorcAplicado.Value.ToString(), out double porcentajeAplicado);
                // The total is built from valor_participacion_suma, each reinsurer's share of the
                // sum insured, not from premiums.
                sumaPrimas += sumaAsegurada;
                porcentajeAplicado = porcentajeAplicado == 0 ? 100 : porcentajeAplicado;
                // A row with no id_reasegurador is labelled "CEDENTE"; otherwise the entity name
                // is looked up by id.
                row["reasegurador"] = string.IsNullOrEmpty(reasegurador["id_reasegurador"].ToString()) ? "CEDENTE" : Poliza.Referencias.BuscarNombreDeEntidad(int.Parse(reasegurador["id_reasegurador"].ToString()));
                row["prima_neta"] = reasegurador["valor_prima_neta"];
                row["Part_tasa"] = reasegurador["participacion"];
                row["suma_asegurada"] = sumaAsegurada;
                row["valor_prima_neta"] = valorPrima;
                row["valor_comision1"] = valorResasegurador;
                row["valor_comision2"] = valorCorredor;
                row["valor_impuestos"] = valorImpuesto;
                row["valor_gastos"] = valorAdicional;
                // Net amount per reinsurer, for example 1000 - 150 - 50 - 30 - 20 = 750.
                row["total"] = valorPrima - valorResasegurador - valorCorredor - valorImpuesto - valorAdicional;
                row["id_movimiento"] = 0;
                row["ejercicio_reaseguro"] = 0;
                row["tipo_registro"] = 0;
                // The designer groups and sorts the grid by this column, shown as "Riesgo".
                row["secuencia"] = reasegurador["secuencia"];
                distribucion.Rows.Add(row);
            }

            txtValorAplicado.Leave -= txtValorAplicado_Leave;
            // The amount editor always receives the total, even 0.
            txtValorAplicado.Value = sumaPrimas;
            txtValorAplicado.Leave += txtValorAplicado_Leave;
            // Guarding both values avoids dividing by zero. When either is 0 the percentage editor
            // keeps its previous value. Example: 250,000 / 1,000,000 * 100 = 25.
            if (sumaPrimas > 0 && Poliza.AnexoPrincipal.SumaAsegurada > 0)
            {
                txtPorcAplicado.Leave -= txtPorcAplicado_Leave;
                txtPorcAplicado.Value = sumaPrimas / (double)Poliza.AnexoPrincipal.SumaAsegurada * 100;
                txtPorcAplicado.Leave += txtPorcAplicado_Leave;
            }

            gcCuotaParte.DataSource = distribucion;
            gcCuotaParte.Refresh();

            // A fraction rather than a percentage, e.g. 0.25. If SumaAsegurada is 0, double
            // division gives Infinity, or NaN when the total is also 0.
            double porc = sumaPrimas / (double)Poliza.AnexoPrincipal.SumaAsegurada;
            return porc;
        }

        void CambiarEstilo()
        {
            switch (_estilo)
            {
                case Enumeradores.EstadosAcciones.Agregar:
                case Enumeradores.EstadosAcciones.Modificar:
                    return;
            }
        }

        private void txtPorcAplicado_Leave(object sender, EventArgs e)
        {
            // Both values come from editors, and a failed parse yields 0. The sum insured is read
            // from the header control, not from Poliza.
            float.TryParse(txtPorcAplicado.Value.ToString(), out float porcentaje);
            float.TryParse(ucReasegurosCabecera.txtVaPoliza.Value.ToString(), out float sumaAsegurada);

            // Amount for the entered share, for example 1,000,000 * (30 / 100) = 300,000.
            var aplicado = sumaAsegurada * (porcentaje / 100);
            // PorcentajeDistribuir("53") is compared with the entry on the same 0–100 scale. A
            // value of 0 skips the combined check, leaving only the plain 100% cap.
            double porcentajeAplicado = Poliza.PorcentajeDistribuir("53");
            // The entry together with what is already distributed may not pass 100%. For example,
            // 80 + 30 > 100 is rejected and the entry is reset to 0.
            if (porcentaje > 100 || (porcentajeAplicado != 0 && porcentajeAplicado + porcentaje > 100))
            {
                MessageBox.Show("El porcentaje ingresado supera el 100% de distribucion", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPorcAplicado.Value = 0;
            }
            else
            {
                DataTable dataTable = Poliza.DatosDePoliza.Tables["DistribucionReaseguros"];
                DataRow[] dataRow = dataTable.Select("tipoContrato = 53", "");
                // The row is written only when exactly one contract-53 row exists, stored as a
                // fraction such as 0.3.
                if (dataRow.Length == 1)
                    dataRow[0]["porcentaje"] = porcentaje / 100;
                // The grid is rebuilt first: the rebuild writes both editors from the stored reinsurance rows, so the
                // entry and its amount are written into them after it.
                DistribucionReaseguro();
                txtPorcAplicado.Value = porcentaje;
                txtValorAplicado.Value = aplicado;
                // The header receives the combined fraction, for example (50 + 30) / 100 = 0.8.
                ucReasegurosCabecera.mostrarValores(Poliza.AnexoPrincipal.SumaAsegurada, Poliza.AnexoPrincipal.PrimaNeta, (porcentajeAplicado + porcentaje) / 100);
            }
        }

        private void txtValorAplicado_Leave(object sender, EventArgs e)
        {
            float.TryParse(txtValorAplicado.Value.ToString(), out float aplicado);
            float.TryParse(ucReasegurosCabecera.txtVaPoliza.Value.ToString(), out float sumaAsegurada);

            // Percentage of the header's sum insured, rounded to two decimals, for example 300,000
            // / 1,200,000 * 100 = 25.
            var porcentaje = (float)Math.Round((aplicado / sumaAsegurada) * 100,2);
            // The grid is rebuilt before the contract-53 row is updated. The rebuild writes both editors from the stored
            // reinsurance rows, so the amount and its percentage are written into them after it.
            DistribucionReaseguro();
            txtValorAplicado.Value = aplicado;
            txtPorcAplicado.Value = porcentaje;
            // Converted to a fraction, as the stored porcentaje expects, e.g. 25 becomes 0.25.
            porcentaje = porcentaje / 100;

            //Actualizar tabla temporal
            DataTable dataTable = Poliza.DatosDePoliza.Tables["DistribucionReaseguros"];
            DataRow[] dataRow = dataTable.Select("tipoContrato = 53", "");
            // As in the percentage handler, the row is written only when exactly one contract-53
            // row exists.
            if (dataRow.Count() == 1)
                dataRow[0]["porcentaje"] = porcentaje;


            //Mostrar distribucion
            double porcentajeAplicado = Poliza.PorcentajeDistribuir("53") / 100;
            // Both terms are fractions here, for example 0.5 + 0.25 = 0.75.
            ucReasegurosCabecera.mostrarValores(Poliza.AnexoPrincipal.SumaAsegurada, Poliza.AnexoPrincipal.PrimaNeta, porcentajeAplicado + porcentaje);
        }

        private void gvCuotaParte_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The data source is the DataTable assigned by DistribucionReaseguro.
            var tabla = (DataTable) gcCuotaParte.DataSource;
            double.TryParse(txtValorAplicado.Value.ToString(), out double total);
            // Only the "Valor" and "$ Prima" columns are checked. Edits to any other column pass
            // through unchanged.
            switch (e.Column.FieldName)
            {
                case "suma_asegurada":
                case "valor_prima_neta":
                    // Sums the edited column over every row of the bound table, so the new cell
                    // value is included.
                    double sumaCampo = tabla.AsEnumerable().Select(d => d.Field<double>(e.Column.FieldName)).Sum();
                    // The sum is compared with the amount editor. For example, with 300,000
                    // applied, a column total of 320,000 shows the warning and sets the edited
                    // cell to 0.
                    if (sumaCampo > 0)
                        if (sumaCampo > total)
                        {
                            MessageBox.Show("Los valores modificados no coinciden con el 100% del valor a aplicar", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            gvCuotaParte.SetRowCellValue(e.RowHandle, e.Column.FieldName, 0);
                        }
                    break;
            }
        }

        private void btnFac_Click(object sender, EventArgs e)
        {
            // With no subscriber, the null-conditional call does nothing.
            VerFacultativo?.Invoke(this, EventArgs.Empty);
        }
    }
}
