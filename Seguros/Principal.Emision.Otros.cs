using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasProcesos;
using MdlPolizasReportes.Impresion.Clases;
using ModeloDeDatos;
using static Utilidad.Enumeradores;

namespace Seguros
{
    /// <summary>Emisión, otros trabajos: anexo de cambio de beneficiario, aprobación de pólizas temporales, aplicaciones a
    /// pólizas abiertas, estimado anual y sustitución de factura.</summary>
    public partial class Principal
    {
        partial void MenuEmisionOtros()
        {
            Agregar("Emisión", "Anexo de cambio de beneficiario", CambioDeBeneficiario);
            Agregar("Emisión", "Aprobación de pólizas", AprobacionDePolizas);
            Agregar("Emisión", "Aplicación a póliza abierta", AplicacionAPolizaAbierta);
            Agregar("Emisión", "Estimado anual", () => Mostrar(new MdlPolizasEmisionUI.Emision.EstimadoAnual.EstimadoAnual(this.Conexion)));
            Agregar("Emisión", "Sustitución de factura", SustitucionDeFactura);
        }

        /// <summary>El anexo de cambio de beneficiario (tipo 16) de la póliza elegida, de hoy al fin de su vigencia; Guardar y
        /// Vista Previa guardan e imprimen con MdlPolizasProcesos y MdlPolizasReportes, como en PolizaVista.</summary>
        private Form CambioDeBeneficiario()
        {
            var elegida = ElegirAnexo();
            if (elegida == null) return null;
            var poliza = new Poliza(Conexion, Convert.ToInt32(elegida["ramoId"]), 16);
            var desde = Convert.ToDateTime(elegida["Vigencia Desde"]);
            poliza.Nuevo(Convert.ToInt32(elegida["poliza"]), DateTime.Today > desde ? DateTime.Today : desde, Convert.ToDateTime(elegida["Vigencia Hasta"]));
            var anexo = new FrmAnexoCambioBenef(poliza, EstadosAcciones.Modificar);
            anexo.GuardarClick += (s, e) =>
            {
                e.Poliza.Guardar();
                MessageBox.Show(this, $"Se guardó la póliza {e.Poliza.AnexoPrincipal.Poliza}, anexo {e.Poliza.AnexoPrincipal.Anexo}.", anexo.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            anexo.ImprimirClick += (s, e) =>
            {
                var a = e.Poliza.AnexoPrincipal;
                if (!Guardada(e.Poliza))
                {
                    MessageBox.Show(this, "Guarde la póliza antes de imprimirla.", anexo.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                new ImpresionPolizas(Conexion.TraerFiltrado, Conexion.Transaction) { Polizas = { new CodigoPoliza(a.CiaId, a.Sucursal, a.Ramo, a.Poliza, a.Anexo) } }
                    .VistaPrevia(true);
            };
            return Mostrar(anexo);
        }

        /// <summary>La cola de aprobación del usuario de la sesión; un doble clic consulta el anexo en PolizaVista.</summary>
        private Form AprobacionDePolizas()
        {
            var acceso = Conexion.SeguroAcceso;
            var cola = new Busqueda_Polizas_Autorizacion(Conexion.TraerFiltrado)
            {
                CiaId = acceso.CodigoEmpresa, Sucursal = acceso.CodigoSucursal, Usuario = acceso.Usuario, Transaction = Conexion.Transaction
            };
            cola.Exportar += filas =>
            {
                var fila = filas.Rows[0];
                var poliza = new Poliza(Conexion, Convert.ToInt32(fila["ramoId"]), Convert.ToInt32(fila["idDocumento"]));
                poliza.Cargar(Convert.ToInt32(fila["poliza"]), fila["anexo"].ToString());
                MostrarPoliza(poliza, EstadosAcciones.Consultar);
            };
            cola.Buscar();
            return Mostrar(cola);
        }

        /// <summary>Una aplicación a la póliza abierta elegida: un endoso de ella (Endoso de la emisión).</summary>
        private Form AplicacionAPolizaAbierta()
        {
            DataRow elegida = null;
            using (var busqueda = new Busqueda_Polizas_Aplicaciones(Conexion.TraerFiltrado, Conexion.SeguroAcceso) { Text = "Aplicación a póliza abierta" })
            {
                busqueda.Exportar += filas => elegida = filas.Rows[0];
                busqueda.ShowDialog(this);
            }
            return elegida == null ? null : Endoso(Convert.ToInt32(elegida["ramoId"]), Convert.ToInt32(elegida["poliza"]),
                Convert.ToDateTime(elegida["Vigencia Desde"]), Convert.ToDateTime(elegida["Vigencia Hasta"]));
        }

        /// <summary>La sustitución de la factura del anexo elegido; el diálogo relee el anexo por su clave.</summary>
        private Form SustitucionDeFactura()
        {
            var elegida = ElegirAnexo();
            if (elegida == null) return null;
            var anexo = new SOL_SEGURO_POLIZAS
            {
                ciaId = Conexion.SeguroAcceso.CodigoEmpresa, sucursal = Conexion.SeguroAcceso.CodigoSucursal, ramo = Convert.ToInt32(elegida["ramoId"]),
                poliza = Convert.ToInt32(elegida["poliza"]), anexo = elegida["anexo"].ToString()
            };
            return Mostrar(new DlgSustitucionFactura(Conexion.TraerFiltrado) { Poliza = anexo });
        }

        /// <summary>El anexo elegido en la búsqueda de pólizas de la sucursal, o null.</summary>
        private DataRow ElegirAnexo()
        {
            var acceso = Conexion.SeguroAcceso;
            DataRow elegida = null;
            using (var busqueda = new Busqueda_Polizas(acceso.CodigoEmpresa, acceso.CodigoSucursal, Conexion.TraerFiltrado))
            {
                busqueda.Exportar += filas => elegida = filas.Rows[0];
                busqueda.ShowDialog(this);
            }
            return elegida;
        }
    }
}
