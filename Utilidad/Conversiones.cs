using System.Diagnostics;
using System.IO;

namespace Utilidad
{
    public static class Conversiones
    {
        public static byte[] ConvertFileToByte(string archivo)
        {
            return File.ReadAllBytes(archivo);
        }

        /// <summary>Opens the file with the program the system associates with it.</summary>
        public static void MostrarArchivo(string extension, string archivo)
        {
            Process.Start(new ProcessStartInfo(archivo) { UseShellExecute = true });
        }

        /// <summary>Writes the content as nombre.extension in the temp folder and opens it.</summary>
        public static void MostrarArchivo(byte[] contenido, string extension, string nombre)
        {
            foreach (var caracter in Path.GetInvalidFileNameChars())
                nombre = nombre.Replace(caracter, '_');
            var archivo = Path.Combine(Path.GetTempPath(), nombre + "." + extension);
            File.WriteAllBytes(archivo, contenido);
            MostrarArchivo(extension, archivo);
        }
    }
}
