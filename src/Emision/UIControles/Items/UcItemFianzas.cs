/*
 * A WinForms user control edits the single item of a bond-group policy: insured value, rate,
 * agreed rate, premium, contract text and description, plus read-only accumulated value and
 * premium. On load it chooses an editable or view-only style from the policy mode and document
 * type, fills the editors from the Poliza, ItemObjetos and PolizaFianzas tables, and shows the
 * minimum premium. Edits flow back into row 0 of the Items, ItemObjetos and PolizaFianzas tables
 * of PolizaDatos.DatosDePoliza, which are created on demand. The item and policy totals are then
 * recomputed and the parent PolizaVista is refreshed. PolizaDatos must be assigned before Load,
 * and the host form must be a PolizaVista for the refresh calls to reach anything.
 */
using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using MdlPolizasProcesos;
using Utilidad;
using Estilos = Common_UI.Estilos;
using MdlPolizasReportes.Consultas;
using DevExpress.XtraBars.Alerter;
using System.Linq;
using ModeloDeDatos.Servidor.DataAccess.EntityFramework.Sistemas;
using ModeloDeDatos;
using ModeloDeDatos.Servidor.DataAccess.EntityFramework.Operativos;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    /// <summary>
    /// Handles at most one item: every read and write goes to row 0 of each table, and each
    /// recalculation passes item sequence 1.
    /// </summary>
    internal class UcItemFianzas : UserControl
    {
        #region Miembros

        /// <summary>
        /// Minimum premium set by ActualizarPrimaMinima and compared with the computed premium in
        /// ValidacionPrimaMinima and CalcularPrimaMinima; if no source yields a value it keeps the
        /// previous one, 0 at first.
        /// </summary>
        private decimal _primaMinima;
        /// <summary>
        /// Parent form captured on Load; the exit-edit handlers and the minimum premium check call
        /// its UpdatePoliza, so they depend on Load having run inside a PolizaVista.
        /// </summary>
        private PolizaVista _polizaVista;
        private Enumeradores.EstadosAcciones _estilo;
        /// <summary>
        /// Reinsurance check state written by ValidarLimitesReaseguros: accumulated amount and
        /// limit from VerificaLimitesReaseguros, the current insured value, and their sum. Because
        /// they are fields, _acumulado and _limite keep the last values when a later call returns
        /// null.
        /// </summary>
        private double _acumulado, _limite, _total, _montoPoliza;

        #endregion

        #region Controles

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcionContrato;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContrato;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTasa;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrima;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtValorAsegurado;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnAcumulados;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtValorAseguradoAcum;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaAcum;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraButton ultraButtonHistoriaTasas;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMinimoPrima;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTasaPactada;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;

        /// <summary>
        /// Designer container holding the tooltip and alert components; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Miembros_Publicos


        /// <summary>
        /// Determina el estilo del formulario de Items de Fianzas
        /// </summary>
        public Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            // Setting the style immediately reapplies enabling and read-only states through
            // CambiarEstilo, so the editors must already exist; this is why the constructor sets
            // it after InitializeComponent.
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        /// <summary>
        /// Policy being edited. If it is not assigned before Load, Load returns without filling
        /// anything, and the later handlers would dereference null.
        /// </summary>
        public Poliza PolizaDatos { get; set; }

        #endregion

        #region Constructor

        public UcItemFianzas()
        {
            InitializeComponent();
            // Default style until Load picks one from the policy mode.
            Estilo = Enumeradores.EstadosAcciones.Modificar;
        }

        #endregion

        #region Eventos

        private void UcItemFianzas_Load(object sender, EventArgs e)
        {
            // Skips data access when hosted in the designer.
            if (DesignMode) return;
            if (PolizaDatos == null) return;
            // Yields null when the host form is not a PolizaVista; the UpdatePoliza calls in this
            // class go through this reference.
            _polizaVista = ParentForm as PolizaVista;
            // Only bond-group policies get their values filled; for any other group the control
            // keeps the Modificar style with empty editors.
            if (PolizaDatos.Referencias.Ramo.GrupoDeRamo != Enumeradores.GruposDeRamos.FIANZAS) return;

            // Consultar gives the view-only style, Modificar and Aumentar allow editing, and Alta
            // and Agregar depend on the document type. Any other mode keeps the style set in the
            // constructor.
            switch (PolizaDatos.Modo)
            {
                case Estilos.Modos.Consultar:
                    Estilo = Enumeradores.EstadosAcciones.Consultar;

                    break;
                case Estilos.Modos.Modificar:
                case Estilos.Modos.Aumentar:
                    Estilo = Enumeradores.EstadosAcciones.Modificar;

                    break;
                case Estilos.Modos.Alta:
                case Estilos.Modos.Agregar:

                    // Types 1, 2, 3 and 7 all give the editable style, since both groups assign
                    // the same value; any other type, such as 4, is view-only.
                    switch (PolizaDatos.AnexoPrincipal.TipoDocumento)
                    {
                        case 1: // Nuevas
                        case 2: // Emitidas 

                            Estilo = Enumeradores.EstadosAcciones.Modificar;
                            break;
                        case 3: // Canceladas
                        case 7: // Suplidas
                            Estilo = Enumeradores.EstadosAcciones.Modificar;
                            break;

                        default:
                            Estilo = Enumeradores.EstadosAcciones.Consultar;
                            break;
                    }

                    break;
            }

            // Values are shown first, then the minimum premium is read and the accumulated totals
            // are shown. The parent view redraws last so that it sees everything loaded.
            Mostrar_Valores();

            ultraButtonHistoriaTasas.Appearance.Image = Properties.Resources.Historia_Icono_Black;

            ActualizarPrimaMinima();

            MostrarValoresAcumulados();
            _polizaVista.UpdatePoliza();
        }

        #region Contrato

        private void uteFianzaContrato_ValueChanged(object sender, EventArgs e)// Contrato
        {
            // The item description is always rebuilt as Contrato + " " + Descripcion, so either
            // field changing refreshes it. The object row is ensured first so later handlers can
            // index it, and the bond row so the contract has a row to go to.
            if (PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows.Count == 0) InsertarRegistroObjeto();
            if (PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows.Count == 0) PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows.Add(PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].NewRow());
            PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows[0]["Contrato"] = txtContrato.Value;
            PolizaDatos.DatosDePoliza.Tables["Items"].BeginInit();

            if (PolizaDatos.DatosDePoliza.Tables["Items"].Rows.Count == 0) InsertarRegistroItem();

            PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0].BeginEdit();
            // Example: Contrato "C-10" and Descripcion "OBRA" give "C-10 OBRA". A DBNull field
            // converts to an empty string, so the separating space is kept.
            PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0]["descripcion"] = Convert.ToString(PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows[0]["Contrato"]) + " " + Convert.ToString(PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows[0]["Descripcion"]);
            PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0].EndEdit();
            PolizaDatos.DatosDePoliza.Tables["Items"].EndInit();


        }
        #endregion

        #region Descripcion Contrato

        private void uteFianzaDescripcion_ValueChanged(object sender, EventArgs e)//Descripción
        {
            // Mirrors the contract handler for the description field. Both rebuild the same Items
            // description, so the order in which the two fields are edited does not change the
            // result.
            if (PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows.Count == 0) InsertarRegistroObjeto();
            if (PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows.Count == 0) PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows.Add(PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].NewRow());

            PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows[0]["Descripcion"] = txtDescripcionContrato.Value;
            PolizaDatos.DatosDePoliza.Tables["Items"].BeginInit();

            if (PolizaDatos.DatosDePoliza.Tables["Items"].Rows.Count == 0) InsertarRegistroItem();

            PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0].BeginEdit();
            PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0]["descripcion"] = Convert.ToString(PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows[0]["Contrato"]) + " " + Convert.ToString(PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows[0]["Descripcion"]);
            PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0].EndEdit();
            PolizaDatos.DatosDePoliza.Tables["Items"].EndInit();


        }

        #endregion

        #region Lista precios

        private void ultraButtonHistoriaTasas_Click(object sender, EventArgs e)
        {
            // A non-zero applicant code is required before the rate history can be queried.
            if (PolizaDatos.AnexoPrincipal.SolicitanteCodigo == null || PolizaDatos.AnexoPrincipal.SolicitanteCodigo == 0)
            {
                MessageBox.Show("Escoja el solicitante.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                return;
            }

            // Builds a one-row XML parameter carrying company, branch, line and applicant
            // attributes, for example <t><r cia='1' suc='2' ramo='17' codsolicitante='55'
            // ></r></t>. It is passed with a stored procedure name to a generic grid form.
            var strXml = new StringBuilder();
            strXml.Append("<t><r cia='" + PolizaDatos.AnexoPrincipal.CiaId + "' suc='");
            strXml.Append(PolizaDatos.AnexoPrincipal.Sucursal.ToString());
            strXml.Append("' ramo='" + PolizaDatos.AnexoPrincipal.Ramo.ToString());
            strXml.Append("' codsolicitante='" + PolizaDatos.AnexoPrincipal.SolicitanteCodigo);
            strXml.Append("' ></r></t>");

            var mostrar = new frmPolizasConsultaGeneriaGrid(PolizaDatos.ConnectionInformation, strXml, "SOL_SEGURO_CONSULTAGENERIAGRID_CD");
            // Opened modeless, so several history windows can be open while editing continues.
            mostrar.Show();
        }

        #endregion

        #region Valor Asegurado

        private void txtValorAsegurado_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes the displayed premium as the value changes; the table rows are written
            // only when editing ends.
            CalcularValores();
        }

        #endregion

        #region Tasa
        private void txtTasa_ValueChanged(object sender, EventArgs e)
        {

            // The agreed rate mirrors the typed rate, and CalcularValores reads the agreed rate,
            // so this copy must come before the recalculation.
            txtTasaPactada.Value = txtTasa.Value;

            CalcularValores();
        }

        #endregion

        /// <summary>
        /// On leaving the insured value editor, the premium is recomputed and the minimum premium
        /// rule applied. Value, premium, rates and include flags are then copied into row 0 of
        /// Items and ItemObjetos, item 1 and the policy are recomputed, the parent is refreshed and
        /// reinsurance limits are checked. Rows[0] relies on CalcularValores having created the
        /// rows.
        /// </summary>
        private void txtValorAsegurado_AfterExitEditMode(object sender, EventArgs e)
        {
            CalcularValores();

            ValidacionPrimaMinima();

            var itRow = PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0];

            itRow["valor"] = txtValorAsegurado.Value;

            itRow["prima"] = txtPrima.Value;

            var objRow = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0];

            objRow["valorAsegurado"] = txtValorAsegurado.Value;
            objRow["incluirValor"] = true;

            objRow["prima"] = txtPrima.Value;
            objRow["tasa"] = txtTasa.Value;
            objRow["incluirPrima"] = true;

            // The secondary premium and rate are zeroed and excluded, so only the first premium
            // counts toward the item.
            objRow["prima1"] = 0;
            objRow["tasa1"] = 0;
            objRow["incluirPrima1"] = false;

            objRow["tasaPactada"] = txtTasaPactada.Value;

            PolizaDatos.CalcularValorDeItem(1);     //Actualizar los valores del Item
            PolizaDatos.CalcularValorDePoliza();    //Actualizar Los valores de la poliza

            _polizaVista.UpdatePoliza();
            ValidarLimitesReaseguros();
        }


        /// <summary>
        /// Same sequence as txtValorAsegurado_AfterExitEditMode, run when leaving the rate editor.
        /// </summary>
        private void txtTasa_AfterExitEditMode(object sender, EventArgs e)
        {
            CalcularValores();

            ValidacionPrimaMinima();

            var itRow = PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0];

            itRow["valor"] = txtValorAsegurado.Value;

            itRow["prima"] = txtPrima.Value;

            var objRow = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0];

            objRow["valorAsegurado"] = txtValorAsegurado.Value;
            objRow["incluirValor"] = true;

            objRow["prima"] = txtPrima.Value;
            objRow["tasa"] = txtTasa.Value;
            objRow["incluirPrima"] = true;

            objRow["prima1"] = 0;
            objRow["tasa1"] = 0;
            objRow["incluirPrima1"] = false;

            objRow["tasaPactada"] = txtTasaPactada.Value;

            PolizaDatos.CalcularValorDeItem(1);     //Actualizar los valores del Item
            PolizaDatos.CalcularValorDePoliza();    //Actualizar Los valores de la poliza

            _polizaVista.UpdatePoliza();
            ValidarLimitesReaseguros();
        }



        #endregion

        #region Metodos

        /// <summary>
        /// Habilita o bloquea los controles segun el estilo actual
        /// </summary>
        private void CambiarEstilo()
        {
            // Consultar disables the editors, including the accumulated ones. Agregar makes the
            // amounts read-only but keeps the contract text writable. Actualizar and Modificar
            // enable and unlock the main editors, and any other style only sets them read-only.
            // Each branch touches only its own properties, so moving from Consultar to any style
            // other than Actualizar or Modificar leaves the editors disabled.
            switch (_estilo)
            {
                case Enumeradores.EstadosAcciones.Consultar:
                    txtPrima.Enabled = false;
                    txtPrimaAcum.Enabled = false;
                    txtTasa.Enabled = false;
                    txtValorAsegurado.Enabled = false;
                    txtValorAseguradoAcum.Enabled = false;
                    txtContrato.Enabled = false;
                    txtDescripcionContrato.Enabled = false;
                    break;
                case Enumeradores.EstadosAcciones.Agregar:
                    txtValorAsegurado.ReadOnly = true;
                    txtTasa.ReadOnly = true;
                    txtPrima.ReadOnly = true;
                    txtContrato.ReadOnly = false;
                    txtDescripcionContrato.ReadOnly = false;
                    break;
                case Enumeradores.EstadosAcciones.Actualizar:
                case Enumeradores.EstadosAcciones.Modificar:
                    txtValorAsegurado.Enabled = true;
                    txtTasa.Enabled = true;
                    txtPrima.Enabled = true;
                    txtContrato.Enabled = true;
                    txtDescripcionContrato.Enabled = true;
                    txtValorAsegurado.ReadOnly = false;
                    txtTasa.ReadOnly = false;
                    txtPrima.ReadOnly = false;
                    txtContrato.ReadOnly = false;
                    txtDescripcionContrato.ReadOnly = false;
                    break;
                default:
                    txtValorAsegurado.ReadOnly = true;
                    txtTasa.ReadOnly = true;
                    txtPrima.ReadOnly = true;
                    txtContrato.ReadOnly = true;
                    txtDescripcionContrato.ReadOnly = true;
                    break;
            }
        }

        /// <summary>
        /// Metodo que permite mostrar los datos en su respectivo control
        /// </summary>
        private void Mostrar_Valores()
        {
            // Quitamos los eventos para que no se ejecuten
            if (DesignMode) return;
            try
            {
                txtValorAsegurado.Visible = true;

                // Handlers are detached while loading so that filling the editors neither writes
                // back to the tables nor recalculates; the finally block reattaches them even if a
                // parse throws.
                txtValorAsegurado.ValueChanged -= txtValorAsegurado_ValueChanged;
                txtTasa.ValueChanged -= txtTasa_ValueChanged;

                txtContrato.ValueChanged -= uteFianzaContrato_ValueChanged;
                txtDescripcionContrato.ValueChanged -= uteFianzaDescripcion_ValueChanged;

                double dTasa = 0;
                // Policy row 0 must exist, and prorrateo, suma_asegurada and prima_neta must parse
                // as double; a DBNull becomes an empty string and double.Parse throws, leaving the
                // editors partly filled.
                double dProrrateo = double.Parse(PolizaDatos.DatosDePoliza.Tables["Poliza"].Rows[0]["prorrateo"].ToString()); ;
                double dValorAsegurado = double.Parse(PolizaDatos.DatosDePoliza.Tables["Poliza"].Rows[0]["suma_asegurada"].ToString());
                double dPrimaNeta = double.Parse(PolizaDatos.DatosDePoliza.Tables["Poliza"].Rows[0]["prima_neta"].ToString());


                DataRow objRow;
                // The rate source depends on the document type: Prorroga and Nuevas read tasa,
                // while the Emitidas group reads tasaPactada. Other types leave the rate at 0, and
                // each branch applies only when there is exactly one object row.
                switch (PolizaDatos.AnexoPrincipal.TipoDocumento)
                {
                    case (int)Enumeradores.TiposDocumentos.Prorroga:

                        if (PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows.Count == 1)
                        {
                            objRow = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0];
                            dTasa = double.Parse(objRow["tasa"].ToString());
                        }

                        break;
                    case (int)Enumeradores.TiposDocumentos.Nuevas:

                        if (PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows.Count == 1)
                        {
                            objRow = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0];
                            dTasa = double.Parse(objRow["tasa"].ToString());

                            double dTasaPactada = double.Parse(objRow["tasaPactada"].ToString());

                            txtTasaPactada.Value = dTasaPactada;

                            // Agregado 11 Ago 2015
                            PolizaDatos.EsPrimaMinima = bool.Parse(objRow["esPrimaMinima"].ToString());

                        }

                        break;
                    case (int)Enumeradores.TiposDocumentos.Emitidas:
                    case (int)Enumeradores.TiposDocumentos.Anuladas:
                    case (int)Enumeradores.TiposDocumentos.Canceladas:
                    case (int)Enumeradores.TiposDocumentos.Suplidas:
                    case (int)Enumeradores.TiposDocumentos.Pendientes:

                        if (PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows.Count == 1)
                        {
                            objRow = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0];
                            dTasa = double.Parse(objRow["tasaPactada"].ToString());

                            var dTasaPactada = double.Parse(objRow["tasaPactada"].ToString());

                            txtTasaPactada.Value = dTasaPactada;

                            // Agregado 11 Ago 2015
                            PolizaDatos.EsPrimaMinima = bool.Parse(objRow["esPrimaMinima"].ToString());

                        }

                        break;
                }

                // Absolute values are shown, so a stored sum of -5000 is displayed as 5000.
                txtValorAsegurado.Value = Math.Abs(dValorAsegurado);    // Valor Asegurado
                txtTasa.Value = dTasa;                                  // Tasa
                txtPrima.Value = Math.Abs(dPrimaNeta);                  // Prima

                // Agregar Tasa Pactada
                if (PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows.Count == 1)
                {
                    // Runs for any document type with one object row and overwrites the agreed
                    // rate set in the switch, parsing it here as decimal.
                    objRow = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0];

                    var dTasaPactada = decimal.Parse(objRow["tasaPactada"].ToString());

                    txtTasaPactada.Value = dTasaPactada;
                    

                }

                if (PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows.Count > 0)
                {
                    // Contract texts are loaded while their handlers are still detached, so the
                    // Items description is not rebuilt on load.
                    txtContrato.Value = PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows[0]["Contrato"];
                    txtDescripcionContrato.Value = PolizaDatos.DatosDePoliza.Tables["PolizaFianzas"].Rows[0]["Descripcion"];
                }
            }
            finally
            {
                // Volvemos a los eventos
                txtValorAsegurado.ValueChanged += txtValorAsegurado_ValueChanged;
                txtTasa.ValueChanged += txtTasa_ValueChanged;

                txtContrato.ValueChanged += uteFianzaContrato_ValueChanged;
                txtDescripcionContrato.ValueChanged += uteFianzaDescripcion_ValueChanged;
            }

        }

        /// <summary>
        /// Fills the read-only accumulated editors from row 0 of DatosAcumuladosDePoliza.Items. The
        /// finally block also runs on the early return, so with no accumulated rows, or a document
        /// type not listed, both editors show 0.
        /// </summary>
        public void MostrarValoresAcumulados()
        {

            if (DesignMode) return;

            double m_Valor = 0;
            double m_Prima = 0;

            try
            {
                if (PolizaDatos.DatosAcumuladosDePoliza.Tables["Items"].Rows.Count == 0) return;

                var itRow = PolizaDatos.DatosAcumuladosDePoliza.Tables["Items"].Rows[0];

                switch (PolizaDatos.AnexoPrincipal.TipoDocumento)
                {
                    case (int)Enumeradores.TiposDocumentos.Nuevas:
                    case (int)Enumeradores.TiposDocumentos.Prorroga:
                    case (int)Enumeradores.TiposDocumentos.Emitidas:
                    case (int)Enumeradores.TiposDocumentos.Anuladas:
                    case (int)Enumeradores.TiposDocumentos.Renovacion:
                    case (int)Enumeradores.TiposDocumentos.Canceladas:
                    case (int)Enumeradores.TiposDocumentos.Suplidas:
                    case (int)Enumeradores.TiposDocumentos.Pendientes:

                        // TryParse sets the out value to 0 when parsing fails, so an unparseable
                        // value or premium shows as 0 without needing an else branch.
                        if (double.TryParse(itRow["valor"].ToString(), out m_Valor))
                        {
                        }
                        if (double.TryParse(itRow["prima"].ToString(), out m_Prima))
                        {
                        }
                        break;
                }
            }

            finally
            {
                txtValorAseguradoAcum.Value = m_Valor;
                txtPrimaAcum.Value = m_Prima;
            }
        }

        public void ActualizarPrimaMinima()
        {
            // Without a bonded party, the minimum comes from the line's primaminima. With one, a
            // classification lookup for that party takes precedence, falling back to the line's
            // value only when it is positive. Example: 150 is shown as "Prima Mínima 150.00".
            if (PolizaDatos.AnexoPrincipal.AfianzadoCodigo == null)
                _primaMinima = decimal.Parse(PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"].ToString());
            else
            {
                // The first row's VCLA_DESCRIP must parse as a decimal, otherwise decimal.Parse
                // throws.
                var ds = PolizaDatos.Traer_Filtrado("SOL_ENTIDAD_CLASIFICACION_C", new object[] { 101, "000006", null, PolizaDatos.AnexoPrincipal.AfianzadoCodigo });

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    _primaMinima = decimal.Parse(ds.Tables[0].Rows[0]["VCLA_DESCRIP"].ToString());
                else if (float.Parse(PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0)
                    _primaMinima = decimal.Parse(PolizaDatos.Referencias.DtRamo.Rows[0]["primaminima"].ToString());

            }
            ultraLabelMinimoPrima.Text = @"Prima Mínima " + _primaMinima.ToString("0.00");
        }

        /// <summary>
        /// Premium = insured value × (agreed rate / 100) × prorrateo, rounded to 2 decimals with
        /// halves away from zero. Example: 10,000 at 1.5 with prorrateo 0.5 gives 10000 × 0.015 ×
        /// 0.5 = 75.00. It reads txtTasaPactada, not txtTasa.
        /// </summary>
        private void CalcularValores()
        {

            // Creates the item and object rows on first use, so the exit-edit handlers that follow
            // can index Rows[0].
            if (PolizaDatos.DatosDePoliza.Tables["Items"].Rows.Count == 0) InsertarRegistroItem();
            if (PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows.Count == 0) InsertarRegistroObjeto();

            decimal.TryParse(txtValorAsegurado.Value.ToString(), out var dValorAsegurado);

            decimal.TryParse(txtTasaPactada.Value.ToString(), out var dTasa);

            // A zero or unparseable rate or value leaves the premium editor unchanged instead of
            // setting it to 0.
            if (dTasa == 0 || dValorAsegurado == 0) return;

            // Valores de la informacion de la poliza
            var dPrima = Math.Round(dValorAsegurado * (dTasa / 100) * PolizaDatos.AnexoPrincipal.Prorrateo, 2, MidpointRounding.AwayFromZero);

            txtPrima.Value = dPrima;
        }

        /// <summary>
        /// Adds the current insured value to the accumulated amount from VerificaLimitesReaseguros
        /// and alerts when the sum exceeds the limit. Example: accumulated 800,000 plus value
        /// 250,000 gives 1,050,000, which is above a limit of 1,000,000 and shows the alert. When
        /// both accumulated and limit are 0, no check is made.
        /// </summary>
        private void ValidarLimitesReaseguros()
        {
            double.TryParse(txtValorAsegurado.Value.ToString(), out _montoPoliza);

            object[] obj = PolizaDatos.VerificaLimitesReaseguros();

            if (obj is not null)
            {
                double.TryParse(obj[0].ToString(), out _acumulado);
                double.TryParse(obj[1].ToString(), out _limite);
            }
            _total = _acumulado + _montoPoliza;

            if (_acumulado == 0 && _limite == 0) return;

            if (_total > _limite) alertControl1.Show(ParentForm, "ALERTA!!", "Cliente supera límite de Contrato de Reaseguro\n");
        }

        /// <summary>
        /// Editable styles send types 1 and 7 through CalcularPrimaMinima. Other types clear the
        /// minimum-premium flag, store the premium, and return early when the minimum is at least
        /// the premium. In the view style, type 8 returns early. Any path that continues recomputes
        /// item 1 and the policy, refreshes the parent and checks reinsurance limits.
        /// </summary>
        private void ValidacionPrimaMinima()
        {
            decimal.TryParse(txtValorAsegurado.Value.ToString(), out var dValorAsegurado);

            decimal.TryParse(txtTasaPactada.Value.ToString(), out var dTasa);

            if (dTasa == 0 || dValorAsegurado == 0) return;

            // txtPrima must hold a value that parses as a decimal at this point.
            var dPrima = decimal.Parse(txtPrima.Value.ToString());

            if (_estilo != Enumeradores.EstadosAcciones.Consultar)
            {

                if (PolizaDatos.AnexoPrincipal.TipoDocumento == 1 || PolizaDatos.AnexoPrincipal.TipoDocumento == 7)
                {
                    CalcularPrimaMinima();
                }
                else
                {
                    PolizaDatos.EsPrimaMinima = false;
                    if (PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows.Count > 0)
                        PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0]["esPrimaMinima"] = false;

                    txtPrima.Value = dPrima;
                    PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0]["prima"] = txtPrima.Value;


                    if (_primaMinima >= dPrima) return;

                }
            }
            else
            {
                // In the view style, type 8 ends here without any recalculation.
                if (PolizaDatos.AnexoPrincipal.TipoDocumento == 8) return;

                if (decimal.Parse(txtPrima.Text) == dPrima)
                    txtPrima.Value = dPrima;
            }

            PolizaDatos.CalcularValorDeItem(1);     //Actualizar los valores del Item
            PolizaDatos.CalcularValorDePoliza();    //Actualizar Los valores de la poliza

            _polizaVista.UpdatePoliza();
            ValidarLimitesReaseguros();
        }

        /// <summary>
        /// Applies only to editable types 1 and 7. If the premium reaches the minimum, the rate is
        /// reset to the agreed rate. Otherwise the user is warned, the object row is marked as
        /// minimum premium, the rate that would produce the minimum is back-solved, and the premium
        /// is set to the minimum, multiplied by whole years for terms of 365 days or more.
        /// </summary>
        private void CalcularPrimaMinima()
        {
            var dPrima = decimal.Parse(txtPrima.Value.ToString());

            if (_estilo == Enumeradores.EstadosAcciones.Consultar) return;

            if (PolizaDatos.AnexoPrincipal.TipoDocumento != 1 && PolizaDatos.AnexoPrincipal.TipoDocumento != 7)
                return;

            #region Calculo de prima minima

            // A premium equal to the minimum counts as reaching it.
            if (dPrima >= _primaMinima)
            {
                txtTasa.ValueChanged -= txtTasa_ValueChanged;
                txtTasa.Value = txtTasaPactada.Value;
                txtTasa.ValueChanged += txtTasa_ValueChanged;
            }
            else
            {
                MessageBox.Show("La prima calculada es inferior a la Prima Minima, se recalcularan los valores", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                var dVa = decimal.Parse(txtValorAsegurado.Value.ToString());
                // Back-solved rate example: minimum 150 on value 20,000 with prorrateo 1 gives
                // 0.0075, which is shown as 0.75 after ×100. Callers reach this point only with a
                // non-zero value.
                decimal dTa = _primaMinima / (dVa * PolizaDatos.AnexoPrincipal.Prorrateo);

                // Agregado 11 Ago 2015
                PolizaDatos.EsPrimaMinima = true;
                var objRow = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0];
                objRow["esPrimaMinima"] = true;

                // Detached so that setting the rate does not copy it to the agreed rate and run
                // CalcularValores, which would replace the minimum premium with the rate-based
                // premium.
                txtTasa.ValueChanged -= txtTasa_ValueChanged;
                txtTasa.Value = dTa * 100;
                txtTasa.ValueChanged += txtTasa_ValueChanged;

                // Days divided by 365 are rounded up: 400 days gives 1.096, so 2 minimums, while
                // exactly 365 gives 1. A null term makes the comparison false and takes the else
                // branch.
                if (PolizaDatos.AnexoPrincipal.VigenciaDias >= 365)
                {
                    var diasDecimal = PolizaDatos.AnexoPrincipal.VigenciaDias / (decimal)365;
                    var numeroDecimal = Math.Ceiling(diasDecimal ?? 0);


                    txtPrima.Value = _primaMinima * numeroDecimal;
                }
                else
                {
                    txtPrima.Value = _primaMinima;
                }
                objRow["prima"] = txtPrima.Value;
            }
            #endregion
        }

        /// <summary>
        /// Recupera la constante asociada al objeto: Desembolso
        /// </summary>
        /// <returns></returns> 
        private int Get_ObjetoId()
        {
            // Ramo values 17 through 22 and 33 map to object id 50; every other ramo maps to 0.
            return PolizaDatos.AnexoPrincipal.Ramo switch
            {
                // Ramos de desembolso
                (>= 17 and <= 22) or 33 => 50,
                _ => 0
            };
        }

        /// <summary>
        /// Este evento inserta por defecto un registro en la tabla de Objetos
        /// </summary>
        private void InsertarRegistroObjeto()
        {
            // When nothing is accumulated, the new object row gets sequence 1, the ramo's object
            // id and the current value and rate; otherwise the first accumulated object row is
            // copied. The annex is then stamped, with estado A for types 1, 2 and 7 or R for types
            // 3 and 4; other types keep whatever estado was copied. Row 0 is assumed to be the
            // inserted row, so callers invoke this only on an empty table.
            var objeto = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"];
            if (PolizaDatos.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Rows.Count == 0)
            {
                DataRow xobj = objeto.NewRow();
                xobj["secuenciaItem"] = 1;
                xobj["objetoId"] = Get_ObjetoId();
                xobj["valorAsegurado"] = txtValorAsegurado.Value;
                xobj["tasa"] = txtTasa.Value;
                PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows.Add(xobj);
            }
            else
            {
                // ImportRow copies the accumulated row's values and row state into this table.
                PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].ImportRow(PolizaDatos.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Rows[0]);
            }
            PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0]["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;

            switch (PolizaDatos.AnexoPrincipal.TipoDocumento)
            {
                case 1: //Nuevas
                case 2: //Emitidas
                case 7: //Suplidas
                    PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0]["estado"] = "A";
                    break;
                case 3: //canceladas
                case 4:
                    PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0]["estado"] = "R";
                    break;
            }
        }

        private void InsertarRegistroItem()
        {
            // Same pattern as InsertarRegistroObjeto for the Items table: a new row with sequence
            // 1, or a copy of the first accumulated item, then the annex and estado by document
            // type.
            var items = PolizaDatos.DatosDePoliza.Tables["Items"];
            if (PolizaDatos.DatosAcumuladosDePoliza.Tables["Items"].Rows.Count == 0)
            {
                DataRow xitem = items.NewRow();
                xitem["secuencia"] = 1;
                PolizaDatos.DatosDePoliza.Tables["Items"].Rows.Add(xitem);
            }
            else
            {
                PolizaDatos.DatosDePoliza.Tables["Items"].ImportRow(PolizaDatos.DatosAcumuladosDePoliza.Tables["Items"].Rows[0]);
            }
            PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0]["anexo"] = PolizaDatos.AnexoPrincipal.Anexo;

            switch (PolizaDatos.AnexoPrincipal.TipoDocumento)
            {
                case 1: //Nuevas
                case 2: //Emitidas
                case 7: //Suplidas
                    PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0]["estado"] = "A";

                    break;
                case 3: //canceladas
                case 4:
                    PolizaDatos.DatosDePoliza.Tables["Items"].Rows[0]["estado"] = "R";
                    break;
            }
        }

        /// <summary>
        /// Este metodo realiza las actualizaciones necesarias para
        /// actualizar los datos de los items y de poliza
        /// </summary>
        public void ActualizaValores()
        {
            // Public entry point for the host. It pushes editor values into the object row,
            // ensures an item row exists, then runs the recalculation chain in order: item 1,
            // object accumulations, item accumulations, taxes, financing, and coinsurance only
            // when tipoContrato is "CC". It finishes by refreshing the accumulated editors. Unlike
            // the exit-edit handlers, it leaves prima1, tasa1 and the item row's value and premium
            // to the recalculation calls.
            if (PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows.Count == 0) InsertarRegistroObjeto();

            var objRow = PolizaDatos.DatosDePoliza.Tables["ItemObjetos"].Rows[0];

            objRow["incluirValor"] = true;
            objRow["incluirPrima"] = true;
            objRow["valorAsegurado"] = txtValorAsegurado.Value;
            // The rate is stored as a double here, while the other fields take the editor value as
            // is.
            objRow["tasa"] = Convert.ToDouble(txtTasa.Value);
            objRow["prima"] = txtPrima.Value;
            objRow["tasaPactada"] = txtTasaPactada.Value;

            /* Calcular valor de Prima, Impuestos, Comisiones */
            if (PolizaDatos.DatosDePoliza.Tables["Items"].Rows.Count == 0) InsertarRegistroItem();

            PolizaDatos.CalcularValorDeItem(1);         //Calculamos los valores para el Item
            PolizaDatos.CalcularAcumuladoItemObjetos();  //Calculamos los valores acumulados de los objetos
            PolizaDatos.CalcularAcumuladoItems();        //Calculamos los valores acumulados de todos los items
            PolizaDatos.CalcularImpuestos();            //Calculamos los impuestos
            PolizaDatos.CalcularFinanciamiento(false, true);
            // Coinsurance is recomputed only for policies whose contract type is "CC".
            if (PolizaDatos.DatosDePoliza.Tables["Poliza"].Rows[0]["tipoContrato"].ToString() == "CC")
                PolizaDatos.CalcularTablaCoaseguros();
            MostrarValoresAcumulados();
        }

        #endregion 

        #region Component Designer generated code

        /// <summary>
        /// Standard designer disposal of the components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the accumulated totals are docked at the top and the editable fields
        /// fill the rest. It wires ValueChanged and AfterExitEditMode for the value and rate,
        /// ValueChanged for the contract texts, the history button click and Load. txtTasaPactada,
        /// txtPrima and the accumulated editors start read-only, and the description editor and its
        /// label start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTasaPactada = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabelMinimoPrima = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHistoriaTasas = new Infragistics.Win.Misc.UltraButton();
            this.txtDescripcionContrato = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtContrato = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTasa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtValorAsegurado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnAcumulados = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtValorAseguradoAcum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrimaAcum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasaPactada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContrato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAsegurado)).BeginInit();
            this.pnAcumulados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAseguradoAcum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaAcum)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Controls.Add(this.pnAcumulados);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(567, 326);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel25);
            this.panel1.Controls.Add(this.txtTasaPactada);
            this.panel1.Controls.Add(this.ultraLabelMinimoPrima);
            this.panel1.Controls.Add(this.ultraButtonHistoriaTasas);
            this.panel1.Controls.Add(this.txtDescripcionContrato);
            this.panel1.Controls.Add(this.txtContrato);
            this.panel1.Controls.Add(this.txtTasa);
            this.panel1.Controls.Add(this.txtPrima);
            this.panel1.Controls.Add(this.txtValorAsegurado);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(567, 285);
            this.panel1.TabIndex = 16;
            // 
            // ultraLabel7
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance1;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.Location = new System.Drawing.Point(35, 213);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ultraLabel7.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel7.TabIndex = 106;
            this.ultraLabel7.Text = "Descripción";
            this.ultraLabel7.Visible = false;
            // 
            // ultraLabel6
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(54, 63);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ultraLabel6.Size = new System.Drawing.Size(67, 19);
            this.ultraLabel6.TabIndex = 105;
            this.ultraLabel6.Text = "Contrato";
            // 
            // ultraLabel5
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(355, 40);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(47, 19);
            this.ultraLabel5.TabIndex = 104;
            this.ultraLabel5.Text = "Prima";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(241, 40);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(42, 19);
            this.ultraLabel4.TabIndex = 103;
            this.ultraLabel4.Text = "Tasa";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(21, 41);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ultraLabel1.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel1.TabIndex = 102;
            this.ultraLabel1.Text = "Valor Asegurado";
            // 
            // ultraLabel25
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance6;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(21, 16);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ultraLabel25.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel25.TabIndex = 101;
            this.ultraLabel25.Text = "Tasa Pactada";
            // 
            // txtTasaPactada
            // 
            this.txtTasaPactada.FormatString = "";
            this.txtTasaPactada.Location = new System.Drawing.Point(127, 15);
            this.txtTasaPactada.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtTasaPactada.MaskInput = "n,nnn.nnnn %";
            this.txtTasaPactada.MaxValue = 1000D;
            this.txtTasaPactada.MinValue = 0;
            this.txtTasaPactada.Name = "txtTasaPactada";
            this.txtTasaPactada.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTasaPactada.PromptChar = ' ';
            this.txtTasaPactada.ReadOnly = true;
            this.txtTasaPactada.Size = new System.Drawing.Size(68, 21);
            this.txtTasaPactada.TabIndex = 88;
            // 
            // ultraLabelMinimoPrima
            // 
            appearance7.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabelMinimoPrima.Appearance = appearance7;
            this.ultraLabelMinimoPrima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabelMinimoPrima.Location = new System.Drawing.Point(362, 14);
            this.ultraLabelMinimoPrima.Name = "ultraLabelMinimoPrima";
            this.ultraLabelMinimoPrima.Size = new System.Drawing.Size(194, 23);
            this.ultraLabelMinimoPrima.TabIndex = 86;
            // 
            // ultraButtonHistoriaTasas
            // 
            this.ultraButtonHistoriaTasas.Location = new System.Drawing.Point(21, 64);
            this.ultraButtonHistoriaTasas.Name = "ultraButtonHistoriaTasas";
            this.ultraButtonHistoriaTasas.Size = new System.Drawing.Size(27, 26);
            this.ultraButtonHistoriaTasas.TabIndex = 85;
            this.toolTip1.SetToolTip(this.ultraButtonHistoriaTasas, "Historico de tasas");
            this.ultraButtonHistoriaTasas.Click += new System.EventHandler(this.ultraButtonHistoriaTasas_Click);
            // 
            // txtDescripcionContrato
            // 
            this.txtDescripcionContrato.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcionContrato.Location = new System.Drawing.Point(126, 213);
            this.txtDescripcionContrato.MaxLength = 200;
            this.txtDescripcionContrato.Multiline = true;
            this.txtDescripcionContrato.Name = "txtDescripcionContrato";
            this.txtDescripcionContrato.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.txtDescripcionContrato.Size = new System.Drawing.Size(381, 36);
            this.txtDescripcionContrato.TabIndex = 15;
            this.txtDescripcionContrato.Visible = false;
            this.txtDescripcionContrato.ValueChanged += new System.EventHandler(this.uteFianzaDescripcion_ValueChanged);
            // 
            // txtContrato
            // 
            this.txtContrato.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContrato.Location = new System.Drawing.Point(126, 63);
            this.txtContrato.MaxLength = 500;
            this.txtContrato.Multiline = true;
            this.txtContrato.Name = "txtContrato";
            this.txtContrato.Size = new System.Drawing.Size(381, 147);
            this.txtContrato.TabIndex = 14;
            this.txtContrato.ValueChanged += new System.EventHandler(this.uteFianzaContrato_ValueChanged);
            // 
            // txtTasa
            // 
            this.txtTasa.FormatString = "";
            this.txtTasa.Location = new System.Drawing.Point(285, 39);
            this.txtTasa.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtTasa.MaskInput = "n,nnn.nnnn %";
            this.txtTasa.MaxValue = 10000D;
            this.txtTasa.MinValue = 0;
            this.txtTasa.Name = "txtTasa";
            this.txtTasa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTasa.PromptChar = ' ';
            this.txtTasa.Size = new System.Drawing.Size(68, 21);
            this.txtTasa.TabIndex = 12;
            this.txtTasa.ValueChanged += new System.EventHandler(this.txtTasa_ValueChanged);
            this.txtTasa.AfterExitEditMode += new System.EventHandler(this.txtTasa_AfterExitEditMode);
            // 
            // txtPrima
            // 
            this.txtPrima.Location = new System.Drawing.Point(406, 38);
            this.txtPrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrima.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtPrima.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.txtPrima.MinValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147483648});
            this.txtPrima.Name = "txtPrima";
            this.txtPrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrima.PromptChar = ' ';
            this.txtPrima.ReadOnly = true;
            this.txtPrima.Size = new System.Drawing.Size(101, 21);
            this.txtPrima.TabIndex = 13;
            // 
            // txtValorAsegurado
            // 
            this.txtValorAsegurado.Location = new System.Drawing.Point(127, 39);
            this.txtValorAsegurado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtValorAsegurado.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
            this.txtValorAsegurado.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtValorAsegurado.MinValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147483648});
            this.txtValorAsegurado.Name = "txtValorAsegurado";
            this.txtValorAsegurado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtValorAsegurado.PromptChar = ' ';
            this.txtValorAsegurado.Size = new System.Drawing.Size(112, 21);
            this.txtValorAsegurado.TabIndex = 11;
            this.txtValorAsegurado.ValueChanged += new System.EventHandler(this.txtValorAsegurado_ValueChanged);
            this.txtValorAsegurado.AfterExitEditMode += new System.EventHandler(this.txtValorAsegurado_AfterExitEditMode);
            // 
            // pnAcumulados
            // 
            this.pnAcumulados.Controls.Add(this.ultraLabel2);
            this.pnAcumulados.Controls.Add(this.ultraLabel8);
            this.pnAcumulados.Controls.Add(this.txtValorAseguradoAcum);
            this.pnAcumulados.Controls.Add(this.txtPrimaAcum);
            this.pnAcumulados.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnAcumulados.Location = new System.Drawing.Point(0, 0);
            this.pnAcumulados.Name = "pnAcumulados";
            this.pnAcumulados.Size = new System.Drawing.Size(567, 41);
            this.pnAcumulados.TabIndex = 17;
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(285, 18);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(109, 19);
            this.ultraLabel2.TabIndex = 108;
            this.ultraLabel2.Text = "Prima Acumulada";
            // 
            // ultraLabel8
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance9;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.Location = new System.Drawing.Point(12, 18);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(109, 19);
            this.ultraLabel8.TabIndex = 107;
            this.ultraLabel8.Text = "Valor Aseg. Acum.";
            // 
            // txtValorAseguradoAcum
            // 
            this.txtValorAseguradoAcum.Location = new System.Drawing.Point(127, 16);
            this.txtValorAseguradoAcum.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtValorAseguradoAcum.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
            this.txtValorAseguradoAcum.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtValorAseguradoAcum.MinValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147483648});
            this.txtValorAseguradoAcum.Name = "txtValorAseguradoAcum";
            this.txtValorAseguradoAcum.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtValorAseguradoAcum.PromptChar = ' ';
            this.txtValorAseguradoAcum.ReadOnly = true;
            this.txtValorAseguradoAcum.Size = new System.Drawing.Size(112, 21);
            this.txtValorAseguradoAcum.TabIndex = 11;
            // 
            // txtPrimaAcum
            // 
            this.txtPrimaAcum.Location = new System.Drawing.Point(395, 16);
            this.txtPrimaAcum.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaAcum.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
            this.txtPrimaAcum.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrimaAcum.MinValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            -2147483648});
            this.txtPrimaAcum.Name = "txtPrimaAcum";
            this.txtPrimaAcum.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaAcum.PromptChar = ' ';
            this.txtPrimaAcum.ReadOnly = true;
            this.txtPrimaAcum.Size = new System.Drawing.Size(112, 21);
            this.txtPrimaAcum.TabIndex = 13;
            // 
            // alertControl1
            // 
            this.alertControl1.AllowHtmlText = true;
            // 
            // UcItemFianzas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "UcItemFianzas";
            this.Size = new System.Drawing.Size(567, 326);
            this.Load += new System.EventHandler(this.UcItemFianzas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasaPactada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContrato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAsegurado)).EndInit();
            this.pnAcumulados.ResumeLayout(false);
            this.pnAcumulados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAseguradoAcum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaAcum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
