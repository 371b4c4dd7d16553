/*
 * Wraps one PlanDePagos DataRow and reads and writes its columns as typed values. Getters go
 * through Valor, which turns DBNull into null, so an empty column reads as 1 for frequency and
 * payment count and as 0 for the other numbers. Poliza.CalcularFinanciamiento gets an instance
 * from Poliza.Plan, sets CuotaInicial and Financiamiento, and writes the read-only total columns
 * straight into DrPlanDePagos.
 */
using System;
using System.Data;

namespace MdlPolizasProcesos
{
    /// <summary>
    /// Vista tipada de una fila de la tabla "PlanDePagos" (forma de pago, frecuencia en meses, días al primer pago,
    /// número de pagos, cuota inicial y financiamiento).
    /// </summary>
    public class PlanDePagos
    {
        public PlanDePagos(DataRow drPlanDePagos)
        {
            DrPlanDePagos = drPlanDePagos;
        }

        public DataRow DrPlanDePagos { get; }

        /// <summary>
        /// An empty column reads as an empty string, which CalcularFinanciamiento treats as a
        /// financed plan because it is not "C".
        /// </summary>
        public string Forma { get => Convert.ToString(DrPlanDePagos["forma"]); set => DrPlanDePagos["forma"] = value; }
        public string Tipo { get => Convert.ToString(DrPlanDePagos["tipo"]); set => DrPlanDePagos["tipo"] = (object)value ?? DBNull.Value; }
        /// <summary>
        /// An empty frequency reads as 1, so CalcularFinanciamiento puts installments one month
        /// apart.
        /// </summary>
        public short Frecuencia { get => Convert.ToInt16(Valor("frecuencia") ?? 1); set => DrPlanDePagos["frecuencia"] = value; }
        public int DiasPrimerPago { get => Convert.ToInt32(Valor("diasPrimerPago") ?? 0); set => DrPlanDePagos["diasPrimerPago"] = value; }
        public int NumeroPagos { get => Convert.ToInt32(Valor("numeroPagos") ?? 1); set => DrPlanDePagos["numeroPagos"] = value; }
        public double TasaCuotaInicial { get => Convert.ToDouble(Valor("tasaCuotaInicial") ?? 0d); set => DrPlanDePagos["tasaCuotaInicial"] = value; }
        public double TasaFinanciamiento { get => Convert.ToDouble(Valor("tasaFinanciamiento") ?? 0d); set => DrPlanDePagos["tasaFinanciamiento"] = value; }
        public decimal CuotaInicial { get => Convert.ToDecimal(Valor("cuotaInicial") ?? 0m); set => DrPlanDePagos["cuotaInicial"] = value; }
        public decimal Financiamiento { get => Convert.ToDecimal(Valor("financiamiento") ?? 0m); set => DrPlanDePagos["financiamiento"] = value; }

        public DateTime? FechaInicial
        {
            // Valor is checked first because Convert.ToDateTime throws on DBNull.
            get => Valor("fechaInicial") == null ? (DateTime?)null : Convert.ToDateTime(DrPlanDePagos["fechaInicial"]);
            set => DrPlanDePagos["fechaInicial"] = (object)value ?? DBNull.Value;
        }

        /// <summary>
        /// These have no setter, so they change only through the row.
        /// </summary>
        public decimal PrimaNeta => Convert.ToDecimal(Valor("primaNeta") ?? 0m);
        public decimal TotalContado => Convert.ToDecimal(Valor("totalContado") ?? 0m);
        public decimal Total => Convert.ToDecimal(Valor("total") ?? 0m);

        private object Valor(string columna) => DrPlanDePagos[columna] is DBNull ? null : DrPlanDePagos[columna];
    }
}
