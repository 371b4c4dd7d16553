/*
 * Edits one policy item, identified by its sequence number, in a form of its own. The constructor
 * copies that item's rows from the policy data into a schema-only clone of the policy data set. It
 * hands the clone's tables to the embedded objects control and shows or hides tabs according to
 * the branch characteristics. When object data changes, the object accumulation and then the item
 * totals and item accumulation are recomputed through the policy's accumulation methods. Aceptar
 * checks the minimum data, writes the transport header and the control's rows back into the
 * temporary set, raises AceptarClick for the caller and closes with OK; Cancelar, or closing the
 * parent form, only closes the form.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem;
using MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos;
using MdlPolizasProcesos;
using Utilidad;
using static Utilidad.Enumeradores;
using Utilidad_Vo.Enumeradores;
using static System.Convert;

#endregion

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    public partial class ItemTransporte : Form
    {
        #region Variables

        /// <summary>
        /// Helper instance created once per form; nothing in this class calls it.
        /// </summary>
        private readonly LecturaControles _lc = new LecturaControles();
        private EstadosAcciones _estilo;
        private readonly Form _parentForm;
        private int _secuencia;
        /// <summary>
        /// Schema-only clone of the policy data that holds the accumulated Items and ItemObjetos
        /// rows for this sequence, filled by CalcularAcumuladoItems and CalcularAcumuladoObjetos.
        /// </summary>
        private readonly DataSet _dsDatosAcumuladosTemporales;
        private Poliza _poliza;
        /// <summary>
        /// Same table instance as DsDatosTemporales.Tables["Items"]; after construction it holds
        /// exactly one row, the edited item.
        /// </summary>
        private readonly DataTable _dtItems;
        private readonly DataTable _dtObjetos;
        private readonly DataTable _dtObjetosDetalle;
        /// <summary>
        /// Points at the accumulated Items table once CalcularAcumuladoItems has run; null before
        /// that.
        /// </summary>
        private DataTable _dtItemsAcumulados;
        private DataTable _dtObjetosAcumulados;

        #endregion

        #region Inicio y destrucción

        /// <summary>
        /// Construye el formulario para la información del Item.
        /// </summary>
        /// <param name="poliza">Objeto de la póliza</param>
        /// <param name="secuencia">número de secuencia del ítem</param>
        /// <param name="tipo">Tipo de acción que se está ejecutando con el ítem</param>
        public ItemTransporte(Form parentForm, Poliza poliza, int secuencia, TipoAccion.Accion tipo)
        {
            // Must run before the Poliza and Secuencia setters below, because both setters push
            // their value into ucObjeto, which InitializeComponent creates.
            InitializeComponent();

            _parentForm = parentForm;
            Poliza = poliza;
            Secuencia = secuencia;
            // Closing the parent form also closes this one, through _ParentForm_FormClosed.
            _parentForm.FormClosed += _ParentForm_FormClosed;
            MdiParent = _parentForm.MdiParent;

            // Reads from _poliza, so it depends on the Poliza property having been assigned just
            // above.
            Referencias = _poliza.Referencias;
            ParametrosGenerales = _poliza.ParametrosGenerales;

            Tipo = tipo;
            ucObjeto.Tipo = Tipo;

            // Clone copies only the schema, so every temporary table starts empty and receives
            // only the rows of this item imported below. That is why Rows[0] later is always this
            // item's row.
            DsDatosTemporales = poliza.DatosDePoliza.Clone();
            _dsDatosAcumuladosTemporales = poliza.DatosDePoliza.Clone();

            DataRow drItem;
            // Looks for the item first in the current policy data, then in the accumulated data,
            // and otherwise creates a new row.
            var drIndex = poliza.DatosDePoliza.Tables["Items"].Select("secuencia=" + secuencia);

            if (drIndex.Length == 0)
            {
                drIndex = poliza.DatosAcumuladosDePoliza.Tables["Items"].Select("secuencia=" + secuencia);

                if (drIndex.Length != 0)
                {
                    // An item taken from the accumulated data starts with value and premiums at
                    // zero; CalcularDatosDeItem later writes them again from the object, accessory
                    // and coverage rows.
                    DsDatosTemporales.Tables["Items"].ImportRow(drIndex[0]);
                    drItem = DsDatosTemporales.Tables["Items"].Rows[0];
                    drItem["valor"] = 0;
                    drItem["prima"] = 0;
                    drItem["prima1"] = 0;
                    drItem["prima_cobertura_clausula"] = 0;
                }
                else
                {
                    // The item exists nowhere yet, so a new row gets the key columns of the main
                    // annex and the requested sequence.
                    var newRow = DsDatosTemporales.Tables["Items"].NewRow();
                    newRow["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                    newRow["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                    newRow["ramo"] = Poliza.AnexoPrincipal.Ramo;
                    newRow["poliza"] = Poliza.AnexoPrincipal.Poliza;
                    newRow["anexo"] = Poliza.AnexoPrincipal.Anexo;
                    newRow["secuencia"] = secuencia;
                    DsDatosTemporales.Tables["Items"].Rows.Add(newRow);
                }
            }
            else
            {
                DsDatosTemporales.Tables["Items"].ImportRow(drIndex[0]);
            }

            _dtItems = DsDatosTemporales.Tables["Items"];
            // The temporary Items table was empty after Clone and received exactly one row in each
            // branch above, so index 0 is the edited item.
            drItem = DsDatosTemporales.Tables["Items"].Rows[0];

            // An imported row keeps the annex it was read from; these two assignments tie it to
            // the current main annex and the requested sequence.
            drItem["anexo"] = poliza.AnexoPrincipal.Anexo;
            drItem["secuencia"] = secuencia;

            // Only these four actions set the state letter; any other action, for example
            // Consulta, leaves the stored state unchanged.
            if (tipo == TipoAccion.Accion.Agregar) drItem["estado"] = "A";
            if (tipo == TipoAccion.Accion.Incrementar) drItem["estado"] = "I";
            if (tipo == TipoAccion.Accion.Reducir) drItem["estado"] = "R";
            if (tipo == TipoAccion.Accion.Excluir) drItem["estado"] = "E";
            ucObjeto.DrItem = drItem;

            DataView dvObjetos;
            // When the main annex policy number is negative, the objects are read from the
            // accumulated data instead of the current data.
            if (poliza.AnexoPrincipal.Poliza < 0)
                dvObjetos = new DataView(poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"],
                    "secuenciaItem=" + secuencia, "", DataViewRowState.CurrentRows);
            else
                dvObjetos = new DataView(poliza.DatosDePoliza.Tables["ItemObjetos"],
                    "secuenciaItem=" + secuencia, "", DataViewRowState.CurrentRows);

            _dtObjetos = DsDatosTemporales.Tables["ItemObjetos"];
            // Merging the filtered view's table copies only the object rows of this sequence into
            // the temporary ItemObjetos table.
            _dtObjetos.Merge(dvObjetos.ToTable());

            // Unlike the objects, the sub-rubro detail rows are always read from the current
            // policy data.
            var dvObjetosDetalle = new DataView(poliza.DatosDePoliza.Tables["ItemObjetosSubRubros"],
                "secuenciaItem=" + secuencia, "", DataViewRowState.CurrentRows);

            _dtObjetosDetalle = DsDatosTemporales.Tables["ItemObjetosSubRubros"];
            _dtObjetosDetalle.Merge(dvObjetosDetalle.ToTable());

            // These default values give rows that are added later, for example by the objects
            // control, the key columns of the main annex without setting them one by one.
            _dtObjetosDetalle.Columns["ciaId"].DefaultValue = Poliza.AnexoPrincipal.CiaId;
            _dtObjetosDetalle.Columns["sucursal"].DefaultValue = Poliza.AnexoPrincipal.Sucursal;
            _dtObjetosDetalle.Columns["ramo"].DefaultValue = Poliza.AnexoPrincipal.Ramo;
            _dtObjetosDetalle.Columns["poliza"].DefaultValue = Poliza.AnexoPrincipal.Poliza;
            _dtObjetosDetalle.Columns["anexo"].DefaultValue = Poliza.AnexoPrincipal.Anexo;

            // The control receives the temporary tables themselves, so while it keeps these
            // references its edits land directly in DsDatosTemporales.
            ucObjeto._dtObjetos = _dtObjetos;
            ucObjeto.DtDatosDetalle = _dtObjetosDetalle;

            // Fills _dtObjetosAcumulados, which is null until this call, before the reference is
            // passed to the control.
            CalcularAcumuladoObjetos();
            ucObjeto._dtObjetosAcumulados = _dtObjetosAcumulados;

            // The transport row follows the same lookup order as the item: current data, then
            // accumulated data, else a new row. Values taken from the accumulated data are not
            // reset here.
            if (Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Transporte))
            {
                var dtItemTransporte = DsDatosTemporales.Tables["ItemTransportes"];

                drIndex = poliza.DatosDePoliza.Tables["ItemTransportes"].Select("secuenciaItem=" + secuencia);
                DataRow drTempTransporte;
                if (drIndex.Length != 0)
                {
                    dtItemTransporte.ImportRow(drIndex[0]);
                    drTempTransporte = dtItemTransporte.Rows[0];
                }
                else
                {
                    drIndex = poliza.DatosAcumuladosDePoliza.Tables["ItemTransportes"].Select("secuenciaItem=" + secuencia);
                    if (drIndex.Length != 0)
                    {
                        dtItemTransporte.ImportRow(drIndex[0]);
                        drTempTransporte = dtItemTransporte.Rows[0];
                    }
                    else
                    {
                        var row = dtItemTransporte.NewRow();
                        row["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                        row["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                        row["ramo"] = Poliza.AnexoPrincipal.Ramo;
                        row["poliza"] = Poliza.AnexoPrincipal.Poliza;
                        row["anexo"] = Poliza.AnexoPrincipal.Anexo;
                        row["secuenciaItem"] = secuencia;
                        dtItemTransporte.Rows.Add(row);
                        // The temporary transport table was empty after Clone, so the row just
                        // added is at index 0.
                        drTempTransporte = dtItemTransporte.Rows[0];
                    }
                }
                ucObjeto.DrDatosTransporte = drTempTransporte;
            }

            // Recomputes both accumulations now that the item, objects and transport rows are all
            // in place.
            CalcularAcumuladoItems();
            CalcularAcumuladoObjetos();

            // The functional information tab stays hidden unless the branch has Robo or
            // DetalleTransporte; when both are present, the later DetalleTransporte block decides
            // the selected inner tab.
            utcItems.Tabs["InformaciónFuncional"].Visible = false;

            var caracteristicasDelRamo = Referencias.Ramo.CaracteristicasDelRamo;
            if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.ItemUnidadDeCredito))
                utcItems.Tabs["ItemCoberturasBasicas"].Visible = false;

            if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.ItemUnidadDeRiesgo))
                utcItems.Tabs["ItemCoberturas"].Visible = false;

            if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Robo))
            {
                utcItems.Tabs["InformaciónFuncional"].Visible = true;
                utcInformacionAdicional.SelectedTab = utcInformacionAdicional.Tabs["tabRobo"];
            }
            // Selecting the objects tab also makes it the active tab, even when the Robo block
            // above has just shown the functional information tab.
            utcItems.SelectedTab = utcItems.Tabs["ItemObjetos"];

            // Only this branch gives ucDetalle the policy and the item row, which Aceptar and
            // ValidaLimite later read through its fields.
            if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.DetalleTransporte))
            {
                utcItems.Tabs["InformaciónFuncional"].Visible = true;
                utcInformacionAdicional.SelectedTab = utcInformacionAdicional.Tabs["tabTransporte"];
                ucDetalle.Poliza = _poliza;
                ucDetalle.DrItem = drItem;
            }

            // Selects the objects tab again, so the form opens on it whatever detail tab was
            // chosen above.
            utcItems.SelectedTab = utcItems.Tabs["ItemObjetos"];
        }

        /// <summary>
        /// Contiene los datos de la póliza, temporales.
        /// </summary>
        public DataSet DsDatosTemporales { get; }
        #endregion Inicio

        #region Eventos

        public delegate void Del();

        /// <summary>
        /// Evento de Aceptar cuando se han ingresado todos los datos del Item.
        /// </summary>
        public event EventHandler AceptarClick;

        /// <summary>
        /// Runs on Load, after the constructor, and adjusts tab visibility by branch
        /// characteristic. For the same tab control, a later Selected assignment replaces an
        /// earlier one, so the order of these checks decides the selected tab.
        /// </summary>
        private void ItemInformation_Load(object sender, EventArgs e)
        {
            try
            {
                var caracteristicasDelRamo = Referencias.Ramo.CaracteristicasDelRamo;
                if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Vehicular))
                {
                    utcItems.Tabs["ItemVehiculo"].Visible = true;
                    utcItems.Tabs["ItemVehiculo"].Selected = true;
                    utcItems.Tabs["Accesorios"].Visible = true;
                }

                if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.RamoHogar))
                {
                    utcItems.Tabs["ItemUbicacion"].Visible = true;
                    utcItems.Tabs["ItemUbicacion"].Selected = true;
                }

                if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Incendio))
                {
                    utcItems.Tabs["ItemObjetos"].Visible = true;
                    utcObjetos.Tabs["Incendio"].Selected = true;

                    // For fire branches the item totals are recomputed as soon as the form opens.
                    CalcularDatosDeItem();
                }

                if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.CoberturasIlimitadas))
                    utcObjetos.Tabs["Desglose"].Selected = true;

                if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Transporte))
                    utcObjetos.Tabs["Transporte"].Selected = true;

                if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Vida))
                    utcObjetos.Tabs["Vida"].Selected = true;

                if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.Automovil))
                    utcObjetos.Tabs["Normal"].Selected = true;

                // Branches with RamoVida hide the objects tab, even if the Incendio block above
                // made it visible.
                if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.RamoVida))
                    utcItems.Tabs["ItemObjetos"].Visible = false;

                if (caracteristicasDelRamo.ContainsKey(Referencias.CaracteristicasDelRamo.ItemDetalleBeneficiarios))
                    utcItems.Tabs["DetalleBeneficiarios"].Visible = true;
            }
            catch (Exception ex)
            {
                // Any failure is shown as an information message and the form stays open.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Builds one message from every failed check, shows it as a warning and returns false; it
        /// returns true only when no check produced text.
        /// </summary>
        private bool DatosMinimos()
        {
            var mensaje = "";
            DataRow[] result;

            // When adding an item, at least one object row must exist for this annex and sequence,
            // except for branch codes 4 and 6.
            if (Tipo == TipoAccion.Accion.Agregar && _poliza.AnexoPrincipal.Ramo != 4 && _poliza.AnexoPrincipal.Ramo != 6)
            {
                result = ucObjeto._dtObjetos.Select($"anexo = '{_poliza.AnexoPrincipal.Anexo}' AND secuenciaItem = {_secuencia}");

                if (result.Length == 0)
                    mensaje += "\nNo ha ingresado objetos en el ítem";
            }

            // Outside subsection AB, every object of this annex and sequence must have a non-zero
            // insured value; for AB, sublimit and annual limit are checked instead.
            if (_poliza.AnexoPrincipal.SubseccionCodigo != "AB")
            {
                result = ucObjeto._dtObjetos.AsEnumerable()
                       .Where(d => d.Field<double>("valorAsegurado") == 0
                                   && d.Field<string>("anexo") == _poliza.AnexoPrincipal.Anexo
                                   && d.Field<int>("secuenciaItem") == _secuencia)
                       .ToArray();
                if (result.Length != 0) mensaje += "\nLos objetos no deben tener valor asegurado igual a cero (0).";
            }
            else
            {
                // TryParse leaves 0 when the value is null or not numeric, so an empty field
                // counts the same as zero.
                double.TryParse(ucDetalle.uneSublimite.Value?.ToString(), out var subLimite);
                double.TryParse(ucDetalle.uneLimiteAnual.Value?.ToString(), out var limiteAnual);

                if (subLimite == 0 || limiteAnual == 0)
                    mensaje = "\nDebe de ingresar los campos SubLímite y Límite Anual para la póliza";
            }

            if (!string.IsNullOrEmpty(mensaje))
            {
                MessageBox.Show(mensaje, @"Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Processes Aceptar: validation first, then the transport header, the detail rows, the
        /// objects and the item XML, and only then AceptarClick and closing with OK.
        /// </summary>
        private void ubtnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (DatosMinimos() == false) return;

                // No tables are added to this data set before its XML is stored in
                // xmldetallefuncional below.
                var drTemp = new DataSet("t");

                // Only branch code 7 writes a PolizaTransporte row into the policy's partial data,
                // inserting or updating the row with this sequence.
                if (_poliza.AnexoPrincipal.Ramo == 7)
                {
                    var rTra = _poliza.DatosParcialesDePoliza.Tables["PolizaTransporte"].Select($"secuencia = {_secuencia}");

                    if (rTra.Length == 0)
                    {
                        var row = _poliza.DatosParcialesDePoliza.Tables["PolizaTransporte"].NewRow();
                        row["ciaId"] = _poliza.AnexoPrincipal.CiaId;
                        row["sucursal"] = _poliza.AnexoPrincipal.Sucursal;
                        row["ramo"] = _poliza.AnexoPrincipal.Ramo;
                        row["anexo"] = _poliza.AnexoPrincipal.Anexo;
                        row["modalidad"] = _poliza.AnexoPrincipal.SubseccionCodigo;
                        row["poliza"] = _poliza.AnexoPrincipal.Poliza;
                        row["desde"] = ucDetalle.txtOrigen.Text;
                        row["hasta"] = ucDetalle.txtHasta.Text;
                        row["secuencia"] = _secuencia;
                        row["dinero"] = "";
                        row["embalado"] = ucDetalle.cmbEmbalado.Text;
                        row["consignadoPor"] = ucDetalle.uteConsignado.Text;
                        row["embarcadoPor"] = ucDetalle.uteEmbarcadopor.Text;
                        // Null numeric fields are stored as 0 and a null shipment date as the
                        // current time; the rate comes from the first object row.
                        row["subLimite"] = ucDetalle.uneSublimite.Value ?? 0;
                        row["limiteAnual"] = ucDetalle.uneLimiteAnual.Value ?? 0;
                        row["diasAduana"] = ucDetalle.uneDiasAduana.Value ?? 0;
                        row["fechaEmbarque"] = ucDetalle.udteFechaEmbarque.Value ?? DateTime.Now;
                        row["lugarEmbarque"] = ucDetalle.txtOrigen.Text;
                        row["tasa"] = ucObjeto._dtObjetos.Rows[0]["tasa"];
                        row["via"] = ucDetalle.uceItemsTipoTransporte.Value ?? 0;

                        _poliza.DatosParcialesDePoliza.Tables["PolizaTransporte"].Rows.Add(row);
                    }
                    else
                    {
                        // An existing row gets the same fields as a new one, except secuencia,
                        // which is the key it was found by.
                        var row = rTra[0];
                        row["ciaId"] = _poliza.AnexoPrincipal.CiaId;
                        row["sucursal"] = _poliza.AnexoPrincipal.Sucursal;
                        row["ramo"] = _poliza.AnexoPrincipal.Ramo;
                        row["anexo"] = _poliza.AnexoPrincipal.Anexo;
                        row["modalidad"] = _poliza.AnexoPrincipal.SubseccionCodigo;
                        row["poliza"] = _poliza.AnexoPrincipal.Poliza;
                        row["desde"] = ucDetalle.txtOrigen.Text;
                        row["hasta"] = ucDetalle.txtHasta.Text;
                        row["dinero"] = "";
                        row["embalado"] = ucDetalle.cmbEmbalado.Text;
                        row["consignadoPor"] = ucDetalle.uteConsignado.Text;
                        row["embarcadoPor"] = ucDetalle.uteEmbarcadopor.Text;
                        row["subLimite"] = ucDetalle.uneSublimite.Value ?? 0;
                        row["limiteAnual"] = ucDetalle.uneLimiteAnual.Value ?? 0;
                        row["diasAduana"] = ucDetalle.uneDiasAduana.Value ?? 0;
                        row["fechaEmbarque"] = ucDetalle.udteFechaEmbarque.Value ?? DateTime.Now;
                        row["lugarEmbarque"] = ucDetalle.txtOrigen.Text;
                        row["tasa"] = ucObjeto._dtObjetos.Rows[0]["tasa"];
                        row["via"] = ucDetalle.uceItemsTipoTransporte.Value ?? 0;
                    }
                }

                // The copy is taken before the deletes below, so the rows returned by the control
                // survive even when it returns the same table that is being emptied.
                var dtDetalle = ucObjeto.DtDatosDetalle.Copy();
                foreach (DataRow dr in DsDatosTemporales.Tables["ItemObjetosSubRubros"].Select("secuenciaItem = " +
                                                                                                _secuencia))
                    dr.Delete();
                // AcceptChanges removes the deleted rows, so Merge then adds the copied rows
                // instead of matching rows that are only marked deleted.
                DsDatosTemporales.Tables["ItemObjetosSubRubros"].AcceptChanges();
                DsDatosTemporales.Tables["ItemObjetosSubRubros"].Merge(dtDetalle);

                // Passes the partial transport rows into the temporary set that the caller reads
                // after AceptarClick.
                DsDatosTemporales.Tables["PolizaTransporte"].Merge(_poliza.DatosParcialesDePoliza.Tables["PolizaTransporte"]);

                // This check runs after the detail and transport rows have been written, so
                // returning here keeps those writes but does not close the form.
                if (ucObjeto._dtObjetos.Rows.Count < 1)
                {
                    MessageBox.Show(@"Ingrese los objetos de Riesgo.", Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }

                // While the control holds the table assigned in the constructor, it is the same
                // instance as the temporary ItemObjetos table, so the copy has to be taken before
                // Rows.Clear.
                var dtObjetosControl = ucObjeto._dtObjetos.Copy();
                DsDatosTemporales.Tables["ItemObjetos"].Rows.Clear();
                DsDatosTemporales.Tables["ItemObjetos"].Merge(dtObjetosControl);

                // The constructor guarantees one Items row for this sequence, so index 0 exists.
                DataRow[] array = DsDatosTemporales.Tables["Items"].Select($"secuencia={_secuencia}");

                array[0]["xmldetallefuncional"] = drTemp.GetXml();

                //Notificar que se han ingresado todos los datos del item
                AceptarClick?.Invoke(this, EventArgs.Empty);

                // Setting DialogResult before Close lets a caller that used ShowDialog see OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Cancel closes without writing anything; rows edited in the temporary tables are simply
        /// discarded with the form.
        /// </summary>
        private void ubtnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs when the objects control raises ValidaLimite, and only for subsection AB. The three
        /// checks are independent, so one amount can produce up to three messages. Example:
        /// sublimit 1000, annual limit 5000, accumulated item values 4500, amount 800 passes the
        /// first two checks, but 800 + 4500 = 5300 exceeds 5000, so a message is shown and the
        /// amount is reset to 0.
        /// </summary>
        private void ucObjeto_ValidaLimite(object sender, EventArgs e)
        {
            var item = (UcObjetosTransporte)sender;

            if (_poliza.AnexoPrincipal.SubseccionCodigo != "AB") return;

            // The amount is read once, so later checks still compare the original amount even
            // after an earlier check has reset the field.
            var montoIndividual = Convert.ToDecimal(Common.Common.DBNullToNull(item.uneMonto.Value));
            var limiteAnual = Convert.ToDecimal(Common.Common.DBNullToNull(ucDetalle.uneLimiteAnual.Value));
            var subLimite = Convert.ToDecimal(Common.Common.DBNullToNull(ucDetalle.uneSublimite.Value));
            var t = _poliza.DatosAcumuladosDePoliza.Tables["Items"];
            // Sums the value of every accumulated item of the policy, not just this sequence.
            double value = t.AsEnumerable().Select(d => d.Field<double>("valor")).Sum();
            var total = Convert.ToDecimal(Common.Common.DBNullToNull(value));


            if (montoIndividual > subLimite)
            {
                MessageBox.Show("El monto no puede exceder el sublimite por embarque", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucObjeto.uneMonto.Value = 0;
            }
            if (montoIndividual > limiteAnual)
            {
                MessageBox.Show("El monto no puede exceder el limite de póliza madre", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucObjeto.uneMonto.Value = 0;
            }
            if (montoIndividual + total > limiteAnual)
            {
                MessageBox.Show("El monto no puede exceder el limite de póliza madre", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucObjeto.uneMonto.Value = 0;
            }
        }
        #endregion Eventos

        #region Propiedades
        public TipoAccion.Accion Tipo { get; set; }

        /// <summary>
        /// The setter also passes the policy to ucObjeto, which is why the constructor assigns it
        /// after InitializeComponent.
        /// </summary>
        public Poliza Poliza
        {
            get => _poliza;
            set
            {
                _poliza = value;
                ucObjeto.Poliza = _poliza;
            }
        }

        /// <summary>
        /// Like Poliza, the setter keeps ucObjeto's sequence in step with this form.
        /// </summary>
        public int Secuencia
        {
            get => _secuencia;
            set
            {
                _secuencia = value;
                ucObjeto.Secuencia = _secuencia;
            }
        }

        /// <summary>
        /// Besides passing the style to ucObjeto, the setter shows or hides the Aceptar button
        /// through CambiarEstilo.
        /// </summary>
        public EstadosAcciones Estilo
        {
            get => _estilo;
            set
            {
                _estilo = value;
                ucObjeto.Estilo = _estilo;
                CambiarEstilo();
            }
        }

        public Referencias Referencias { get; set; }

        public Parametros ParametrosGenerales { get; set; }

        #endregion Propiedades

        /// <summary>
        /// Función que llama a CalcularDatosDeItem y CalcularAcumuladoObjetos
        /// </summary>
        private void CalcularDatos()
        {
            // Item totals first, which also refreshes the item accumulation, then the object
            // accumulation.
            CalcularDatosDeItem();
            CalcularAcumuladoObjetos();
        }

        /// <summary>
        /// Función que se encarga de calcular el total de un item.
        /// </summary>
        private void CalcularDatosDeItem()
        {
            // Sums the included amounts of objects, accessories and coverages of this sequence and
            // writes them to the item row. The include flags act as multipliers of 0 or 1, and
            // each row is rounded before it is added. Example: objects valued 1000 (included) and
            // 500 (flag 0), plus a non-basic coverage with maximum 200 (included), give a value of
            // 1200.
            decimal valorObjetos, primaObjetos, prima1Objetos;
            valorObjetos = primaObjetos = prima1Objetos = 0;

            var dr = DsDatosTemporales.Tables["ItemObjetos"].Select($"secuenciaItem={_secuencia}");
            foreach (var j in dr)
            {
                valorObjetos += Math.Round(ToDecimal(j["valorAsegurado"]) *
                                           ToInt32(j["incluirValor"]), 2);
                primaObjetos += Math.Round(ToDecimal(j["prima"]) *
                                           ToInt32(j["incluirPrima"]), 4);
                prima1Objetos += Math.Round(ToDecimal(j["prima1"]) *
                                           ToInt32(j["incluirPrima1"]), 4);
            }

            // Accessories add to value and premium but not to prima1.
            dr = DsDatosTemporales.Tables["ItemAccesorios"].Select($"secuenciaItem={_secuencia}");
            foreach (var j in dr)
            {
                valorObjetos += Math.Round(ToDecimal(j["valorAsegurado"]) *
                                           ToInt32(j["incluirValor"]), 2);
                primaObjetos += Math.Round(ToDecimal(j["prima"]) *
                                           ToInt32(j["incluirPrima"]), 4);
            }

            decimal itemCoberturaValor, itemCoberturaCosto, primaCoberturaClausula;
            itemCoberturaValor = itemCoberturaCosto = primaCoberturaClausula = 0;

            // Non-basic coverages add their maximum amount to the item value and their premium,
            // rounded to 2 decimals, to prima_cobertura_clausula.
            dr = DsDatosTemporales.Tables["ItemCoberturas"]
                .Select($"secuenciaItem={_secuencia} and esBasica = false");
            foreach (var j in dr)
            {
                itemCoberturaValor += Math.Round(ToDecimal(j["montoMaximo"]) * ToInt32(j["incluirMonto"]), 2);
                primaCoberturaClausula += Math.Round(ToDecimal(j["prima"]) * ToInt32(j["incluirPrima"]), 2);
            }

            // Basic coverages add only their premium, rounded to 4 decimals, to the item premium.
            var filtro = $"secuenciaItem={_secuencia} and esBasica = true";
            itemCoberturaCosto +=
            DsDatosTemporales.Tables["ItemCoberturas"].Select(filtro).Sum(row =>
                Math.Round(ToDecimal(row["prima"]) * ToInt32(row["incluirPrima"]), 4));

            var arrItem = DsDatosTemporales.Tables["Items"].Select($"secuencia={_secuencia}");
            // BeginEdit and EndEdit group the four assignments into one row edit.
            arrItem[0].BeginEdit();
            arrItem[0]["valor"] = valorObjetos + itemCoberturaValor + 0;
            arrItem[0]["prima"] = primaObjetos + itemCoberturaCosto;
            arrItem[0]["prima1"] = prima1Objetos;
            arrItem[0]["prima_cobertura_clausula"] = primaCoberturaClausula;
            arrItem[0].EndEdit();

            // Keeps the accumulated item row in step with the totals just written.
            CalcularAcumuladoItems();
        }

        private void CalcularAcumuladoItems()
        {
            // Asks the policy for the accumulated version of the temporary items and keeps only
            // this sequence's rows. Unlike CalcularAcumuladoObjetos, rows already present for this
            // sequence are not removed before the merge.
            var dv = new DataView(_poliza.CalcularAcumuladoItems(_dtItems), "secuencia=" + _secuencia, "",
                DataViewRowState.CurrentRows);

            // ReSharper disable once UseDeconstruction
            _dtItemsAcumulados = _dsDatosAcumuladosTemporales.Tables["Items"];
            _dtItemsAcumulados.Merge(dv.ToTable());
        }

        private void CalcularAcumuladoObjetos()
        {
            // Rebuilds this sequence's accumulated objects: the old rows are deleted, the fresh
            // rows merged, and AcceptChanges commits both, so only the fresh accumulation remains
            // for this sequence.
            var dv = new DataView(_poliza.CalcularAcumuladoItemObjetos(_dtObjetos),
                "secuenciaItem=" + _secuencia, "", DataViewRowState.CurrentRows);

            // ReSharper disable once UseDeconstruction
            _dtObjetosAcumulados = _dsDatosAcumuladosTemporales.Tables["ItemObjetos"];
            foreach (var dr in _dtObjetosAcumulados.Select("secuenciaItem=" + _secuencia)) dr.Delete();
            _dtObjetosAcumulados.Merge(dv.ToTable());
            _dtObjetosAcumulados.AcceptChanges();
        }

        /// <summary>
        /// Aceptar is visible only in the five editing states; in any other state the form can only
        /// be cancelled or closed.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case EstadosAcciones.Agregando:
                case EstadosAcciones.Editando:
                case EstadosAcciones.Borrando:
                case EstadosAcciones.Nuevo:
                case EstadosAcciones.Modificar:
                    ubtnAceptar.Visible = true;
                    break;
                default:
                    ubtnAceptar.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Carga datos iniciales del Item en caso de que se esté editando.
        /// </summary>
        /// <param name="datosIniciales">Datos del item temporal</param>
        /// <param name="sec"></param>
        public void CargarDatosIniciales(DataSet datosIniciales, long sec)
        {
            // Each of these blocks is skipped when its table is missing or empty. The key columns
            // are rewritten on the caller's own rows before each import.
            if (datosIniciales.Tables["ItemObjetos"] != null &&
                datosIniciales.Tables["ItemObjetos"].Rows.Count > 0)
            {
                foreach (DataRow dr in datosIniciales.Tables["ItemObjetos"].Rows)
                {
                    dr["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    dr["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    dr["secuenciaItem"] = sec;
                    DsDatosTemporales.Tables["ItemObjetos"].ImportRow(dr);
                }
            }

            if (datosIniciales.Tables["ItemAccesorios"] != null &&
                datosIniciales.Tables["ItemAccesorios"].Rows.Count > 0)
            {
                foreach (DataRow dr in datosIniciales.Tables["ItemAccesorios"].Rows)
                {
                    dr["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    dr["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    dr["secuenciaItem"] = sec;
                    DsDatosTemporales.Tables["ItemAccesorios"].ImportRow(dr);
                }
            }

            if (datosIniciales.Tables["ItemCoberturas"] != null &&
                datosIniciales.Tables["ItemCoberturas"].Rows.Count > 0)
                foreach (DataRow dr in datosIniciales.Tables["ItemCoberturas"].Rows)
                {
                    // A coverage whose id already exists on this item in the policy data is copied
                    // into the temporary tables and updated there, so the policy data changes only
                    // when the item is accepted. Coverages not found are imported.
                    if (_poliza.DatosDePoliza.Tables["ItemCoberturas"].Select($"coberturaId = {dr["coberturaId"]} and secuenciaItem = {sec}")
                            .Any())
                    {
                        {
                            // Copies the policy's coverage rows into the temporary table, then
                            // re-selects them there and overwrites six fields with the incoming
                            // values.
                            var d = _poliza.DatosDePoliza.Tables["ItemCoberturas"].Select($"coberturaId = {dr["coberturaId"]} and secuenciaItem = {sec}");
                            foreach (var dr1 in d) DsDatosTemporales.Tables["ItemCoberturas"].ImportRow(dr1);
                            d = DsDatosTemporales.Tables["ItemCoberturas"].Select($"coberturaId = {dr["coberturaId"]} and secuenciaItem = {sec}");
                            foreach (var dr1 in d)
                            {
                                dr1["montoMaximo"] = dr["montoMaximo"];
                                dr1["incluirMonto"] = dr["incluirMonto"];
                                dr1["incluirPrima"] = dr["incluirPrima"];
                                dr1["esBasica"] = dr["esBasica"];
                                dr1["tasa"] = dr["tasa"];
                                dr1["prima"] = dr["prima"];
                            }
                        }
                    }
                    else
                    {
                        // A coverage not yet on the item is imported like the other tables, with
                        // its keys set to this annex and sequence.
                        dr["poliza"] = _poliza.AnexoPrincipal.Poliza;
                        dr["anexo"] = _poliza.AnexoPrincipal.Anexo;
                        dr["secuenciaItem"] = sec;
                        DsDatosTemporales.Tables["ItemCoberturas"].ImportRow(dr);
                    }
                }

            if (datosIniciales.Tables["ItemDeducibles"] != null &&
                datosIniciales.Tables["ItemDeducibles"].Rows.Count > 0)
                foreach (DataRow dr in datosIniciales.Tables["ItemDeducibles"].Rows)
                {
                    dr["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    dr["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    dr["secuenciaItem"] = sec;
                    DsDatosTemporales.Tables["ItemDeducibles"].ImportRow(dr);
                }

            // Recomputes the item totals and the object accumulation from the rows just loaded.
            CalcularDatos();
        }

        /// <summary>
        /// Registered in the constructor, so this form never outlives the form that opened it.
        /// </summary>
        private void _ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Object accumulation first, then item totals, which also refresh the item accumulation.
        /// </summary>
        private void ucObjetosTransporte1_InformacionChanged(object sender, EventArgs e)
        {
            CalcularAcumuladoObjetos();
            CalcularDatosDeItem();
        }
    }
}
