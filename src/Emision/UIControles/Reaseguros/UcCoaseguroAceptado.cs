/*
 * A WinForms control that edits one coinsurance record in the policy's "PolizaAseguros" table.
 * Assigning Poliza for a policy whose main annex has contract type "CA" does one of two things. If
 * the table is empty, it creates and adds a new row with the fields locked. Otherwise it binds the
 * first row and loads its values into the editors through CargarDatos. From then on, each editor's
 * change handler writes its value straight into the shared DrPolizaAseguros row. Picking a leader
 * company through the search form fills txtLider and unlocks the fields, so Poliza must be set
 * before that button is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Emision.UIControles.Reaseguros
{
  public class UcCoaseguroAceptado : UserControl
  {
    /// <summary>
    /// Backing value for Estilo. Setting Estilo stores it here and then calls CambiarEstilo.
    /// </summary>
    private Utilidad.Enumeradores.EstadosAcciones _estilo;
    private Poliza _poliza;
    /// <summary>
    /// The row every change handler writes into. It stays null until Poliza is set to a "CA"
    /// policy, and while it is null all handlers return without writing.
    /// </summary>
    public System.Data.DataRow DrPolizaAseguros;
    private UltraLabel ultraLabel25;
    private UltraLabel ultraLabel1;
    private UltraDateTimeEditor dtpFechaNeg;
    private UltraDateTimeEditor dtpFechaAcept;
    private UltraLabel ultraLabel2;
    private UltraTextEditor txtLider;
    private UltraLabel ultraLabel3;
    public UltraNumericEditor txtPorcParticipacion;
    public UltraNumericEditor txtComisionManejo;
    private UltraLabel ultraLabel4;
    public UltraNumericEditor txtPorcManejo;
    private UltraLabel ultraLabel5;
    private UltraLabel ultraLabel6;
    public UltraNumericEditor txtPorcBroker;
    private UltraLabel ultraLabel7;
    public UltraNumericEditor txtComisionBroker;
    private UltraLabel ultraLabel8;
    private UltraLabel ultraLabel9;
    private UltraTextEditor txtCoaseguro;
    private UltraTextEditor txtPolizaCedente;
    private UltraLabel ultraLabel10;
    private UltraTextEditor txtAnexoCedente;
    private UltraLabel ultraLabel11;
    private UltraTextEditor txtFactura;
    private IContainer components = null;

    public UcCoaseguroAceptado()
    {
      this.InitializeComponent();
    }

    public decimal PrimaNeta { get; set; }

    public Poliza Poliza
    {
      get
      {
        return this._poliza;
      }
      set
      {
        this._poliza = value;
        // A null policy or a non-"CA" contract returns early, so DrPolizaAseguros keeps whatever
        // row it held before and nothing is loaded into the editors.
        if (this._poliza == null)
          return;
        if (this.Poliza.AnexoPrincipal.TipoContrato != "CA")
          return;
        // An empty table means no coinsurance record exists yet. A new row is built from the main
        // annex keys plus the dates currently shown in the two pickers.
        if (this.Poliza.DatosDePoliza.Tables["PolizaAseguros"].Rows.Count == 0 && this.Poliza.AnexoPrincipal.TipoContrato == "CA")
        {
          this.DrPolizaAseguros = this.Poliza.DatosDePoliza.Tables["PolizaAseguros"].NewRow();
          this.DrPolizaAseguros["ciaId"] = this.Poliza.AnexoPrincipal.CiaId;
          this.DrPolizaAseguros["sucursal"] = this.Poliza.AnexoPrincipal.Sucursal;
          this.DrPolizaAseguros["ramo"] = this.Poliza.AnexoPrincipal.Ramo;
          this.DrPolizaAseguros["poliza"] = this.Poliza.AnexoPrincipal.Poliza;
          this.DrPolizaAseguros["anexo"] = this.Poliza.AnexoPrincipal.Anexo;
          this.DrPolizaAseguros["tipoContrato"] = this.Poliza.AnexoPrincipal.TipoContrato;
          this.DrPolizaAseguros["fecha_negociacion"] = this.dtpFechaNeg.DateTime;
          this.DrPolizaAseguros["fecha_aceptacion"] = this.dtpFechaAcept.DateTime;
          // The row is added to the policy's own table, so edits made later through the handlers
          // end up in the data the policy carries.
          this.Poliza.DatosDePoliza.Tables["PolizaAseguros"].Rows.Add(this.DrPolizaAseguros);
          // Fields stay disabled until SetReaseguradora enables them after a leader is chosen.
          this.FormatoCampos(false);
        }
        else
        {
          // Only the first row is bound. Any further rows in the table are ignored by this
          // control.
          this.DrPolizaAseguros = this.Poliza.DatosDePoliza.Tables["PolizaAseguros"].Rows[0];
          if (this.DrPolizaAseguros == null)
            return;
          this.CargarDatos();
        }
      }
    }

    public Utilidad.Enumeradores.EstadosAcciones Estilo
    {
      get
      {
        return this._estilo;
      }
      set
      {
        this._estilo = value;
        this.CambiarEstilo();
      }
    }

    private void UcCoaseguroAceptado_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Opens the search form without blocking, docked at the bottom and sharing the host form's MDI
    /// parent. Its Buscar event runs queries through Poliza.Transaction, and its Exportar event
    /// hands the chosen result to SetReaseguradora. Because Show returns at once, the finally block
    /// restores the cursor as soon as the form opens, not when the search ends. Any exception is
    /// shown in a message box captioned with this control's Text.
    /// </summary>
    private void txtLider_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        Common_UI.Busqueda.SegurosBusqueda segurosBusqueda = new Common_UI.Busqueda.SegurosBusqueda(this.Parent.FindForm())
        {
          MdiParent = this.Parent.FindForm()?.MdiParent,
          Dock = DockStyle.Bottom
        };
        segurosBusqueda.Buscar += new TransactionHandler(this.Poliza.Transaction);
        segurosBusqueda.Exportar += new ExportarHandler(this.SetReaseguradora);
        segurosBusqueda.Procedimiento = "SOL_SEGURO_COASEGURADORA_CI";
        segurosBusqueda.NumeroColumnaCampoConsulta = 0;
        segurosBusqueda.NumeroColumnaValorConsulta = 1;
        segurosBusqueda.sp_bus.InitializeLayout += new InitializeLayoutEventHandler(this.SpBusOnInitializeLayout);
        segurosBusqueda.DatosBusqueda = new object[3]
        {
          "0",
          "%",
          "True"
        };
        segurosBusqueda.Show();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Takes only the first row of the first returned table. An empty table changes nothing.
    /// </summary>
    private void SetReaseguradora(System.Data.DataSet reaseguradora)
    {
      System.Data.DataTable table = reaseguradora.Tables[0];
      if (!(table.Rows.Count > 0))
        return;
      // Fields are unlocked only when a bound row exists for a "CA" policy.
      if (this.Poliza.AnexoPrincipal.TipoContrato == "CA" && this.DrPolizaAseguros != null)
        this.FormatoCampos(true);
      // Tag must be set before Text. Setting Text raises txtLider_TextChanged, which reads Tag to
      // fill codigo_compania; in the other order the row would get the previous code. For example,
      // Tag "15" then Text "X" stores codigo_compania 15 and razonSocial "X".
      this.txtLider.Tag = table.Rows[0]["Codigo"].ToString();
      this.txtLider.Text = table.Rows[0]["Razon Social"].ToString();
    }

    /// <summary>
    /// Column names must match those returned by the search procedure, or the indexer lookup fails.
    /// </summary>
    private void SpBusOnInitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      ColumnsCollection columns = e.Layout.Bands[0].Columns;
      columns["Codigo"].Width = 80;
      columns["Razon Social"].Width = 250;
    }

    /// <summary>
    /// Each handler from here on copies one editor into one column of DrPolizaAseguros, and does
    /// nothing while no row is bound.
    /// </summary>
    private void dtpFechaNeg_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null)
        return;
      this.DrPolizaAseguros["fecha_negociacion"] = this.dtpFechaNeg.DateTime;
    }

    private void dtpFechaAcept_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null)
        return;
      this.DrPolizaAseguros["fecha_aceptacion"] = this.dtpFechaAcept.DateTime;
    }

    private void txtLider_TextChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null)
        return;
      // codigo_compania is written only when Tag holds text, parsed as an int. razonSocial is
      // written every time.
      if (!string.IsNullOrEmpty(this.txtLider.Tag.ToString()))
        this.DrPolizaAseguros["codigo_compania"] = int.Parse(this.txtLider.Tag.ToString());
      this.DrPolizaAseguros["razonSocial"] = this.txtLider.Text;
    }

    private void txtPolizaCedente_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null)
        return;
      this.DrPolizaAseguros["polizaCedente"] = this.txtPolizaCedente.Text;
    }

    private void txtAnexoCedente_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null)
        return;
      this.DrPolizaAseguros["anexoCedente"] = this.txtAnexoCedente.Text;
    }

    /// <summary>
    /// The numeric handlers skip a null or blank value, so clearing an editor leaves the column's
    /// previous value in place. The value round-trips through ToString and decimal.Parse in the
    /// current culture; for example, 12.5 becomes "12.5" and then 12.5m.
    /// </summary>
    private void txtPorcParticipacion_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null || this.txtPorcParticipacion.Value == null || string.IsNullOrEmpty(this.txtPorcParticipacion.Value.ToString()))
        return;
      this.DrPolizaAseguros["participacion"] = decimal.Parse(this.txtPorcParticipacion.Value.ToString());
    }

    private void txtPorcManejo_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null || this.txtPorcManejo.Value == null || string.IsNullOrEmpty(this.txtPorcManejo.Value.ToString()))
        return;
      this.DrPolizaAseguros["comision_manejo"] = decimal.Parse(this.txtPorcManejo.Value.ToString());
    }

    private void txtComisionManejo_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null || this.txtComisionManejo.Value == null || string.IsNullOrEmpty(this.txtComisionManejo.Value.ToString()))
        return;
      this.DrPolizaAseguros["valor_comision_manejo"] = decimal.Parse(this.txtComisionManejo.Value.ToString());
    }

    private void txtPorcBroker_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null || this.txtPorcBroker.Value == null || string.IsNullOrEmpty(this.txtPorcBroker.Value.ToString()))
        return;
      this.DrPolizaAseguros["comision_broker"] = decimal.Parse(this.txtPorcBroker.Value.ToString());
    }

    private void txtComisionBroker_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null || this.txtComisionBroker.Value == null || string.IsNullOrEmpty(this.txtComisionBroker.Value.ToString()))
        return;
      this.DrPolizaAseguros["valor_comision_broker"] = decimal.Parse(this.txtComisionBroker.Value.ToString());
    }

    private void txtFactura_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null)
        return;
      this.DrPolizaAseguros["documento"] = this.txtFactura.Text;
    }

    private void txtCoaseguro_ValueChanged(object sender, EventArgs e)
    {
      if (this.DrPolizaAseguros == null)
        return;
      this.DrPolizaAseguros["numero_aplicacion"] = this.txtCoaseguro.Text;
    }

    private void CambiarEstilo()
    {
    }

    /// <summary>
    /// Fills the editors from the bound row, assuming DrPolizaAseguros is already set. Every change
    /// handler is detached first so the assignments do not write back into the row mid-load.
    /// Without this, setting txtLider.Text would run txtLider_TextChanged before Tag is loaded.
    /// </summary>
    private void CargarDatos()
    {
      if (this.Poliza.AnexoPrincipal.TipoContrato != "CA")
        return;
      this.dtpFechaNeg.ValueChanged -= new EventHandler(this.dtpFechaNeg_ValueChanged);
      this.dtpFechaAcept.ValueChanged -= new EventHandler(this.dtpFechaAcept_ValueChanged);
      this.txtLider.TextChanged -= new EventHandler(this.txtLider_TextChanged);
      this.txtPolizaCedente.ValueChanged -= new EventHandler(this.txtPolizaCedente_ValueChanged);
      this.txtAnexoCedente.ValueChanged -= new EventHandler(this.txtAnexoCedente_ValueChanged);
      this.txtPorcParticipacion.ValueChanged -= new EventHandler(this.txtPorcParticipacion_ValueChanged);
      this.txtPorcManejo.ValueChanged -= new EventHandler(this.txtPorcManejo_ValueChanged);
      this.txtComisionManejo.ValueChanged -= new EventHandler(this.txtComisionManejo_ValueChanged);
      this.txtPorcBroker.ValueChanged -= new EventHandler(this.txtPorcBroker_ValueChanged);
      this.txtComisionBroker.ValueChanged -= new EventHandler(this.txtComisionBroker_ValueChanged);
      this.txtFactura.ValueChanged -= new EventHandler(this.txtFactura_ValueChanged);
      this.txtCoaseguro.ValueChanged -= new EventHandler(this.txtCoaseguro_ValueChanged);
      // A DBNull or empty date gives "" from ToString and falls back to now. The picker then shows
      // today, but the row keeps its empty value because the handlers are detached.
      if (this.DrPolizaAseguros["fecha_negociacion"] != null && this.DrPolizaAseguros["fecha_negociacion"].ToString() != "")
        this.dtpFechaNeg.Value = DateTime.Parse(this.DrPolizaAseguros["fecha_negociacion"].ToString());
      else
        this.dtpFechaNeg.Value = DateTime.Now;
      if (this.DrPolizaAseguros["fecha_aceptacion"] != null && this.DrPolizaAseguros["fecha_aceptacion"].ToString() != "")
        this.dtpFechaAcept.Value = DateTime.Parse(this.DrPolizaAseguros["fecha_aceptacion"].ToString());
      else
        this.dtpFechaAcept.Value = DateTime.Now;
      // The order of Text and Tag does not matter here, since txtLider_TextChanged is detached.
      this.txtLider.Text = this.DrPolizaAseguros["razonSocial"].ToString();
      this.txtLider.Tag = this.DrPolizaAseguros["codigo_compania"].ToString();
      this.txtPolizaCedente.Text = this.DrPolizaAseguros["polizaCedente"].ToString();
      this.txtAnexoCedente.Text = this.DrPolizaAseguros["AnexoCedente"].ToString();
      // An empty numeric column becomes null in the editor, which is allowed because these editors
      // are Nullable. Otherwise the value is parsed as a decimal.
      this.txtPorcParticipacion.Value = string.IsNullOrEmpty(this.DrPolizaAseguros["participacion"].ToString()) ? null : (object) decimal.Parse(this.DrPolizaAseguros["participacion"].ToString());
      this.txtPorcManejo.Value = string.IsNullOrEmpty(this.DrPolizaAseguros["comision_manejo"].ToString()) ? null : (object) decimal.Parse(this.DrPolizaAseguros["comision_manejo"].ToString());
      this.txtComisionManejo.Value = string.IsNullOrEmpty(this.DrPolizaAseguros["valor_comision_manejo"].ToString()) ? null : (object) decimal.Parse(this.DrPolizaAseguros["valor_comision_manejo"].ToString());
      this.txtPorcBroker.Value = string.IsNullOrEmpty(this.DrPolizaAseguros["comision_broker"].ToString()) ? null : (object) decimal.Parse(this.DrPolizaAseguros["comision_broker"].ToString());
      this.txtComisionBroker.Value = string.IsNullOrEmpty(this.DrPolizaAseguros["valor_comision_broker"].ToString()) ? null : (object) decimal.Parse(this.DrPolizaAseguros["valor_comision_broker"].ToString());
      this.txtFactura.Text = this.DrPolizaAseguros["documento"].ToString();
      this.txtCoaseguro.Text = this.DrPolizaAseguros["numero_aplicacion"].ToString();
      // Each handler removed above is added back exactly once, so none ends up attached twice.
      this.dtpFechaNeg.ValueChanged += new EventHandler(this.dtpFechaNeg_ValueChanged);
      this.dtpFechaAcept.ValueChanged += new EventHandler(this.dtpFechaAcept_ValueChanged);
      this.txtLider.TextChanged += new EventHandler(this.txtLider_TextChanged);
      this.txtPolizaCedente.ValueChanged += new EventHandler(this.txtPolizaCedente_ValueChanged);
      this.txtAnexoCedente.ValueChanged += new EventHandler(this.txtAnexoCedente_ValueChanged);
      this.txtPorcParticipacion.ValueChanged += new EventHandler(this.txtPorcParticipacion_ValueChanged);
      this.txtPorcManejo.ValueChanged += new EventHandler(this.txtPorcManejo_ValueChanged);
      this.txtComisionManejo.ValueChanged += new EventHandler(this.txtComisionManejo_ValueChanged);
      this.txtPorcBroker.ValueChanged += new EventHandler(this.txtPorcBroker_ValueChanged);
      this.txtComisionBroker.ValueChanged += new EventHandler(this.txtComisionBroker_ValueChanged);
      this.txtFactura.ValueChanged += new EventHandler(this.txtFactura_ValueChanged);
      this.txtCoaseguro.ValueChanged += new EventHandler(this.txtCoaseguro_ValueChanged);
    }

    /// <summary>
    /// Locks or unlocks the nine editors for cedent policy and annex, percentages, amounts, invoice
    /// and coinsurance number. The date pickers and txtLider are left alone, so a leader can still
    /// be chosen while the rest is locked.
    /// </summary>
    private void FormatoCampos(bool habilitar)
    {
      this.txtPolizaCedente.Enabled = habilitar;
      this.txtAnexoCedente.Enabled = habilitar;
      this.txtPorcParticipacion.Enabled = habilitar;
      this.txtPorcManejo.Enabled = habilitar;
      this.txtComisionManejo.Enabled = habilitar;
      this.txtPorcBroker.Enabled = habilitar;
      this.txtComisionBroker.Enabled = habilitar;
      this.txtFactura.Enabled = habilitar;
      this.txtCoaseguro.Enabled = habilitar;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and attaches each change handler once, which CargarDatos later detaches
    /// and re-attaches. Percentage editors accept 0 to 1000 with up to four decimals, and the
    /// amount editors take a signed currency mask. All numeric editors are Nullable so they can
    /// show an empty value. txtLider is ReadOnly, so its text changes only through SetReaseguradora
    /// or CargarDatos.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      EditorButton editorButton1 = new EditorButton();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      this.ultraLabel25 = new UltraLabel();
      this.ultraLabel1 = new UltraLabel();
      this.dtpFechaNeg = new UltraDateTimeEditor();
      this.dtpFechaAcept = new UltraDateTimeEditor();
      this.ultraLabel2 = new UltraLabel();
      this.txtLider = new UltraTextEditor();
      this.ultraLabel3 = new UltraLabel();
      this.txtPorcParticipacion = new UltraNumericEditor();
      this.txtComisionManejo = new UltraNumericEditor();
      this.ultraLabel4 = new UltraLabel();
      this.txtPorcManejo = new UltraNumericEditor();
      this.ultraLabel5 = new UltraLabel();
      this.ultraLabel6 = new UltraLabel();
      this.txtPorcBroker = new UltraNumericEditor();
      this.ultraLabel7 = new UltraLabel();
      this.txtComisionBroker = new UltraNumericEditor();
      this.ultraLabel8 = new UltraLabel();
      this.ultraLabel9 = new UltraLabel();
      this.txtCoaseguro = new UltraTextEditor();
      this.txtPolizaCedente = new UltraTextEditor();
      this.ultraLabel10 = new UltraLabel();
      this.txtAnexoCedente = new UltraTextEditor();
      this.ultraLabel11 = new UltraLabel();
      this.txtFactura = new UltraTextEditor();
      ((ISupportInitialize) this.dtpFechaNeg).BeginInit();
      ((ISupportInitialize) this.dtpFechaAcept).BeginInit();
      ((ISupportInitialize) this.txtLider).BeginInit();
      ((ISupportInitialize) this.txtPorcParticipacion).BeginInit();
      ((ISupportInitialize) this.txtComisionManejo).BeginInit();
      ((ISupportInitialize) this.txtPorcManejo).BeginInit();
      ((ISupportInitialize) this.txtPorcBroker).BeginInit();
      ((ISupportInitialize) this.txtComisionBroker).BeginInit();
      ((ISupportInitialize) this.txtCoaseguro).BeginInit();
      ((ISupportInitialize) this.txtPolizaCedente).BeginInit();
      ((ISupportInitialize) this.txtAnexoCedente).BeginInit();
      ((ISupportInitialize) this.txtFactura).BeginInit();
      this.SuspendLayout();
      appearance1.BackColor = Color.Transparent;
      appearance1.BorderColor3DBase = Color.WhiteSmoke;
      appearance1.ForeColorDisabled = Color.Black;
      appearance1.TextVAlignAsString = "Middle";
      this.ultraLabel25.Appearance = appearance1;
      this.ultraLabel25.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel25.Location = new Point(22, 18);
      this.ultraLabel25.Name = "ultraLabel25";
      this.ultraLabel25.Size = new Size(70, 19);
      this.ultraLabel25.TabIndex = 99;
      this.ultraLabel25.Text = "Fecha Neg.";
      appearance2.BackColor = Color.Transparent;
      appearance2.BorderColor3DBase = Color.WhiteSmoke;
      appearance2.ForeColorDisabled = Color.Black;
      appearance2.TextVAlignAsString = "Middle";
      this.ultraLabel1.Appearance = appearance2;
      this.ultraLabel1.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel1.Location = new Point(190, 18);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new Size(76, 19);
      this.ultraLabel1.TabIndex = 100;
      this.ultraLabel1.Text = "Fecha Acep.";
      this.dtpFechaNeg.Location = new Point(97, 17);
      this.dtpFechaNeg.Name = "dtpFechaNeg";
      this.dtpFechaNeg.Size = new Size(87, 21);
      this.dtpFechaNeg.TabIndex = 120;
      this.dtpFechaNeg.ValueChanged += new EventHandler(this.dtpFechaNeg_ValueChanged);
      this.dtpFechaAcept.Location = new Point(272, 18);
      this.dtpFechaAcept.Name = "dtpFechaAcept";
      this.dtpFechaAcept.Size = new Size(87, 21);
      this.dtpFechaAcept.TabIndex = 121;
      this.dtpFechaAcept.ValueChanged += new EventHandler(this.dtpFechaAcept_ValueChanged);
      appearance3.BackColor = Color.Transparent;
      appearance3.BorderColor3DBase = Color.WhiteSmoke;
      appearance3.ForeColorDisabled = Color.Black;
      appearance3.TextVAlignAsString = "Middle";
      this.ultraLabel2.Appearance = appearance3;
      this.ultraLabel2.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel2.Location = new Point(22, 43);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new Size(83, 19);
      this.ultraLabel2.TabIndex = 122;
      this.ultraLabel2.Text = "Nombre Líder";
      appearance4.Image = MdlPolizasEmisionUI.Properties.Resources.FindHS;
      editorButton1.Appearance = appearance4;
      this.txtLider.ButtonsRight.Add(editorButton1);
      this.txtLider.Location = new Point(111, 41);
      this.txtLider.Name = "txtLider";
      this.txtLider.ReadOnly = true;
      this.txtLider.Size = new Size(441, 21);
      this.txtLider.TabIndex = 130;
      this.txtLider.EditorButtonClick += new EditorButtonEventHandler(this.txtLider_EditorButtonClick);
      this.txtLider.TextChanged += new EventHandler(this.txtLider_TextChanged);
      appearance5.BackColor = Color.Transparent;
      appearance5.BorderColor3DBase = Color.WhiteSmoke;
      appearance5.ForeColorDisabled = Color.Black;
      appearance5.TextVAlignAsString = "Middle";
      this.ultraLabel3.Appearance = appearance5;
      this.ultraLabel3.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel3.Location = new Point(22, 93);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new Size(94, 19);
      this.ultraLabel3.TabIndex = 131;
      this.ultraLabel3.Text = "% Participación";
      this.txtPorcParticipacion.Location = new Point(120, 91);
      this.txtPorcParticipacion.Margin = new System.Windows.Forms.Padding(1);
      this.txtPorcParticipacion.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      this.txtPorcParticipacion.MaskInput = "n,nnn.nnnn";
      this.txtPorcParticipacion.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
      this.txtPorcParticipacion.MinValue = 0;
      this.txtPorcParticipacion.Name = "txtPorcParticipacion";
      this.txtPorcParticipacion.Nullable = true;
      this.txtPorcParticipacion.NumericType = NumericType.Decimal;
      this.txtPorcParticipacion.PromptChar = ' ';
      this.txtPorcParticipacion.Size = new Size(96, 21);
      this.txtPorcParticipacion.TabIndex = 132;
      this.txtPorcParticipacion.ValueChanged += new EventHandler(this.txtPorcParticipacion_ValueChanged);
      this.txtComisionManejo.FormatString = "";
      this.txtComisionManejo.Location = new Point(318, 118);
      this.txtComisionManejo.Margin = new System.Windows.Forms.Padding(1);
      this.txtComisionManejo.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      this.txtComisionManejo.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
      this.txtComisionManejo.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
      this.txtComisionManejo.MinValue = new decimal(new int[] { -727379969, 232, 0, int.MinValue });
      this.txtComisionManejo.Name = "txtComisionManejo";
      this.txtComisionManejo.Nullable = true;
      this.txtComisionManejo.NumericType = NumericType.Decimal;
      this.txtComisionManejo.PromptChar = ' ';
      this.txtComisionManejo.Size = new Size(96, 21);
      this.txtComisionManejo.TabIndex = 133;
      this.txtComisionManejo.ValueChanged += new EventHandler(this.txtComisionManejo_ValueChanged);
      appearance6.BackColor = Color.Transparent;
      appearance6.BorderColor3DBase = Color.WhiteSmoke;
      appearance6.ForeColorDisabled = Color.Black;
      appearance6.TextVAlignAsString = "Middle";
      this.ultraLabel4.Appearance = appearance6;
      this.ultraLabel4.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel4.Location = new Point(22, 118);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new Size(94, 19);
      this.ultraLabel4.TabIndex = 134;
      this.ultraLabel4.Text = "% Com. Manejo";
      this.txtPorcManejo.Location = new Point(120, 116);
      this.txtPorcManejo.Margin = new System.Windows.Forms.Padding(1);
      this.txtPorcManejo.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      this.txtPorcManejo.MaskInput = "n,nnn.nnnn";
      this.txtPorcManejo.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
      this.txtPorcManejo.MinValue = 0;
      this.txtPorcManejo.Name = "txtPorcManejo";
      this.txtPorcManejo.Nullable = true;
      this.txtPorcManejo.NumericType = NumericType.Decimal;
      this.txtPorcManejo.PromptChar = ' ';
      this.txtPorcManejo.Size = new Size(96, 21);
      this.txtPorcManejo.TabIndex = 135;
      this.txtPorcManejo.ValueChanged += new EventHandler(this.txtPorcManejo_ValueChanged);
      appearance7.BackColor = Color.Transparent;
      appearance7.BorderColor3DBase = Color.WhiteSmoke;
      appearance7.ForeColorDisabled = Color.Black;
      appearance7.TextVAlignAsString = "Middle";
      this.ultraLabel5.Appearance = appearance7;
      this.ultraLabel5.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel5.Location = new Point(220, 118);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new Size(94, 19);
      this.ultraLabel5.TabIndex = 136;
      this.ultraLabel5.Text = "Com. Manejo";
      appearance8.BackColor = Color.Transparent;
      appearance8.BorderColor3DBase = Color.WhiteSmoke;
      appearance8.ForeColorDisabled = Color.Black;
      appearance8.TextVAlignAsString = "Middle";
      this.ultraLabel6.Appearance = appearance8;
      this.ultraLabel6.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel6.Location = new Point(220, 143);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new Size(94, 19);
      this.ultraLabel6.TabIndex = 140;
      this.ultraLabel6.Text = "Com. Bróker";
      this.txtPorcBroker.Location = new Point(120, 141);
      this.txtPorcBroker.Margin = new System.Windows.Forms.Padding(1);
      this.txtPorcBroker.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      this.txtPorcBroker.MaskInput = "n,nnn.nnnn";
      this.txtPorcBroker.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
      this.txtPorcBroker.MinValue = 0;
      this.txtPorcBroker.Name = "txtPorcBroker";
      this.txtPorcBroker.Nullable = true;
      this.txtPorcBroker.NumericType = NumericType.Decimal;
      this.txtPorcBroker.PromptChar = ' ';
      this.txtPorcBroker.Size = new Size(96, 21);
      this.txtPorcBroker.TabIndex = 139;
      this.txtPorcBroker.ValueChanged += new EventHandler(this.txtPorcBroker_ValueChanged);
      appearance9.BackColor = Color.Transparent;
      appearance9.BorderColor3DBase = Color.WhiteSmoke;
      appearance9.ForeColorDisabled = Color.Black;
      appearance9.TextVAlignAsString = "Middle";
      this.ultraLabel7.Appearance = appearance9;
      this.ultraLabel7.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel7.Location = new Point(22, 143);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new Size(94, 19);
      this.ultraLabel7.TabIndex = 138;
      this.ultraLabel7.Text = "% Com. Bróker";
      this.txtComisionBroker.FormatString = "";
      this.txtComisionBroker.Location = new Point(318, 143);
      this.txtComisionBroker.Margin = new System.Windows.Forms.Padding(1);
      this.txtComisionBroker.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      this.txtComisionBroker.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
      this.txtComisionBroker.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
      this.txtComisionBroker.MinValue = new decimal(new int[] { -727379969, 232, 0, int.MinValue });
      this.txtComisionBroker.Name = "txtComisionBroker";
      this.txtComisionBroker.Nullable = true;
      this.txtComisionBroker.NumericType = NumericType.Decimal;
      this.txtComisionBroker.PromptChar = ' ';
      this.txtComisionBroker.Size = new Size(96, 21);
      this.txtComisionBroker.TabIndex = 137;
      this.txtComisionBroker.ValueChanged += new EventHandler(this.txtComisionBroker_ValueChanged);
      appearance10.BackColor = Color.Transparent;
      appearance10.BorderColor3DBase = Color.WhiteSmoke;
      appearance10.ForeColorDisabled = Color.Black;
      appearance10.TextVAlignAsString = "Middle";
      this.ultraLabel8.Appearance = appearance10;
      this.ultraLabel8.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel8.Location = new Point(22, 166);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new Size(94, 19);
      this.ultraLabel8.TabIndex = 141;
      this.ultraLabel8.Text = "No. Factura";
      appearance11.BackColor = Color.Transparent;
      appearance11.BorderColor3DBase = Color.WhiteSmoke;
      appearance11.ForeColorDisabled = Color.Black;
      appearance11.TextVAlignAsString = "Middle";
      this.ultraLabel9.Appearance = appearance11;
      this.ultraLabel9.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel9.Location = new Point(22, 191);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new Size(94, 19);
      this.ultraLabel9.TabIndex = 143;
      this.ultraLabel9.Text = "No. Coaseguro";
      this.txtCoaseguro.Location = new Point(120, 189);
      this.txtCoaseguro.Name = "txtCoaseguro";
      this.txtCoaseguro.Size = new Size(135, 21);
      this.txtCoaseguro.TabIndex = 144;
      this.txtCoaseguro.ValueChanged += new EventHandler(this.txtCoaseguro_ValueChanged);
      this.txtPolizaCedente.Location = new Point(111, 66);
      this.txtPolizaCedente.Name = "txtPolizaCedente";
      this.txtPolizaCedente.Size = new Size(135, 21);
      this.txtPolizaCedente.TabIndex = 146;
      this.txtPolizaCedente.ValueChanged += new EventHandler(this.txtPolizaCedente_ValueChanged);
      appearance12.BackColor = Color.Transparent;
      appearance12.BorderColor3DBase = Color.WhiteSmoke;
      appearance12.ForeColorDisabled = Color.Black;
      appearance12.TextVAlignAsString = "Middle";
      this.ultraLabel10.Appearance = appearance12;
      this.ultraLabel10.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel10.Location = new Point(22, 68);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new Size(83, 19);
      this.ultraLabel10.TabIndex = 145;
      this.ultraLabel10.Text = "Póliza";
      this.txtAnexoCedente.Location = new Point(341, 66);
      this.txtAnexoCedente.Name = "txtAnexoCedente";
      this.txtAnexoCedente.Size = new Size(211, 21);
      this.txtAnexoCedente.TabIndex = 148;
      this.txtAnexoCedente.ValueChanged += new EventHandler(this.txtAnexoCedente_ValueChanged);
      appearance13.BackColor = Color.Transparent;
      appearance13.BorderColor3DBase = Color.WhiteSmoke;
      appearance13.ForeColorDisabled = Color.Black;
      appearance13.TextVAlignAsString = "Middle";
      this.ultraLabel11.Appearance = appearance13;
      this.ultraLabel11.BorderStyleOuter = UIElementBorderStyle.Etched;
      this.ultraLabel11.Location = new Point(252, 68);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new Size(83, 19);
      this.ultraLabel11.TabIndex = 147;
      this.ultraLabel11.Text = "Anexo";
      this.txtFactura.Location = new Point(120, 165);
      this.txtFactura.Name = "txtFactura";
      this.txtFactura.Size = new Size(135, 21);
      this.txtFactura.TabIndex = 149;
      this.txtFactura.ValueChanged += new EventHandler(this.txtFactura_ValueChanged);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = SystemColors.ActiveBorder;
      this.Controls.Add(this.txtFactura);
      this.Controls.Add(this.txtAnexoCedente);
      this.Controls.Add(this.ultraLabel11);
      this.Controls.Add(this.txtPolizaCedente);
      this.Controls.Add(this.ultraLabel10);
      this.Controls.Add(this.txtCoaseguro);
      this.Controls.Add(this.ultraLabel9);
      this.Controls.Add(this.ultraLabel8);
      this.Controls.Add(this.ultraLabel6);
      this.Controls.Add(this.txtPorcBroker);
      this.Controls.Add(this.ultraLabel7);
      this.Controls.Add(this.txtComisionBroker);
      this.Controls.Add(this.ultraLabel5);
      this.Controls.Add(this.txtPorcManejo);
      this.Controls.Add(this.ultraLabel4);
      this.Controls.Add(this.txtComisionManejo);
      this.Controls.Add(this.txtPorcParticipacion);
      this.Controls.Add(this.ultraLabel3);
      this.Controls.Add(this.txtLider);
      this.Controls.Add(this.ultraLabel2);
      this.Controls.Add(this.dtpFechaAcept);
      this.Controls.Add(this.dtpFechaNeg);
      this.Controls.Add(this.ultraLabel1);
      this.Controls.Add(this.ultraLabel25);
      this.Name = "UcCoaseguroAceptado";
      this.Size = new Size(736, 401);
      this.Load += new EventHandler(this.UcCoaseguroAceptado_Load);
      ((ISupportInitialize) this.dtpFechaNeg).EndInit();
      ((ISupportInitialize) this.dtpFechaAcept).EndInit();
      ((ISupportInitialize) this.txtLider).EndInit();
      ((ISupportInitialize) this.txtPorcParticipacion).EndInit();
      ((ISupportInitialize) this.txtComisionManejo).EndInit();
      ((ISupportInitialize) this.txtPorcManejo).EndInit();
      ((ISupportInitialize) this.txtPorcBroker).EndInit();
      ((ISupportInitialize) this.txtComisionBroker).EndInit();
      ((ISupportInitialize) this.txtCoaseguro).EndInit();
      ((ISupportInitialize) this.txtPolizaCedente).EndInit();
      ((ISupportInitialize) this.txtAnexoCedente).EndInit();
      ((ISupportInitialize) this.txtFactura).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
