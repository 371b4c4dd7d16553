// Stands in for the SRI's (tax authority's) e-document web services RecepcionComprobantesOffline and
// AutorizacionComprobantesOffline.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Sri
{
    /// <summary>
    /// Recepción (validarComprobante: el XML en base64; RECIBIDA o DEVUELTA si no es XML, si su clave de acceso no
    /// tiene 49 dígitos con su dígito verificador módulo 11, si no está firmado o si ya fue autorizado) y autorización
    /// (autorizacionComprobante: por clave de acceso; AUTORIZADO si la firma envuelta es válida con el certificado que
    /// lleva, NO AUTORIZADO si no). Los comprobantes recibidos se guardan en memoria.
    /// </summary>
    public class ServicioSri
    {
        private readonly HttpListener _escucha = new HttpListener();
        private readonly ConcurrentDictionary<string, byte[]> _recibidos = new ConcurrentDictionary<string, byte[]>();
        private readonly ConcurrentDictionary<string, XElement> _autorizaciones = new ConcurrentDictionary<string, XElement>();

        /// <param name="direccion">Prefijo de HttpListener, p. ej. http://localhost:8095/</param>
        public ServicioSri(string direccion)
        {
            _escucha.Prefixes.Add(direccion);
        }

        public void Start()
        {
            _escucha.Start();
            new System.Threading.Thread(Escuchar) { IsBackground = true }.Start();
        }

        private void Escuchar()
        {
            while (true)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = _escucha.GetContext();
                }
                catch (Exception) when (!_escucha.IsListening)
                {
                    return;
                }
                string respuesta;
                try
                {
                    var sobre = XElement.Load(contexto.Request.InputStream);
                    var xml = sobre.Descendants("xml").FirstOrDefault();
                    // Both operations are served at the one listener address, told apart only by
                    // whether the request carries an xml element; the SRI publishes reception and
                    // authorisation as two separate web services, each at its own address.
                    respuesta = xml != null
                        ? Sobre("http://ec.gob.sri.ws.recepcion", "validarComprobanteResponse", Recepcion(Convert.FromBase64String(xml.Value)))
                        : Sobre("http://ec.gob.sri.ws.autorizacion", "autorizacionComprobanteResponse",
                            Autorizacion(sobre.Descendants("claveAccesoComprobante").First().Value));
                }
                catch (Exception ex)
                {
                    // A failed request gets status 500 with the bare exception message as its
                    // body, not a SOAP fault envelope as a SOAP service returns.
                    contexto.Response.StatusCode = 500;
                    respuesta = ex.Message;
                }
                var bytes = Encoding.UTF8.GetBytes(respuesta);
                contexto.Response.ContentType = "text/xml; charset=utf-8";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
        }

        private XElement Recepcion(byte[] contenido)
        {
            string clave = null;
            XElement error = null;
            try
            {
                var documento = Cargar(contenido);
                clave = documento.DocumentElement["infoTributaria"]?["claveAcceso"]?.InnerText;
                if (!ClaveValida(clave))
                    error = Mensaje("80", "ERROR EN LA ESTRUCTURA DE LA CLAVE DE ACCESO");
                else if (Firma(documento) == null)
                    error = Mensaje("35", "ARCHIVO NO CUMPLE ESTRUCTURA XML: FALTA LA FIRMA");
                else if (_autorizaciones.TryGetValue(clave, out var autorizacion) && (string)autorizacion.Element("estado") == "AUTORIZADO")
                    error = Mensaje("43", "CLAVE ACCESO REGISTRADA");
            }
            catch (XmlException ex)
            {
                error = Mensaje("35", "ARCHIVO NO CUMPLE ESTRUCTURA XML: " + ex.Message);
            }
            if (error == null)
            {
                _recibidos[clave] = contenido;
                _autorizaciones.TryRemove(clave, out _);
            }
            return new XElement("RespuestaRecepcionComprobante",
                new XElement("estado", error == null ? "RECIBIDA" : "DEVUELTA"),
                new XElement("comprobantes", error == null ? null
                    : new XElement("comprobante", new XElement("claveAcceso", clave), new XElement("mensajes", error))));
        }

        private XElement Autorizacion(string clave)
        {
            XElement autorizacion = null;
            if (_recibidos.TryGetValue(clave, out var contenido))
                autorizacion = _autorizaciones.GetOrAdd(clave, c => Autorizar(c, contenido));
            return new XElement("RespuestaAutorizacionComprobante",
                new XElement("claveAccesoConsultada", clave),
                new XElement("numeroComprobantes", autorizacion == null ? 0 : 1),
                new XElement("autorizaciones", autorizacion));
        }

        private static XElement Autorizar(string clave, byte[] contenido)
        {
            var documento = Cargar(contenido);
            bool valida;
            try
            {
                var firma = new SignedXml(documento);
                firma.LoadXml(Firma(documento));
                valida = firma.CheckSignature();
            }
            catch (CryptographicException)
            {
                valida = false;
            }
            return new XElement("autorizacion",
                new XElement("estado", valida ? "AUTORIZADO" : "NO AUTORIZADO"),
                valida ? new XElement("numeroAutorizacion", clave) : null,
                new XElement("fechaAutorizacion", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local)),
                new XElement("ambiente", clave[23] == '2' ? "PRODUCCION" : "PRUEBAS"),
                new XElement("comprobante", new XCData(documento.OuterXml)),
                new XElement("mensajes", valida ? null : Mensaje("39", "FIRMA INVALIDA")));
        }

        private static XmlDocument Cargar(byte[] contenido)
        {
            var documento = new XmlDocument { PreserveWhitespace = true };
            documento.Load(new MemoryStream(contenido));
            return documento;
        }

        private static XmlElement Firma(XmlDocument documento)
        {
            return (XmlElement)documento.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).Item(0);
        }

        private static bool ClaveValida(string clave)
        {
            if (clave == null || clave.Length != 49 || clave.Any(c => c < '0' || c > '9'))
                return false;
            int suma = 0, peso = 2;
            for (var i = 47; i >= 0; i--)
            {
                suma += (clave[i] - '0') * peso;
                peso = peso == 7 ? 2 : peso + 1;
            }
            var digito = 11 - suma % 11;
            return clave[48] - '0' == (digito == 11 ? 0 : digito == 10 ? 1 : digito);
        }

        private static XElement Mensaje(string identificador, string texto)
        {
            return new XElement("mensaje", new XElement("identificador", identificador), new XElement("mensaje", texto),
                new XElement("tipo", "ERROR"));
        }

        private static string Sobre(XNamespace servicio, string operacion, XElement respuesta)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            return new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap),
                new XElement(soap + "Body", new XElement(servicio + operacion, respuesta))).ToString(SaveOptions.DisableFormatting);
        }
    }
}
