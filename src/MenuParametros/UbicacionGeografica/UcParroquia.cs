/*
 * Shows one parish's code, description and state in editors the user cannot change. The group box
 * title comes from the tree path. Set_Datos is the only way values get in.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    /// <summary>
    /// Read-only view of the parish selected in the tree (its own values; parishes are edited in UcParroquias).
    /// </summary>
    internal class UcParroquia : UserControl
    {
        private readonly UltraGroupBox ultraGroupBox1 = new UltraGroupBox { Dock = DockStyle.Fill, Text = "Parroquia" };
        private readonly UltraTextEditor Codigo = new UltraTextEditor { Name = "Codigo", Location = new Point(83, 20), Size = new Size(100, 21), ReadOnly = true };
        private readonly UltraTextEditor Descripcion = new UltraTextEditor { Name = "Descripcion", Location = new Point(83, 45), Size = new Size(330, 21), ReadOnly = true };
        /// <summary>
        /// Disabled, so the state is shown but cannot be changed.
        /// </summary>
        private readonly UltraOptionSet Estado = new UltraOptionSet { Name = "Estado", Location = new Point(83, 72), Size = new Size(175, 21), Enabled = false };

        public UcParroquia()
        {
            // A stored state of "A" selects Activo, and "E" selects Inactivo.
            Estado.Items.AddRange(new[] { new ValueListItem("A", "Activo"), new ValueListItem("E", "Inactivo") });
            ultraGroupBox1.Controls.AddRange(new Control[] { Codigo, Descripcion, Estado,
                new UltraLabel { Text = "Código:", Location = new Point(3, 20), Size = new Size(74, 21) },
                new UltraLabel { Text = "Descripción:", Location = new Point(3, 45), Size = new Size(74, 21) },
                new UltraLabel { Text = "Estado:", Location = new Point(3, 72), Size = new Size(74, 21) } });
            Controls.Add(ultraGroupBox1);
            Size = new Size(426, 437);
        }

        public void Set_Datos(string codigo, string nombrePais, string descripcion, string estado)
        {
            // Drops the leading "PAISES\" from the path, so "PAISES\X\Y" shows as "X\Y"; the name
            // must be at least as long as that prefix.
            ultraGroupBox1.Text = nombrePais.Remove(0, "PAISES\\".Length);
            Codigo.Value = codigo;
            Descripcion.Value = descripcion;
            Estado.Value = estado;
        }
    }
}
