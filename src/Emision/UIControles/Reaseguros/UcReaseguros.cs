/*
 * Fills the read-only summary editors with totals from the policy's "Reaseguros" and
 * "ReasegurosCoberturas" tables. Rows are split by id_facultativo: rows with no facultativo id go
 * to the Cuota Parte block, id 55 goes to Coaseguro Cedido and id 56 goes to Facultativo. Each
 * loader reads Poliza.DatosDePoliza on its own and writes only its own editors, so their relative
 * order does not change the values. Poliza must be assigned before the control loads; otherwise
 * the Load handler fills nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Utilidad;
using MdlPolizasProcesos;
using ModeloDeDatos;

namespace MdlPolizasEmisionUI.Emision.UIControles.Reaseguros
{
    internal partial class UcReaseguros : UserControl
    {
        /// <summary>
        /// Builds only the designer layout; no data is read until Load or an explicit Cargar call.
        /// </summary>
        public UcReaseguros()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All three loaders dereference this without a null check; CargarCuotaParte also uses its
        /// Context for the header lookup.
        /// </summary>
        public Poliza Poliza { get; set; }

        /// <summary>
        /// Sums non-facultative rows from both tables, sending rows whose id_reasegurador is 4162
        /// to Retención and all others to Cesión. Example: row A (4162, suma 100, prima 10) and row
        /// B (other reasegurador, suma 300, prima 30) give Retención 100/10, Cesión 300/30 and
        /// Total 400/40.
        /// </summary>
        public void CargarCuotaParte()
        {
            DataTable dtbReaseguros = Poliza.DatosDePoliza.Tables["Reaseguros"];
            DataTable dtbReasegurosCoberturas = Poliza.DatosDePoliza.Tables["ReasegurosCoberturas"];

            // The header lookup is keyed on the first Reaseguros row only; with an empty table
            // these defaults are used for the lookup.
            int idReaseguro = 0;
            string Ejercicio = "";
            if (dtbReaseguros.Rows.Count > 0)
            {
                // int.Parse throws on an empty or DBNull value, since DBNull renders as an empty
                // string.
                idReaseguro = int.Parse(dtbReaseguros.Rows[0]["id_reaseguro_cedido"].ToString());
                Ejercicio = dtbReaseguros.Rows[0]["ejercicio_reaseguro"].ToString();
            }

            SOL_SEGURO_REASEGURO_CEDIDO Cedido = Poliza.Context.SOL_SEGURO_REASEGURO_CEDIDO
                .FirstOrDefault(c => c.ejercicio == Ejercicio && c.id_reaseguro_cedido == idReaseguro);

            // With no matching record, the Ejercicio and date editors keep whatever they showed
            // before.
            if (Cedido != null)
            {
                this.txtEjercicio.Text = Cedido.ejercicio;
                this.dtpDesde.Value = Cedido.vigencia_desde;
                this.dtpHasta.Value = Cedido.vigencia_hasta;
            }

            double nSumaAseguradaCR = 0;
            double nPrimaNetaCR = 0;

            double nSumaAseguradaCpC = 0;
            double nPrimaNetaCpC = 0;

            //Sumar cuota parte cedido
            foreach (DataRow drReasegurosRow in dtbReaseguros.Rows)
            {
                int idFacultativo;
                // TryParse leaves 0 when the value is empty or not numeric, so such rows count as
                // quota share. Any nonzero id, such as 55 or 56, is left to the other two loaders.
                int.TryParse(drReasegurosRow["id_facultativo"].ToString(), out idFacultativo);
                if (idFacultativo != 0)
                    continue;

                // Both int.Parse and double.Parse throw here on empty values, so every counted row
                // needs a reasegurador and both amounts.
                if (int.Parse(drReasegurosRow["id_reasegurador"].ToString()) == 4162)
                {
                    nSumaAseguradaCR += double.Parse(drReasegurosRow["valor_participacion_suma"].ToString());
                    nPrimaNetaCR += double.Parse(drReasegurosRow["valor_prima_neta"].ToString());
                    continue;
                }

                nSumaAseguradaCpC += double.Parse(drReasegurosRow["valor_participacion_suma"].ToString());
                nPrimaNetaCpC += double.Parse(drReasegurosRow["valor_prima_neta"].ToString());
            }

            foreach (DataRow drReasegurosCoberturasRow in dtbReasegurosCoberturas.Rows)
            {
                // This test is on the raw text: only coverage rows with an empty id_facultativo
                // are counted. A coverage row holding "0" is skipped, unlike the first loop.
                if (string.IsNullOrEmpty(drReasegurosCoberturasRow["id_facultativo"].ToString()) == false)
                    continue;

                if (int.Parse(drReasegurosCoberturasRow["id_reasegurador"].ToString()) == 4162)
                {
                    nSumaAseguradaCR += double.Parse(drReasegurosCoberturasRow["valor_participacion_suma"].ToString());
                    nPrimaNetaCR += double.Parse(drReasegurosCoberturasRow["valor_prima_neta"].ToString());
                    continue;
                }

                nSumaAseguradaCpC += double.Parse(drReasegurosCoberturasRow["valor_participacion_suma"].ToString());
                nPrimaNetaCpC += double.Parse(drReasegurosCoberturasRow["valor_prima_neta"].ToString());
            }

            this.txtSaCpR.Value = nSumaAseguradaCR;
            this.txtPnCpR.Value = nPrimaNetaCR;
            this.txtSaCpC.Value = nSumaAseguradaCpC;
            this.txtPnCpC.Value = nPrimaNetaCpC;

            // Totals are derived from the two parts rather than read from the tables.
            this.txtSaCpT.Value = nSumaAseguradaCR + nSumaAseguradaCpC;
            this.txtPnCpT.Value = nPrimaNetaCR + nPrimaNetaCpC;

        }

        /// <summary>
        /// Sums rows with id_facultativo 55 from both tables. Commission comes from valor_comision1
        /// plus valor_comision2 on Reaseguros rows, and from valor_comision_incendio on coverage
        /// rows. The broker commission is summed over every PolizaAseguros row, whatever its
        /// facultativo id.
        /// </summary>
        public void CargarCoaseguroCedido()
        {
            DataTable dtbReaseguros = Poliza.DatosDePoliza.Tables["Reaseguros"];
            DataTable dtbReasegurosCoberturas = Poliza.DatosDePoliza.Tables["ReasegurosCoberturas"];
            DataTable dtbPolizaAseguros = Poliza.DatosDePoliza.Tables["PolizaAseguros"];

            double nSumaAseguradaCC = 0;
            double nPrimaNetaCC = 0;
            double nComisionCC = 0;
            // An empty PolizaAseguros table gives 0. A row with an empty or DBNull
            // valor_comision_broker counts as 0.
            double nComisionBroker = dtbPolizaAseguros.Rows.Cast<DataRow>().Sum(row => row.IsNull("valor_comision_broker") ? 0 : double.Parse(row["valor_comision_broker"].ToString()));

            //Sumar coaseguro cedido
            foreach (DataRow drReasegurosRow in dtbReaseguros.Rows)
            {
                int idFacultativo;

                int.TryParse(drReasegurosRow["id_facultativo"].ToString(), out idFacultativo);

                if (idFacultativo != 55)
                    continue;

                nSumaAseguradaCC += double.Parse(drReasegurosRow["valor_participacion_suma"].ToString());
                nPrimaNetaCC += double.Parse(drReasegurosRow["valor_prima_neta"].ToString());
                // Both commission values are parsed strictly, so an empty one throws, while the
                // coverage loop below treats an unreadable commission as 0.
                nComisionCC += double.Parse(drReasegurosRow["valor_comision1"].ToString()) + double.Parse(drReasegurosRow["valor_comision2"].ToString());
            }

            //Sumar coaseguro cedido
            foreach (DataRow drReasegurosCoberturasRow in dtbReasegurosCoberturas.Rows)
            {
                int idFacultativo;

                int.TryParse(drReasegurosCoberturasRow["id_facultativo"].ToString(), out idFacultativo);

                if (idFacultativo != 55)
                    continue;

                nSumaAseguradaCC += double.Parse(drReasegurosCoberturasRow["valor_participacion_suma"].ToString());
                nPrimaNetaCC += double.Parse(drReasegurosCoberturasRow["valor_prima_neta"].ToString());
                double nIncendio1 = 0;
                double nIncendio2 = 0;
                // A failed parse leaves 0, so a blank fire commission adds nothing.
                double.TryParse(drReasegurosCoberturasRow["valor_comision_incendio"].ToString(), out nIncendio1);
                double.TryParse(drReasegurosCoberturasRow["valor_comision_incendio"].ToString(), out nIncendio2);
                nComisionCC += nIncendio1;
            }

            this.txtSaCc.Value = nSumaAseguradaCC;
            this.txtPnCc.Value = nPrimaNetaCC;
            this.txtComCC.Value = nComisionCC;
            this.txtComBroker.Value = nComisionBroker;

        }

        /// <summary>
        /// Same shape as CargarCoaseguroCedido, but for id_facultativo 56. Here the Reaseguros
        /// commissions use TryParse, so a blank one counts as 0. Example: comision1 "50" and
        /// comision2 "" add 50.
        /// </summary>
        public void CargarFacultativo()
        {
            DataTable dtbReaseguros = Poliza.DatosDePoliza.Tables["Reaseguros"];
            DataTable dtbReasegurosCoberturas = Poliza.DatosDePoliza.Tables["ReasegurosCoberturas"];

            double nSumaAseguradaFac = 0;
            double nPrimaNetaFac = 0;
            double nComisionFac = 0;

            //Sumar facultativos
            foreach (DataRow drReasegurosRow in dtbReaseguros.Rows)
            {
                int idFacultativo;

                int.TryParse(drReasegurosRow["id_facultativo"].ToString(), out idFacultativo);

                if (idFacultativo != 56)
                    continue;

                nSumaAseguradaFac += double.Parse(drReasegurosRow["valor_participacion_suma"].ToString());
                nPrimaNetaFac += double.Parse(drReasegurosRow["valor_prima_neta"].ToString());
                double nIncendio1=0;
                double nIncendio2=0;
                double.TryParse(drReasegurosRow["valor_comision1"].ToString(),out nIncendio1);
                double.TryParse(drReasegurosRow["valor_comision2"].ToString(),out nIncendio2 );
                nComisionFac += nIncendio1+ nIncendio2;
            }

            foreach (DataRow drReasegurosCoberturasRow in dtbReasegurosCoberturas.Rows)
            {
                int idFacultativo;
                int.TryParse(drReasegurosCoberturasRow["id_facultativo"].ToString(), out idFacultativo);

                if (idFacultativo != 56)
                    continue;
                nSumaAseguradaFac += double.Parse(drReasegurosCoberturasRow["valor_participacion_suma"].ToString());
                nPrimaNetaFac += double.Parse(drReasegurosCoberturasRow["valor_prima_neta"].ToString());
                double nIncendio1 = 0;
                double nIncendio2 = 0;
                double.TryParse(drReasegurosCoberturasRow["valor_comision_incendio"].ToString(), out nIncendio1);
                double.TryParse(drReasegurosCoberturasRow["valor_comision_incendio"].ToString(), out nIncendio2);
                nComisionFac += nIncendio1;
            }

            this.txtSaFa.Value = nSumaAseguradaFac;
            this.txtPnFa.Value = nPrimaNetaFac;
            this.txtComFa.Value = nComisionFac;
        }


        /// <summary>
        /// The DesignMode check keeps the designer from touching policy data. A null Poliza leaves
        /// every editor empty instead of throwing.
        /// </summary>
        private void UcMovimientoDeReaseguro_Load(object sender, EventArgs e)
        {
            if(this.DesignMode) return;
            if (this.Poliza == null) return;
            CargarCuotaParte();
            CargarCoaseguroCedido();
            CargarFacultativo();
        }

    }
}
