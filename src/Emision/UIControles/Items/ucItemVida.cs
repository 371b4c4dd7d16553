/*
 * Lists the anexo's Items table in a grid and handles adding, modifying and deleting life items.
 * Add and modify open a modeless ItemsVida dialog, whose accept event replaces the item's rows
 * with the dialog's temporary tables; delete removes the rows directly. Both paths end in
 * Recalcular, which recomputes every item, the policy totals, taxes, financing and commissions,
 * then refreshes the parent PolizaVista and the button states. The toolbar, and with it
 * double-click editing, is shown only in the editing states set through Estilo.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    /// <summary>
    /// Pestaña "Vida" de UcItems (vida, accidentes personales y hogar): lista los items de vida del anexo y los agrega,
    /// modifica y borra con el diálogo ItemsVida, como UcItems lo hace para los demás grupos.
    /// </summary>
    internal partial class ucItemVida : UserControl
    {
        #region Declarar

        private EstadosAcciones _estilo;
        private Poliza _polizaDatos;
        /// <summary>
        /// Holds the dialog opened last; each open creates a new one.
        /// </summary>
        private ItemsVida _itemsVida;

        #endregion

        public ucItemVida()
        {
            InitializeComponent();
        }

        #region Propiedades

        public EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        public Poliza PolizaDatos
        {
            get { return _polizaDatos; }
            set
            {
                _polizaDatos = value;
                // A null policy unbinds the grid. Rebinding can change the active row, so the
                // button states are refreshed right after.
                ugItemsVida.DataSource = value?.DatosDePoliza.Tables["Items"];
                ugItemsVida_AfterRowActivate(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Eventos

        private void ugItemsVida_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Two header lines let the valor caption break onto a second line.
            band.ColHeaderLines = 2;
            var cols = band.Columns;

            // Every column starts hidden, so only the five set up below are shown, whatever
            // columns the table has.
            foreach (var col in cols)
                col.Hidden = true;

            // The default ascending sort by secuencia is added only when no sort exists yet, so an
            // existing sort is kept when the layout is initialized again.
            if (band.SortedColumns.Count == 0)
                band.SortedColumns.Add("secuencia", false);

            cols["secuencia"].Hidden = false;
            // The VisiblePosition values 1, 3, 5, 7 and 9 only fix the relative order: secuencia,
            // estado, descripcion, valor, prima.
            cols["secuencia"].Header.VisiblePosition = 1;
            cols["secuencia"].Width = 30;
            cols["secuencia"].Header.Caption = "SEC.";

            cols["estado"].Hidden = false;
            cols["estado"].Header.VisiblePosition = 3;
            cols["estado"].Width = 30;
            cols["estado"].Header.Caption = "EST.";

            cols["descripcion"].Hidden = false;
            cols["descripcion"].Header.VisiblePosition = 5;
            cols["descripcion"].Width = 150;
            cols["descripcion"].Header.Caption = "Descripcion";

            cols["valor"].Hidden = false;
            cols["valor"].Header.VisiblePosition = 7;
            cols["valor"].Width = 100;
            cols["valor"].Format = "#,###,##0.00";
            cols["valor"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["valor"].Header.Caption = "Valor" + Environment.NewLine + "Asegurado";

            cols["prima"].Hidden = false;
            cols["prima"].Header.VisiblePosition = 9;
            cols["prima"].Width = 90;
            cols["prima"].Format = "#,###,##0.00";
            cols["prima"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["prima"].Header.Caption = "Prima";
        }

        /// <summary>
        /// Modificar y Borrar piden un item activo.
        /// </summary>
        private void ugItemsVida_AfterRowActivate(object sender, EventArgs e)
        {
            var hayItem = ugItemsVida.ActiveRow != null;
            tsbModificarVida.Enabled = hayItem;
            tsbBorrarVida.Enabled = hayItem;
        }

        private void ugItemsVida_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-click edits only while the toolbar is visible, that is, in an editing state.
            if (toolStrip1.Visible)
                tsbModificarVida_Click(sender, e);
        }

        /// <summary>
        /// ItemsVida aceptado: las filas del item en el anexo se reemplazan por las del diálogo y se recalcula la póliza.
        /// Sus coberturas básicas ya están en el anexo (el control de coberturas del diálogo las escribe en la póliza).
        /// </summary>
        private void itemsVida_AceptarClick(object sender, EventArgs e)
        {
            var frm = (ItemsVida)sender;
            var secuencia = frm.Secuencia;
            var dt = frm.DsDatosTemporales;

            // The item's previous rows are removed first, so the merge below adds the dialog's
            // rows instead of mixing them with stale ones. ItemCoberturas is not touched here.
            BorrarFilasDelItem(secuencia, "Items", "ItemObjetos", "ItemVida", "ItemVidaAsegurado", "ItemVidaBeneficiario");

            foreach (var tabla in new[] { "Items", "ItemObjetos", "ItemVida", "ItemVidaAsegurado", "ItemVidaBeneficiario" })
            {
                // AcceptChanges marks the merged rows as unchanged, like the rest of the anexo
                // data.
                _polizaDatos.DatosDePoliza.Tables[tabla].Merge(dt.Tables[tabla]);
                _polizaDatos.DatosDePoliza.Tables[tabla].AcceptChanges();
            }

            Recalcular();
        }

        #endregion

        #region ToolStrip

        private void tsbAgregarVida_Click(object sender, EventArgs e)
        {
            try
            {
                var items = _polizaDatos.DatosDePoliza.Tables["Items"].AsEnumerable();
                int newSecuencia;
                switch (_polizaDatos.AnexoPrincipal.TipoDocumento)
                {
                    case (int)TipoDeAnexo.Aviso:
                    case (int)TipoDeAnexo.Emision:
                        // Example: secuencias 1, 2 and 5 give 6; an empty table gives 1.
                        newSecuencia = items.Any() ? items.Max(d => d.Field<int>("secuencia")) + 1 : 1;
                        break;
                    // Example: with no items in the anexo and an accumulated maximum of 7, the new
                    // item gets 8. When both tables are empty, DefaultIfEmpty(0) yields 1.
                    default:
                        // Los items nuevos de un endoso siguen a los del acumulado.
                        newSecuencia = items.Any()
                                           ? items.Max(d => d.Field<int>("secuencia")) + 1
                                           : _polizaDatos.DatosAcumuladosDePoliza.Tables["Items"].AsEnumerable()
                                                 .Select(d => d.Field<int>("secuencia")).DefaultIfEmpty(0).Max() + 1;
                        break;
                }
                AbrirItemsVida(newSecuencia, TipoAccion.Accion.Agregar);
            }
            catch (Exception ex)
            {
                // Errors, such as a null secuencia rejected by Field<int>, are only shown to the
                // user.
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbModificarVida_Click(object sender, EventArgs e)
        {
            try
            {
                if (ugItemsVida.ActiveRow == null)
                    return;
                AbrirItemsVida(Convert.ToInt32(ugItemsVida.ActiveRow.Cells["secuencia"].Value), TipoAccion.Accion.Modificar);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Quita del anexo el item activo con sus objetos, coberturas y datos de vida, y recalcula la póliza.
        /// </summary>
        private void tsbBorrarVida_Click(object sender, EventArgs e)
        {
            try
            {
                if (ugItemsVida.ActiveRow == null)
                    return;
                var secuencia = Convert.ToInt32(ugItemsVida.ActiveRow.Cells["secuencia"].Value);
                // Deletion asks for confirmation first; answering No leaves every table untouched.
                if (DialogResult.No == MessageBox.Show("Esta operación eliminará el registro.", "Borrar",
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    return;

                // Unlike the accept path, this also removes the item's ItemCoberturas rows.
                BorrarFilasDelItem(secuencia, "Items", "ItemObjetos", "ItemCoberturas", "ItemVida", "ItemVidaAsegurado",
                                   "ItemVidaBeneficiario");
                Recalcular();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

        #region Metodos

        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case EstadosAcciones.Agregar:
                case EstadosAcciones.Modificar:
                case EstadosAcciones.Buscar:
                case EstadosAcciones.Nuevo:
                    toolStrip1.Visible = true;
                    break;
                default:
                    toolStrip1.Visible = false;
                    break;
            }
        }

        private void AbrirItemsVida(int secuencia, TipoAccion.Accion tipoAccion)
        {
            // Show is modeless, so this returns at once; the rows change later, when the dialog
            // raises AceptarClick.
            _itemsVida = new ItemsVida(ParentForm, _polizaDatos, secuencia, tipoAccion) { Estilo = _estilo };
            _itemsVida.AceptarClick += new EventHandler(itemsVida_AceptarClick);
            _itemsVida.Show();
        }

        /// <summary>
        /// Borra del anexo las filas del item en las tablas dadas (Items y los asegurados y beneficiarios de vida lo
        /// nombran por "secuencia", las demás por "secuenciaItem").
        /// </summary>
        private void BorrarFilasDelItem(int secuencia, params string[] tablas)
        {
            foreach (var tabla in tablas)
            {
                // Example: secuencia 3 selects rows with "secuencia = 3" in Items,
                // ItemVidaAsegurado and ItemVidaBeneficiario, and rows with "secuenciaItem = 3" in
                // the other tables.
                var columna = tabla == "Items" || tabla == "ItemVidaAsegurado" || tabla == "ItemVidaBeneficiario" ? "secuencia" : "secuenciaItem";
                foreach (var dr in _polizaDatos.DatosDePoliza.Tables[tabla].Select(columna + " = " + secuencia))
                    dr.Delete();
            }
            // AcceptChanges on the whole DataSet removes the deleted rows for good. It also
            // commits any other pending change in every table of the anexo.
            _polizaDatos.DatosDePoliza.AcceptChanges();
        }

        /// <summary>
        /// En vida el valor de cada item depende del anexo entero: se recalculan todos los items y luego la póliza, sus
        /// impuestos, financiamiento y comisiones, como en UcItems.
        /// </summary>
        private void Recalcular()
        {
            try
            {
                // secuencia is parsed from its text, so a null value throws a FormatException,
                // which the catch below does not handle.
                foreach (DataRow itm in _polizaDatos.DatosDePoliza.Tables["Items"].Rows)
                    _polizaDatos.CalcularValorDeItem(int.Parse(itm["secuencia"].ToString()));
                _polizaDatos.CalcularValorDePoliza();
                _polizaDatos.CalcularImpuestos();
                _polizaDatos.CalcularIva();
                _polizaDatos.CalcularFinanciamiento(false, true);
                _polizaDatos.CalcularValorDeComisionDePoliza();
                _polizaDatos.CalcularValorDeComisionDeBroker();
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is shown here. Other exceptions go to the caller, and
                // tsbBorrarVida_Click shows them in its own handler.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // The parent view and the button states are refreshed even when a calculation failed
            // with ApplicationException. A parent of another type is skipped.
            var frmParentForm = ParentForm as PolizaVista;
            frmParentForm?.UpdatePoliza();
            ugItemsVida_AfterRowActivate(this, EventArgs.Empty);
        }

        #endregion
    }
}
