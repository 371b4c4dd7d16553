/*
 * Read-only display of one contragarantía row. Campos pairs each column name with its label, the
 * constructor builds one label and text box per pair, and setting DrDatos fills every box from the
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MdlPolizasProcesos;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.UIControles.ContraGarantias
{
    /// <summary>
    /// Detalle de la contragarantía elegida en la lista de UcContragarantias (DrDatos): descripción, valores, fechas,
    /// perito, avalúo y garante.
    /// </summary>
    internal class UcContragarantiasDatos : UserControl
    {
        private static readonly string[,] Campos =
        {
            { "detalle", "Descripción" }, { "valor", "Valor" }, { "valorParcial", "Valor asignado" }, { "inicio", "Inicio" },
            { "vence", "Vence" }, { "perito", "Perito" }, { "avaluo", "Avalúo" }, { "garantePersonal", "Garante personal" }
        };

        private readonly TextBox[] _valores = new TextBox[Campos.GetLength(0)];
        private DataRow _drDatos;

        public UcContragarantiasDatos()
        {
            // Four columns hold two label/value pairs per table row, in Campos order.
            var tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true };
            for (var i = 0; i < _valores.Length; i++)
            {
                _valores[i] = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
                tabla.Controls.Add(new Label { Text = Campos[i, 1], AutoSize = true, Anchor = AnchorStyles.Left });
                tabla.Controls.Add(_valores[i]);
            }
            Controls.Add(tabla);
        }

        public Enumeradores.EstadosAcciones Estilo { get; set; }

        public Poliza Poliza { get; set; }

        public DataRow DrDatos
        {
            get { return _drDatos; }
            set
            {
                _drDatos = value;
                for (var i = 0; i < _valores.Length; i++)
                {
                    // A null row, or a table that lacks the column, gives an empty box instead of
                    // an error.
                    var dato = value == null || !value.Table.Columns.Contains(Campos[i, 0]) ? null : value[Campos[i, 0]];
                    // Dates show in short form, and decimal or double values show with two
                    // decimals, e.g. 1234.5 as 1,234.50 under comma grouping. Anything else,
                    // DBNull included, goes through Convert.ToString.
                    _valores[i].Text = dato is DateTime fecha ? fecha.ToShortDateString()
                        : dato is decimal || dato is double ? Convert.ToDecimal(dato).ToString("#,##0.00")
                        : Convert.ToString(dato);
                }
            }
        }
    }
}
