/*
 * Edits one item of a policy, identified by its sequence number, using temporary tables instead of
 * the policy's own data. Each constructor builds DsDatosTemporales and an accumulated dataset from
 * the policy's schema. It then finds or creates the item row, stamps its estado from the action
 * type, feeds object and location rows to the child controls, and computes accumulated rows
 * through the policy. The Load handler shows and selects tabs according to the ramo's
 * characteristics. CargarDatosIniciales can add incoming rows and recalculate the item's value and
 * premiums. Aceptar validates, rebuilds the temporary tables from the controls' content and raises
 * AceptarClick, so callers should read DsDatosTemporales in that event or after it.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos;
using MdlPolizasProcesos;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static MdlPolizasProcesos.Referencias;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items {
    public partial class ItemsGeneral : Form {
        /// <summary>
        /// Backing value for Estilo; only the Estilo setter changes it, and that setter also drives
        /// the Aceptar button's visibility.
        /// </summary>
        private Utilidad.Enumeradores.EstadosAcciones _estilo;
        /// <summary>
        /// The opening form. Its MdiParent becomes this form's MdiParent, and its FormClosed event
        /// closes this form too.
        /// </summary>
        private readonly Form _parentForm;
        private int _secuencia;
        /// <summary>
        /// A schema-only clone that receives the accumulated Items and ItemObjetos rows of this
        /// item. The first constructor clones DatosDePoliza and the second clones
        /// DatosAcumuladosDePoliza.
        /// </summary>
        private readonly DataSet _dsDatosAcumuladosTemporales;
        private Poliza _poliza;
        /// <summary>
        /// An independent copy of the Items table taken after estado is stamped.
        /// CalcularAcumuladoItems reads it, and Aceptar writes the functional XML into it and then
        /// copies it back into DsDatosTemporales.
        /// </summary>
        private readonly DataTable _dtItems;
        /// <summary>
        /// In the second constructor this is the ItemObjetos table of DsDatosTemporales itself, not
        /// a copy, so changes the object control makes to it show up directly in the temporary
        /// dataset.
        /// </summary>
        private readonly DataTable _dtObjetos;
        private readonly DataTable _dtObjetosDetalle;
        /// <summary>
        /// Refer to tables inside _dsDatosAcumuladosTemporales and are refreshed by the
        /// CalcularAcumulado methods.
        /// </summary>
        private DataTable _dtItemsAcumulados;
        private DataTable _dtObjetosAcumulados;

        /// <summary>
        /// Used only in Aceptar, to read the values of ucDetalleRobo into a dictionary and a table.
        /// </summary>
        private readonly Utilidad.LecturaControles _lc = new Utilidad.LecturaControles();

        /// <summary>
        /// Result of the edit. It starts as an empty clone of the policy schema, holds only this
        /// item's rows, and after Aceptar carries the item, its objects and its sub-items.
        /// </summary>
        public DataSet DsDatosTemporales { get; }

        private int Grid { get; set; }

        /// <summary>
        /// The action on the item. The constructors use it to set the item's estado letter, and
        /// DatosMinimos checks it to require objects when adding.
        /// </summary>
        public TipoAccion.Accion Tipo { get; set; }

        /// <summary>
        /// The setter forwards the policy to the object and location controls. ucDetalleRobo
        /// receives it separately in Load.
        /// </summary>
        public Poliza Poliza {
            get => _poliza;
            set {
                _poliza = value;
                ucObjetos1.Poliza = _poliza;
                ucUbicacion1.Poliza = _poliza;
            }
        }

        /// <summary>
        /// The setter forwards the sequence to both child controls. Every filter in this class uses
        /// _secuencia, so it must match the item being edited.
        /// </summary>
        public int Secuencia {
            get => _secuencia;
            set {
                _secuencia = value;
                ucObjetos1.Secuencia = _secuencia;
                ucUbicacion1.Secuencia = _secuencia;
            }
        }

        /// <summary>
        /// Setting the style passes it on to the child controls and shows Aceptar only for Editar,
        /// Agregar, Eliminar, Modificar or Nuevo.
        /// </summary>
        public Utilidad.Enumeradores.EstadosAcciones Estilo {
            get => _estilo;
            set {
                _estilo = value;
                ucUbicacion1.Estilo = _estilo;
                ucObjetos1.Estilo = _estilo;
                CambiarEstilo();
            }
        }

        /// <summary>
        /// Assigned from the policy in both constructors. Load, DatosMinimos and Aceptar read Ramo
        /// from it, so it must not be null by then.
        /// </summary>
        public Referencias Referencias { get; set; }

        public Parametros ParametrosGenerales { get; set; }

        /// <summary>
        /// Raised by Aceptar after the temporary tables are rebuilt and before the form closes.
        /// </summary>
        public event EventHandler AceptarClick;

        /// <summary>
        /// Runs after the constructor, so any tab it selects overrides the ItemObjetos selection
        /// made at the end of the constructor. When a ramo has both ItemAutomovil and Ubicacion,
        /// the location tab ends up selected because it is handled second.
        /// </summary>
        private void ItemInformation_Load(object sender, EventArgs e) {
            try {
                var caracteristicas = Referencias.Ramo.CaracteristicasDelRamo;

                // Each characteristic is tested independently. A ramo can turn on several tabs,
                // and later branches can undo earlier ones, as ItemEspecial does below.
                if (caracteristicas.ContainsKey(CaracteristicasDelRamo.ItemAutomovil)) {
                    #region "Item Automovil"
                    utcItems.Tabs["ItemVehiculo"].Visible = true;
                    utcItems.Tabs["ItemVehiculo"].Selected = true;
                    utcItems.Tabs["Accesorios"].Visible = true;
                    #endregion
                }

                if (caracteristicas.ContainsKey(CaracteristicasDelRamo.Ubicacion)) {
                    #region "Ubicaciones"
                    utcItems.Tabs["ItemUbicacion"].Visible = true;
                    utcItems.Tabs["ItemUbicacion"].Selected = true;
                    #endregion
                }

                // Makes the Objetos tab visible and recomputes the item's value and premiums from
                // the temporary object, accessory and coverage rows before the user sees them.
                if (caracteristicas.ContainsKey(CaracteristicasDelRamo.ItemObjeto)) {
                    utcItems.Tabs["ItemObjetos"].Visible = true;

                    utcObjetos.Tabs["Incendio"].Selected = true;
                    CalcularDatosDeItem();
                }

                #region "Tipo pantalla objetos"
                // Only the Selected state of these inner tabs changes, and the last one assigned
                // wins. With ObjetoDesglose and ObjetoNormal both present, for example, Normal
                // stays selected.
                if (caracteristicas.ContainsKey(CaracteristicasDelRamo.ObjetoDesglose))
                    utcObjetos.Tabs["Desglose"].Selected = true;

                if (caracteristicas.ContainsKey(CaracteristicasDelRamo.ObjetoTransporte))
                    utcObjetos.Tabs["Transporte"].Selected = true;

                if (caracteristicas.ContainsKey(CaracteristicasDelRamo.ObjetoVida))
                    utcObjetos.Tabs["Vida"].Selected = true;

                // Se queda por defecto con la normal
                if (caracteristicas.ContainsKey(CaracteristicasDelRamo.ObjetoNormal))
                    utcObjetos.Tabs["Normal"].Selected = true;
                #endregion

                // Runs after the ItemObjeto branch, so ItemEspecial hides the Objetos tab even
                // when that branch just showed it.
                if (caracteristicas.ContainsKey(CaracteristicasDelRamo.ItemEspecial))
                    utcItems.Tabs["ItemObjetos"].Visible = false;

                if (caracteristicas.ContainsKey(CaracteristicasDelRamo.Beneficiarios))
                    utcItems.Tabs["DetalleBeneficiarios"].Visible = true;

                if (caracteristicas.ContainsKey(CaracteristicasDelRamo.DetalleDeItem)) {
                    utcItems.Tabs["InformaciónFuncional"].Visible = true;
                    utcInformacionAdicional.SelectedTab = utcInformacionAdicional.Tabs["tabRobo"];

                    // Rows[0] assumes the constructor put the item row into the temporary Items
                    // table. That row is handed to the robbery detail control so the control works
                    // on the same row.
                    var dr = DsDatosTemporales.Tables["Items"].Rows[0];

                    ucDetalleRobo.Poliza = _poliza;
                    ucDetalleRobo.DrItem = dr;
                }
            } catch (Exception ex) {
                // Any error during setup is shown as an information message, and the form stays
                // open with whatever tabs were already set.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// InitializeComponent must run before Poliza and Secuencia are assigned, because their
        /// setters write to child controls that it creates.
        /// </summary>
        public ItemsGeneral(Form parentForm, Poliza poliza, int secuencia, TipoAccion.Accion tipo) {
            InitializeComponent();
            _parentForm = parentForm;
            Poliza = poliza;
            Secuencia = secuencia;

            // The parent's FormClosed event closes this form as well. Taking the parent's
            // MdiParent puts this form in the same MDI container.
            _parentForm.FormClosed += _ParentForm_FormClosed;
            MdiParent = _parentForm.MdiParent;

            Referencias = _poliza.Referencias;
            ParametrosGenerales = _poliza.ParametrosGenerales;

            Tipo = tipo;
            ucObjetos1.Tipo = Tipo;

            // DataSet.Clone copies only the schema, so both datasets start with empty tables.
            DsDatosTemporales = poliza.DatosDePoliza.Clone();
            _dsDatosAcumuladosTemporales = poliza.DatosDePoliza.Clone();

            #region "Item"
            // Limpiar cualquier rastro anterior
            Poliza.DatosParcialesDePoliza.Tables["Items"].Rows.Clear();
            // Clearing the partial tables first means the Items partial table holds only the row
            // handled below, which is why Rows[0] is used afterwards.
            Poliza.DatosParcialesDePoliza.Tables["ItemObjetos"].Rows.Clear();
            Poliza.DatosParcialesDePoliza.Tables["ItemObjetosSubRubros"].Rows.Clear();
            Poliza.DatosParcialesDePoliza.Tables["ItemUbicaciones"].Rows.Clear();

            // Buscar el item
            var drfilas = poliza.DatosDePoliza.Tables["Items"].Select($"secuencia={secuencia}");

            // An existing item is imported into the partial data. Otherwise a new row keyed from
            // the principal annex is created there, and that row is the one the location control
            // receives.
            if (drfilas.Length != 0) {
                ucUbicacion1.DrItem = drfilas[0];
                poliza.DatosParcialesDePoliza.Tables["Items"].ImportRow(drfilas[0]);
            } else {
                DataRow drn = poliza.DatosParcialesDePoliza.Tables["Items"].NewRow();
                drn["ciaId"] = poliza.AnexoPrincipal.CiaId;
                drn["sucursal"] = poliza.AnexoPrincipal.Sucursal;
                drn["ramo"] = poliza.AnexoPrincipal.Ramo;
                drn["poliza"] = poliza.AnexoPrincipal.Poliza;
                drn["anexo"] = poliza.AnexoPrincipal.Anexo;
                drn["secuencia"] = secuencia;
                poliza.DatosParcialesDePoliza.Tables["Items"].Rows.Add(drn);
                ucUbicacion1.DrItem = drn;
            }

            // Anexo and secuencia are written again, so an imported row from an earlier annex
            // takes the current annex number.
            var dr = poliza.DatosParcialesDePoliza.Tables["Items"].Rows[0];
            dr["anexo"] = poliza.AnexoPrincipal.Anexo;
            dr["secuencia"] = secuencia;


            // Only these four actions set estado. Any other action keeps whatever estado the row
            // already holds.
            if (tipo == TipoAccion.Accion.Agregar) dr["estado"] = "A";
            if (tipo == TipoAccion.Accion.Incrementar) dr["estado"] = "I";
            if (tipo == TipoAccion.Accion.Reducir) dr["estado"] = "R";
            if (tipo == TipoAccion.Accion.Excluir) dr["estado"] = "E";
            // A copy is taken so that later clearing of DatosParcialesDePoliza does not affect
            // _dtItems. The same row is also imported into the temporary dataset.
            _dtItems = poliza.DatosParcialesDePoliza.Tables["Items"].Copy();
            DsDatosTemporales.Tables["Items"].ImportRow(dr);
            #endregion

            ucObjetos1.DtObjetos = _dtObjetos;
            ucObjetos1.DtObjetosSubRubros = _dtObjetosDetalle;

            // Accumulated values are computed only when the principal annex's document type is
            // neither 1 nor 7. The same test guards the item and object accumulation further down.
            if (_poliza.AnexoPrincipal.TipoDocumento != 1 &&
                _poliza.AnexoPrincipal.TipoDocumento != 7) {
                CalcularAcumuladoObjetos();
                ucObjetos1.DtObjetosAcum = _dtObjetosAcumulados;
            }
            ucUbicacion1.Referencias = Poliza.Referencias;
            #region "Ubicaciones"
            // Location rows are taken from the policy data first, then from the accumulated data,
            // and otherwise a new keyed row is created. Because the temporary table starts empty,
            // Rows[0] is always the row that was just imported or added.
            if (Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(CaracteristicasDelRamo.Ubicacion)) {
                var dtUbicaciones = DsDatosTemporales.Tables["ItemUbicaciones"];

                drfilas = poliza.DatosDePoliza.Tables["ItemUbicaciones"].Select($"secuenciaItem={secuencia}");

                // The control receives an independent copy of the whole policy locations table,
                // alongside the single current row set below.
                ucUbicacion1.DtUbicaciones = poliza.DatosDePoliza.Tables["ItemUbicaciones"].Copy();
                DataRow drUbicaciones;

                if (drfilas.Length != 0) {
                    dtUbicaciones.ImportRow(drfilas[0]);
                    drUbicaciones = dtUbicaciones.Rows[0];
                } else {
                    drfilas = poliza.DatosAcumuladosDePoliza.Tables["ItemUbicaciones"]
                        .Select($"secuenciaItem={secuencia}");

                    if (drfilas.Length != 0) {
                        dtUbicaciones.ImportRow(drfilas[0]);
                        drUbicaciones = dtUbicaciones.Rows[0];
                    } else {
                        DataRow drUbicacion = dtUbicaciones.NewRow();
                        drUbicacion["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                        drUbicacion["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                        drUbicacion["ramo"] = Poliza.AnexoPrincipal.Ramo;
                        drUbicacion["poliza"] = Poliza.AnexoPrincipal.Poliza;
                        drUbicacion["anexo"] = Poliza.AnexoPrincipal.Anexo;
                        drUbicacion["secuenciaItem"] = secuencia;
                        dtUbicaciones.Rows.Add(drUbicacion);
                        drUbicaciones = dtUbicaciones.Rows[0];
                    }
                }

                ucUbicacion1.DrUbicacion = drUbicaciones;
            }
            #endregion


            if (_poliza.AnexoPrincipal.TipoDocumento != 1 &&
                _poliza.AnexoPrincipal.TipoDocumento != 7) {
                CalcularAcumuladoItems();
                CalcularAcumuladoObjetos();
            }

            // The functional information tab is hidden by default and shown only for ramos that
            // have item detail, with the robbery tab selected inside it.
            utcItems.Tabs["InformaciónFuncional"].Visible = false;
            var carasteristicasRamo = Referencias.Ramo.CaracteristicasDelRamo;
            if (carasteristicasRamo.ContainsKey(CaracteristicasDelRamo.DetalleDeItem)) {
                utcItems.Tabs["InformaciónFuncional"].Visible = true;
                utcInformacionAdicional.SelectedTab = utcInformacionAdicional.Tabs["tabRobo"];
            }

            utcItems.SelectedTab = utcItems.Tabs["ItemObjetos"];
        }

        /// <summary>
        /// Same flow as the other constructor, except for three things. It stores grid, fills the
        /// accumulated dataset from the policy's accumulated schema, and works only on
        /// DsDatosTemporales instead of the policy's partial tables.
        /// </summary>
        public ItemsGeneral(Form parentForm, Poliza poliza, int secuencia, TipoAccion.Accion tipo, int grid) {
            InitializeComponent();
            _parentForm = parentForm;
            Poliza = poliza;
            Secuencia = secuencia;

            _parentForm.FormClosed += _ParentForm_FormClosed;
            MdiParent = _parentForm.MdiParent;

            Referencias = _poliza.Referencias;
            ParametrosGenerales = _poliza.ParametrosGenerales;

            Tipo = tipo;
            Grid = grid;
            ucObjetos1.Tipo = Tipo;

            DsDatosTemporales = poliza.DatosDePoliza.Clone();
            // Unlike the first constructor, this clones the accumulated dataset's schema, so
            // accumulated rows imported here keep that schema.
            _dsDatosAcumuladosTemporales = poliza.DatosAcumuladosDePoliza.Clone();

            #region "Item"
            DataRow dr;
            var drfilas = poliza.DatosDePoliza.Tables["Items"].Select($"secuencia={secuencia}");

            // The item is looked up first in the policy data and then in the accumulated data. An
            // accumulated row has its amounts set to zero so that this endorsement starts without
            // values. It goes into the accumulated dataset, so the check below copies that zeroed
            // row into DsDatosTemporales as well.
            if (drfilas.Length == 0) {
                drfilas = poliza.DatosAcumuladosDePoliza.Tables["Items"].Select($"secuencia={secuencia}");
                if (drfilas.Length != 0) {
                    _dsDatosAcumuladosTemporales.Tables["Items"].ImportRow(drfilas[0]);
                    dr = _dsDatosAcumuladosTemporales.Tables["Items"].Rows[0];

                    dr["valor"] = 0;
                    dr["prima"] = 0;
                    dr["prima1"] = 0;
                    dr["prima_cobertura_clausula"] = 0;
                } else {
                    DataRow drn = DsDatosTemporales.Tables["Items"].NewRow();
                    drn["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                    drn["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                    drn["ramo"] = Poliza.AnexoPrincipal.Ramo;
                    drn["poliza"] = Poliza.AnexoPrincipal.Poliza;
                    drn["anexo"] = Poliza.AnexoPrincipal.Anexo;
                    drn["secuencia"] = secuencia;
                    DsDatosTemporales.Tables["Items"].Rows.Add(drn);
                }
            } else {
                // Found in the policy data, the row is imported straight into the temporary Items
                // table, which then holds exactly one row.
                DsDatosTemporales.Tables["Items"].ImportRow(drfilas[0]);
            }

            // This is reached only on the accumulated path. The accumulated dataset then holds the
            // zeroed row, so Rows[0] below exists.
            if (DsDatosTemporales.Tables["Items"].Rows.Count == 0)
                DsDatosTemporales.Tables["Items"].ImportRow(_dsDatosAcumuladosTemporales.Tables["Items"].Rows[0]);

            // Each path leaves exactly one row in the temporary Items table, so Rows[0] is the
            // item being edited.
            dr = DsDatosTemporales.Tables["Items"].Rows[0];
            dr["anexo"] = poliza.AnexoPrincipal.Anexo;
            dr["secuencia"] = secuencia;
            if (tipo == TipoAccion.Accion.Agregar) dr["estado"] = "A";
            if (tipo == TipoAccion.Accion.Incrementar) dr["estado"] = "I";
            if (tipo == TipoAccion.Accion.Reducir) dr["estado"] = "R";
            if (tipo == TipoAccion.Accion.Excluir) dr["estado"] = "E";
            _dtItems = DsDatosTemporales.Tables["Items"].Copy();

            ucUbicacion1.DrItem = dr;
            #endregion

            #region "Objetos"

            DataView dvOrigen;

            // A negative policy number makes the object rows come from the accumulated data.
            // Otherwise they come from the policy data, filtered to this item in both cases.
            if (poliza.AnexoPrincipal.Poliza < 0)
                dvOrigen = new DataView(poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"],
                    $"secuenciaItem={secuencia}", "", DataViewRowState.CurrentRows);
            else
                dvOrigen = new DataView(poliza.DatosDePoliza.Tables["ItemObjetos"], $"secuenciaItem={secuencia}", "",
                    DataViewRowState.CurrentRows);


            // Merging into the empty temporary table loads this item's objects into
            // DsDatosTemporales and shares that table with the object control.
            _dtObjetos = DsDatosTemporales.Tables["ItemObjetos"];
            _dtObjetos.Merge(dvOrigen.ToTable());

            // Sub-item rows always come from the policy data, whatever the policy number.
            DataView dvOrigenSub = new DataView(poliza.DatosDePoliza.Tables["ItemObjetosSubRubros"],
                $"secuenciaItem={secuencia}", "", DataViewRowState.CurrentRows);
            _dtObjetosDetalle = DsDatosTemporales.Tables["ItemObjetosSubRubros"];
            _dtObjetosDetalle.Merge(dvOrigenSub.ToTable());

            // Column defaults give rows added later by the object control this policy's keys
            // without the control setting them.
            _dtObjetosDetalle.Columns["ciaId"].DefaultValue = Poliza.AnexoPrincipal.CiaId;
            _dtObjetosDetalle.Columns["sucursal"].DefaultValue = Poliza.AnexoPrincipal.Sucursal;
            _dtObjetosDetalle.Columns["ramo"].DefaultValue = Poliza.AnexoPrincipal.Ramo;
            _dtObjetosDetalle.Columns["poliza"].DefaultValue = Poliza.AnexoPrincipal.Poliza;
            _dtObjetosDetalle.Columns["anexo"].DefaultValue = Poliza.AnexoPrincipal.Anexo;

            ucObjetos1.DtObjetos = _dtObjetos;
            ucObjetos1.DtObjetosSubRubros = _dtObjetosDetalle;
            // The accumulated objects are computed before the control is given the accumulated
            // table, so the control starts with current values.
            CalcularAcumuladoObjetos();
            ucObjetos1.DtObjetosAcum = _dtObjetosAcumulados;
            #endregion

            #region "Ubicaciones"
            if (Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(CaracteristicasDelRamo.Ubicacion)) {
                ucUbicacion1.Referencias = _poliza.Referencias;
                var dtUbicaciones = DsDatosTemporales.Tables["ItemUbicaciones"];

                drfilas = poliza.DatosDePoliza.Tables["ItemUbicaciones"].Select("secuenciaItem=" + secuencia);

                ucUbicacion1.DtUbicaciones = poliza.DatosDePoliza.Tables["ItemUbicaciones"].Copy();
                DataRow drUbicaciones;

                if (drfilas.Length != 0) {
                    dtUbicaciones.ImportRow(drfilas[0]);
                    drUbicaciones = dtUbicaciones.Rows[0];
                } else {
                    drfilas = poliza.DatosAcumuladosDePoliza.Tables["ItemUbicaciones"]
                        .Select("secuenciaItem=" + secuencia);

                    if (drfilas.Length != 0) {
                        dtUbicaciones.ImportRow(drfilas[0]);
                        drUbicaciones = dtUbicaciones.Rows[0];
                    } else {
                        DataRow drUbicacion = dtUbicaciones.NewRow();
                        drUbicacion["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                        drUbicacion["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                        drUbicacion["ramo"] = Poliza.AnexoPrincipal.Ramo;
                        drUbicacion["poliza"] = Poliza.AnexoPrincipal.Poliza;
                        drUbicacion["anexo"] = Poliza.AnexoPrincipal.Anexo;
                        drUbicacion["secuenciaItem"] = secuencia;
                        dtUbicaciones.Rows.Add(drUbicacion);
                        drUbicaciones = dtUbicaciones.Rows[0];
                    }
                }

                ucUbicacion1.DrUbicacion = drUbicaciones;
            }
            #endregion

            // Run once more after the location setup, which refreshes the accumulated item and
            // object rows of this item.
            CalcularAcumuladoItems();
            CalcularAcumuladoObjetos();

            utcItems.Tabs["InformaciónFuncional"].Visible = false;
            var carasteristicasRamo = Referencias.Ramo.CaracteristicasDelRamo;
            if (carasteristicasRamo.ContainsKey(CaracteristicasDelRamo.DetalleDeItem)) {
                utcItems.Tabs["InformaciónFuncional"].Visible = true;
                utcInformacionAdicional.SelectedTab = utcInformacionAdicional.Tabs["tabRobo"];
            }

            utcItems.SelectedTab = utcItems.Tabs["ItemObjetos"];
        }

        /// <summary>
        /// Item totals first, which also refreshes the accumulated item, then the accumulated
        /// objects.
        /// </summary>
        private void CalcularDatos() {
            CalcularDatosDeItem();
            CalcularAcumuladoObjetos();
        }

        /// <summary>
        /// Adds up this item's rows across three temporary tables and writes the totals into the
        /// temporary item row. Each amount is multiplied by its include flag, so a flag of 0 drops
        /// the row and a flag of 1 counts it. For example, an object with 1000 and flag 1, an
        /// accessory with 200 and flag 0, and a non-basic coverage with maximum 500 and flag 1 give
        /// valor 1500.
        /// </summary>
        private void CalcularDatosDeItem() {
            decimal mValor = 0, mPrima = 0, mPrima1 = 0;
            var dr = DsDatosTemporales.Tables["ItemObjetos"].Select($"secuenciaItem={_secuencia}");

            foreach (DataRow fila in dr) {
                // Values are rounded to 2 decimals per row and premiums to 4, before summing.
                mValor += Math.Round(Convert.ToDecimal(fila["valorAsegurado"]) * Convert.ToInt32(fila["incluirValor"]),
                    2);
                mPrima += Math.Round(Convert.ToDecimal(fila["prima"]) * Convert.ToInt32(fila["incluirPrima"]), 4);
                mPrima1 += Math.Round(Convert.ToDecimal(fila["prima1"]) * Convert.ToInt32(fila["incluirPrima1"]), 4);
            }

            // Accessories add to valor and prima but not to prima1.
            dr = DsDatosTemporales.Tables["ItemAccesorios"].Select($"secuenciaItem={_secuencia}");

            foreach (DataRow fila in dr) {
                mValor += Math.Round(Convert.ToDecimal(fila["valorAsegurado"]) * Convert.ToInt32(fila["incluirValor"]),
                    2);
                mPrima += Math.Round(Convert.ToDecimal(fila["prima"]) * Convert.ToInt32(fila["incluirPrima"]), 4);
            }

            decimal mValor1 = 0, mPrima2 = 0, mPrima3 = 0;
            // Non-basic coverages add their maximum amount to valor, and their premium, rounded to
            // 2 decimals, goes only to prima_cobertura_clausula.
            dr = DsDatosTemporales.Tables["ItemCoberturas"].Select($"secuenciaItem={_secuencia} and esBasica = false");

            foreach (DataRow fila in dr) {
                mValor1 += Math.Round(Convert.ToDecimal(fila["montoMaximo"]) * Convert.ToInt32(fila["incluirMonto"]),
                    2);

                mPrima3 += Math.Round(Convert.ToDecimal(fila["prima"]) * Convert.ToInt32(fila["incluirPrima"]), 2);
            }
            string filterPrima2 = $"secuenciaItem={_secuencia} and esBasica = true";
            // Basic coverages add to prima only. For example, an object premium of 12.5 plus a
            // basic premium of 20, both with flag 1, gives prima 32.5.
            mPrima2 = DsDatosTemporales.Tables["ItemCoberturas"].Select(filterPrima2)
                .Sum(row => Math.Round(Convert.ToDecimal(row["prima"]) * Convert.ToInt32(row["incluirPrima"]), 4));



            // The item row must exist in the temporary Items table; otherwise dr[0] throws.
            // BeginEdit and EndEdit apply the four values as one edit.
            dr = DsDatosTemporales.Tables["Items"].Select($"secuencia={_secuencia}");
            dr[0].BeginEdit();
            dr[0]["valor"] = mValor + mValor1 + 0;
            dr[0]["prima"] = mPrima + mPrima2;
            dr[0]["prima1"] = mPrima1;
            dr[0]["prima_cobertura_clausula"] = mPrima3;
            dr[0].EndEdit();

            // Once the totals are written, the accumulated item row is recomputed from _dtItems.
            CalcularAcumuladoItems();
        }

        /// <summary>
        /// The policy computes the accumulated items from _dtItems. The result is filtered to this
        /// item and merged into the accumulated dataset. Unlike the object version, rows already
        /// there are not deleted first.
        /// </summary>
        private void CalcularAcumuladoItems() {
            DataView dvOrigen = new DataView(_poliza.CalcularAcumuladoItems(_dtItems), $"secuencia={_secuencia}", "",
                DataViewRowState.CurrentRows);
            _dtItemsAcumulados = _dsDatosAcumuladosTemporales.Tables["Items"];
            _dtItemsAcumulados.Merge(dvOrigen.ToTable());
        }

        /// <summary>
        /// The accumulated rows of this item are deleted, the fresh result from the policy is
        /// merged in, and AcceptChanges then commits the deletions. Repeated calls therefore
        /// replace this item's accumulated objects.
        /// </summary>
        private void CalcularAcumuladoObjetos() {
            DataView dvOrigen = new DataView(_poliza.CalcularAcumuladoItemObjetos(_dtObjetos),
                $"secuenciaItem={_secuencia}", "", DataViewRowState.CurrentRows);
            _dtObjetosAcumulados = _dsDatosAcumuladosTemporales.Tables["ItemObjetos"];
            DataRow[] fila = _dtObjetosAcumulados.Select($"secuenciaItem={_secuencia}");

            foreach (DataRow f in fila)
                f.Delete();

            _dtObjetosAcumulados.Merge(dvOrigen.ToTable());
            _dtObjetosAcumulados.AcceptChanges();
        }

        /// <summary>
        /// Runs only from the Estilo setter. Until Estilo is assigned, Aceptar keeps its default
        /// visibility, and any value not listed here hides it.
        /// </summary>
        private void CambiarEstilo() {
            switch (_estilo) {
                case Utilidad.Enumeradores.EstadosAcciones.Editar:
                case Utilidad.Enumeradores.EstadosAcciones.Agregar:
                case Utilidad.Enumeradores.EstadosAcciones.Eliminar:
                case Utilidad.Enumeradores.EstadosAcciones.Modificar:
                case Utilidad.Enumeradores.EstadosAcciones.Nuevo:
                    ubtnAceptar.Visible = true;
                    break;
                default:
                    ubtnAceptar.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The incoming rows get this policy's keys and the given sequence. Every object row is
        /// imported. A coverage that already exists on this item of the policy is copied into the
        /// temporary tables and updated there, so the policy data changes only when the item is
        /// accepted; otherwise it is imported. Totals are recalculated at the end.
        /// </summary>
        public void CargarDatosIniciales(DataSet datosIniciales, long sec) {
            // The incoming rows themselves are changed before import, so the caller's dataset also
            // ends up carrying this policy's keys and the given sequence.
            if (datosIniciales.Tables["ItemObjetos"] != null && datosIniciales.Tables["ItemObjetos"].Rows.Count > 0)
                foreach (DataRow dro in datosIniciales.Tables["ItemObjetos"].Rows) {
                    dro["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    dro["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    dro["secuenciaItem"] = sec;
                    DsDatosTemporales.Tables["ItemObjetos"].ImportRow(dro);
                }

            if (datosIniciales.Tables["ItemAccesorios"] != null &&
                datosIniciales.Tables["ItemAccesorios"].Rows.Count > 0)
                foreach (DataRow dr in datosIniciales.Tables["ItemAccesorios"].Rows) {
                    dr["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    dr["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    dr["secuenciaItem"] = sec;
                    DsDatosTemporales.Tables["ItemAccesorios"].ImportRow(dr);
                }

            if (datosIniciales.Tables["ItemCoberturas"] != null &&
                datosIniciales.Tables["ItemCoberturas"].Rows.Count > 0)
                foreach (DataRow dr in datosIniciales.Tables["ItemCoberturas"].Rows) {
                    // The filter is built from the coverage id value, so that value must form a
                    // valid literal in a DataTable expression.
                    if (_poliza.DatosDePoliza.Tables["ItemCoberturas"].Select($"coberturaId = {dr["coberturaId"]} and secuenciaItem = {sec}")
                        .Any()) {
                        foreach (DataRow dr1 in _poliza.DatosDePoliza.Tables["ItemCoberturas"]
                            .Select($"coberturaId = {dr["coberturaId"]} and secuenciaItem = {sec}"))
                            DsDatosTemporales.Tables["ItemCoberturas"].ImportRow(dr1);
                        // Every matching temporary coverage row is overwritten, including rows
                        // imported by an earlier call. In this branch the incoming row's own keys
                        // are not rewritten.
                        foreach (DataRow dr1 in DsDatosTemporales.Tables["ItemCoberturas"]
                            .Select($"coberturaId = {dr["coberturaId"]} and secuenciaItem = {sec}")) {
                            dr1["montoMaximo"] = dr["montoMaximo"];
                            dr1["incluirMonto"] = dr["incluirMonto"];
                            dr1["incluirPrima"] = dr["incluirPrima"];
                            dr1["esBasica"] = dr["esBasica"];
                            dr1["tasa"] = dr["tasa"];
                            dr1["prima"] = dr["prima"];
                        }
                    } else {
                        dr["poliza"] = _poliza.AnexoPrincipal.Poliza;
                        dr["anexo"] = _poliza.AnexoPrincipal.Anexo;
                        dr["secuenciaItem"] = sec;
                        DsDatosTemporales.Tables["ItemCoberturas"].ImportRow(dr);
                    }
                }

            if (datosIniciales.Tables["ItemDeducibles"] != null &&
                datosIniciales.Tables["ItemDeducibles"].Rows.Count > 0)
                foreach (DataRow dr in datosIniciales.Tables["ItemDeducibles"].Rows) {
                    dr["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    dr["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    dr["secuenciaItem"] = sec;
                    DsDatosTemporales.Tables["ItemDeducibles"].ImportRow(dr);
                }

            // The totals filter by _secuencia, so the recalculation reflects the new rows only
            // when sec equals Secuencia.
            CalcularDatos();
        }

        private bool DatosMinimos() {
            int poliza = _poliza.AnexoPrincipal.Poliza;

            string stMensaje = "";

            // For ramo ids 1, 2 and 10 the method returns here. The object checks below are not
            // applied to these ramos.
            if (Referencias.Ramo.Id == 1 ||
                Referencias.Ramo.Id == 2 ||
                Referencias.Ramo.Id == 10) {
                // Rows are sorted by anexo descending, so the first row checked is the one with
                // the highest annex.
                DataView dvUbicaciones = new DataView(DsDatosTemporales.Tables["ItemUbicaciones"])
                {
                    RowFilter = $"poliza={poliza} AND secuenciaItem={_secuencia}",
                    Sort = "anexo desc"
                };

                if (dvUbicaciones.Count == 0) {
                    MessageBox.Show("No se ha registrado la ubicación.");
                    return false;
                }
                else {
                    if (dvUbicaciones[0]["Provincia"] is DBNull)
                        stMensaje += "La provincia no ha sido seleccionada\n";

                    if (dvUbicaciones[0]["Ciudad"] is DBNull)
                        stMensaje += "La ciudad no ha sido seleccionada\n";

                    // Casting with as string gives null for a non-string value, which is then
                    // counted as missing.
                    if (dvUbicaciones[0]["InterseccionPrincipal"] is DBNull ||
                        string.IsNullOrEmpty(dvUbicaciones[0]["InterseccionPrincipal"] as string))
                        stMensaje += "La interseccion principal no ha sido ingresada\n";

                    if (!string.IsNullOrEmpty(stMensaje)) {
                        MessageBox.Show(stMensaje);
                        return false;
                    }

                    return true;
                }
            }

            // This test uses the annex's ramo number, while the check above uses
            // Referencias.Ramo.Id. When adding, there must be at least one object row of this
            // annex and item.
            if (Tipo == TipoAccion.Accion.Agregar && _poliza.AnexoPrincipal.Ramo != 4 && _poliza.AnexoPrincipal.Ramo != 6) {
                DataRow[] dr = ucObjetos1.DtObjetos.Select("anexo='" + _poliza.AnexoPrincipal.Anexo + "' AND secuenciaItem=" + _secuencia.ToString());
                if (dr.Length == 0)
                    stMensaje += "\nNo ha ingresado objetos en el ítem\n";

                if (!string.IsNullOrEmpty(stMensaje)) {
                    MessageBox.Show(stMensaje);
                    return false;
                }
            }

            // Field<double>, Field<string> and Field<int> throw if the column types differ or if
            // valorAsegurado or secuenciaItem is DBNull. An object of this annex and item with a
            // zero insured value is reported and the item is not accepted, as in ItemsVida.
            var objCeroValorAsegurado = ucObjetos1.DtObjetos.AsEnumerable().Where(
                d => d.Field<double>("valorAsegurado") == 0 && d.Field<string>("anexo") == _poliza.AnexoPrincipal.Anexo &&
                d.Field<int>("secuenciaItem") == _secuencia).ToArray();

            // The message is appended to any text gathered above.
            if (objCeroValorAsegurado.Length != 0)
                stMensaje += "\nLos objetos no deben tener valor asegurado igual a cero (0).\n";

            if (!string.IsNullOrEmpty(stMensaje)) {
                MessageBox.Show(stMensaje);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Subscribed in both constructors, so this form closes whenever the opening form closes.
        /// </summary>
        private void _ParentForm_FormClosed(object sender, FormClosedEventArgs e) {
            Close();
        }

        /// <summary>
        /// Recomputes the accumulated objects, then the item totals, then both again through
        /// CalcularDatos.
        /// </summary>
        private void ucObjetos1_ObjetosChanged(object sender, EventArgs e) {
            CalcularAcumuladoObjetos();
            CalcularDatosDeItem();
            CalcularDatos();
        }

        /// <summary>
        /// DatosMinimos runs first, and when it fails nothing in the temporary tables is changed.
        /// Any exception after that is shown and the form stays open.
        /// </summary>
        private void ubtnAceptar_Click(object sender, EventArgs e) {
            try {
                if (!DatosMinimos()) return;
                // The dataset and table names become element names in the XML stored in
                // xmldetallefuncional. GetXml still yields a document when no detail row is added.
                var dsTotal = new DataSet("t");
                var dtDetalle = new DataTable("r");
                dsTotal.Tables.Add(dtDetalle);

                var caracteristicasRamo = Referencias.Ramo.CaracteristicasDelRamo;

                // Detail is read only for ramo 3 with item detail. CtrControl gets the control, a
                // dictionary and the table by reference, and the loop copies dictionary values
                // into one new row by column name.
                if (_poliza.AnexoPrincipal.Ramo == 3) {
                    if (caracteristicasRamo.ContainsKey(CaracteristicasDelRamo.DetalleDeItem))
                        if (ucDetalleRobo != null) {
                            var dicDetalleRobo = new Hashtable();

                            _lc.CtrControl(ucDetalleRobo, ref dicDetalleRobo, ref dtDetalle);
                            var dr = dtDetalle.NewRow();
                            foreach (DataColumn dc in dtDetalle.Columns) {
                                // With Attribute mapping, GetXml writes each column as an
                                // attribute of the row element instead of a child element.
                                dc.ColumnMapping = System.Data.MappingType.Attribute;
                                dr[dc.ColumnName] = dicDetalleRobo[dc.ColumnName];
                            }
                            dtDetalle.Rows.Add(dr);
                        }
                }

                // When the ramo has objects, at least one object row must exist in the control's
                // table, for any annex or item.
                if (caracteristicasRamo.ContainsKey(CaracteristicasDelRamo.ItemObjeto))
                    if (ucObjetos1.DtObjetos.Rows.Count < 1) {
                        MessageBox.Show("Ingrese los objetos de Riesgo.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }


                // The temporary tables are cleared and then refilled from copies of the control's
                // tables, so a control table that is the temporary table itself (as the grid
                // constructor sets it) keeps its rows. AcceptChanges marks every row Unchanged, so
                // the receiver sees the final content with no pending row states.
                var dtObjetosCopy = ucObjetos1.DtObjetos.Copy();
                DsDatosTemporales.Tables["ItemObjetos"].Rows.Clear();
                DsDatosTemporales.Tables["ItemObjetos"].Merge(dtObjetosCopy);
                DsDatosTemporales.Tables["ItemObjetos"].AcceptChanges();

                var dtDesgloseCopy = ucObjetos1.DtObjetosSubRubros.Copy();
                DsDatosTemporales.Tables["ItemObjetosSubRubros"].Rows.Clear();
                DsDatosTemporales.Tables["ItemObjetosSubRubros"].Merge(dtDesgloseCopy);
                DsDatosTemporales.Tables["ItemObjetosSubRubros"].AcceptChanges();

                // The item row must be present in _dtItems, or drs[0] throws and the error is
                // shown.
                var drs = _dtItems.Select($"secuencia={_secuencia}");
                drs[0]["xmldetallefuncional"] = dsTotal.GetXml();

                DsDatosTemporales.Tables["Items"].Rows.Clear();
                DsDatosTemporales.Tables["Items"].Merge(_dtItems);
                DsDatosTemporales.Tables["Items"].AcceptChanges();

                // Handlers run while the form is still open, and by then DsDatosTemporales already
                // holds the final, unchanged-state rows.
                AceptarClick?.Invoke(this, EventArgs.Empty);
                DialogResult = DialogResult.OK;
                Close();

            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Also reached through the Escape key, because the designer makes this button the form's
        /// CancelButton.
        /// </summary>
        private void ubtnCancelar_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public delegate void Del();
    }
}
