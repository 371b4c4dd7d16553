/*
 * Turns each policy's report DataSet into a list of text blocks (titles, column headers and rows),
 * each carrying its font and tab format, and queues one set of those blocks per requested copy.
 * One PrintPage handler lays out pages from a shared cursor of set, block and page number. Both
 * the PrintDocument and the bitmap rendering for the folder advance that same cursor, so each
 * reset it before starting. VistaPrevia chooses among the standard preview, a window of rendered
 * bitmaps, direct printing and saving PNG files. The choice depends on whether the pages should be
 * shown, whether CarpetaImpresion is configured and whether the printer is valid.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Bloque = System.Tuple<string, System.Drawing.Font, System.Drawing.StringFormat>;

namespace MdlPolizasReportes.Impresion.Clases
{
    /// <summary>
    /// Todas, the default value of Seccion, keeps every section, and any other value keeps only the
    /// matching one.
    /// </summary>
    public enum SeccionesDePoliza { Todas, Caratula, Condiciones, Items, Coberturas, Textos, PlanDePagos }

    /// <summary>
    /// A quién va cada juego impreso: el original al asegurado y las copias al broker y a la compañía.
    /// </summary>
    public enum CopiasDePoliza { Asegurado, Broker, Compania, Todas }

    /// <summary>
    /// Imprime las pólizas (anexos) de Polizas: por cada una y cada copia, un juego de páginas con la sección elegida
    /// (SOL_SEGURO_POLIZAS_REPORTE_C). Sin impresora instalada, o con la carpeta "CarpetaImpresion" en appSettings,
    /// las páginas impresas van como imágenes a esa carpeta (o a la temporal).
    /// </summary>
    public class ImpresionPolizas
    {
        /// <summary>
        /// Margins and positions are in hundredths of an inch on a printer, and in pixels on the
        /// 100 dpi bitmaps, which is the same size.
        /// </summary>
        private const int Margen = 60;
        private static readonly Font Titulo = new Font("Arial", 12, FontStyle.Bold);
        private static readonly Font Negrita = new Font("Arial", 9, FontStyle.Bold);
        private static readonly Font Normal = new Font("Arial", 9);
        private static readonly StringFormat Campos = Tabulado(170);
        /// <summary>
        /// Tab offsets are relative to the previous stop, so the Tabla columns start at 50, 370,
        /// 490 and 580 units from the left of the text.
        /// </summary>
        private static readonly StringFormat Tabla = Tabulado(50, 320, 120, 90);
        /// <summary>
        /// The index is the CopiasDePoliza value, Asegurado 0 to Compania 2. Todas is expanded to
        /// all three indexes and never indexes this array itself.
        /// </summary>
        private static readonly string[] Copias = { "ORIGINAL - ASEGURADO", "COPIA - BROKER", "COPIA - COMPAÑÍA" };
        /// <summary>
        /// The position in this array is the column index read from the first row of table 4, and
        /// the name is printed in upper case as the heading.
        /// </summary>
        private static readonly string[] Textos =
        {
            "Riesgo Asegurado", "Asegurado - Descripción", "Condiciones de Riesgo", "Aclaración de Coberturas",
            "Espec. de condic. Adicionales", "Condiciones Adicionales", "Garantías", "Exclusiones"
        };

        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Each entry pairs a set's header line with its blocks. The copies of one policy share the
        /// same block list.
        /// </summary>
        private readonly List<Tuple<string, List<Bloque>>> _juegos = new List<Tuple<string, List<Bloque>>>();
        /// <summary>
        /// These hold the set being printed, the next block of that set and the last page number
        /// drawn within the set. Pagina advances them, and BeginPrint and Paginas reset them to
        /// zero.
        /// </summary>
        private int _juego, _bloque, _pagina;

        public ImpresionPolizas(Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            _traerFiltrado = traerFiltrado;
        }

        /// <summary>
        /// The list order is the order of the sets and pages.
        /// </summary>
        public List<CodigoPoliza> Polizas { get; } = new List<CodigoPoliza>();

        public SeccionesDePoliza Seccion { get; set; }

        /// <summary>
        /// The default, Asegurado, prints only the original.
        /// </summary>
        public CopiasDePoliza CopiasDePoliza { get; set; }

        public PrinterSettings PrinterSettings { get; set; } = new PrinterSettings();

        /// <summary>
        /// Muestra la vista previa; sin mostrar, imprime directamente en la impresora de PrinterSettings.
        /// </summary>
        public void VistaPrevia(bool mostrar)
        {
            // Each policy is queried once, and its blocks are reused for every copy. For example,
            // two policies with Todas give six sets.
            _juegos.Clear();
            foreach (var codigo in Polizas)
            {
                var bloques = Contenido(_traerFiltrado("SOL_SEGURO_POLIZAS_REPORTE_C", codigo.CiaId, codigo.Sucursal, codigo.Ramo, codigo.Poliza, codigo.Anexo));
                foreach (var copia in CopiasDePoliza == CopiasDePoliza.Todas ? new[] { 0, 1, 2 } : new[] { (int)CopiasDePoliza })
                    _juegos.Add(Tuple.Create($"PÓLIZA {codigo.Poliza} ANEXO {codigo.Anexo}     {Copias[copia]}", bloques));
            }
            // The name lists every policy key joined by spaces, e.g. "Poliza 01-1-5-100-0". It
            // serves as the document name and as the prefix of each PNG file.
            var nombre = "Poliza " + string.Join(" ", Polizas.Select(c => $"{c.CiaId}-{c.Sucursal}-{c.Ramo}-{c.Poliza}-{c.Anexo}"));
            var carpeta = ConfigurationManager.AppSettings["CarpetaImpresion"];
            using (var documento = new PrintDocument { PrinterSettings = PrinterSettings, DocumentName = nombre })
            {
                // The cursor is reset at the start of every print job, because PrintPreviewDialog
                // renders the document again when its own print button is used.
                documento.BeginPrint += (s, e) => _juego = _bloque = _pagina = 0;
                documento.PrintPage += Pagina;
                // Bitmaps are shown when the folder is configured or no valid printer exists.
                // Otherwise the standard preview is shown. Without showing, pages print directly
                // only with no folder and a valid printer, and in any other case the PNG files go
                // to the folder or the temporary path.
                if (mostrar && (carpeta != null || !PrinterSettings.IsValid))
                    MostrarPaginas(nombre, () => ImprimirEnCarpeta(carpeta ?? Path.GetTempPath(), nombre));
                else if (mostrar)
                    using (var vista = new PrintPreviewDialog { Document = documento, Width = 900, Height = 700 })
                        vista.ShowDialog();
                else if (carpeta == null && PrinterSettings.IsValid)
                    documento.Print();
                else
                    ImprimirEnCarpeta(carpeta ?? Path.GetTempPath(), nombre);
            }
        }

        public void Imprimir()
        {
            // Printing is the same path without a preview, so the folder and printer rules of
            // VistaPrevia also apply here.
            VistaPrevia(false);
        }

        // Stand-in for a printer on this machine: each page goes as "{documento} {página}.png" to the folder.
        private void ImprimirEnCarpeta(string carpeta, string documento)
        {
            // Pages are numbered from 001 across all sets of the document, and each bitmap is
            // disposed right after it is saved.
            Directory.CreateDirectory(carpeta);
            var paginas = Paginas();
            for (var i = 0; i < paginas.Count; i++)
                using (paginas[i])
                    paginas[i].Save(Path.Combine(carpeta, $"{documento} {i + 1:000}.png"), ImageFormat.Png);
        }

        // Preview of pages that print to the folder (PrintPreviewDialog needs a printer): the pages, one under the other, in a
        // window whose Imprimir prints them, as PrintPreviewDialog's toolbar does.
        private void MostrarPaginas(string documento, Action imprimir)
        {
            // The pages are rendered here for display only. The Imprimir button renders them again
            // through ImprimirEnCarpeta, which is possible because Paginas resets the cursor.
            var paginas = Paginas();
            using (var vista = new Form { Text = "Vista previa - " + documento, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen })
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                panel.Controls.AddRange(paginas.Select(p => (Control)new PictureBox { Image = p, SizeMode = PictureBoxSizeMode.AutoSize }).ToArray());
                var barra = new ToolStrip();
                barra.Items.Add(new ToolStripButton("Imprimir", null, (s, e) => imprimir()) { Name = "tsbImprimir" });
                barra.Items.Add(new ToolStripButton("Cerrar", null, (s, e) => vista.Close()) { Name = "tsbCerrar" });
                vista.Controls.Add(panel);
                vista.Controls.Add(barra);
                vista.ShowDialog();
            }
            // The bitmaps are disposed only after the window closes, because the PictureBoxes
            // display them until then.
            paginas.ForEach(p => p.Dispose());
        }

        // The pages as A4 images at 100 dpi.
        private List<Bitmap> Paginas()
        {
            _juego = _bloque = _pagina = 0;
            // 827 by 1169 pixels at 100 dpi is an A4 sheet of 8.27 by 11.69 inches.
            var hoja = new Rectangle(0, 0, 827, 1169);
            var paginas = new List<Bitmap>();
            // The loop ends because every Pagina call either draws at least one block or moves on
            // to the next set.
            while (_juego < _juegos.Count)
            {
                var imagen = new Bitmap(hoja.Width, hoja.Height);
                imagen.SetResolution(100, 100);
                using (var graficos = Graphics.FromImage(imagen))
                {
                    graficos.Clear(Color.White);
                    // The sheet serves as both the margin and page bounds, and no PageSettings are
                    // passed. Only the graphics and PageBounds are read by Pagina.
                    Pagina(this, new PrintPageEventArgs(graficos, hoja, hoja, null));
                }
                paginas.Add(imagen);
            }
            return paginas;
        }

        private List<Bloque> Contenido(DataSet ds)
        {
            var bloques = new List<Bloque>();
            void Agregar(string texto, Font fuente, StringFormat formato) => bloques.Add(new Bloque(texto, fuente, formato));
            void AgregarSeccion(SeccionesDePoliza seccion, DataTable tabla, string titulo, string columnas, Func<DataRow, string> linea)
            {
                // A section is skipped when it does not match the selected one or when its table
                // has no rows.
                if ((Seccion != SeccionesDePoliza.Todas && Seccion != seccion) || tabla.Rows.Count == 0) return;
                Agregar(titulo, Negrita, Campos);
                if (columnas != null) Agregar(columnas, Negrita, Tabla);
                // Every row becomes one block. Sections with column headers use the Tabla stops,
                // and the rest use the single stop at 170.
                foreach (DataRow fila in tabla.Rows) Agregar(linea(fila), Normal, columnas != null ? Tabla : Campos);
            }
            // The cover keeps only the columns that are not DBNull in the first row. Table 0 must
            // therefore have a row even when another section is selected.
            var caratula = ds.Tables[0].Columns.Cast<DataColumn>().Where(c => ds.Tables[0].Rows[0][c] != DBNull.Value).ToList();
            // Each row is one block of "column:\tvalue" lines joined by line breaks, so the whole
            // cover is measured and kept together on one page.
            AgregarSeccion(SeccionesDePoliza.Caratula, ds.Tables[0], "CARÁTULA", null,
                f => string.Join("\n", caratula.Select(c => c.ColumnName + ":\t" + Formato(f[c]))));
            AgregarSeccion(SeccionesDePoliza.Condiciones, ds.Tables[1], "CONDICIONES PARTICULARES", null, f => f["tipo"] + ":\t" + f["descripcion"]);
            // The Ítem column shows secuencia only when objeto is 0, so object rows appear blank
            // there under their item. The rate uses "0.####", so 2.5 prints as "2.5" instead of
            // the N2 "2.50".
            AgregarSeccion(SeccionesDePoliza.Items, ds.Tables[2], "ÍTEMS", "Ítem\tDescripción\tValor asegurado\tTasa\tPrima",
                f => $"{(Convert.ToInt32(f["objeto"]) == 0 ? f["secuencia"] : "")}\t{f["descripcion"]}\t{Formato(f["valorAsegurado"])}\t{Formato(f["tasa"], "0.####")}\t{Formato(f["prima"])}");
            AgregarSeccion(SeccionesDePoliza.Coberturas, ds.Tables[3], "COBERTURAS", "Ítem\tCobertura\tMonto máximo\tTasa\tPrima",
                f => $"{f["secuenciaItem"]}\t{f["descripcion"]}\t{Formato(f["montoMaximo"])}\t{Formato(f["tasa"], "0.####")}\t{Formato(f["prima"])}");
            // Texts come only from the first row of table 4, and blank texts are skipped with
            // their heading.
            if (ds.Tables[4].Rows.Count > 0 && (Seccion == SeccionesDePoliza.Todas || Seccion == SeccionesDePoliza.Textos))
                for (var i = 0; i < Textos.Length; i++)
                {
                    var texto = TextoPlano(ds.Tables[4].Rows[0][i]);
                    if (texto.Trim() == "") continue;
                    Agregar(Textos[i].ToUpper(), Negrita, Campos);
                    // Each line becomes its own block so page breaks can fall between paragraphs.
                    // An empty line becomes " " so it still takes up a line's height.
                    foreach (var parrafo in texto.Split('\n')) Agregar(parrafo.TrimEnd('\r') == "" ? " " : parrafo.TrimEnd('\r'), Normal, Campos);
                }
            AgregarSeccion(SeccionesDePoliza.PlanDePagos, ds.Tables[5], "PLAN DE PAGOS", "Cuota\tFecha\tValor",
                f => $"{f["cuota"]}\t{Formato(f["fecha"])}\t{Formato(f["valor"])}");
            return bloques;
        }

        // Una página de un juego: encabezado, bloques mientras quepan y el número de página; cada juego empieza en página nueva.
        private void Pagina(object sender, PrintPageEventArgs e)
        {
            var juego = _juegos[_juego];
            // Example on the A4 bitmap: the area is 707 wide and runs from 60 to 1089. The last 20
            // units above the bottom margin are kept for the page number, drawn at 1094.
            var area = new RectangleF(Margen, Margen, e.PageBounds.Width - 2 * Margen, e.PageBounds.Height - 2 * Margen - 20);
            e.Graphics.DrawString(juego.Item1, Titulo, Brushes.Black, area.Left, area.Top);
            // The page number is pre-incremented, so the first page of each set shows "Página 1".
            e.Graphics.DrawString("Página " + ++_pagina, Normal, Brushes.Black, area.Left, area.Bottom + 5);
            var y = area.Top + 35;
            var vacia = true;
            // Vacia turns false after the first block drawn on this page.
            for (; _bloque < juego.Item2.Count; _bloque++, vacia = false)
            {
                var bloque = juego.Item2[_bloque];
                var alto = e.Graphics.MeasureString(bloque.Item1, bloque.Item2, (int)area.Width, bloque.Item3).Height + 3;
                // The first block on a page is drawn even if it is taller than the space left, so
                // no page comes out without a block and the cursor always advances.
                if (!vacia && y + alto > area.Bottom) break;
                e.Graphics.DrawString(bloque.Item1, bloque.Item2, Brushes.Black, new RectangleF(area.Left, y, area.Width, area.Bottom - y), bloque.Item3);
                y += alto;
            }
            // When a set is finished, the page counter resets and the method returns. The next set
            // therefore starts on a new page, numbered from 1.
            if (_bloque == juego.Item2.Count)
            {
                _juego++;
                _bloque = _pagina = 0;
            }
            e.HasMorePages = _juego < _juegos.Count;
        }

        /// <summary>
        /// DateTime values print as dd/MM/yyyy, and decimal or double values use the given format,
        /// N2 by default, so 1234.5 becomes 1234.50 with the culture's group separator. Anything
        /// else goes through Convert.ToString, which turns DBNull into "".
        /// </summary>
        private static string Formato(object valor, string formato = "N2")
        {
            if (valor is DateTime fecha) return fecha.ToString("dd/MM/yyyy");
            if (valor is decimal || valor is double) return Convert.ToDecimal(valor).ToString(formato);
            return Convert.ToString(valor);
        }

        private static string TextoPlano(object texto)
        {
            var rtf = Convert.ToString(texto);
            // Only text starting with the RTF header is converted. Plain text and "" for null are
            // returned as they are.
            if (!rtf.StartsWith(@"{\rtf")) return rtf;
            // A temporary RichTextBox parses the RTF, and its Text property returns the content
            // without formatting.
            using (var editor = new RichTextBox { Rtf = rtf })
                return editor.Text;
        }

        private static StringFormat Tabulado(params float[] tabulaciones)
        {
            // Sin recorte: el rectángulo de cada bloque cortaría las tildes de las mayúsculas (CARÁTULA, ÍTEMS).
            var formato = new StringFormat(StringFormatFlags.NoClip);
            // The first tab stop is measured from the start of the line, and each following one
            // from the previous stop.
            formato.SetTabStops(0, tabulaciones);
            return formato;
        }
    }
}
