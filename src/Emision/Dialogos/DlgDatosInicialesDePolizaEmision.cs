/*
 * Shows a dialog that gathers the data needed before issuing a policy: the coverage start, end and
 * day count, the contract type and, for some branches, sector, transport route, modality and
 * business type. Each constructor fills the editors through CargaInicial; the constructor that
 * takes a Poliza then overwrites the dates from its main annex with SetearVigencia, which first
 * queries the stored original start date. The date editors keep each other consistent:
 * ValueChanged handlers clamp to MinDate/MaxDate and recompute days, while Leave handlers detach
 * those handlers, normalise times with DesdeLimite/HastaLimite and store _desde/_hasta. Accepting
 * validates the range, modality and contracts and fills Dias and DiasAnio before the caller reads
 * the public properties.
 */
using Common;
using MdlPolizasEmisionUI.Emision.Clases;
using MdlPolizasProcesos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using UserControls;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    public partial class DlgDatosInicialesDePoliza : Form
    {
        private readonly ConnectionInformation _connectionInformation;
        private readonly Referencias _referencias;
        private readonly Parametros _parametros;
        /// <summary>
        /// Created in SetearVigencia; its FechaDesde becomes the earliest start date allowed for
        /// document type 7.
        /// </summary>
        Estaticas es;

        /// <summary>
        /// True for any branch whose Tipo1 is not "GENERALES"; it picks midnight-to-23:59:59
        /// boundaries instead of noon-to-11:59:59 in DesdeLimite and HastaLimite.
        /// </summary>
        bool _vida;
        /// <summary>
        /// Last committed start and end; written by the Leave handlers and by accepting, and read
        /// back through Desde and Hasta.
        /// </summary>
        DateTime? _desde;
        DateTime? _hasta;
        /// <summary>
        /// Set by SetearVigencia and sent as the FECHAPOLIZA filter, so it must be assigned before
        /// FechaDesdePolizaOriginal runs.
        /// </summary>
        DateTime? _fechaDesdePoliza;
        public Poliza _poliza;
        /// <summary>
        /// Filled on accept: 365 for branches outside the collective group, otherwise 365 or 360
        /// depending on Dias.
        /// </summary>
        public int DiasAnio;

        /// <summary>
        /// Re-normalised on every read, so the time part follows _vida; null until a start has been
        /// committed.
        /// </summary>
        public DateTime? Desde
        {
            get { return DesdeLimite(); }
        }

        public DateTime? Hasta
        {
            get { return HastaLimite(); }
        }

        /// <summary>
        /// Written only when the accept button passes its first checks; stays null if the days
        /// editor is empty.
        /// </summary>
        public int? Dias
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the option set's data value, "OD", "CA" or "CC"; the designer checks index 0, so
        /// it starts as "OD".
        /// </summary>
        public string TipoDeContrato
        {
            get { return uosTipoContrato.Value.ToString(); }
        }

        /// <summary>
        /// An empty selection yields an empty string rather than null.
        /// </summary>
        public string Sector
        {
            get { return uceSector.Value == null ? "" : uceSector.Value.ToString(); }
        }

        /// <summary>
        /// DefaultValue is designer metadata only; the getter never reads it. For branch 7
        /// CargaInicial leaves "1" selected.
        /// </summary>
        [DefaultValue("1")]
        public string ViaDeTransporte
        {
            get { return uceViaDeTransporte.Value == null ? "" : uceViaDeTransporte.Value.ToString(); }
        }

        /// <summary>
        /// For branch 7 CargaInicial assigns "A" to the editor, and this getter returns whatever
        /// value the editor holds.
        /// </summary>
        [DefaultValue("A")]
        public string Modalidad
        {
            get { return uceModalidad.Value == null ? "" : uceModalidad.Value.ToString(); }
        }

        /// <summary>
        /// Parses the selected business-type id; with no selection Value is null and the ToString
        /// call throws.
        /// </summary>
        public int Negocio
        {
            get { return int.Parse(uceTipoDeNegocio.Value.ToString()); }
        }

        /// <summary>
        /// The order matters: references and _poliza are stored before CargaInicial and
        /// SetearVigencia, because both read them, and SetearVigencia overwrites the default dates
        /// CargaInicial set.
        /// </summary>
        public DlgDatosInicialesDePoliza(Poliza poliza, int diasAnio)
        {
            InitializeComponent();

            _connectionInformation = poliza.ConnectionInformation;
            _referencias = poliza.Referencias;
            _parametros = poliza.ParametrosGenerales;
            _poliza = poliza;


            CargaInicial(diasAnio);
            SetearVigencia(poliza.AnexoPrincipal.TipoDocumento, poliza.AnexoPrincipal.VigenciaDesde, poliza.AnexoPrincipal.VigenciaHasta);
        
            DtAsegurado = (DataTable)_poliza.DatosDePoliza.Tables["PolizaAseguros"];
        }
        /// <summary>
        /// Without a policy the embedded-form panel is hidden and the dates keep the defaults from
        /// CargaInicial.
        /// </summary>
        public DlgDatosInicialesDePoliza(ConnectionInformation connectionInformation, Referencias referencias, Parametros parametros, int diasAnio)
        {
            InitializeComponent();

            
            _connectionInformation = connectionInformation;
            _referencias = referencias;
            _parametros = parametros;
            panelFormularioEmbebido.Visible = false;

            CargaInicial(diasAnio);

            if (_poliza != null)
                DtAsegurado = (DataTable)_poliza.DatosDePoliza.Tables["PolizaAseguros"];
        }
        public DataTable DtAsegurado { get; set; }
        public DataTable DtEntidades { get; set; }

       /// <summary>
       /// Builds an XML filter with company, branch office, option 1, branch, policy, annex and
       /// _fechaDesdePoliza as eight digits (year, month, day), runs "SOL_POLIZAS_LISTA_T" and
       /// reads the first column of the first row as a date. With no table or no rows it returns
       /// DateTime.MinValue, the default of the empty nullable.
       /// </summary>
       public DateTime FechaDesdePolizaOriginal(long sucursals, int ramos, int numpoliza, string anexos)
        {
            DateTime? fechaDesdePolizaOrig=null;
            var instruccion = new System.Text.StringBuilder();
            instruccion.Append("<INSTRUCCION>");
            instruccion.Append("<FILTROS>");
            //empresa
            instruccion.Append("<EMPRESA>POR</EMPRESA>");
            //sucursal
            instruccion.Append("<SUCURSAL>" + sucursals.ToString() + "</SUCURSAL>");
            instruccion.Append("<OPCION>1</OPCION>");
            instruccion.Append("<RAMO>" + ramos.ToString() + "</RAMO>");
            instruccion.Append("<POLIZA>" + numpoliza.ToString() + "</POLIZA>");
            instruccion.Append("<ANEXO>" + anexos + "</ANEXO>");
            //fechapoliza
            instruccion.Append("<FECHAPOLIZA>" + string.Format("{0:yyyyMMdd}", _fechaDesdePoliza) + "</FECHAPOLIZA>");
            instruccion.Append("</FILTROS>");
            instruccion.Append("</INSTRUCCION>");
            DataSet ds = _connectionInformation.TraerFiltrado("SOL_POLIZAS_LISTA_T", instruccion.ToString());

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    fechaDesdePolizaOrig = Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
                }
            }

            return fechaDesdePolizaOrig.GetValueOrDefault();
        }

        /// <summary>
        /// Fills every editor for the current branch: default dates, sector list, modality,
        /// transport routes and business types, and decides which group boxes are visible.
        /// </summary>
        private void CargaInicial(int diasAnio)
        {
            _vida = _referencias.Ramo.Tipo1.Trim().ToUpper() != "GENERALES";

            // The start defaults to today, at midnight for life branches or at noon otherwise; the
            // end starts empty and stays empty for branch 7.
            udteVigenteHasta.Value = null;
            udteVigenteDesde.Value = DesdeLimite(DateTime.Now);

            if (_referencias.Ramo.Id != 7)
            {
                // Default end is today plus diasAnio days, normalised to the end-of-day boundary.
                // The day difference below is taken against the start date at midnight, so with
                // diasAnio 366 and a 23:59:59 end it is 366 days and some hours, .Days gives 366,
                // and the end is moved back one day; with 365 it stays.
                _hasta = HastaLimite(DateTime.Now.AddDays(diasAnio));
                {
                    int dias = (_hasta.Value - new DateTime(udteVigenteDesde.DateTime.Year, udteVigenteDesde.DateTime.Month, udteVigenteDesde.DateTime.Day)).Days;

                    udteVigenteHasta.Value = dias == 366 ? _hasta.Value.AddDays(-1) : _hasta.Value;
                }
            }

            var ok = false;
            var visibleSector = false;

            // Sector is shown for the "FI" group except branches 20 and 33, and for branches 16
            // and 7.
            switch (_referencias.Ramo.Grupo)
            {
                case "FI":
                    if (_referencias.Ramo.Id == 20 || _referencias.Ramo.Id == 33)
                        break;
                    visibleSector = true;
                    ok = true;
                    break;
            }
            switch (_referencias.Ramo.Id)
            {
                case 16:
                case 7:
                    visibleSector = true;
                    ok = true;
                    break;
            }

            if (ok)
            {
                ugbSector.Visible = visibleSector;
                var dtSubramos = _referencias.DtSubRamos;
                // The item list is replaced only when the sub-branch table has rows; the first
                // item, if any, is preselected.
                if (dtSubramos.Rows.Count > 0)
                {
                    uceSector.Items.Clear();
                    foreach (DataRow row in dtSubramos.Rows)
                        uceSector.Items.Add(row["id"], row["descripcion"] as string);
                }
                uceSector.Value = null;
                if (uceSector.Items.Count > 0)
                    uceSector.Value = uceSector.Items[0].DataValue;
            }
            if (_referencias.Ramo.Id == 7)
            {
                ugbModalidad.Visible = true;
                uceModalidad.Value = "A";
            }
            if (_referencias.Ramo.Id == 7)
            {
                // Branch 7 also shows the general data group and the transport-route box.
                ugbSector.Visible = gbDatosGenerales.Visible = ugbViaDeTransporte.Visible = true;

                var dtViasTransporte = _parametros.TablaViasDeTransporte;
                if (dtViasTransporte.Rows.Count > 0)
                {
                    uceViaDeTransporte.Items.Clear();
                    foreach (DataRow row in dtViasTransporte.Rows)
                        uceViaDeTransporte.Items.Add(row["id"], row["descripcion"] as string);
                }

                // After preselecting the first loaded route, the value ends as the id "1".
                uceViaDeTransporte.Value = null;
                if (uceViaDeTransporte.Items.Count > 0)
                    uceViaDeTransporte.Value = uceViaDeTransporte.Items[0].DataValue;
                uceViaDeTransporte.Value = "1";
            }

            // Same condition as the sector logic but without branch 16, so for 16 the sector box
            // is visible inside a group box that stays hidden.
            if ((_referencias.Ramo.Grupo == "FI" && _referencias.Ramo.Id != 20 && _referencias.Ramo.Id != 33) || _referencias.Ramo.Id == 7)
                gbDatosGenerales.Visible = true;
            else
                gbDatosGenerales.Visible = false;

            // Business types load for every branch; the designer keeps their group box hidden, yet
            // Negocio still reads the selection.
            var tipoDeNegocios = _referencias.DtTiposDeNegocios;
            if (tipoDeNegocios.Rows.Count > 0)
            {
                uceTipoDeNegocio.Items.Clear();
                foreach (DataRow row in tipoDeNegocios.Rows)
                    uceTipoDeNegocio.Items.Add(row["id"], row["descripcion"] as string);
            }
            uceTipoDeNegocio.Value = null;
            if (uceTipoDeNegocio.Items.Count > 0)
                uceTipoDeNegocio.Value = uceTipoDeNegocio.Items[0].DataValue;
        }

        /// <summary>
        /// Requires vDesde to have a value (Value on an empty nullable throws) and the "Poliza"
        /// table to have a first row, whose office, branch, policy and annex feed the original-date
        /// lookup.
        /// </summary>
        private void SetearVigencia(int tipoDocumento, DateTime? vDesde, DateTime? vHasta)
        {
            es = new Estaticas();
            _fechaDesdePoliza = vDesde.Value;
            es.FechaDesde = FechaDesdePolizaOriginal(Convert.ToInt64(_poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["sucursal"].ToString()), Convert.ToInt32(_poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["ramo"].ToString()), Convert.ToInt32(_poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["poliza"].ToString()), _poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["anexo"].ToString());

            var desde = vDesde.Value;

            switch (tipoDocumento)
            {
                case 7:
                    if (vHasta.HasValue)
                    {
                        var hasta = vHasta.Value;
                        // Days are counted from the start at midnight to the end at 23:59:59, so
                        // an end 365 calendar days after the start gives 365 days and some hours,
                        // and .Days is 365.
                        var dias = (new DateTime(hasta.Year, hasta.Month, hasta.Day, 23, 59, 59) - new DateTime(desde.Year, desde.Month, desde.Day)).Days;

                        // The start may not go before the original policy date; with no row found
                        // this is DateTime.MinValue.
                        udteVigenteDesde.MinDate = es.FechaDesde;
                        desde = new DateTime(desde.Year, desde.Month, desde.Day, 0, 0, 0, 0);
                        // The end is rebuilt from start plus days so its time follows _vida:
                        // 23:59:59 for life branches, 11:59:59 otherwise.
                        var value = HastaLimite(desde.AddDays(dias));
                        if (value != null)
                            hasta = value.Value;

                        udteVigenteDesde.Value = desde;
                        udteVigenteHasta.Value = hasta;
                        uneDias.Value = dias;
                    }
                    break;
                default:
                    // Outside type 7 the start is truncated to midnight and the end always gets
                    // 23:59:59, whatever _vida is.
                    desde = new DateTime(desde.Year, desde.Month, desde.Day);
                    udteVigenteDesde.Value = desde;
                    if (vHasta.HasValue)
                    {
                        var aux = Convert.ToDateTime(vHasta);
                        aux = (new DateTime(aux.Year, aux.Month, aux.Day,23,59,59));
                        udteVigenteHasta.Value = aux;
                        uneDias.Value = (new DateTime(aux.Year, aux.Month, aux.Day, 23, 59, 59) - new DateTime(desde.Year, desde.Month, desde.Day, 0, 0, 0,0)).Days;
                    }
                    else
                        udteVigenteHasta.Value = null;

                    // Any exception from setting the end's MinDate is discarded and the method
                    // continues.
                    try
                    {
                        udteVigenteHasta.MinDate = desde;
                    }
                    catch { }
                    break;
            }
        }

        /// <summary>
        /// Binds the table to the combo, hides every column except displayMember, hides headers and
        /// widens that column to the combo's width; a displayMember missing from the columns makes
        /// the name lookup throw, and the exception is rethrown.
        /// </summary>
        public void cargar_combo(UltraCombo cbo, string displayMember, string valueMember, DataTable source)
        {
            try
            {
                cbo.DataSource = source;
                cbo.DisplayMember = displayMember;
                cbo.ValueMember = valueMember;

                var cols = cbo.DisplayLayout.Bands[0].Columns;
                if (cols.Count > 0)
                {
                    foreach (var col in cols)
                        col.Hidden = true;
                    cols[displayMember].Hidden = false;
                }

                cbo.DisplayLayout.Bands[0].ColHeadersVisible = false;
                cbo.DisplayLayout.Bands[0].Columns[displayMember].Width = cbo.Width;
            }
            catch (Exception ex) { throw ex; }
        }

        private void DlgDatosInicialesDePoliza_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// "OD" unlocks the business type and hides the embedded panel; "CA" and "CC" lock it at 0.
        /// Any change also resizes the dialog to the primary screen's working area.
        /// </summary>
        private void uosTipoContrato_ValueChanged(object sender, EventArgs e)
        {
            switch (uosTipoContrato.Value.ToString())
            {
                case "OD":
                    uceTipoDeNegocio.ReadOnly = false;
                    panelFormularioEmbebido.Visible = false;
                    break;
                case "CA":
                    uceTipoDeNegocio.ReadOnly = true;
                    uceTipoDeNegocio.Value = (object)0;
                    break;
                case "CC":
                    uceTipoDeNegocio.ReadOnly = true;
                    uceTipoDeNegocio.Value = (object)0;
                    break;
            }
            this.Size = Screen.PrimaryScreen.WorkingArea.Size;
        }

        private void ubtnContinuar_Click(object sender, EventArgs e)
        {
            // The button is declared with DialogResult.OK, so resetting to None keeps the dialog
            // open when a check below returns early; only the last line closes it with OK.
            DialogResult = DialogResult.None;

            // Moving focus here runs the Leave handler of whichever date or day editor had focus,
            // so its normalisation happens before the values are read.
            ubtnAceptar.Focus();

            if (udteVigenteHasta.Value != null)
            {
                // Rejects the range when the typed days differ from the computed ones: an end 365
                // days after the start at 23:59:59 gives t = 365, so uneDias must hold 365; an
                // empty days editor converts to 0 and fails unless t is 0.
                var dvd = new DateTime(udteVigenteDesde.DateTime.Year, udteVigenteDesde.DateTime.Month, udteVigenteDesde.DateTime.Day);
                var t = (udteVigenteHasta.DateTime - dvd).Days;
                var n = Convert.ToInt32(uneDias.Value);
                if (t != n)
                {
                    MessageBox.Show("El rango de vigencia es inválido.", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            if (_referencias.Ramo.Id == 7)
            {
                if (uceModalidad.Value == null)
                {
                    MessageBox.Show("Debe de seleccionar la modalidad de transporte", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The start is read through DateTime, which is never null, while the end keeps its
            // nullable value.
            _desde = udteVigenteDesde.DateTime;
            _hasta = (DateTime?)udteVigenteHasta.Value;
            Dias = (int?)uneDias.Value;

            // For collective branches 365 days keeps a 365-day year and any other count uses 360;
            // an empty Dias leaves DiasAnio as it was.
            if (_referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.Colectivos)
            {
                var DdiasAnio = Dias;
                switch (DdiasAnio)
                {
                    case null: break;
                    case 365: DiasAnio = 365; break;
                    case 366: DiasAnio = 360; break;
                    case 360: DiasAnio = 360; break;
                    case 361: DiasAnio = 360; break;
                    default:  DiasAnio = 360; break;
                }
            }
            else
                DiasAnio = 365;

            // Only "CA" reaches the contract check. An empty end date is rejected with a
            // message.
            if (TipoDeContrato != "OD" && TipoDeContrato != "CC")
            {
                if (!_hasta.HasValue)
                {
                    MessageBox.Show("Debe de ingresar la fecha de vigencia hasta", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Asks whether a contract for this company and branch covers the whole
                // start-to-end range; false blocks acceptance.
                var contratosVigentes = _referencias.ValidarContratoExistenteParaPoliza(_connectionInformation.SeguroAcceso.CodigoEmpresa, _referencias.Ramo.Id, _desde.Value, _hasta.Value);

                if (!contratosVigentes)
                {
                    MessageBox.Show("No existe Contratos vigentes para este ramo " + _referencias.Ramo.Descripcion + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
             
            DialogResult = DialogResult.OK;
        }

        private void ubtnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Public counterpart of SetearVigencia that skips the original-date lookup and returns
        /// silently on an empty start; both editors get the start as MinDate, so the end cannot
        /// precede it.
        /// </summary>
        public void SetVigencia(int tipoDocumento, DateTime? vDesde, DateTime? vHasta)
        {
            if (!vDesde.HasValue)
                return;

            var desde = vDesde.Value;

            switch (tipoDocumento)
            {
                case 7:
                    if (vHasta.HasValue)
                    {
                        var hasta = vHasta.Value;
                        // Same day count as in SetearVigencia: the end at 23:59:59 minus the start
                        // at midnight, truncated to whole days.
                        var dias = (new DateTime(hasta.Year, hasta.Month, hasta.Day,23,59,59) - new DateTime(desde.Year, desde.Month, desde.Day)).Days;

                        desde = new DateTime(desde.Year, desde.Month, desde.Day, 0, 0, 0, 0);
                        var value = HastaLimite(desde.AddDays(dias));
                        if (value != null)
                            hasta = value.Value;

                        udteVigenteDesde.MinDate = desde;
                        udteVigenteDesde.Value = desde;
                        udteVigenteHasta.MinDate = desde;
                        udteVigenteHasta.Value = hasta;
                        uneDias.Value = dias;
                    }
                    break;
                default:
                    desde = new DateTime(desde.Year, desde.Month, desde.Day);

                    udteVigenteDesde.MinDate = desde;
                    udteVigenteDesde.Value = desde;
                    udteVigenteHasta.MinDate = desde;

                    if (vHasta.HasValue)
                    {
                        var aux = Convert.ToDateTime(vHasta);
                        aux = (new DateTime(aux.Year, aux.Month, aux.Day, 23, 59, 59));
                        udteVigenteHasta.Value = aux;
                        uneDias.Value = (new DateTime(aux.Year, aux.Month, aux.Day, 23, 59, 59) - new DateTime(desde.Year, desde.Month, desde.Day, 0, 0, 0,0)).Days;
                    }
                    else
                        udteVigenteHasta.Value = null;
                    break;
            }
        }

        public DateTime? DesdeLimite()
        {
            return DesdeLimite(_desde);
        }

        /// <summary>
        /// Life branches start at 00:00:00, the rest at 12:00:00 of the same day; null stays null.
        /// </summary>
        public DateTime? DesdeLimite(DateTime? desde)
        {
            if (!desde.HasValue)
                return null;
            return _vida
                       ? new DateTime(desde.Value.Year, desde.Value.Month, desde.Value.Day, 0, 0, 0, 0)
                       : new DateTime(desde.Value.Year, desde.Value.Month, desde.Value.Day, 12, 0, 0, 0);
        }

        public DateTime? HastaLimite()
        {
            return HastaLimite(_hasta);
        }

        /// <summary>
        /// Life branches end at 23:59:59, the rest at 11:59:59, so a general policy runs noon to
        /// just before noon.
        /// </summary>
        public DateTime? HastaLimite(DateTime? hasta)
        {
            if (!hasta.HasValue)
                return null;
            return _vida
                       ? new DateTime(hasta.Value.Year, hasta.Value.Month, hasta.Value.Day, 23, 59, 59)
                       : new DateTime(hasta.Value.Year, hasta.Value.Month, hasta.Value.Day, 11, 59, 59);
        }

        private void DlgDatosInicialesDePoliza_LocationChanged(object sender, EventArgs e)
        {
        }

        private void DlgDatosInicialesDePoliza_Load(object sender, EventArgs e)
        {
        }

        private void uosTipoContrato_Click(object sender, EventArgs e)
        {
        }

        #region Metodos de control de fechas
        /// <summary>
        /// Out-of-range dates are replaced by the nearest bound after a message; that assignment
        /// raises this handler again, now within range.
        /// </summary>
        private void udteVigenteDesde_ValueChanged(object sender, EventArgs e)
        {
            if (udteVigenteDesde.Value == null)
                return;
            var d = (DateTime)udteVigenteDesde.Value;
            if (udteVigenteDesde.MaxDate < d)
            {
                MessageBox.Show("La fecha seleccionada no debe ser superior a '" + udteVigenteDesde.MaxDate.ToShortDateString() + "'");
                udteVigenteDesde.Value = udteVigenteDesde.MaxDate;
            }
            if (udteVigenteDesde.MinDate > d)
            {
                MessageBox.Show("La fecha seleccionada no debe ser inferior a '" + udteVigenteDesde.MinDate.ToShortDateString() + "'");
                udteVigenteDesde.Value = udteVigenteDesde.MinDate;
            }
        }

        private void udteVigenteHasta_ValueChanged(object sender, EventArgs e)
        {
            if (udteVigenteHasta.Value != null)
            {
                var d = (DateTime)udteVigenteHasta.Value;
                if (udteVigenteHasta.MaxDate < d)
                {
                    MessageBox.Show("La fecha seleccionada no debe ser superior a '" + udteVigenteHasta.MaxDate.ToShortDateString() + "'");
                    udteVigenteHasta.Value = udteVigenteHasta.MaxDate;
                }
                if (udteVigenteHasta.MinDate > d)
                {
                    MessageBox.Show("La fecha seleccionada no debe ser inferior a '" + udteVigenteHasta.MinDate.ToShortDateString() + "'");
                    udteVigenteHasta.Value = udteVigenteHasta.MinDate;
                }

                // IsDateValid guards against a partially typed date, in which case the days are
                // left untouched.
                if (!udteVigenteDesde.IsDateValid)
                    return;
                var desde = udteVigenteDesde.DateTime;
                if (!udteVigenteHasta.IsDateValid)
                    return;
                var hasta = udteVigenteHasta.DateTime;
                // Days are computed as in SetearVigencia, end at 23:59:59 minus start at midnight,
                // so an end on the same day as the start gives 0.
                uneDias.Value = (new DateTime(hasta.Year,hasta.Month, hasta.Day, 23, 59, 59) - new DateTime(desde.Year, desde.Month, desde.Day, 0 , 0, 0,0)).Days;
            }
            else
                uneDias.Value = null;
        }

        private void uneDias_ValueChanged(object sender, EventArgs e)
        {
        }

        private void udteVigenteDesde_Leave(object sender, EventArgs e)
        {
            try
            {
                PolizaVista.Band = 1;
                // The ValueChanged handlers are detached so the writes below neither clamp nor
                // recompute days; finally reattaches them even when the method returns early.
                udteVigenteDesde.ValueChanged       -= udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged       -= udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged                -= uneDias_ValueChanged;
                // An empty start falls back to MinDate and is then normalised to the branch's
                // start time.
                if(udteVigenteDesde.Value == null)
                    udteVigenteDesde.Value = udteVigenteDesde.MinDate;
                udteVigenteDesde.Value = DesdeLimite((DateTime)udteVigenteDesde.Value);
                var desde = Convert.ToDateTime(udteVigenteDesde.Value);
                // Leaving without changing the committed start does nothing else.
                if (Convert.ToDateTime(_desde) == desde)
                    return;
                _desde = desde;

                // Keeps the day count fixed by moving the end: start plus nDias, which keeps the
                // start's time of day. _hasta is not updated here; that happens when the end
                // editor is left or on accept.
                var nDias = (int?)Common.Common.DBNullToNull(uneDias.Value);
                if (nDias.HasValue)
                    udteVigenteHasta.Value = _desde.Value.AddDays(nDias.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                udteVigenteDesde.ValueChanged   += udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged   += udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged            += uneDias_ValueChanged;
            }
        }

        private void udteVigenteHasta_Leave(object sender, EventArgs e)
        {
            try
            {
                // Handlers are detached for the same reason as when leaving the start editor and
                // reattached in finally.
                udteVigenteDesde.ValueChanged       -= udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged       -= udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged                -= uneDias_ValueChanged;
                if (udteVigenteDesde.Value == null)
                    udteVigenteDesde.Value = udteVigenteDesde.MinDate;
                udteVigenteDesde.Value = DesdeLimite((DateTime)udteVigenteDesde.Value);
                var desde = Convert.ToDateTime(udteVigenteDesde.Value);
                var hasta = (DateTime?)udteVigenteHasta.Value;
                // Convert.ToDateTime turns null into DateTime.MinValue, so an empty editor with no
                // committed end counts as unchanged and returns.
                if (Convert.ToDateTime(_hasta) == Convert.ToDateTime(hasta))
                    return;

                if (!hasta.HasValue)
                {
                    uneDias.Value = null;
                    _hasta = null;
                }
                else
                {
                    try
                    {
                        // Normalises the end to the branch's closing time, commits it to _hasta
                        // and recomputes the days from the start.
                        hasta = HastaLimite(hasta.Value);
                        udteVigenteHasta.Value = hasta;
                        _hasta = hasta;
                     
                        if (udteVigenteDesde.Value == null || udteVigenteHasta.Value == null)
                            return;
                        var hasta2 = Convert.ToDateTime(udteVigenteHasta.Value);
                        uneDias.Value = ( new DateTime(hasta2.Year, hasta2.Month, hasta2.Day, 23, 59, 59) - new DateTime(desde.Year, desde.Month, desde.Day, 0, 0, 0,0)).Days;
                    }
                    catch (Exception ex)
                    {
                        // Recognises the editor's range exception by its English message text and
                        // shows the allowed range instead; any other error shows its own message.
                        if (ex.Message.Contains("The control's value cannot be set outside the range determined by the 'MinValue' and 'MaxValue' properties."))
                            MessageBox.Show("La fecha de vigencia no puede ser menor a '" + udteVigenteHasta.MinDate.ToShortDateString() + "' o mayor a '" + udteVigenteHasta.MaxDate.ToShortDateString() + "'.");
                        else
                            MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            finally
            {
                udteVigenteDesde.ValueChanged       += udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged       += udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged                += uneDias_ValueChanged;
            }
        }

        /// <summary>
        /// Derives the end from start plus the typed days and normalises it; an empty days value
        /// clears the end. The new end also becomes the end editor's MinDate, so it cannot later be
        /// moved earlier. Neither _desde nor _hasta changes here, and exceptions are not caught but
        /// the handlers are still reattached.
        /// </summary>
        private void uneDias_Leave(object sender, EventArgs e)
        {
            try
            {
                udteVigenteDesde.ValueChanged       -= udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged       -= udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged                -= uneDias_ValueChanged;
                DateTime? hasta = null;
                if (udteVigenteDesde.Value == null)
                    udteVigenteDesde.Value = udteVigenteDesde.MinDate;
                udteVigenteDesde.Value = DesdeLimite((DateTime)udteVigenteDesde.Value);
                var desde = Convert.ToDateTime(udteVigenteDesde.Value);
                var nDias = (int?)Common.Common.DBNullToNull(uneDias.Value);
                if (nDias.HasValue)
                    hasta = HastaLimite(desde.AddDays(nDias.Value));
                udteVigenteDesde.Value = desde;
                if (hasta.HasValue)
                    udteVigenteHasta.MinDate = hasta.Value;
                udteVigenteHasta.Value = hasta;
            }
            finally
            {
                udteVigenteDesde.ValueChanged       += udteVigenteDesde_ValueChanged;
                udteVigenteHasta.ValueChanged       += udteVigenteHasta_ValueChanged;
                uneDias.ValueChanged                += uneDias_ValueChanged;
            }
        }

        #endregion
    }
}
