/*
 * Calculation, validation and loading logic of the fire-objects control, working on object rows in
 * _dtObjetos filtered by the current item Secuencia and on the Poliza datasets.
 * AplicarFormulaTasaPaquete splits a package fire rate into a fire part and an earthquake part,
 * and CargaParaObjetoIncendio first seeds the label Tags and DrItem values that formula reads.
 * CalcularPrimas turns per-mille rates into the prima and prima1 columns of each object row, and
 * CalculaRiesgo then sums the included values and premiums into the matching Items row. Totals
 * therefore reflect new rates only after CalcularPrimas has run. ValidarObjeto and
 * ValidarObjetoDevolucion gate additions and refund adjustments, while CargaObjeto fills the
 * editors for one object and ends with ControlPantalla.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasProcesos;
using Utilidad;
using static MdlPolizasProcesos.PolizaDevolucion;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
    /// <summary>
    /// Clase UcObjetosIncendio
    /// </summary>
    internal partial class UcObjetosIncendio : UserControl
    {
        #region Propiedades

        /// <summary>
        /// Obtiene o establece el Porcentaje de Distribución del Monto Asignado
        /// </summary>
        public float PorcentajeDistribucion { get; set; }

        /// <summary>
        /// Obtiene o establece el idCoberturaIncendio
        /// </summary>
        public int? IdCoberturaIncendio { get; set; }

        /// <summary>
        /// Obtiene o establece el idCoberturaTerremoto
        /// </summary>
        public int? IdCoberturaTerremoto { get; set; }

        /// <summary>
        /// Obtiene o establece la Poliza
        /// </summary>
        public Poliza Poliza { get; set; }

        /// <summary>
        /// Obtiene o establece la secuencia del item seleccionado
        /// </summary>
        public int Secuencia { get; set; }

        /// <summary>
        /// Obtiene o establece la TasaTerremoto
        /// </summary>
        public decimal TasaTerremoto { get; set; }

        /// <summary>
        /// Obtiene o establece el TipotasaterremotoIn
        /// </summary>
        public TipoTasaterremoto TipotasaterremotoIn { get; set; }

        /// <summary>
        /// Obtiene o establece el estilo
        /// </summary>
        public EstadosAcciones Estilo
        {
            get => _estilo;

            set
            {
                // The field is stored before CambiarEstilo runs because CambiarEstilo reads
                // _estilo, not the incoming value.
                _estilo = value;
                // Every assignment to Estilo immediately re-enables or disables the information
                // group box to match the new state.
                CambiarEstilo();
            }
        }

        #endregion Propiedades

        #region Métodos Públicos

        /// <summary>
        /// Método CalcularPrimas
        /// </summary>
        public void CalcularPrimas()
        {
            // Only the objects of the current item are recalculated; rows of other item sequences
            // in the shared table are left untouched.
            var rows = _dtObjetos.Select(string.Format("secuenciaItem = {0}", Secuencia));
            var dtPolizaClausulas = Poliza.DatosDePoliza.Tables["PolizaClausulas"];

            foreach(var dr in rows)
            {
                // The fire premium starts at zero for each row, so the addition below gives just
                // this row's value.
                var prima = default(decimal);
                var valor = Convert.ToDecimal(dr["valorAsegurado"]);

                // Rows with a zero insured value are skipped, and their existing prima and prima1
                // values stay as they were.
                if(valor == 0)
                {
                    continue;
                }

                var isClausulaFlotante = false;
                // Checks whether any policy clause row carries the floating-clause id. This
                // depends only on the policy, so every row in the loop gets the same answer.
                var tieneClausulaFlotante = dtPolizaClausulas.AsEnumerable().Where(d => d.Field<int>("clausulaId") == _clausulaFlotante).Count() > 0;
                if(tieneClausulaFlotante) isClausulaFlotante = true;

                // Under a floating clause, merchandise objects are charged only the policy's
                // deposit percentage (Poliza.PrimaEnDeposito). Every other case uses 100, which
                // leaves the premium unscaled.
                var porcentajeDeposito = ((isClausulaFlotante) && int.Parse(dr["objetoId"].ToString()) == _objetoMercaderia) ? Poliza.PrimaEnDeposito : 100;
                // Rates are per mille, so each rate is divided by 1000 before it is applied to the
                // insured value.
                var valorPorMil = (decimal)1000.00;

                var tasa = Convert.ToDecimal(dr["tasa"]);
                // The fire premium is value × (rate / 1000) × deposit factor × _prorrateo. For
                // example, 100000 at rate 1.5 gives 150, and a _prorrateo of 0.5 brings that to
                // 75.
                prima = prima + ((valor * (tasa / valorPorMil)) * (porcentajeDeposito / 100) * _prorrateo);

                tasa = Convert.ToDecimal(dr["tasa1"]);
                // The earthquake premium uses the same formula with the tasa1 rate, so both
                // premiums share the deposit factor and the proration.
                var prima1 = ((valor * (tasa / valorPorMil)) * (porcentajeDeposito / 100) * _prorrateo);

                // Both premiums are written back as double, because the table columns are filled
                // with double values here.
                dr["prima"] = Convert.ToDouble(prima);
                dr["prima1"] = Convert.ToDouble(prima1);
            }
        }

        #endregion Métodos Públicos

        #region Metodos Privados

        /// <summary>
        /// Método ValidarObjeto
        /// </summary>
        /// <returns>Valor Boolean</returns>
        private bool ValidarObjeto()
        {
            // The distribution percentage comes from the package split in
            // AplicarFormulaTasaPaquete, so it stays zero until that split has produced a positive
            // fire part.
            if(System.Math.Abs(PorcentajeDistribucion) <= 0)
            {
                MessageBox.Show("Ingrese la tasa de incendio, para establecer la tasa de distribución.", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // Each failing check shows its message and then brings the control back to the
                // front, so the user can correct the field.
                BringToFront();
                return false;
            }

            // Prefixing "0" lets an empty or null editor value parse as 0, and "05.5" still parses
            // as 5.5.
            if(double.Parse("0" + txtTasaIncendio.Value) <= 0)
            {
                MessageBox.Show("Ingrese la tasa de incendio.", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                BringToFront();
                return false;
            }

            // A zero insured amount is accepted only when chkCalcularPrima is checked.
            if(double.Parse("0" + txtMontoAsegurado.Value) <= 0 && !chkCalcularPrima.Checked)
            {
                MessageBox.Show("Ingrese un monto mayor a cero.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1);
                BringToFront();
                return false;
            }

            // Checks run in order and stop at the first failure, so only one message is shown per
            // attempt.
            if(uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar un objeto.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1);
                BringToFront();
                return false;
            }

            if(uosIncluirMonto.Value == null)
            {
                MessageBox.Show("Debe seleccionar si el objeto va a sumar valor asegurado.", Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                BringToFront();
                return false;
            }

            if(uosIncluirPrima1.Value == null)
            {
                MessageBox.Show("Debe seleccionar si el objeto va a sumar prima de incendio.", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                BringToFront();
                return false;
            }

            if(uosIncluirPrima2.Value == null)
            {
                MessageBox.Show("Debe seleccionar si el objeto va a sumar prima de terremoto.", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                BringToFront();
                return false;
            }

            int objetoId = Convert.ToInt32(uceItems.Value);
            // Rejects a duplicate: an object id may appear only once per item sequence in the
            // working table.
            var rows = _dtObjetos.Select(string.Format("objetoId = {0} AND secuenciaItem = {1}", objetoId, Secuencia));

            if(rows.Length != 0)
            {
                MessageBox.Show("El objeto seleccionado ya se encuentra registrado.", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                BringToFront();
                return false;
            }

            // True only when every check above has passed.
            return true;
        }

        /// <summary>
        /// Método ValidarObjetoDevolucion
        /// </summary>
        /// <returns>Valor Boolean</returns>
        private bool ValidarObjetoDevolucion()
        {
            var objetoId = Convert.ToInt32(uceItems.Value);
            // Looks up the object's accumulated state across prior documents, not the working
            // table being edited.
            var row = Poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId)).FirstOrDefault();

            // An object with no accumulated history has nothing to reduce, so it passes unchecked.
            if(row == null)
                return true;

            // The entered amount is scaled by _signo and added to the accumulated amount. If
            // _signo were -1, a current 1000 with 1200 entered would give -200 and be rejected.
            var nuevoMonto = Convert.ToDecimal(row["valorAsegurado"]) + (Convert.ToDecimal(txtMontoAsegurado.Value) * _signo);

            if(nuevoMonto < 0)
            {
                MessageBox.Show("El valor asegurado ingresado no puede ser superior al monto actual del objeto.", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            // The same sign logic is applied to the fire premium against the accumulated prima.
            var nuevaPrima = Convert.ToDecimal(row["prima"]) + (Convert.ToDecimal(txtPrimaIncendio.Value) * _signo);

            // Rounding to two decimals lets tiny negative residues such as -0.004 count as zero
            // instead of failing the check.
            if(Math.Round(nuevaPrima, 2) < 0)
            {
                MessageBox.Show("La prima ingresada no puede ser superior a la prima actual del objeto.", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            // The earthquake premium is checked the same way against the accumulated prima1.
            var nuevaPrima1 = Convert.ToDecimal(row["prima1"]) + (Convert.ToDecimal(txtPrimaTerremoto.Value) * _signo);

            if(Math.Round(nuevaPrima1, 2) < 0)
            {
                MessageBox.Show("La prima ingresada no puede ser superior a la prima actual del objeto.", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Unlike ValidarObjeto, these failures do not bring the control to the front.
            return true;
        }

        #endregion Metodos Privados

        #region Eventos Privados

        /// <summary>
        /// Método AplicarFormulaTasaPaquete
        /// </summary>
        public void AplicarFormulaTasaPaquete()
        {
            try
            {
                float tasaterremotoReferencia;
                string tipotasaterremotoReferencia;

                // With no Tag set yet, the reference earthquake rate is 0 and the type string is
                // empty. The type then maps to whatever GetTipoTasaterremoto returns for "".
                if (lblTasaTerremoto.Tag == null)
                {
                    tasaterremotoReferencia = 0;
                    tipotasaterremotoReferencia = "";
                }
                else
                {
                    float.TryParse(lblTasaTerremoto.Tag.ToString(), out tasaterremotoReferencia);
                    // This assumes lblTipotasaterremoto.Tag is set whenever lblTasaTerremoto.Tag
                    // is; CargaParaObjetoIncendio sets both together.
                    tipotasaterremotoReferencia = lblTipotasaterremoto.Tag.ToString();
                }

                // The calculated-rate editor is the source when chkCalcularPrima is checked;
                // otherwise the package rate is used, with "0" prefixed so an empty value reads as
                // 0.
                float tasaincendioReferencia = (chkCalcularPrima.Checked) ? float.Parse(txtTasaCalculada.Value.ToString()) : float.Parse("0" + txtTasaPaquete.Value);
                int? idCoberturaincendioReferencia = IdCoberturaIncendio;
                int? idCoberturaterremotoReferencia = IdCoberturaTerremoto;

                var tipotasaOnline = _parametrosGenerales.GetTipoTasaterremoto(tipotasaterremotoReferencia);
                float tasapaqueteReferencia = 0;
                float tasaterremotoOnline = tasaterremotoReferencia;

                // DIFERENCIA treats the reference as an absolute earthquake rate. Incendio 2.0
                // with reference 0.5 gives a package part of 1.5, and the earthquake rate stays
                // 0.5.
                if (tipotasaOnline == TipoTasaterremoto.DIFERENCIA)
                {
                    tasapaqueteReferencia = tasaincendioReferencia - tasaterremotoReferencia;
                }
                else if (tipotasaOnline == TipoTasaterremoto.PORCENTAJE)
                {
                    // PORCENTAJE treats the reference as a percent of the fire rate. Incendio 2.0
                    // with reference 25 gives an earthquake rate of 0.5 and a fire part of 1.5.
                    tasaterremotoOnline = (tasaincendioReferencia * tasaterremotoReferencia) / 100;
                    tasapaqueteReferencia = tasaincendioReferencia - tasaterremotoOnline;
                }

                // A reference larger than the fire rate would make the fire part negative, so it
                // is clamped to 0. Any other type leaves the part at 0 and the earthquake rate at
                // the reference.
                if (tasapaqueteReferencia < 0) tasapaqueteReferencia = 0;

                TasaIncendio = (decimal)tasaincendioReferencia;
                TasaPaquete = (decimal)tasapaqueteReferencia;
                TasaTerremoto = (decimal)tasaterremotoOnline;

                // The editors show the split parts and become read-only, so the user cannot edit
                // them apart from the package rate.
                this.txtTasaIncendio.Value = tasapaqueteReferencia;
                this.txtTasaTerremoto.Value = tasaterremotoOnline;

                this.txtTasaIncendio.ReadOnly = true;
                this.txtPrimaIncendio.ReadOnly = true;
                // The fire part doubles as the distribution percentage that ValidarObjeto requires
                // to be non-zero.
                this.PorcentajeDistribucion = tasapaqueteReferencia;

                this.txtTasaTerremoto.ReadOnly = true;
                this.txtPrimaTerremoto.ReadOnly = true;
                TasaTerremoto = (decimal)tasaterremotoOnline;

                // Without a bound item row, only the control is updated; otherwise the split
                // parameters and the raw package rate are persisted to it.
                if (DrItem == null) return;
                DrItem["tasaterremoto"] = tasaterremotoReferencia;
                DrItem["tipotasaterremoto"] = tipotasaterremotoReferencia;

                DrItem["idCoberturaincendio"] = idCoberturaincendioReferencia;
                DrItem["idCoberturaTerremoto"] = idCoberturaterremotoReferencia;

                DrItem["secuencia"] = Secuencia;

                DrItem["tasaPaqueteincendio"] = decimal.Parse(this.txtTasaPaquete.Value.ToString());
            }
            catch (Exception ex)
            {
                // Any failure surfaces as a new Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método CargaParaObjetoIncendio
        /// </summary>
        private void CargaParaObjetoIncendio()
        {
            // The invariant culture keeps the decimal point independent of the user's regional
            // settings.
            lblTasaTerremoto.Text = _parametrosGenerales.ValorOporcentajetasaTerremotoDefault.ToString(System.Globalization.CultureInfo.InvariantCulture);
            lblTipotasaterremoto.Text = _parametrosGenerales.TipoTasaVPterremoto.ToString().ToUpper();

            IdCoberturaIncendio = _parametrosGenerales.IdCoberturaIncendio;
            IdCoberturaTerremoto = _parametrosGenerales.IdCoberturaTerremoto;

            txtTasaTerremoto.Value = _parametrosGenerales.ValorOporcentajetasaTerremotoDefault.ToString(System.Globalization.CultureInfo.InvariantCulture);

            if (DrItem != null)
            {
                DataRow drverifica = null;

                // The accumulated Items table is queried only when it has rows. Otherwise
                // drverifica stays null and no fallback happens.
                if (Poliza.DatosAcumuladosDePoliza.Tables["Items"].Rows.Count > 0)
                    drverifica = Poliza.DatosAcumuladosDePoliza.Tables["Items"].Select(string.Format("secuencia = {0}", Secuencia)).FirstOrDefault();

                decimal tasapaqueteincendioReferencia;
                // An unparsable or empty value leaves the package rate at 0, which triggers the
                // fallback below.
                decimal.TryParse(DrItem["tasaPaqueteincendio"].ToString(), out tasapaqueteincendioReferencia);

                if (tasapaqueteincendioReferencia == 0 && drverifica != null)
                {
                    // A missing package rate on the current item is taken from the accumulated
                    // item with the same sequence and copied into DrItem.
                    tasapaqueteincendioReferencia = Convert.ToDecimal(drverifica["tasaPaqueteincendio"]);
                    DrItem["tasaPaqueteincendio"] = tasapaqueteincendioReferencia;
                }

                // The earthquake defaults always overwrite DrItem. Only the first letter of the
                // type name is stored, and that code is later read back through the label Tag.
                DrItem["tasaterremoto"] = _parametrosGenerales.ValorOporcentajetasaTerremotoDefault;
                DrItem["tipotasaterremoto"] = lblTipotasaterremoto.Text.Substring(0, 1);
                DrItem["idCoberturaincendio"] = IdCoberturaIncendio;
                DrItem["idCoberturaTerremoto"] = IdCoberturaTerremoto;

                // These Tags are the inputs AplicarFormulaTasaPaquete reads, so they must be set
                // before the call below.
                lblTasaTerremoto.Tag = Convert.ToDecimal(DrItem["tasaterremoto"]);

                lblTipotasaterremoto.Tag = DrItem["tipotasaterremoto"];
                txtTasaPaquete.Value = tasapaqueteincendioReferencia;
            }

            // The formula runs even without DrItem; in that case it only updates the editors and
            // properties.
            AplicarFormulaTasaPaquete();
        }

        /// <summary>
        /// Método ControlPantalla
        /// </summary>
        private void ControlPantalla()
        {
            // Only NINGUNO and the three editing states are handled; any other state leaves the
            // controls as they are.
            switch (_estilo)
            {
                case EstadosAcciones.NINGUNO:
                    ugbInformacion.Enabled = false;
                    break;

                case EstadosAcciones.NUEVO:
                case EstadosAcciones.MODIFICAR:
                case EstadosAcciones.SUSPENDER:
                    {
                        ugbInformacion.Enabled = true;
                        // A null selection converts to 0, which finds no object and so enables
                        // Agregar where that is allowed.
                        var row = _dtObjetos.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, Convert.ToInt16(uceItems.Value))).FirstOrDefault();

                        switch ((TipoDocumento)_tipoDocumento)
                        {
                            case TipoDocumento.NOTA_DE_COBERTURA:
                            case TipoDocumento.POLIZA:
                            case TipoDocumento.SOLICITUD_COTIZACION:
                                // New objects can be added, and only existing ones can be modified
                                // or removed.
                                ubtnAgregar.Enabled = (row == null);
                                ubtnModificar.Enabled = (row != null);
                                ubtnRemover.Enabled = (row != null);
                                break;
                            case TipoDocumento.DEVOLUCION_PRIMA:
                                // Premium refunds allow modifying at all times but never removing.
                                ubtnAgregar.Enabled = (row == null);
                                ubtnModificar.Enabled = true;
                                ubtnRemover.Enabled = false;
                                break;
                            case TipoDocumento.REHABILITACION:
                            case TipoDocumento.CERTIFICADO:
                                // Rehabilitation and certificates lock all three buttons; document
                                // types not listed keep their current button state.
                                ubtnAgregar.Enabled = false;
                                ubtnModificar.Enabled = false;
                                ubtnRemover.Enabled = false;
                                break;
                        }

                        txtMontoAsegurado.ReadOnly = false;

                        txtPrimaNeta.ReadOnly = true;

                        // The include options are always locked in the editing states, whatever
                        // was loaded.
                        uosIncluirMonto.Enabled = false;
                        uosIncluirPrima1.Enabled = false;
                        uosIncluirPrima2.Enabled = false;

                        break;
                    }
            }
        }

        /// <summary>
        /// Método CambiarEstilo
        /// </summary>
        private void CambiarEstilo()
        {
            // Only the group box is toggled here; buttons are set in ControlPantalla.
            switch (_estilo)
            {
                case EstadosAcciones.MODIFICAR:
                case EstadosAcciones.SUSPENDER:
                case EstadosAcciones.Nuevo:
                    ugbInformacion.Enabled = true;
                    break;
                default:
                    ugbInformacion.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Método CargaObjeto
        /// </summary>
        /// <param name="objetoId">Parámetro objetoId</param>
        private void CargaObjeto(int objetoId)
        {
            try
            {
                // Handlers are detached so that filling the editors does not fire recalculation.
                // The finally block reattaches them even if loading throws.
                txtMontoAsegurado.ValueChanged -= txtMontoAsegurado_ValueChanged;
                txtTasaIncendio.ValueChanged -= uneTasa1_ValueChanged;
                txtTasaTerremoto.ValueChanged -= uneTasa2_ValueChanged;

                foreach (
                    var dr in _dtRefObjetos.Select("id = " + objetoId))
                {
                    // The catalog's sumaAcapital flag picks option 0 when true and 1 otherwise,
                    // and both premium options copy that choice.
                    uosIncluirMonto.CheckedIndex = bool.Parse(dr["sumaAcapital"].ToString()) ? 0 : 1;
                    uosIncluirMonto.CheckedIndex = uosIncluirMonto.CheckedIndex;

                    uosIncluirPrima1.CheckedIndex = uosIncluirMonto.CheckedIndex;
                    uosIncluirPrima2.CheckedIndex = uosIncluirMonto.CheckedIndex;
                }

                // Values of an object already in the working table override the catalog defaults
                // set above.
                var row = _dtObjetos.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId))
                                    .FirstOrDefault();

                if (row != null)
                {
                    txtDescripcion.Value = row["descripcion"].ToString();
                    // Absolute values are shown because stored amounts may be signed; the sign is
                    // handled elsewhere, for example through _signo.
                    txtMontoAsegurado.Value = Math.Abs(Convert.ToDouble(row["valorAsegurado"]));
                    uosIncluirMonto.Value = bool.Parse(row["incluirValor"].ToString());
                    txtTasaIncendio.Value = Math.Abs(Convert.ToDouble(row["tasa"]));
                    txtTasaTerremoto.Value = Math.Abs(Convert.ToDouble(row["tasa1"]));
                    txtPrimaIncendio.Value = Math.Abs(Convert.ToDouble(row["prima"]));
                    txtPrimaTerremoto.Value = Math.Abs(Convert.ToDouble(row["prima1"]));
                    // Net premium is shown as the absolute sum of the fire and earthquake
                    // premiums. For example, -30 and -20 are shown as 50.
                    txtPrimaNeta.Value = Math.Abs(Convert.ToDouble(row["prima"]) + Convert.ToDouble(row["prima1"]));

                    uosIncluirPrima1.Value = bool.Parse(row["incluirPrima"].ToString());
                    uosIncluirPrima2.Value = bool.Parse(row["incluirPrima1"].ToString());
                    chkCalcularPrima.Checked = bool.Parse(row["primapactada"].ToString());

                    var rowsubrubros = _dtObjetosSubRubros.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId)).ToList();

                    // When the object has sub-rubric rows, the insured amount becomes read-only,
                    // since it is then not typed directly.
                    txtMontoAsegurado.ReadOnly = rowsubrubros.Count > 0;
                }
                else
                {
                    txtDescripcion.Value = "";
                    txtMontoAsegurado.Value = 0;

                    txtPrimaIncendio.Value = 0;
                    txtPrimaTerremoto.Value = 0;

                    // A new object starts with the control's current earthquake rate.
                    txtTasaTerremoto.Value = TasaTerremoto;

                    switch (this.TipotasaterremotoIn)
                    {
                        case TipoTasaterremoto.DIFERENCIA:
                        case TipoTasaterremoto.PORCENTAJE:
                            // Derived earthquake types lock the earthquake rate and premium,
                            // because AplicarFormulaTasaPaquete computes them.
                            txtTasaTerremoto.ReadOnly = true;
                            txtPrimaTerremoto.ReadOnly = true;
                            break;
                        default:
                            break;
                    }

                    this.txtMontoAsegurado.ReadOnly = false;

                    // A new object that exists in accumulated history takes its rates and include
                    // flags from there.
                    row = Poliza.DatosAcumuladosDePoliza
                                .Tables["ItemObjetos"]
                                .Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId))
                                .FirstOrDefault();

                    if (row != null)
                    {
                        txtTasaIncendio.Value = row["tasa"];
                        txtTasaTerremoto.Value = row["tasa1"];
                        uosIncluirMonto.Value = Convert.ToBoolean(row["incluirValor"]);
                        uosIncluirPrima1.Value = Convert.ToBoolean(row["incluirPrima"]);
                        uosIncluirPrima2.Value = Convert.ToBoolean(row["incluirPrima1"]);
                    }
                }
            }
            finally
            {
                txtMontoAsegurado.ValueChanged += txtMontoAsegurado_ValueChanged;
                txtTasaIncendio.ValueChanged += uneTasa1_ValueChanged;
                txtTasaTerremoto.ValueChanged += uneTasa2_ValueChanged;
            }

            // A general parameter value of 1 locks the three include options after loading.
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosIncluirMonto.Enabled = false;
                uosIncluirPrima1.Enabled = false;
                uosIncluirPrima2.Enabled = false;
            }

            // Button state runs last, so it sees the object selection just loaded.
            ControlPantalla();
        }

        /// <summary>
        /// Método Recalcularobjetostasapaquete
        /// </summary>
        public void Recalcularobjetostasapaquete()
        {
        }

        /// <summary>
        /// Método CalculaRiesgo
        /// </summary>
        private void CalculaRiesgo()
        {
            double? valoritem = 0;
            double? primaitem = 0;
            double? primaitem1 = 0;

            // The item row is read from the partial policy data, which is where these totals are
            // written.
            DataRow rowitems = Poliza.DatosParcialesDePoliza.Tables["Items"].Select(string.Format("secuencia = {0}", Secuencia)).FirstOrDefault();

            DataRow[] rows = _dtObjetos.Select(string.Format("secuenciaItem = {0}", Secuencia));

            foreach (DataRow row in rows)
            {
                // Each include flag acts as a 1 or 0 multiplier. An object worth 5000 with
                // incluirValor false adds nothing to the item value.
                valoritem = valoritem + (double.Parse(row["valorAsegurado"].ToString()) * (bool.Parse(row["incluirValor"].ToString()) ? 1 : 0));
                primaitem = primaitem + (double.Parse(row["prima"].ToString()) * (bool.Parse(row["incluirPrima"].ToString()) ? 1 : 0));
                primaitem1 = primaitem1 + (double.Parse(row["prima1"].ToString())
                                            * (row["incluirPrima1"] == null ? 0
                                                : (bool.Parse(row["incluirPrima1"].ToString()) ? 1 : 0)));
            }

            // The item row's totals are replaced with fresh sums, not increased. They cover only
            // the objects of this sequence in the working table.
            rowitems["valor"] = valoritem;
            rowitems["prima"] = primaitem;
            rowitems["prima1"] = primaitem1;
            // The current package rate is stored with the totals, so the item keeps the rate that
            // produced them.
            rowitems["tasapaqueteincendio"] = this.txtTasaPaquete.Value;
        }

        #endregion Eventos Privados

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método Dispose
        /// </summary>
        /// <param name="disposing">True si desea que administre el dispose, false en caso contrario</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose; base cleanup
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Código generado por el Diseñador de Windows Forms
    }
}
