using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using EFact.GeneraDocs;

namespace EFact.FirmaXml
{
    public class FirmarXml
    {
        /// <summary>
        /// Firma el comprobante en su lugar (firma XML envuelta, RSA-SHA256, sobre el elemento id="comprobante") con el
        /// certificado PKCS#12 y la clave del parámetro 5; la firma lleva el certificado y el nombre de la empresa.
        /// </summary>
        public void InsertarFirma(string archivo, string empresa)
        {
            var certificado = Documentos.Parametro(1, 5);
            var cert = new X509Certificate2(Path.GetFullPath(certificado[0]), certificado[1]);
            var documento = new XmlDocument { PreserveWhitespace = true };
            documento.Load(archivo);
            var firma = new SignedXml(documento) { SigningKey = cert.GetRSAPrivateKey() };
            firma.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
            var referencia = new Reference("#comprobante") { DigestMethod = SignedXml.XmlDsigSHA256Url };
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            firma.AddReference(referencia);
            firma.KeyInfo = new KeyInfo();
            firma.KeyInfo.AddClause(new KeyInfoName(empresa));
            firma.KeyInfo.AddClause(new KeyInfoX509Data(cert));
            firma.ComputeSignature();
            documento.DocumentElement.AppendChild(documento.ImportNode(firma.GetXml(), true));
            documento.Save(archivo);
        }
    }
}
