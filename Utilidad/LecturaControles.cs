using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Utilidad
{
    /// <summary>
    /// Reads and clears the editors inside a container, walking its child controls.
    /// </summary>
    public class LecturaControles
    {
        /// <summary>
        /// For each named editor, adds a column of that name to the table and stores its value in
        /// datos under the same key (DBNull when empty).
        /// </summary>
        public void CtrControl(Control contenedor, ref Hashtable datos, ref DataTable tabla)
        {
            foreach (Control control in contenedor.Controls)
            {
                if (EsEditor(control) && control.Name != "")
                {
                    if (!tabla.Columns.Contains(control.Name))
                        tabla.Columns.Add(control.Name);
                    datos[control.Name] = Valor(control) ?? DBNull.Value;
                }
                else
                    CtrControl(control, ref datos, ref tabla);
            }
        }

        public void CtrLimpiarControles(Control contenedor)
        {
            foreach (Control control in contenedor.Controls)
            {
                if (control is CheckBox)
                    ((CheckBox)control).Checked = false;
                else if (control is TextBoxBase)
                    control.Text = "";
                else if (control is ComboBox)
                    ((ComboBox)control).SelectedIndex = -1;
                else if (EsEditor(control))
                    PropiedadValor(control).SetValue(control, null);
                else
                    CtrLimpiarControles(control);
            }
        }

        // Editors are the Windows Forms input controls and any control with a writable Value.
        private static bool EsEditor(Control control)
        {
            return control is CheckBox || control is TextBoxBase || control is ComboBox
                   || PropiedadValor(control) != null;
        }

        // The most derived Value property, when it can be written.
        private static PropertyInfo PropiedadValor(Control control)
        {
            for (var tipo = control.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                var propiedad = tipo.GetProperty("Value", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (propiedad != null)
                    return propiedad.CanWrite ? propiedad : null;
            }
            return null;
        }

        private static object Valor(Control control)
        {
            if (control is CheckBox)
                return ((CheckBox)control).Checked;
            if (control is TextBoxBase)
                return control.Text;
            if (control is ComboBox)
                return ((ComboBox)control).SelectedValue ?? control.Text;
            return PropiedadValor(control).GetValue(control);
        }
    }
}
