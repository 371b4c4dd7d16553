/*
 * Immutable key of one policy annex: the CiaId, Sucursal, Ramo, Poliza and Anexo values, plus a
 * Secuencia that defaults to zero, are set once in the constructor and only read afterwards.
 */
namespace Common
{
    /// <summary>
    /// Key of a policy annex.
    /// </summary>
    public class CodigoPoliza
    {
        public CodigoPoliza(string ciaId, long sucursal, int ramo, int poliza, string anexo, int secuencia = 0)
        {
            CiaId = ciaId;
            Sucursal = sucursal;
            Ramo = ramo;
            Poliza = poliza;
            Anexo = anexo;
            Secuencia = secuencia;
        }

        public string CiaId { get; }

        public long Sucursal { get; }

        public int Ramo { get; }

        public int Poliza { get; }

        public string Anexo { get; }

        public int Secuencia { get; }
    }
}
