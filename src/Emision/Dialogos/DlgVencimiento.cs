/*
 * Lets the user set a document's validity period as a start date, an end date and a day count,
 * keeps the three in step, and returns the result through Desde, Hasta and Dias once the dialog
 * closes with OK. SetVigencia loads the dates and limits for a document type and reads
 * FechaPolizaOriginal, so that property is assigned first. Leaving an editor normalizes the start
 * and recomputes the end date or the day count, with the ValueChanged handlers detached so those
 * writes don't cascade. Aceptar checks that the day count matches the dates and, outside group FI
 * and for non-emission types, that a contract exists.
 */
using System;
using System.Windows.Forms;
using MdlPolizasProcesos;
using Infragistics.Win.UltraWinEditors;
using Common;
using Infragistics.Win.Misc;
using MdlPolizasEmisionUI.Emision.Clases;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    public partial class DlgVencimiento : Form
    {
        /// <summary>
        /// Supplies the company code for the contract check in Aceptar.
        /// </summary>
        private readonly ConnectionInformation _connectionInformation;
        private readonly Referencias _referencias;
        /// <summary>
        /// Picks the time-of-day convention: true uses whole days (00:00 to 23:59:59), false runs
        /// from 12:00 to 11:59:59 of the end day.
        /// </summary>
        private readonly bool _vida;
        private readonly bool _cambioFecha = false;
        public DlgVencimiento(ConnectionInformation connectionInformation, Referencias referencias)
        {
            InitializeComponent();
            _vida = false;
            // Runs after _vida is set because DesdeLimite reads it; setting the start editor here
            // also raises its ValueChanged range check.
            InitializeDlgVencimiento();
            es = new Clases.Estaticas();
            _connectionInformation = connectionInformation;
            _referencias = referencias;
        }
        public DlgVencimiento(bool vida, ConnectionInformation connectionInformation, Referencias referencias)
        {
            InitializeComponent();
            _vida = vida;
            InitializeDlgVencimiento();
            es = new Clases.Estaticas();
            _connectionInformation = connectionInformation;
            _referencias = referencias;
        }
        /// <summary>
        /// Last committed start and end, written by Aceptar and the Leave handlers and read by
        /// Desde and Hasta; both are null until then.
        /// </summary>
        DateTime? _desde, _hasta;

        public int? TipoDocumento { get; set; }
        public int? Dias { get; private set; }
        /// <summary>
        /// Normalized on read, so callers get the boundary times even when _desde or _hasta holds
        /// the raw editor value.
        /// </summary>
        public DateTime? Desde { get { return DesdeLimite(); } }
        public DateTime? Hasta { get { return HastaLimite(); } }

        /// <summary>
        /// SetVigencia uses this as the start editor's MinDate.
        /// </summary>
        public DateTime FechaPolizaOriginal { get; set; }
        void InitializeDlgVencimiento()
        {
            udteVigenteHasta.Value = null;
            // Example: with _vida false, a dialog opened at 15:30 starts at 12:00:00 today; with
            // _vida true, it starts at 00:00:00.
            udteVigenteDesde.Value = DesdeLimite(DateTime.Now);
        }

        Clases.Estaticas es;
        public DateTime? DesdeLimite()
        {
            return DesdeLimite(_desde);
        }
        /// <summary>
        /// Keeps only the date and sets the start boundary: 00:00 for vida, 12:00 otherwise; null
        /// stays null.
        /// </summary>
        public DateTime? DesdeLimite(DateTime? desde)
        {
            if (desde == null) return null;
            return _vida ?
                new DateTime(((DateTime)desde).Year, ((DateTime)desde).Month, ((DateTime)desde).Day, 0, 0, 0, 0) :
                new DateTime(((DateTime)desde).Year, ((DateTime)desde).Month, ((DateTime)desde).Day, 12, 0, 0, 0);
        }
        
        public DateTime? HastaLimite()
        {
            return HastaLimite(_hasta);
        }
        /// <summary>
        /// Example: any time on day D becomes D 23:59:59 for vida or D 11:59:59 otherwise, so a
        /// non-vida period ends just before the noon at which a next one would start.
        /// </summary>
        public DateTime? HastaLimite(DateTime? hasta)
        {
            if (hasta == null) return null;
            return _vida ?
                new DateTime(((DateTime)hasta).Year, ((DateTime)hasta).Month, ((DateTime)hasta).Day, 23, 59, 59) :
                new DateTime(((DateTime)hasta).Year, ((DateTime)hasta).Month, ((DateTime)hasta).Day, 11, 59, 59);
        }

        private void ubtnContinuar_Click(object sender, EventArgs e)
        {
            // Taking focus raises Leave on the editor the user was in, so its recalculation runs
            // before the values are read below.
            ubtnContinuar.Focus();
            if (udteVigenteHasta.Value != null)
            {
                // The start is cut to midnight, so the whole-day difference ignores a noon start.
                // Example: start D 12:00 and end D+30 11:59:59 give 30 days 11:59:59, so i is 30
                // and the day box must hold 30; an empty day box converts to 0.
                DateTime d = new DateTime(udteVigenteDesde.DateTime.Year, udteVigenteDesde.DateTime.Month, udteVigenteDesde.DateTime.Day);
                int i = (udteVigenteHasta.DateTime - d).Days;
                int o = Convert.ToInt32(uneDias.Value);
                if (i != o)
                {
                    MessageBox.Show("El rango de vigencia es inválido.", "Error");
                    return;
                }
            }            
            // Stored before the checks below, so a rejected Aceptar still leaves these updated.
            _desde = udteVigenteDesde.DateTime;
            _hasta = (DateTime?)udteVigenteHasta.Value;
            Dias = (int?)uneDias.Value;
            // A null TipoDocumento also counts as not Emision, so the check runs in that case too.
            if (_referencias.Ramo.Grupo != "FI" && TipoDocumento != (int)Estaticas.Documentos.Emision)
            {
                // This reads _hasta.Value, so an empty 'hasta' is turned back first.
                if (_hasta == null)
                {
                    MessageBox.Show("El rango de vigencia es inválido.", "Error");
                    return;
                }
                // Passes the stored raw dates, not the normalized Desde and Hasta values.
                bool existecontrato = _referencias.ValidarContratoExistenteParaPoliza(_connectionInformation.SeguroAcceso.CodigoEmpresa, _referencias.Ramo.Id, _desde.Value, _hasta.Value);
                if (!existecontrato)
                {
                    MessageBox.Show($"No existe Contratos vigentes para este ramo {_referencias.Ramo.Descripcion}.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // Setting DialogResult closes the modal form; the early returns above leave it open.
            DialogResult = DialogResult.OK;
        }

        private void ubtnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void udteVigenteDesde_ValueChanged(object sender, EventArgs e)
        {
            // Writing the limit back raises this handler again, and that second call finds the
            // value in range.
            if (udteVigenteDesde.Value == null) return;
            DateTime value = (DateTime)udteVigenteDesde.Value;

            if (udteVigenteDesde.MaxDate < value)
            {
                MessageBox.Show("La fecha seleccionada no debe ser superior a '" + udteVigenteDesde.MaxDate.ToShortDateString() + "'");
                udteVigenteDesde.Value = udteVigenteDesde.MaxDate;
            }

            if (udteVigenteDesde.MinDate > value)
            {
                MessageBox.Show("La fecha seleccionada no debe ser inferior a '" + udteVigenteDesde.MinDate.ToShortDateString() + "'");
                udteVigenteDesde.Value = udteVigenteDesde.MinDate;
            }          
        }
        private void udteVigenteHasta_ValueChanged(object sender, EventArgs e)
        {

            if (udteVigenteHasta.Value != null)
            {
                if (udteVigenteHasta.MaxDate < (DateTime)udteVigenteHasta.Value)
                {
                    MessageBox.Show("La fecha seleccionada no debe ser superior a '" + udteVigenteHasta.MaxDate.ToShortDateString() + "'");
                    udteVigenteHasta.Value = udteVigenteHasta.MaxDate;
                }
                if (udteVigenteHasta.MinDate > (DateTime)udteVigenteHasta.Value)
                {
                    MessageBox.Show("La fecha seleccionada no debe ser inferior a '" + udteVigenteHasta.MinDate.ToShortDateString() + "'");
                    udteVigenteHasta.Value = udteVigenteHasta.MinDate;
                }
                // The day count runs from start midnight to end 23:59:59 and keeps whole days, so
                // the editors' times don't matter. Example: start D and end D+30 give 30; the same
                // day gives 0.
                if (!udteVigenteDesde.IsDateValid) return;
                DateTime desde = udteVigenteDesde.DateTime;

                if (!udteVigenteHasta.IsDateValid) return;
                DateTime hasta = udteVigenteHasta.DateTime;

                if (!_cambioFecha)
                    uneDias.Value = (new DateTime(hasta.Year, hasta.Month, hasta.Day, 23, 59, 59) - new DateTime(desde.Year, desde.Month, desde.Day, 0, 0, 0, 0)).Days;
            }
            else
            {
                // Clearing the end date clears the day count.
                uneDias.Value = null;
            }
        }

        private void uneDias_ValueChanged(object sender, EventArgs e)
        {
        }

        private void udteVigenteDesde_Leave(object sender, EventArgs e)
        {
            try
            {
                // Detached so the writes below raise no range messages or recounts; the finally
                // block restores them on every exit, including the early returns.
                udteVigenteDesde.ValueChanged -= udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged -= udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged -= uneDias_ValueChanged;

                #region Validar 'desde'
                // An empty start falls back to the editor's MinDate.
                if (udteVigenteDesde.Value == null)
                    udteVigenteDesde.Value = udteVigenteDesde.MinDate;

                udteVigenteDesde.Value = DesdeLimite((DateTime)udteVigenteDesde.Value);

                DateTime nudoDesde = Convert.ToDateTime(udteVigenteDesde.Value);
                // Convert.ToDateTime turns a null _desde into DateTime.MinValue, so the first
                // leave counts as a change; an unchanged start stops here.
                if (Convert.ToDateTime(_desde) == nudoDesde) return;
                _desde = nudoDesde;
                #endregion
                #region Actualizar 'hasta'
                // For a receipt a change to 'desde' moves 'hasta' along with it; the day count is
                // taken from the day box, so 'hasta' keeps the same span and the day box
                // is not touched.
                if (TipoDocumento == (int)Estaticas.Documentos.Recibo)
                {
                    if (uneDias.Value == null) return;
                    if (udteVigenteHasta.Value == null) return;

                    int dias = Convert.ToInt32(uneDias.Value);
                    // AddDays keeps the normalized start's time, so the end lands at 12:00
                    // (non-vida) or 00:00 (vida), not at a HastaLimite time. Example: start D
                    // 12:00 with 30 days gives end D+30 12:00.
                    udteVigenteHasta.DateTime = ((DateTime)_desde).AddDays(dias);               
                }
                else
                {
                    if (udteVigenteHasta.Value == null) return;

                    DateTime val = udteVigenteHasta.DateTime;
                    // Other document types keep the end date and recount the days instead.
                    uneDias.Value = (new DateTime(val.Year, val.Month, val.Day, 23, 59, 59) - new DateTime(nudoDesde.Year, nudoDesde.Month, nudoDesde.Day, 0, 0, 0, 0)).Days;
                }
                #endregion
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            finally
            {
                udteVigenteDesde.ValueChanged += udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged += udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged += uneDias_ValueChanged;
            }
        }

        private void udteVigenteHasta_Leave(object sender, EventArgs e)
        {
            // This outer try has no catch, so exceptions outside the inner try propagate after the
            // finally block.
            try
            {
                udteVigenteDesde.ValueChanged -= udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged -= udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged -= uneDias_ValueChanged;

                #region Validar 'desde'
                if (udteVigenteDesde.Value == null)
                    udteVigenteDesde.Value = udteVigenteDesde.MinDate;

                // The start is normalized here too, but _desde is not updated.
                udteVigenteDesde.Value = DesdeLimite((DateTime)udteVigenteDesde.Value);

                DateTime nudoDesde = Convert.ToDateTime(udteVigenteDesde.Value);

                DateTime? nudoHasta = (DateTime?)udteVigenteHasta.Value;
                // A null _hasta and an empty editor both convert to DateTime.MinValue and count as
                // equal, so nothing further happens.
                if (Convert.ToDateTime(_hasta) == Convert.ToDateTime(nudoHasta)) return;

                if (nudoHasta == null)
                {
                    uneDias.Value = null;
                    _hasta = null;
                    return;
                }
                #endregion
                #region Validar 'hasta'
                try
                {
                    // The editor gets the normalized end, while _hasta ends up holding the value
                    // from before normalization.
                    _hasta = HastaLimite((DateTime)nudoHasta);
                    udteVigenteHasta.Value = _hasta;
                    _hasta = nudoHasta;
                    if (udteVigenteDesde.Value == null || udteVigenteHasta.Value == null) return;

                    DateTime val = Convert.ToDateTime(udteVigenteHasta.Value);
                    uneDias.Value = (new DateTime(val.Year, val.Month, val.Day, 23, 59, 59) - new DateTime(nudoDesde.Year, nudoDesde.Month, nudoDesde.Day, 0, 0, 0, 0)).Days;
                }
                catch (Exception ex)
                {
                    // An out-of-range Value assignment throws; it is recognized by its English
                    // message text and reported together with the editor's range.
                    if (ex.Message.Contains("The control's value cannot be set outside the range determined by the 'MinValue' and 'MaxValue' properties."))
                        MessageBox.Show("La fecha de vigencia no puede ser menor a '" + udteVigenteHasta.MinDate.ToShortDateString() + "' o mayor a '" + udteVigenteHasta.MaxDate.ToShortDateString() + "'.");
                    else
                        MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                #endregion
            }
            finally
            {
                udteVigenteDesde.ValueChanged += udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged += udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged += uneDias_ValueChanged;
            }
        }

        private void uneDias_Leave(object sender, EventArgs e)
        {
            try
            {
                udteVigenteDesde.ValueChanged -= udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged -= udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged -= uneDias_ValueChanged;

                DateTime? desde = null, hasta = null;
                bool valida = true;

                #region Recibo: Actualiza fecha 'desde' en base al número de días ingresado
                // Receipt path: the end is kept and the start moves back by the day count without
                // DesdeLimite, so it takes the end's time. Example: end D+30 11:59:59 with 30 days
                // gives start D 11:59:59.
                if (TipoDocumento == (int)Estaticas.Documentos.Recibo && uneDias.Value != null && udteVigenteHasta.Value != null)
                {
                    valida = false;
                    int dias = Convert.ToInt32(uneDias.Value);
                    hasta = (DateTime?)udteVigenteHasta.Value;
                    desde = ((DateTime)hasta).AddDays(-dias);
                    udteVigenteDesde.Value = desde;
                }
                #endregion

                // valida is false only after the receipt path has run.
                if (valida)
                {
                    #region Validar 'desde'
                    if (udteVigenteDesde.Value == null)
                        udteVigenteDesde.Value = udteVigenteDesde.MinDate;

                    udteVigenteDesde.Value = DesdeLimite((DateTime)udteVigenteDesde.Value);

                    desde = Convert.ToDateTime(udteVigenteDesde.Value);
                    #endregion

                    #region Actualizar 'hasta'
                    // With no day count, hasta stays null and the assignment at the end clears the
                    // end editor.
                    int? dias = (int?)Common.Common.DBNullToNull(uneDias.Value);
                    if (dias != null)
                    {
                        // Example: non-vida start D 12:00 with 30 days gives end D+30 11:59:59.
                        hasta = HastaLimite(((DateTime)desde).AddDays((int)dias));
                        // Out of range on either side, the end is set to MaxDate and the days are
                        // recounted from the editors; returning skips the final assignment.
                        if ((hasta < udteVigenteHasta.MinDate) || (hasta > udteVigenteHasta.MaxDate))
                        {
                            MessageBox.Show("El número de días indicado supera el límite máximo de vigencia.", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            udteVigenteHasta.Value = udteVigenteHasta.MaxDate;
                            uneDias.Value = (udteVigenteHasta.DateTime - udteVigenteDesde.DateTime).Days;
                            return;
                        }
                    }
                    #endregion
                }

                // Writes both editors; in the receipt path this rewrites the end with its own
                // value.
                udteVigenteDesde.Value = desde;
                udteVigenteHasta.Value = hasta;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            finally
            {
                udteVigenteDesde.ValueChanged += udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged += udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged += uneDias_ValueChanged;
            }
        }
        /// <summary>
        /// Loads dates and limits with the ValueChanged and Leave handlers detached, so none of
        /// these writes recalculates or warns. vDesde must not be null because it is cast directly.
        /// _desde and _hasta are not set here, so Desde and Hasta stay null until a Leave handler
        /// or Aceptar sets them.
        /// </summary>
        public void SetVigencia(int tipoDocumento, DateTime? vDesde, DateTime? vHasta)
        {
            udteVigenteDesde.ValueChanged -= udteVigenteDesde_ValueChanged;
            udteVigenteDesde.Leave -= udteVigenteDesde_Leave;
            udteVigenteHasta.ValueChanged -= udteVigenteHasta_ValueChanged;
            udteVigenteHasta.Leave -= udteVigenteHasta_Leave;

            TipoDocumento = tipoDocumento;
            DateTime desde = (DateTime)vDesde;
            DateTime hasta;
            switch (tipoDocumento)
            {
                case (int)Estaticas.Documentos.Emision:
                    #region Mantener Rango; Anular pasa a Recibo
                    // With no end date this case leaves the editors unchanged.
                    if (vHasta != null)
                    {
                        hasta = (DateTime)vHasta;
                        // Example: start D and end D+365 give 365 days; the new period starts at
                        // D+365 00:00 and ends on D+730 at the HastaLimite time, so it keeps its
                        // length and begins on the old end day.
                        TimeSpan ts = new DateTime(hasta.Year, hasta.Month, hasta.Day, 23, 59, 59) - new DateTime(desde.Year, desde.Month, desde.Day, 0, 0, 0);
                        int dias = ts.Days;
                        desde = new DateTime(hasta.Year, hasta.Month, hasta.Day, 0, 0, 0, 0);
                        DateTime? _hasta = HastaLimite(((DateTime)desde).AddDays(dias));
                        hasta = (DateTime)_hasta;

                        // The start's floor is FechaPolizaOriginal and the end's floor is the new
                        // start.
                        udteVigenteDesde.MinDate = FechaPolizaOriginal;
                        udteVigenteDesde.Value = desde;
                        udteVigenteHasta.MinDate = desde;
                        udteVigenteHasta.Value = hasta;
                        uneDias.Value = dias;
                    }
                    #endregion
                    break;
                // The position of the default section doesn't affect matching; Cotizacion values
                // still reach their own case below.
                default:
                    desde = new DateTime(desde.Year, desde.Month, desde.Day, 0, 0, 0, 0);
                    if (vHasta != null)
                    {
                        hasta = Convert.ToDateTime(vHasta);
                        hasta = new DateTime(hasta.Year, hasta.Month, hasta.Day, 23, 59, 59);

                        udteVigenteDesde.Value = desde;
                        udteVigenteDesde.MinDate = FechaPolizaOriginal;
                        // The old end caps both editors, so the period can be shortened but not
                        // extended. Example: D to D+30 23:59:59 gives 30 days.
                        udteVigenteDesde.MaxDate = hasta;
                        udteVigenteHasta.Value = hasta;
                        udteVigenteHasta.MaxDate = hasta;
                        uneDias.Value = (hasta - desde).Days;
                    }
                    else
                    {
                        udteVigenteHasta.Value = null;
                    }
                    // Runs with or without an end date, so the end can't be set before the start.
                    udteVigenteHasta.MinDate = desde;
                    break;
                // Same as the default case, except that the end editor gets no MaxDate and no
                // MinDate.
                case (int)Estaticas.Documentos.Cotizacion:
                    desde = new DateTime(desde.Year, desde.Month, desde.Day, 0, 0, 0, 0);
                    if (vHasta != null)
                    {
                        hasta = Convert.ToDateTime(vHasta);
                        hasta = new DateTime(hasta.Year, hasta.Month, hasta.Day, 23, 59, 59);

                        udteVigenteDesde.Value = desde;
                        udteVigenteDesde.MinDate = FechaPolizaOriginal;
                        udteVigenteDesde.MaxDate = hasta;
                        udteVigenteHasta.Value = hasta;
                        uneDias.Value = (hasta - desde).Days;
                    }
                    else
                    {
                        udteVigenteHasta.Value = null;
                    }
                    break;
            }

            udteVigenteDesde.ValueChanged += udteVigenteDesde_ValueChanged;
            udteVigenteDesde.Leave += udteVigenteDesde_Leave;
            udteVigenteHasta.ValueChanged += udteVigenteHasta_ValueChanged;
            udteVigenteHasta.Leave += udteVigenteHasta_Leave;


        }

        private void DlgVencimiento_Load(object sender, EventArgs e)
        {

        }
    }
}
