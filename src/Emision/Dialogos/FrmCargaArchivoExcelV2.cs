using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    /// <summary>
    /// Carga de la lista de beneficiarios de UcIntervinientesV2 (anexo de cambio de beneficiario): como FrmCargaArchivoExcel,
    /// reemplaza ItemVidaBeneficiario y xmlbeneficiarios del anexo con las filas del Excel y devuelve OK si cargó.
    /// </summary>
    public class FrmCargaArchivoExcelV2 : FrmCargaArchivoExcel
    {
        public FrmCargaArchivoExcelV2(Poliza poliza, string tipo) : base(poliza, tipo)
        {
        }
    }
}
