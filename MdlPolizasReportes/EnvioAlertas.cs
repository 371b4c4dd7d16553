using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using Utilidad;

namespace MdlPolizasReportes
{
    /// <summary>
    /// Alerta por correo: el cuerpo HTML de su tipo, con marcas [..] que el llamador reemplaza, enviado desde el remitente
    /// de la compañía (dtCorreos, segunda tabla de SEGURI_SEND_CORREOS_GRUPO) por el SmtpClient que configura App.config.
    /// </summary>
    public class EnvioAlertas
    {
        public Enumeradores.TipoAlerta tipoAlerta;
        public DataTable dtCorreos;
        public bool isHtml;
        public string subject;

        public string SeleccionaCuerpoCorreo(Enumeradores.TipoAlerta tipo)
        {
            var detalle = tipo == Enumeradores.TipoAlerta.EmisionLiberacion
                ? "<tr><td>Póliza:</td><td><b>[CodigoPoliza]</b></td></tr><tr><td>Entidad:</td><td><b>[Entidad]</b></td></tr>"
                : "";
            return "<html><body><h3>[MailTitle]</h3><table><tr><td>Fecha:</td><td>[MailDate]</td></tr>" + detalle +
                "</table></body></html>";
        }

        public void EnvioCorreo(List<string> para, string cuerpo)
        {
            var configuracion = dtCorreos.Rows[0];
            using (var mensaje = new MailMessage { Subject = subject, Body = cuerpo, IsBodyHtml = isHtml })
            using (var cliente = new SmtpClient())
            {
                mensaje.From = new MailAddress(configuracion["seguri_remitente"].ToString(), configuracion["seguri_nombre_remitente"].ToString());
                para.ForEach(mensaje.To.Add);
                // Mono's SmtpClient takes only the network settings from App.config: the pickup directory is applied here.
                var smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                if (smtp?.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    cliente.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    cliente.PickupDirectoryLocation = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation;
                    Directory.CreateDirectory(cliente.PickupDirectoryLocation);
                }
                cliente.Send(mensaje);
            }
        }
    }
}

namespace MdlPolizasReportes.BatchReport { internal static class EspacioDeNombres { } }
