/*
 * Builds SOAP requests to the SRI reception and authorization services, maps each reply to an
 * EstadosFactElect value and records the outcome in the sc database through Documentos. The four
 * public methods only forward to Recepcion or Autorizacion, which run inside Llamada. Llamada
 * clears and then fills the mensajes property, and turns every exception into a state instead of
 * letting it escape. Each successful reply is written with Guardar after mensajes has been set,
 * because Guardar stores whatever mensajes holds at that moment.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using EFact.GeneraDocs;
using Utilidad;

namespace EFact.EnvioWS
{
    /// <summary>
    /// Envío de los comprobantes firmados a los servicios web del SRI (recepción y autorización, SOAP) del ambiente
    /// dado, con las direcciones de los parámetros 6 (pruebas) y 7 (producción). El estado de cada comprobante se
    /// guarda con SOL_DOCELECTRONICOS_COMPROBANTES_AME.
    /// </summary>
    public class EnviarWS
    {
        /// <summary>
        /// Los mensajes del SRI (o el error) de la última llamada.
        /// </summary>
        public string mensajes { get; private set; } = "";

        /// <summary>
        /// Invoices and credit notes take the same path; the methods differ only by name.
        /// </summary>
        public Enumeradores.EstadosFactElect RecepcionComprobantesFacturaPolizas(string empresa, int sucursal, string numero, string archivo, int ambiente)
        {
            return Recepcion(sucursal, numero, archivo, ambiente);
        }

        public Enumeradores.EstadosFactElect RecepcionComprobantesNotaCreditoPoliza(string empresa, int sucursal, string numero, string archivo, int ambiente)
        {
            return Recepcion(sucursal, numero, archivo, ambiente);
        }

        public Enumeradores.EstadosFactElect RecepcionAutorizacionFacturaPolizas(int sucursal, string numero, string archivo, int ambiente)
        {
            return Autorizacion(sucursal, numero, archivo, ambiente);
        }

        public Enumeradores.EstadosFactElect RecepcionAutorizacionNotaCreditoPoliza(int sucursal, string numero, string archivo, int ambiente)
        {
            return Autorizacion(sucursal, numero, archivo, ambiente);
        }

        // archivo: la ruta sin ".xml" que devolvió GeneraArchivo; su nombre es la clave de acceso.
        private Enumeradores.EstadosFactElect Recepcion(int sucursal, string numero, string archivo, int ambiente)
        {
            return Llamada(() =>
            {
                // 5 + ambiente picks the parameter row, so ambiente 1 reads parameter 6. Item [0]
                // of that row is the reception address. The signed file's bytes travel
                // Base64-encoded inside an unqualified <xml> element.
                var respuesta = Soap(Documentos.Parametro(sucursal, 5 + ambiente)[0], "http://ec.gob.sri.ws.recepcion",
                    "validarComprobante", new XElement("xml", Convert.ToBase64String(File.ReadAllBytes(archivo + ".xml"))));
                // First() throws when the reply has no estado element. Llamada catches that and
                // returns SIN_RESPUESTA without saving anything.
                var estado = respuesta.Descendants("estado").First().Value;
                mensajes = Mensajes(respuesta);
                // Runs after mensajes is set so that the stored row carries this reply's messages.
                // Reception has no authorization number or date to store.
                Guardar(numero, Path.GetFileName(archivo), estado, null, null);
                // Any state other than RECIBIDA is reported as DEVUELTA.
                return estado == "RECIBIDA" ? Enumeradores.EstadosFactElect.RECIBIDA : Enumeradores.EstadosFactElect.DEVUELTA;
            });
        }

        private Enumeradores.EstadosFactElect Autorizacion(int sucursal, string numero, string archivo, int ambiente)
        {
            return Llamada(() =>
            {
                var clave = Path.GetFileName(archivo);
                // Item [1] of the same parameter row is the authorization address. Only the access
                // key is sent, taken from the file name.
                var respuesta = Soap(Documentos.Parametro(sucursal, 5 + ambiente)[1], "http://ec.gob.sri.ws.autorizacion",
                    "autorizacionComprobante", new XElement("claveAccesoComprobante", clave));
                // Un comprobante reenviado puede tener varias; vale la autorizada.
                var autorizacion = respuesta.Descendants("autorizacion")
                    .OrderBy(a => (string)a.Element("estado") != "AUTORIZADO").FirstOrDefault();
                // The OrderBy key is false for AUTORIZADO, so those sort first, and the stable
                // sort keeps reply order otherwise. With no autorizacion element the method
                // returns without saving, and mensajes stays empty.
                if (autorizacion == null)
                    return Enumeradores.EstadosFactElect.INEXISTENTE;
                var estado = (string)autorizacion.Element("estado");
                mensajes = Mensajes(autorizacion);
                // The casts give null when numeroAutorizacion or fechaAutorizacion is absent. A
                // date the cast cannot parse throws and ends as SIN_RESPUESTA.
                Guardar(numero, clave, estado, (string)autorizacion.Element("numeroAutorizacion"),
                    (DateTime?)autorizacion.Element("fechaAutorizacion"));
                // Any state other than the two named ones maps to EN_PROCESAMIENTO.
                return estado == "AUTORIZADO" ? Enumeradores.EstadosFactElect.AUTORIZADO
                    : estado == "NO AUTORIZADO" ? Enumeradores.EstadosFactElect.NoAUTORIZADO
                    : Enumeradores.EstadosFactElect.EN_PROCESAMIENTO;
            });
        }

        // Sin respuesta del servidor (conexión, tiempo, 503): servicio no disponible; cualquier otro fallo: sin respuesta.
        private Enumeradores.EstadosFactElect Llamada(Func<Enumeradores.EstadosFactElect> llamada)
        {
            // Cleared first so that a failure never shows messages from the previous call.
            mensajes = "";
            try
            {
                return llamada();
            }
            catch (WebException ex) when (!(ex.Response is HttpWebResponse r) || r.StatusCode == HttpStatusCode.ServiceUnavailable)
            {
                // The filter matches when there is no HTTP response at all, or when the status is
                // 503. An HTTP 500, for example, falls to the next catch.
                mensajes = ex.Message;
                return Enumeradores.EstadosFactElect.SERVICIO_NO_DISPONIBLE;
            }
            catch (Exception ex)
            {
                mensajes = ex.Message;
                return Enumeradores.EstadosFactElect.SIN_RESPUESTA;
            }
        }

        private static XElement Soap(string direccion, XNamespace servicio, string operacion, XElement contenido)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            // SOAP 1.1 envelope. The operation element is in the service namespace, while its
            // content element stays in no namespace.
            var sobre = new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(servicio + operacion, contenido)));
            using (var cliente = new WebClient { Encoding = Encoding.UTF8 })
            {
                cliente.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // UploadString posts the envelope. The whole parsed envelope is returned, and
                // callers search it with names in no namespace.
                return XElement.Parse(cliente.UploadString(direccion, sobre.ToString(SaveOptions.DisableFormatting)));
            }
        }

        // Cada mensaje: identificador, texto e información adicional.
        private static string Mensajes(XElement respuesta)
        {
            // Messages are joined with newlines, and the fields of one message with spaces. A
            // reply without mensajes yields an empty string.
            return string.Join("\n", respuesta.Descendants("mensajes").Elements("mensaje")
                .Select(m => string.Join(" ", m.Elements().Where(e => e.Name != "tipo").Select(e => e.Value))));
        }

        private void Guardar(string numero, string clave, string estado, string autorizacion, DateTime? fecha)
        {
            // The stored procedure receives the current mensajes, so callers must set it before
            // calling this method.
            Documentos.Traer("SOL_DOCELECTRONICOS_COMPROBANTES_AME", numero, clave, estado, autorizacion, fecha, mensajes);
        }
    }
}
