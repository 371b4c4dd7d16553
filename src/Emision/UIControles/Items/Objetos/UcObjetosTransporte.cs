/*
 * Edits the transport objects attached to one policy item: it lists them in a grid, lets the user
 * pick an object, enter its insured amount, rate and premium, and add, modify or remove that
 * object's row. Load copies the item's rows, filtered by Secuencia, out of the policy data set
 * into _dtObjetos. For documents other than type 1 and emission it also loads the accumulated rows
 * into _dtObjetosAcumulados, which a second grid shows. Picking an object runs
 * AgregarObjetosTransporte, either from the combo or by selecting a grid row; it fills the editors
 * from the stored or accumulated row and decides which editors and buttons are usable for the
 * document type. Amount, rate and premium recompute one another through CalcularValores and
 * CalcularTasa, which detach handlers while writing so each recalculation stops after one step.
 * Add, modify and remove raise InformacionChanged.
 */
using Common;
using MdlPolizasProcesos;
using MdlPolizasReportes.Consultas;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
    internal partial class UcObjetosTransporte : UserControl
    {
        #region [ Variables ]

        /// <summary>
        /// Main annex read from Poliza in Load; its TipoDocumento selects the estado code and the
        /// button layout in the handlers below.
        /// </summary>
        DatosAnexo _anexoPrincipal;
        /// <summary>
        /// Object catalogue from the references; its default view, sorted by descripcion, fills the
        /// combo, and its sumaAcapital column sets the default include options.
        /// </summary>
        DataTable _dtItems;
        Referencias _referencias;
        /// <summary>
        /// True only when the subsection code is "AB" and TipoDocumento is 2; the rate then comes
        /// from the PolizaTransporte row and stays read-only.
        /// </summary>
        Boolean _polizaAbierta;

        /// <summary>
        /// Backing value for Estilo; the setter applies it through CambiarEstilo as soon as it is
        /// stored.
        /// </summary>
        Utilidad.Enumeradores.EstadosAcciones _estilo;

        /// <summary>
        /// Working copy of this item's ItemObjetos rows; add, modify and remove change this table,
        /// not the table in Poliza.DatosDePoliza.
        /// </summary>
        public DataTable _dtObjetos;
        /// <summary>
        /// Filled in Load from ItemObjetosSubRubros with the same Secuencia filter, or an empty
        /// clone when no row matches.
        /// </summary>
        public DataTable _dtObjetosSubRubros;
        /// <summary>
        /// Accumulated rows for this item; assigned only for documents other than type 1 and
        /// emission, and null otherwise.
        /// </summary>
        public DataTable _dtObjetosAcumulados;
        /// <summary>
        /// Transport row whose "aplicacion" column the add and modify handlers write, so it must be
        /// assigned through DrDatosTransporte before those buttons are used.
        /// </summary>
        DataRow _drDatosTransporte;

        /// <summary>
        /// Detail table shared with the sub-items dialog; btnSubRubros_Click replaces this object's
        /// rows in it, so it must be assigned before that button is clicked.
        /// </summary>
        public DataTable DtDatosDetalle;

        #endregion

        #region [ Eventos ]

        /// <summary>
        /// Raised after an add, modify or remove, including a modify that found no row to change.
        /// </summary>
        [Category("Acciones"),
        Description("Algún objeto ha sido agregado, eliminado o modificado.")]
        public event EventHandler InformacionChanged;
        /// <summary>
        /// Raised on every amount change while _polizaAbierta is set, before the premium or rate is
        /// recalculated.
        /// </summary>
        public event EventHandler ValidaLimite;

        #endregion

        #region [ Constructor ]

        public UcObjetosTransporte()
        {
            InitializeComponent();
        }        

        #endregion

        #region [ Cargar ]

        //Cargar los objetos de transporte del item
        private void UcObjetosTransporte_Load(object sender, EventArgs e)
        {
            // Poliza is not set in the designer, and every step below reads it.
            if (DesignMode)
                return;

            _referencias = Poliza.Referencias;
            _anexoPrincipal = Poliza.AnexoPrincipal;

            _dtItems = _referencias.DtObjetos;
            // Sorting the default view orders the combo entries by description while each entry
            // keeps the catalogue id as its value.
            _dtItems.DefaultView.Sort = "descripcion";
            foreach (DataRowView dr in _dtItems.DefaultView)
                uceItems.Items.Add(dr["id"], dr["descripcion"] as string);

            //Esconder Acumulado
            ultraTabControl1.Tabs["acumulado"].Visible = Poliza.AnexoPrincipal.TipoDocumento != 1 && Poliza.AnexoPrincipal.TipoDocumento != Convert.ToInt32(Utilidad.Enumeradores.Documentos.Emision);

            //Objetos de Transporte de la póliza
            DataRow[] dRows = Poliza.DatosDePoliza.Tables["ItemObjetos"].Select(String.Format("secuenciaItem = {0}", Secuencia));
            // CopyToDataTable throws on an empty array, hence the Clone fallback: an empty table
            // with the same columns, so the grid layout still finds every column it configures.
            _dtObjetos = dRows.Length > 0 ? dRows.CopyToDataTable() : Poliza.DatosDePoliza.Tables["ItemObjetos"].Clone();

            //SubRubros
            DataRow[] dRows2 = Poliza.DatosDePoliza.Tables["ItemObjetosSubRubros"].Select(String.Format("secuenciaItem = {0}", Secuencia));
            _dtObjetosSubRubros = dRows2.Length > 0 ? dRows2.CopyToDataTable() : Poliza.DatosDePoliza.Tables["ItemObjetosSubRubros"].Clone();

            // Binding runs the grid's InitializeLayout and InitializeRow handlers below.
            ugObjetos.DataSource = _dtObjetos;


            //Objetos de Transporte acumulados
            if (Poliza.AnexoPrincipal.TipoDocumento != 1
                && Poliza.AnexoPrincipal.TipoDocumento != Convert.ToInt32(Utilidad.Enumeradores.Documentos.Emision))
            {
                // Same Secuencia filter, applied to the accumulated data set.
                DataRow[] dRows1 = Poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Select(String.Format("secuenciaItem = {0}", Secuencia));
                _dtObjetosAcumulados = dRows1.Length > 0 ? dRows1.CopyToDataTable() : Poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Clone();
                ugObjetosAcum.DataSource = _dtObjetosAcumulados;

                // When the item already has accumulated objects, the combo is reduced to the first
                // accumulated object, looked up in the catalogue by its objetoId; for example a
                // first accumulated row with objetoId 4 leaves only catalogue entry 4.
                if (_dtObjetosAcumulados.Rows.Count > 0)
                {
                    uceItems.Items.Clear();
                    DataRow[] drObjetos= _dtItems.Select("id = " + _dtObjetosAcumulados.Rows[0]["objetoId"]?.ToString());
                    uceItems.Items.Add(drObjetos[0]["id"], drObjetos[0]["descripcion"] as string);
                }
            }

            //Desactiva el cambio si está bloqueado por parámetro
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                // A flag value of 1 disables both include options; AgregarObjetosTransporte
                // applies the same lock again at its end because its switch re-enables them.
                uosIncluirMonto.Enabled = false;
                uosIncluirPrima1.Enabled = false;
                
            }

            // Obtener la prima mínima del ramo y poner en pantalla
            if (float.Parse(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0)
                ultraLabelMinimoPrima.Text = "Prima Mínimo " + Poliza.Referencias.DtRamo.Rows[0]["primaminima"]?.ToString();

            //Editar tasa
            if (Poliza.AnexoPrincipal.SubseccionCodigo == "AB" && Poliza.AnexoPrincipal.TipoDocumento == 2)
            {
                // An open policy whose Poliza number is still zero or less keeps amount and
                // premium read-only.
                _polizaAbierta = true;                
                if (Poliza.AnexoPrincipal.Poliza <= 0)
                {
                    uneMonto.ReadOnly = true;
                    unePrima.ReadOnly = true;
                }
            }
            else
            {
                // Every other document keeps amount and premium editable here;
                // AgregarObjetosTransporte may change this per object.
                _polizaAbierta = false;
                uneMonto.ReadOnly = false;
                unePrima.ReadOnly = false;
            }

            if (_polizaAbierta)
            {
                // The transport row for this item is matched on "secuencia", not on
                // "secuenciaItem".
                DataTable dtTrans = Poliza.DatosDePoliza.Tables["PolizaTransporte"];
                DataRow[] drsTrans = dtTrans.Select("secuencia = " + Secuencia);
                if (drsTrans.Length > 0)
                {
                    uneTasa.Value = drsTrans[0]["tasa"];
                    uneTasa.ReadOnly = true;
                }

                // This is the shared ItemObjetos table of Poliza.DatosDePoliza, not the _dtObjetos
                // copy, so the rate written below lands in the policy data set, and only on the
                // first row of the item.
                dtTrans = Poliza.DatosDePoliza.Tables["ItemObjetos"];
                if (dtTrans.Rows.Count > 0)
                {
                    DataRow[] drs = dtTrans.Select("secuenciaItem = " + Secuencia);
                    if (drs.Length > 0)
                    {
                        // This item's transport row supplies the tasa for this item's first object.
                        if (drsTrans.Length > 0)
                            drs[0]["tasa"] = drsTrans[0]["tasa"];
                        // Setting the combo fires uceItems_ValueChanged, which loads this object
                        // into the editors; the combo is then locked and the remove button hidden
                        // so the object can be neither swapped nor dropped.
                        uceItems.Value = drs[0]["objetoId"];
                        uceItems.Enabled = false;
                        ubtnRemover.Visible = false;
                    }
                }
            }
            else
            {
                // Outside an open policy the rate is editable and any object may be chosen.
                uneTasa.ReadOnly = false;
                uceItems.Enabled = true;
            }
        }

        #endregion

        #region [ Eventos de los Controles ]

        //Calcula los valores de la prima
        void uneMonto_ValueChanged(object sender, EventArgs e)
        {
            // ValidaLimite is raised before any recalculation, so its handler sees the new amount
            // with the old premium and rate.
            if (_polizaAbierta)
                ValidaLimite?.Invoke(this, EventArgs.Empty);

            // A positive rate takes precedence and the premium is derived; only with a zero rate
            // is the rate derived from an existing premium. Example: amount 10000 with rate 1.5
            // recomputes the premium; amount 10000, rate 0 and premium 150 recomputes the rate as
            // 1.5.
            if (Convert.ToDecimal(uneTasa.Value) > 0)
                CalcularValores();
            else if (Convert.ToDecimal(unePrima.Value) > 0)
                CalcularTasa();
        }
        void uneTasa1_ValueChanged(object sender, EventArgs e)
        {
            // Every rate change, typed or set in code, recomputes the premium; CalcularTasa
            // detaches this handler while it writes the rate.
            CalcularValores();
        }
        void unePrima1_ValueChanged(object sender, EventArgs e)
        {
            // Mirror of the rate handler; CalcularValores detaches this one while it writes the
            // premium.
            CalcularTasa();
        }

        //Selección de un objeto de transporte
        void uceItems_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the box runs uckeCalcularTasa_CheckedChanged if it was checked;
            // AgregarObjetosTransporte then restores the stored primapactada value for the chosen
            // object.
            uckeCalcularTasa.Checked = false;
            AgregarObjetosTransporte();
        }

        //Modificar objetos de transporte
        void ubtnModificar_Click(object sender, EventArgs e)
        {
            // A modify needs a chosen object; nothing else is checked before the minimum-premium
            // test.
            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar un objeto.");
                return;
            }

            //Revisar prima mínima del ramo

            if (float.Parse(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0)
            {
                // The leading "0" makes an empty premium parse as 0 and leaves a number unchanged
                // ("0" + "75.50" parses as 75.5). When the ramo minimum exceeds the entered
                // premium the method returns with no message and saves nothing.
                if (float.Parse(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > float.Parse("0" + unePrima.Value))
                {
                    return;
                }
            }

            int objetoId = Convert.ToInt32(uceItems.Value);
            // Document types not listed below keep this empty estado.
            String estado = "";

            // Estado codes by document type: type 1 and emission give "A", annex "I", service
            // change "R", cancellation notice and revocation "E".
            switch (_anexoPrincipal.TipoDocumento)
            {
                case 1:
                case (int)Utilidad.Enumeradores.Documentos.Emision:
                    estado = "A";
                    break;
                case (int)Utilidad.Enumeradores.Documentos.Anexo:
                    estado = "I";
                    break;
                case (int)Utilidad.Enumeradores.Documentos.CambioServicio:
                    estado = "R";
                    break;
                case (int)Utilidad.Enumeradores.Documentos.AvisoCancelacion:
                case (int)Utilidad.Enumeradores.Documentos.Revocacion:
                    estado = "E";
                    break;
            }

            switch (_anexoPrincipal.TipoDocumento)
            {
                case (int)Utilidad.Enumeradores.Documentos.CambioServicio:
                    // For a service change the entered amounts act as signed deltas on the partial
                    // policy data. Example: current insured value 10000, entry 3000 and Signo -1
                    // give 7000, which passes; an entry of 12000 gives -2000 and is refused. A
                    // result of exactly 0 switches estado to "E". The row below still stores the
                    // entered amount, not the resulting total.
                    DataRow[] dr1 = Poliza.DatosParcialesDePoliza.Tables["ItemObjetos"].Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());
                    if (dr1.Length > 0)
                    {
                        Decimal valorAseguradoTmp = Convert.ToDecimal(dr1[0]["valorAsegurado"]);
                        Decimal valorAegurado = valorAseguradoTmp + Convert.ToDecimal(uneMonto.Value) * _anexoPrincipal.Signo;
                        if (valorAegurado < 0)
                        {
                            MessageBox.Show("El valor asegurado ingresado no puede ser superior al monto actual del objeto.");
                            return;
                        }

                        Decimal primaTmp = Convert.ToDecimal(dr1[0]["prima"]);
                        Decimal prima = primaTmp + Convert.ToDecimal(unePrima.Value) * _anexoPrincipal.Signo;
                        if (prima < 0)
                        {
                            MessageBox.Show("La prima ingresada no puede ser superior a la prima actual del objeto.");
                            return;
                        }

                        if (valorAegurado == 0)
                            estado = "E";
                    }
                    break;
            }

            // With no row for this object nothing is written, yet InformacionChanged still fires
            // and the editors are reloaded.
            DataRow[] dr = _dtObjetos.Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());
            if (dr.Length > 0)
            {
                // The aplicacion value goes to the transport row before the object row is edited,
                // so _drDatosTransporte must be set here.
                _drDatosTransporte["aplicacion"] = Common.Common.NullToDBNull(uneAplicacion.Value);

                // BeginEdit and EndEdit group the writes so the row change is committed once at
                // EndEdit.
                dr[0].BeginEdit();
                // Amounts are rounded to two places while the rate is stored as entered; tasa1,
                // prima1 and incluirPrima1 are reset on every modify.
                dr[0]["valorAsegurado"] = Math.Round(Convert.ToDecimal(uneMonto.Value), 2);
                dr[0]["descripcion"] = uneAplicacion.Text;
                dr[0]["tasa"] = uneTasa.Value;
                dr[0]["tasa1"] = 0;
                dr[0]["prima"] = Math.Round(Convert.ToDecimal(unePrima.Value), 2);
                dr[0]["prima1"] = 0;
                dr[0]["incluirValor"] = uosIncluirMonto.Value;
                dr[0]["incluirPrima"] = uosIncluirPrima1.Value;
                dr[0]["incluirPrima1"] = false;
                dr[0]["estado"] = estado;
                dr[0]["primapactada"] = uckeCalcularTasa.Checked;
                dr[0]["esPrimaMinima"] = ckbPrimaMinima.Checked;
                dr[0].EndEdit();
            }

            InformacionChanged?.Invoke(this, EventArgs.Empty);

            // Reloads editors and button states from the row just written.
            AgregarObjetosTransporte();

            ckbPrimaMinima.Checked = false;
        }

        //Remover los objetos de transporte
        void ubtnRemover_Click(object sender, EventArgs e)
        {
            // A null combo value converts to 0 here.
            int objetoId = Convert.ToInt32(uceItems.Value);

            DataRow[] dRows = _dtObjetos.Select(String.Format("secuenciaItem={0} AND objetoId={1}", Secuencia, objetoId));
            if (dRows.Length == 0)
                return;

            // Delete followed by AcceptChanges removes the row from the table outright instead of
            // leaving it in the Deleted state, so _dtObjetos keeps no record of the removal.
            dRows[0].Delete();
            _dtObjetos.AcceptChanges();

            InformacionChanged?.Invoke(this, EventArgs.Empty);

            AgregarObjetosTransporte();
        }

        //Agregar un objeto de transporte
        void ubtnAgregar_Click(object sender, EventArgs e)
        {
            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar un objeto.");
                return;
            }

            // Each check shows a message and stops; all three must pass before any row is touched.
            if (uosIncluirMonto.Value == null)
            {
                MessageBox.Show("Debe seleccionar si el objeto va a sumar valor asegurado.");
                return;
            }

            if (uosIncluirPrima1.Value == null)
            {
                MessageBox.Show("Debe seleccionar si el objeto va a sumar prima.");
                return;
            }

            int objetoId = Convert.ToInt32(uceItems.Value);

            // One row per item and object: an existing pair is refused with a message and nothing
            // else changes.
            DataRow[] dRows = _dtObjetos.Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());
            if (dRows.Length > 0)
            {
                MessageBox.Show("El objeto seleccionado ya se encuentra registrado.");
            }
            else
            {
                // The transport row and the item description are written before the document-type
                // checks, so they keep these values even when a service-change check below returns
                // early. The description becomes "Aplicación # " plus the aplicacion text, or the
                // combo text when aplicacion is null.
                _drDatosTransporte["aplicacion"] = Common.Common.NullToDBNull(uneAplicacion.Value);
                if (!(_drDatosTransporte["aplicacion"] is DBNull))
                    DrItem["descripcion"] = "Aplicación # " + _drDatosTransporte["aplicacion"]?.ToString();
                else
                    DrItem["descripcion"] = uceItems.Text;

                switch (_anexoPrincipal.TipoDocumento)
                {
                    case 1:
                    case (int)Utilidad.Enumeradores.Documentos.Emision:
                        AgregarObjeto(objetoId, "A");
                        break;

                    case (int)Utilidad.Enumeradores.Documentos.Anexo:
                        AgregarObjeto(objetoId, "I");
                        break;

                    case (int)Utilidad.Enumeradores.Documentos.CambioServicio:
                        // A service change adds a row only when the object is already among the
                        // accumulated rows; the entered amounts are signed deltas on those totals.
                        // Example: accumulated 5000, entry 5000 and Signo -1 give 0, so estado is
                        // "E"; any nonzero total gives "R". Without an accumulated row nothing is
                        // added.
                        DataRow[] dr1 = _dtObjetosAcumulados.Select(String.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId));
                        if (dr1.Length > 0)
                        {
                            Decimal valorAegurado = Convert.ToDecimal(dr1[0]["valorAsegurado"]) + Convert.ToDecimal(uneMonto.Value) * _anexoPrincipal.Signo;
                            if (valorAegurado < 0)
                            {
                                MessageBox.Show("El valor asegurado ingresado no puede ser superior al monto actual del objeto.");
                                return;
                            }

                            Decimal prima = Convert.ToDecimal(dr1[0]["prima"]) + Convert.ToDecimal(unePrima.Value) * _anexoPrincipal.Signo;
                            if (prima < 0)
                            {
                                MessageBox.Show("La prima ingresada no puede ser superior a la prima actual del objeto.");
                                return;
                            }

                            AgregarObjeto(objetoId, valorAegurado != 0 ? "R" : "E");
                        }
                        break;

                    case (int)Utilidad.Enumeradores.Documentos.AvisoCancelacion:
                    case (int)Utilidad.Enumeradores.Documentos.Revocacion:
                        // Cancellation notice and revocation add the row with estado "E"; any
                        // document type not listed adds nothing.
                        AgregarObjeto(objetoId, "E");
                        break;
                }

                // Raised even when the switch added no row.
                InformacionChanged?.Invoke(this, EventArgs.Empty);

                AgregarObjetosTransporte();

                // The minimum-premium box is cleared after every add so it does not carry over to
                // the next object.
                ckbPrimaMinima.Checked = false;
            }
        }

        //Obtiene la descripción del objeto del transporte
        void ugObjetosTransporte_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Shared by both grids: an empty descripcion cell is filled with the catalogue
            // description for the row's objetoId, so rows saved without aplicacion text still show
            // a name.
            DataRow[] dr = Poliza.Referencias.DtObjetos.Select("id=" + e.Row.Cells["objetoId"].Value?.ToString());
            if (dr.Length != 0)
                if (String.IsNullOrEmpty(e.Row.Cells["descripcion"].Value.ToString()))
                    e.Row.Cells["descripcion"].Value = dr[0]["descripcion"];
        }

        //Actualiza objetos de transporte
        void ugObjetosTransporte_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Shared by both grids, so sender tells which grid changed selection.
            UltraGrid ugb = sender as UltraGrid;

            // Only a single selected row is handled; setting the combo below fires
            // uceItems_ValueChanged, which loads that object into the editors.
            if (ugb.Selected.Rows.Count != 1)
                return;
            
            DataRowView drv = ugb.Selected.Rows[0].ListObject as DataRowView;
            if (drv == null)
                return;

            DataRow dr = drv.Row;
            uceItems.Value = dr["objetoId"];
        }

        //Selecciona todos los datos
        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Only numeric editors are selected; uneAplicacion is a text editor, so the cast
            // yields null and nothing happens for it.
            UltraNumericEditor une = sender as UltraNumericEditor;
            if (une != null)
                une.SelectAll();
        }

        private void uckeCalcularTasa_CheckedChanged(object sender, EventArgs e)
        {
            // For documents other than type 1 and emission, checking the box also ticks the
            // minimum-premium box; unchecking clears that box for every document type.
            if (uckeCalcularTasa.Checked == true && Poliza.AnexoPrincipal.TipoDocumento != 1 && Poliza.AnexoPrincipal.TipoDocumento != (int)Utilidad.Enumeradores.Documentos.Emision)
                ckbPrimaMinima.Checked = true;


            if (uckeCalcularTasa.Checked == false)
                ckbPrimaMinima.Checked = false;

            // Index 1 is the "No" option of the premium include set: rate and premium are zeroed
            // and locked. Writing these zeros fires the value handlers, which stop at their zero
            // checks.
            if (uosIncluirPrima1.CheckedIndex == 1)
            {
                uneTasa.ReadOnly = true;
                unePrima.ReadOnly = true;
                uneTasa.Value = 0;
                unePrima.Value = 0;
            }
            else
            {
                // Otherwise the rate is locked for an open policy or when the box is checked, and
                // the premium always gets the opposite state. Example: not open and checked gives
                // a read-only rate and an editable premium; not open and unchecked gives the
                // reverse.
                uneTasa.ReadOnly = _polizaAbierta ? _polizaAbierta : uckeCalcularTasa.Checked;
                unePrima.ReadOnly = !uneTasa.ReadOnly;
            }
        }

        private void uneTasa1_Leave(object sender, EventArgs e)
        {
        }

        private void unePrima1_Leave(object sender, EventArgs e)
        {
        }

        //Hisoría de las tasas
        private void ultraButtonHistoriaTasas_Click(object sender, EventArgs e)
        {
            // The rate history query needs a solicitor code; both null and 0 count as missing.
            if (Poliza.AnexoPrincipal.SolicitanteCodigo == null || Poliza.AnexoPrincipal.SolicitanteCodigo == 0)
            {
                MessageBox.Show("Escoja el solicitante.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button3);
                return;
            }

            // The query parameters travel as attributes of one XML element: company, branch, ramo
            // and solicitor code of the main annex.
            StringBuilder xml = new StringBuilder();
            xml.Append("<t><r cia='").Append(Poliza.AnexoPrincipal.CiaId);
            xml.Append("' suc='").Append(Poliza.AnexoPrincipal.Sucursal.ToString());
            xml.Append("' ramo='").Append(Poliza.AnexoPrincipal.Ramo.ToString());
            xml.Append("' codsolicitante='").Append(Poliza.AnexoPrincipal.SolicitanteCodigo);
            xml.Append("' ></r></t>");

            // The generic grid form receives the connection, the XML and the procedure name, and
            // is shown non-modally so this control stays usable.
            var frm = new frmPolizasConsultaGeneriaGrid(Poliza.ConnectionInformation, xml, "SOL_SEGURO_CONSULTAGENERIAGRID_CD");
            frm.Show();
        }

        private void ugObjetosTransporte_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // A new calc manager is attached on each layout initialization; the formula columns
            // below need one to evaluate.
            UltraCalcManager calcManager = new UltraCalcManager(Container);
            e.Layout.Grid.CalcManager = calcManager;

            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection cols = band.Columns;

            // Two header lines let the "Valor" and "Asegurado" caption parts stack.
            band.ColHeaderLines = 2;

            // Agregar columnas calculadas
            if (!cols.Exists("ValorAseguradoI"))
                cols.Add("ValorAseguradoI", "ValorAseguradoI").Formula = "[incluirValor]*[valorAsegurado]";

            // The Exists checks keep a repeated layout initialization from adding the same key
            // twice. ValorPrima multiplies incluirPrima by prima, like ValorAseguradoI does for
            // the insured value; the summaries below add these products rather than the raw
            // columns.
            if (!cols.Exists("ValorPrima"))
                cols.Add("ValorPrima", "ValorPrima").Formula = "[incluirPrima]*[prima]";

            // Ocultar columnas no necesarias
            foreach (UltraGridColumn col in cols)
                col.Hidden = true;

            // Added after the hiding loop and then shown explicitly below, as the description
            // column.
            if (!cols.Exists("Descripcion"))
                cols.Add("Descripcion", "Descripcion").DataType = typeof(String);
            
            // Ascending sort on objetoId is added only when the band has no sorted column yet.
            if (band.SortedColumns.Count == 0)
            {
                band.SortedColumns.Add("objetoId", false);                
            }
            // Visible positions used are 1, 2, 3, 4, 6 and 7; every other column stays hidden from
            // the loop above.
            cols["Descripcion"].Hidden = false;
            cols["Descripcion"].Width = 150;
            cols["Descripcion"].Header.VisiblePosition = 1;
            cols["Descripcion"].Header.Caption = "Descripción";

            // valorAsegurado
            cols["valorAsegurado"].Hidden = false;
            cols["valorAsegurado"].Header.VisiblePosition = 2;
            cols["valorAsegurado"].Width = 70;
            cols["valorAsegurado"].Format = "#,###,##0.00";
            cols["valorAsegurado"].CellAppearance.TextHAlign = HAlign.Right;
            cols["valorAsegurado"].Header.Caption = "Valor" + Environment.NewLine + "Asegurado";

            // incluirValor
            cols["incluirValor"].Hidden = false;
            cols["incluirValor"].Width = 20;
            cols["incluirValor"].Header.VisiblePosition = 3;
            cols["incluirValor"].Header.Caption = "";

            // tasa
            cols["tasa"].Hidden = false;
            cols["tasa"].Width = 50;
            cols["tasa"].Header.VisiblePosition = 4;
            cols["tasa"].Format = "#,##0.0000";
            cols["tasa"].CellAppearance.TextHAlign = HAlign.Right;
            cols["tasa"].Header.Caption = "Tasa";

            // Prima
            cols["prima"].Hidden = false;
            cols["prima"].Header.VisiblePosition = 6;
            cols["prima"].Width = 70;
            cols["prima"].Format = "#,###,##0.00";
            cols["prima"].CellAppearance.TextHAlign = HAlign.Right;
            cols["prima"].Header.Caption = "Prima";

            // incluirPrima
            cols["incluirPrima"].Hidden = false;
            cols["incluirPrima"].Width = 20;
            cols["incluirPrima"].Header.VisiblePosition = 7;
            cols["incluirPrima"].Header.Caption = "";

            // Agregar los resúmenes
            SummarySettingsCollection summs = band.Summaries;

            if (!summs.Exists("SumaValorAsegurado"))
            {
                // Each total sums a formula column but is drawn under the visible valorAsegurado
                // or prima column.
                SummarySettings sum = summs.Add("SumaValorAsegurado", SummaryType.Sum, null, band.Columns["ValorAseguradoI"], SummaryPosition.UseSummaryPositionColumn, band.Columns["valorAsegurado"]);
                sum.DisplayFormat = "{0,2:#,###,##0.00}";
                sum.Appearance.TextHAlign = HAlign.Right;
            }
            if (!summs.Exists("SumaPrima1"))
            {
                SummarySettings sum = band.Summaries.Add("SumaPrima1", SummaryType.Sum, null, band.Columns["ValorPrima"], SummaryPosition.UseSummaryPositionColumn, band.Columns["prima"]);
                sum.DisplayFormat = "{0,2:#,###,##0.00}";
                sum.Appearance.TextHAlign = HAlign.Right;
            }

            band.SummaryFooterCaption = "Total";
        }


        private void btnSubRubros_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing selection is raised as an exception so the catch below shows it as a
                // message.
                if (uceItems.SelectedIndex < 0)
                    throw new Exception("Escoja el Objeto");

                // Copy and Clear leave an empty table with the same columns, which then receives
                // only this item's rows for the chosen object.
                DataTable dt = DtDatosDetalle.Copy();
                dt.Clear();
                foreach (DataRow r in DtDatosDetalle.Select("secuenciaItem = " + Secuencia.ToString()
                    + " and objetoId = " + uceItems.Value?.ToString()))
                    dt.ImportRow(r);

                var frm = new SubCargarRubros("Sub Rubros del Objeto",
                    dt,
                    Poliza.AnexoPrincipal.TipoDocumento,
                    Poliza.AnexoPrincipal.Ramo,
                    Poliza.AnexoPrincipal.SubseccionCodigo);
                // The dialog edits dt in place; a Valor above 0 becomes the object's amount.
                frm.ShowDialog();
                if (frm.Valor > 0)
                {
                    uneMonto.ReadOnly = true;
                    // Setting the amount fires uneMonto_ValueChanged, which recalculates the
                    // premium or the rate.
                    uneMonto.Value = frm.Valor;
                    // Every row is stamped with the current annex keys, Secuencia and object id,
                    // so rows added in the dialog carry this object's keys.
                    foreach (DataRow r in dt.Rows)
                    {
                        r["ciaId"] = _anexoPrincipal.CiaId;
                        r["sucursal"] = _anexoPrincipal.Sucursal;
                        r["ramo"] = _anexoPrincipal.Ramo;
                        r["poliza"] = _anexoPrincipal.Poliza;
                        r["anexo"] = _anexoPrincipal.Anexo;
                        r["secuenciaItem"] = Secuencia;
                        r["objetoId"] = uceItems.Value;
                    }
                }

                // Accepting the changes here means rows imported below arrive without pending
                // changes.
                dt.AcceptChanges();
                if (dt.Rows.Count > 0)
                {                  

                    // With rows present, ramo 7 with subsection "AB" keeps aplicacion and amount
                    // editable; any other ramo locks both, leaving the amount as set by the
                    // dialog.
                    if (Poliza.AnexoPrincipal.Ramo == 7 && 
                        Poliza.AnexoPrincipal.SubseccionCodigo == "AB" )
                    {
                        uneAplicacion.Enabled = true;
                        uneMonto.ReadOnly = false;
                    }
                    else
                    {
                        uneAplicacion.Enabled = false;
                        uneMonto.ReadOnly = true;
                    }
                }

                // This object's rows in the detail table are replaced with the edited rows.
                foreach (DataRow r in DtDatosDetalle.Select("secuenciaItem = " + Secuencia.ToString()
                    + " and objetoId = " + uceItems.Value?.ToString()))
                    DtDatosDetalle.Rows.Remove(r);
                // ImportRow copies each edited row into DtDatosDetalle.
                foreach (DataRow r in dt.Rows)
                    DtDatosDetalle.ImportRow(r);

                // Saves the object row through the modify path with the new amount; that path can
                // still stop silently on the minimum-premium check and writes nothing when the
                // object has no row yet.
                ubtnModificar_Click(null, null);
            }
            catch (Exception ex)
            {
                // Any failure above, including the missing-selection check, ends here as an
                // information message.
                MessageBox.Show(ex.Message, "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

        #region [ Propiedades ]

        public TipoAccion.Accion Tipo { get; set; }
        /// <summary>
        /// Must be set before the control loads; Load and almost every handler read the annex,
        /// references and data sets through it.
        /// </summary>
        public Poliza Poliza { get; set; }
        /// <summary>
        /// Item sequence used in every secuenciaItem filter and stamped on new rows.
        /// </summary>
        public Int32 Secuencia { get; set; }
        /// <summary>
        /// Item row whose descripcion column the add handler overwrites.
        /// </summary>
        public DataRow DrItem { get; set; }

        public Utilidad.Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                // Storing the style also applies it right away.
                _estilo = value;
                CambiarEstilo();
            }
        }

        public DataRow DrDatosTransporte
        {
            get { return _drDatosTransporte; }
            set
            {
                // A null row is stored and the setter ends; a non-null row fills uneAplicacion and
                // reads Poliza, so Poliza must already be set. For ramo 7 with subsection "AB" the
                // field is cleared instead of copied.
                _drDatosTransporte = value;
                if (value == null)
                    return;

                if (Poliza.AnexoPrincipal.Ramo == 7 &&
                    Poliza.AnexoPrincipal.SubseccionCodigo == "AB")
                {
                    uneAplicacion.Value = String.Empty;
                }
                else
                {
                    uneAplicacion.Value = _drDatosTransporte["aplicacion"];
                }
            }
        }

        #endregion

        #region [ Métodos ]

        //Cambiar el estilo de botón modificar, botón agregar
        private void CambiarEstilo()
        {
            // Only NUEVO and EDITAR show the editing panel; other styles leave its visibility as
            // it was.
            switch (_estilo)
            {
                case Utilidad.Enumeradores.EstadosAcciones.NUEVO:
                case Utilidad.Enumeradores.EstadosAcciones.EDITAR:
                    panel1.Visible = true;
                    break;
            }
        }

        private void CalcularTasa()
        {
            // While the agreed-premium box is checked the rate is never derived from the premium.
            if (uckeCalcularTasa.Checked)
                return;

            Decimal valor; 
            // A value that fails to parse leaves 0, which the guard below treats as missing.
            Decimal.TryParse(uneMonto.Value.ToString(), out valor);
            Decimal tasa;
            Decimal.TryParse(uneTasa.Value.ToString(), out tasa);
            Decimal prima;
            Decimal.TryParse(unePrima.Value.ToString(), out prima);

            if (valor <= 0 || prima <= 0)
                return;

            // Detaching keeps the write below from running CalcularValores, which would recompute
            // the premium from the new rate.
            uneTasa.ValueChanged -= uneTasa1_ValueChanged;

            // The ratio is rounded to six places and scaled to a percentage, giving the four
            // decimals the rate mask allows. Example: premium 150 on amount 10000 gives 0.015,
            // stored as 1.5.
            tasa = Math.Round((prima / valor), 6) * 100;
            uneTasa.Value = tasa;            

            uneTasa.ValueChanged += uneTasa1_ValueChanged;
        }

        private void CalcularValores()
        {
            Decimal valor;
            Decimal.TryParse(uneMonto.Value.ToString(), out valor);
            Decimal tasa;
            Decimal.TryParse(uneTasa.Value.ToString(), out tasa);
            Decimal prima;
            Decimal.TryParse(unePrima.Value.ToString(), out prima);

            // Unlike CalcularTasa, no check of the agreed-premium box is made here.
            if (valor <= 0 || tasa <= 0)
                return;

            // Detaching keeps the write below from running CalcularTasa and recomputing the rate.
            unePrima.ValueChanged -= unePrima1_ValueChanged;

            // Premium is amount times the rate percentage times the annex Prorrateo factor,
            // rounded to two places. Example: amount 10000, rate 1.5 and Prorrateo 0.5 give 75.00.
            prima = Math.Round(valor * (tasa / 100) * (Poliza.AnexoPrincipal.Prorrateo), 2);

            unePrima.Value = prima;
            unePrima.ValueChanged += unePrima1_ValueChanged;
        }

        //Agrega los objetos seleccionado a los textbox para proceder a modificar o remover o agregar un nuevo objeto
        private void AgregarObjetosTransporte()
        {
            DataRow[] drs;

            // A null combo value converts to 0.
            int objetoId = Convert.ToInt32(uceItems.Value);
            try
            {
                // The handlers stay detached while the fields are filled from a stored row, so
                // loading a row never recalculates its stored prima or tasa. The finally block
                // puts them back even when a conversion throws.
                uneMonto.ValueChanged -= uneMonto_ValueChanged;
                uneTasa.ValueChanged -= uneTasa1_ValueChanged;
                unePrima.ValueChanged -= unePrima1_ValueChanged;

                // Catalogue defaults: sumaAcapital true selects index 0 ("Si") for the amount
                // option, anything else index 1 ("No"); the premium option copies the same index.
                // A stored or accumulated row below overrides both.
                DataRow[] dr = _dtItems.Select("id = " + objetoId.ToString());
                foreach (DataRow row in dr)
                {
                    uosIncluirMonto.CheckedIndex = Boolean.Parse(row["sumaAcapital"].ToString()) == true ? 0 : 1;
                    uosIncluirMonto.CheckedIndex = uosIncluirMonto.CheckedIndex;
                    uosIncluirPrima1.CheckedIndex = uosIncluirMonto.CheckedIndex;
                }

                drs = _dtObjetos.Select(String.Format("secuenciaItem={0} AND objetoId={1}", Secuencia, objetoId));
                if (drs.Length > 0) //Tiene Datos
                {
                    // Stored values are shown as absolute amounts, so a negative stored amount
                    // displays positive; a DBNull becomes null and converts to 0.
                    uneMonto.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["valorAsegurado"])));
                    uosIncluirMonto.Value = drs[0]["incluirValor"];

                    // For an open policy the rate set in Load is kept.
                    if (!_polizaAbierta)
                        uneTasa.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["tasa"])));

                    unePrima.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["prima"])));
                    uosIncluirPrima1.Value = drs[0]["incluirPrima"];

                    // Restoring primapactada fires uckeCalcularTasa_CheckedChanged when it differs
                    // from the current state.
                    uckeCalcularTasa.Checked = Boolean.Parse(drs[0]["primapactada"].ToString());
                }
                else
                {
                    // With no row of its own, amount and premium start at 0, and rate and include
                    // options come from the accumulated row if any; drs then refers to that
                    // accumulated row for the button rules below.
                    uneMonto.Value = 0;
                    unePrima.Value = 0;
                    drs = _dtObjetosAcumulados.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId));
                    if (drs.Length > 0) //Tiene Datos
                    {
                        if (!_polizaAbierta)
                            uneTasa.Value = drs[0]["tasa"];

                        uosIncluirMonto.Value = Convert.ToBoolean(Common.Common.DBNullToNull(drs[0]["incluirValor"]));
                        uosIncluirPrima1.Value = Convert.ToBoolean(Common.Common.DBNullToNull(drs[0]["incluirPrima"]));

                        uckeCalcularTasa.Checked = Boolean.Parse(drs[0]["primapactada"].ToString());
                    }
                }
            }
            finally
            {
                // Runs even when a conversion above throws, so the three handlers are always
                // reattached.
                uneMonto.ValueChanged += uneMonto_ValueChanged;
                uneTasa.ValueChanged += uneTasa1_ValueChanged;
                unePrima.ValueChanged += unePrima1_ValueChanged;
            }

            //Configurar botones
            switch (_anexoPrincipal.TipoDocumento)
            {
                // Button rules: a row whose anexo equals the current annex can be modified or
                // removed; a row from another annex or from the accumulated data can only be added
                // as a new entry.
                case 1:
                case (int)Utilidad.Enumeradores.Documentos.Emision:
                case (int)Utilidad.Enumeradores.Documentos.Anexo:
                    if (drs.Length > 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = _polizaAbierta ? _polizaAbierta : false;
                        unePrima.ReadOnly = false;
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        if (drs[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
                        {
                            ubtnAgregar.Visible = false;
                            ubtnModificar.Visible = true;

                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = true;
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;

                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        // For type 1, emission and annex, an object without a row may be entered
                        // and added freely.
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;

                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;

                case (int)Utilidad.Enumeradores.Documentos.CambioServicio:
                    if (drs.Length > 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        if (drs[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
                        {
                            ubtnAgregar.Visible = false;
                            ubtnModificar.Visible = true;

                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = true;
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;

                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        // For a service change, an object with neither its own nor an accumulated
                        // row is locked and cannot be added.
                        uneMonto.ReadOnly = true;
                        uneTasa.ReadOnly = true;
                        unePrima.ReadOnly = true;
                        uosIncluirMonto.Enabled = false;
                        uosIncluirPrima1.Enabled = false;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;

                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;

                case (int)Utilidad.Enumeradores.Documentos.AvisoCancelacion:
                    if (drs.Length > 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;

                        if (drs[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
                        {
                            ubtnAgregar.Visible = false;
                            ubtnModificar.Visible = true;

                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = true;

                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;

                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        // Same lock as for a service change: a cancellation notice only works on
                        // objects that already have a row.
                        uneMonto.ReadOnly = true;
                        uneTasa.ReadOnly = true;
                        unePrima.ReadOnly = true;
                        uosIncluirMonto.Enabled = false;
                        uosIncluirPrima1.Enabled = false;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;

                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;

                // Every other document type, revocation included, lands here: an object with a row
                // is fully locked, and one without has all editors and all three buttons enabled.
                default:
                    if (drs.Length > 0)
                    {
                        uneMonto.ReadOnly = true;
                        uneTasa.ReadOnly = true;
                        unePrima.ReadOnly = true;
                        uosIncluirMonto.Enabled = false;
                        uosIncluirPrima1.Enabled = false;

                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    else
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;

                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = true;
                        ubtnRemover.Enabled = true;
                    }
                    break;
            }

            //Desactiva el cambio si está bloqueado por parámetro
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                // Applied after the switch because each branch above may re-enable the include
                // options.
                uosIncluirMonto.Enabled = false;
                uosIncluirPrima1.Enabled = false;
            }

            // Runs last, so it decides the final read-only state of rate and premium, overriding
            // what the switch above set.
            uckeCalcularTasa_CheckedChanged(null, EventArgs.Empty);
        }

        //Agrega nuevo objeto o modifica el objeto
        private void AgregarObjeto(int objetoId, String estado)
        {
            // Builds a fresh row keyed by the main annex and Secuencia and appends it to
            // _dtObjetos only.
            DataRow drObjeto = _dtObjetos.NewRow();
            drObjeto.BeginEdit();

            drObjeto["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            drObjeto["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            drObjeto["ramo"] = Poliza.AnexoPrincipal.Ramo;
            drObjeto["poliza"] = Poliza.AnexoPrincipal.Poliza;
            drObjeto["anexo"] = Poliza.AnexoPrincipal.Anexo;
            drObjeto["descripcion"] = uneAplicacion.Text;
            drObjeto["secuenciaItem"] = Secuencia;
            drObjeto["objetoId"] = objetoId;
            // Null editor values convert to 0; amounts are rounded to two places while the rate is
            // stored unrounded.
            drObjeto["valorAsegurado"] = Math.Round(Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value)), 2);
            drObjeto["tasa"] = Convert.ToDecimal(Common.Common.DBNullToNull(uneTasa.Value));
            drObjeto["tasa1"] = 0;
            drObjeto["prima"] = Math.Round(Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value)), 2);
            drObjeto["prima1"] = 0;
            drObjeto["incluirValor"] = uosIncluirMonto.Value;
            drObjeto["incluirPrima"] = uosIncluirPrima1.Value;
            drObjeto["incluirPrima1"] = false;
            drObjeto["estado"] = estado;
            drObjeto["primapactada"] = uckeCalcularTasa.Checked;
            drObjeto["esPrimaMinima"] = ckbPrimaMinima.Checked;
            drObjeto.EndEdit();

            // Adding the row to the bound table makes it appear in the grid.
            _dtObjetos.Rows.Add(drObjeto);
        }

        #endregion  
    }
}
