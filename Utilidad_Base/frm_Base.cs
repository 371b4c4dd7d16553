using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Utilidad_Base
{
    /// <summary>
    /// Base of the maintenance forms: a toolbar of standard tools whose clicks set AccionVar and call the
    /// met…FormaBase hooks, a status bar for messages and a wait indicator.
    /// </summary>
    public partial class frm_Base : Form
    {
        /// <summary>
        /// The action in course. The forms spell one action in several ways; spellings of one action share its value,
        /// so a form that compares AccionVar with its own spelling sees what the toolbar set.
        /// </summary>
        public enum AccionEnum
        {
            Ninguno, Ninguna = Ninguno,
            Inicio, inicio = Inicio, Iniciar = Inicio, INCIAL = Inicio, InicioI = Inicio,
            Nuevo, NUEVO = Nuevo, nuevo = Nuevo, FormaNueva = Nuevo, lngAdicionar = Nuevo, Insertar = Nuevo, AGREGAR = Nuevo, Editar = Nuevo,
            Modificar, MODIFICAR = Modificar, modificar = Modificar, FormaModificar = Modificar, lngModificar = Modificar, Modificando = Modificar,
            Guardar, GUARDAR = Guardar, guardar = Guardar, FormaGuardar = Guardar, lngGuardar = Guardar, Grabar = Guardar,
            Eliminar, ELIMINAR = Eliminar, eliminar = Eliminar, FormaEliminar = Eliminar, lngEliminar = Eliminar, Eliminando = Eliminar, eliminarR = Eliminar,
            Limpiar, LIMPIAR = Limpiar, limpiar = Limpiar, FormaLimpiar = Limpiar, lngLimpiar = Limpiar, LimpiarForma = Limpiar,
            Cancelar, CANCELAR = Cancelar, cancelar = Cancelar, FormaCancelar = Cancelar,
            Buscar, BUSCAR = Buscar, buscar = Buscar, FormaBuscar = Buscar, lngBuscar = Buscar, Buscando = Buscar,
            Imprimir, IMPRIMIR = Imprimir, imprimir = Imprimir, ImprimirForma = Imprimir, lngImprimir = Imprimir, Imprimiendo = Imprimir,
            Indice, INDICE = Indice, indice = Indice, Índice = Indice, IndiceForma = Indice, lngIndice = Indice, MostrarIndice = Indice,
            Consultar, CONSULTAR = Consultar, consultar = Consultar,
            BLOQUEAR, lngBloquear = BLOQUEAR,
            Desbloquear, lngDesBloquear = Desbloquear,
            Salir, SALIR = Salir,
            Consulta, Habilitar, Deshabilitar, Desactivar, NoM, Otro, Aceptar, Actualizar, ANULAR, AccionNugurable, Archivar, Ayuda,
            Bloqueando, Desbloqueando, bloqueoTodo, desbloqueoTodo, BuscarEn, COPIAR, CancelarBack, Cargar, CargarForm, CargarForma,
            Documento, EditarForm, Eliminado, Establecer, Exportar, Expresiones, FiltrarPorCaja, Fin, Guardado, GuardarAuto,
            IndiceDe, Leer, Limpio, Listar, Loading, Mostrar, Normal, SELECCIONAR, Todos, VARIOS, Visualizar
        }

        public frm_Base()
        {
            InitializeComponent();
        }

        public AccionEnum AccionVar { get; set; }

        public bool VerBtonNuevo { get { return Ver("btonNuevo"); } set { Ver("btonNuevo", value); } }
        public bool VerBtonModificar { get { return Ver("btonModificar"); } set { Ver("btonModificar", value); } }
        public bool VerBtonGuardar { get { return Ver("btonGuardar"); } set { Ver("btonGuardar", value); } }
        public bool VerBtonEliminar { get { return Ver("btonEliminar"); } set { Ver("btonEliminar", value); } }
        public bool VerBtonLimpiar { get { return Ver("btonLimpiar"); } set { Ver("btonLimpiar", value); } }
        public bool VerBtonBuscar { get { return Ver("btonBuscar"); } set { Ver("btonBuscar", value); } }
        public bool VerBtonImprimir { get { return Ver("btonImprimir"); } set { Ver("btonImprimir", value); } }
        public bool VerBtonIndice { get { return Ver("btonIndice"); } set { Ver("btonIndice", value); } }
        public bool VerBtonAyuda { get { return Ver("btonAyuda"); } set { Ver("btonAyuda", value); } }

        public virtual void metNuevoFormaBase() { }
        public virtual void metModificarFormaBase() { }
        public virtual void metGuardarFormaBase() { }
        public virtual void metEliminarFormaBase() { }
        public virtual void metLimpiarFormaBase() { }
        public virtual void metBuscarFormaBase() { }
        public virtual void metImprimirFormaBase() { }
        public virtual void metIndiceFormaBase() { }

        /// <summary>
        /// Puts the editors and the toolbar in the state of the action. Nuevo, Modificar, Habilitar and Desbloquear open
        /// the editors and every tool. Inicio, Ninguno, Buscar and Deshabilitar close the editors and leave every tool
        /// but Guardar. Consultar, Desactivar and NoM close the editors only. Other actions change nothing here.
        /// </summary>
        public virtual void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            bool editable;
            switch (accionBlo)
            {
                case AccionEnum.Nuevo:
                case AccionEnum.Modificar:
                case AccionEnum.Habilitar:
                case AccionEnum.Desbloquear:
                    editable = true;
                    BloquearBotones(false, false, false, false, false, false, false, false);
                    break;
                case AccionEnum.Inicio:
                case AccionEnum.Ninguno:
                case AccionEnum.Buscar:
                case AccionEnum.Deshabilitar:
                    editable = false;
                    BloquearBotones(false, true, false, false, false, false, false, false);
                    break;
                case AccionEnum.Consultar:
                case AccionEnum.Desactivar:
                case AccionEnum.NoM:
                    editable = false;
                    break;
                default:
                    return;
            }
            if (controls == null)
            {
                return;
            }
            foreach (var control in Recorrer(controls))
            {
                if (!EsGrilla(control))
                {
                    control.Enabled = editable;
                }
            }
        }

        /// <summary>Inside a form a bare ControlCollection is this one; it hands on to the overload the forms override.</summary>
        public virtual void AccionesBloqueo(Form.ControlCollection controls, AccionEnum accionBlo)
        {
            AccionesBloqueo((Control.ControlCollection)controls, accionBlo);
        }

        /// <summary>Blocks (true) or frees (false) each standard tool.</summary>
        public void BloquearBotones(bool nuevo, bool guardar, bool limpiar, bool buscar, bool modificar, bool eliminar, bool imprimir, bool indice)
        {
            Habilitar("btonNuevo", !nuevo);
            Habilitar("btonGuardar", !guardar);
            Habilitar("btonLimpiar", !limpiar);
            Habilitar("btonBuscar", !buscar);
            Habilitar("btonModificar", !modificar);
            Habilitar("btonEliminar", !eliminar);
            Habilitar("btonImprimir", !imprimir);
            Habilitar("btonIndice", !indice);
        }

        /// <summary>This signature takes, per tool, whether it may be used (true); Índice stays as it is.</summary>
        public void BloquearBotones(bool buscar, bool block_nuevo, bool block_modificar, bool block_eliminar, bool block_guardar, bool block_cancelar, bool block_imprimir)
        {
            Habilitar("btonBuscar", buscar);
            Habilitar("btonNuevo", block_nuevo);
            Habilitar("btonModificar", block_modificar);
            Habilitar("btonEliminar", block_eliminar);
            Habilitar("btonGuardar", block_guardar);
            Habilitar("btonLimpiar", block_cancelar);
            Habilitar("btonImprimir", block_imprimir);
        }

        public void mensaje(string texto)
        {
            stb_mensages.Text = texto;
        }

        public void Mensaje(string texto)
        {
            mensaje(texto);
        }

        /// <summary>Shows the wait indicator and paints it before the long work that follows holds the form.</summary>
        public void MostrarSplash(Form formulario)
        {
            progressPanel1.Left = (frm_Base_Fill_Panel.ClientSize.Width - progressPanel1.Width) / 2;
            progressPanel1.Top = (frm_Base_Fill_Panel.ClientSize.Height - progressPanel1.Height) / 2;
            progressPanel1.Visible = progressBar.Visible = true;
            progressPanel1.BringToFront();
            progressBar.BringToFront();
            Cursor.Current = Cursors.WaitCursor;
            formulario.Update();
        }

        public void OcultarSplash()
        {
            progressPanel1.Visible = progressBar.Visible = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>Empties every editor among the controls (at any depth) and, with grillas, the rows of their grids.</summary>
        public void LimpiarControlesEditables(Control.ControlCollection controles, bool grillas = false)
        {
            foreach (var control in Recorrer(controles))
            {
                switch (control)
                {
                    case UltraTextEditor texto: texto.Value = null; break;
                    case UltraNumericEditor numero: numero.Value = null; break;
                    case UltraDateTimeEditor fecha: fecha.Value = null; break;
                    case UltraComboEditor combo: combo.Value = null; break;
                    case UltraCombo combo: combo.Value = null; break;
                    case UltraOptionSet opciones: opciones.Value = null; break;
                    case CheckBox marca: marca.Checked = false; break;
                    case RadioButton opcion: opcion.Checked = false; break;
                    case ComboBox lista: lista.SelectedIndex = -1; break;
                    case TextBoxBase caja: caja.Clear(); break;
                    case UltraGridBase grilla when grillas: Vaciar(grilla.DataSource); break;
                    case GridControl grilla when grillas: Vaciar(grilla.DataSource); break;
                }
            }
        }

        /// <summary>Makes a grid read-only (bloquear) or editable, after emptying it when limpiar.</summary>
        public void Bloquear(UltraGrid grilla, bool limpiar, bool bloquear)
        {
            if (limpiar)
            {
                Vaciar(grilla.DataSource);
            }
            grilla.DisplayLayout.Override.AllowUpdate = bloquear ? DefaultableBoolean.False : DefaultableBoolean.True;
            // Lays the grid out again, which applies the change to the rows already shown.
            grilla.DisplayLayout.AutoFitStyle = grilla.DisplayLayout.AutoFitStyle;
        }

        /// <summary>Locks (bloquear) or frees the editors and grids among the controls, after emptying them when limpiar.</summary>
        public void Bloquear(Control.ControlCollection controles, bool limpiar, bool bloquear)
        {
            if (limpiar)
            {
                LimpiarControlesEditables(controles, true);
            }
            foreach (var control in Recorrer(controles))
            {
                if (control is UltraGrid grilla)
                {
                    Bloquear(grilla, false, bloquear);
                }
                else if (!EsGrilla(control))
                {
                    control.Enabled = !bloquear;
                }
            }
        }

        /// <summary>The editors and grids among the controls, looking inside containers but not inside those nor toolbars.</summary>
        private static IEnumerable<Control> Recorrer(Control.ControlCollection controles)
        {
            foreach (Control control in controles)
            {
                if (control is TextBoxBase || control is ComboBox || control is DateTimePicker || control is CheckBox || control is RadioButton
                    || control is UltraOptionSet || control is UltraGridBase || control is GridControl)
                {
                    yield return control;
                }
                else if (!(control is ToolStrip))
                {
                    foreach (var hijo in Recorrer(control.Controls))
                    {
                        yield return hijo;
                    }
                }
            }
        }

        private static bool EsGrilla(Control control)
        {
            return control is UltraGridBase && !(control is UltraCombo) || control is GridControl;
        }

        private static void Vaciar(object origen)
        {
            (origen as DataTable)?.Clear();
            (origen as DataSet)?.Clear();
        }

        private bool Ver(string clave)
        {
            return utbm_menu.Tools[clave].SharedProps.Visible;
        }

        private void Ver(string clave, bool visible)
        {
            utbm_menu.Tools[clave].SharedProps.Visible = visible;
        }

        private void Habilitar(string clave, bool habilitado)
        {
            utbm_menu.Tools[clave].SharedProps.Enabled = habilitado;
        }

        private void utbm_menu_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "btonNuevo":
                    AccionVar = AccionEnum.Nuevo;
                    metNuevoFormaBase();
                    break;
                case "btonModificar":
                    AccionVar = AccionEnum.Modificar;
                    metModificarFormaBase();
                    break;
                case "btonGuardar":
                    // AccionVar keeps the action being saved: the forms' Guardar asks whether it was Nuevo or Modificar.
                    metGuardarFormaBase();
                    break;
                case "btonEliminar":
                    AccionVar = AccionEnum.Eliminar;
                    metEliminarFormaBase();
                    break;
                case "btonLimpiar":
                    AccionVar = AccionEnum.Limpiar;
                    metLimpiarFormaBase();
                    break;
                case "btonBuscar":
                    AccionVar = AccionEnum.Buscar;
                    metBuscarFormaBase();
                    break;
                case "btonImprimir":
                case "Vista Previa":
                    AccionVar = AccionEnum.Imprimir;
                    metImprimirFormaBase();
                    break;
                case "btonIndice":
                    AccionVar = AccionEnum.Indice;
                    metIndiceFormaBase();
                    break;
            }
        }
    }
}
