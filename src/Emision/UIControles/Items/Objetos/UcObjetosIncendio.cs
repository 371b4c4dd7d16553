/*
 * Edits the insured objects of one fire-insurance item in a policy document. On load it copies the
 * item's object, sub-category and accumulated rows out of the shared Poliza datasets into local
 * tables. It binds those tables to the grids and the object combo, and reads the policy's premium
 * parameters into fields. The value-changed handlers then recompute the fire and earthquake
 * premiums from the insured amount, the rates, the proration factor, the include/exclude option
 * sets and, under a floating clause, the deposit premium percentage. The handlers read the fields
 * that Load assigns.
 */
using Common;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasEmisionUI.ConjuntoDeDatos;
using MdlPolizasProcesos;
using Utilidad;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
  #region UcObjetosIncendio

  internal partial class UcObjetosIncendio : UserControl
  {
    private string _anexo;
    /// <summary>
    /// Clause id whose presence in the policy's PolizaClausulas table switches the merchandise
    /// object to the deposit premium percentage.
    /// </summary>
    private int _clausulaFlotante;
    private int? _codigoAsegurado;
    /// <summary>
    /// Working copy of this item's object rows, built by CopyToDataTable or Clone, so it is a
    /// separate table from Poliza.DatosDePoliza.
    /// </summary>
    public DataTable _dtObjetos;
    /// <summary>
    /// Accumulated object rows for the item; stays null when the item has none.
    /// </summary>
    public DataTable _dtObjetosAcum;
    public DataTable _dtObjetosSubRubros;
    private DataTable _dtRefObjetos;
    /// <summary>
    /// Object id that, under the floating clause, is charged Poliza.PrimaEnDeposito percent; every
    /// other object is charged 100 percent.
    /// </summary>
    private int _objetoMercaderia;
    private Parametros _parametrosGenerales;
    private decimal _prorrateo;
    private int _ramo;
    private int _signo;
    private int _tipoDocumento;
    /// <summary>
    /// Divisor that turns a per-mille rate into a fraction; txtMontoAsegurado_ValueChanged sets it
    /// to 1000 on each call.
    /// </summary>
    public decimal Factor;
    /// <summary>
    /// Minimum premium shown in lblPrimaMinima, set in Load from the insured's classification or
    /// else from the branch reference.
    /// </summary>
    public decimal PrimaMinima;
    public decimal TasaIncendio;
    public decimal TasaPaquete;
    /// <summary>
    /// Row of the partial Items table whose secuencia matches this control's Secuencia.
    /// </summary>
    public DataRow DrItem;
    private EstadosAcciones _estilo;
    private UltraGroupBox ultraGroupBox3;
    private UltraGroupBox ugbInformacion;
    public UltraButton ubtnModificar;
    public UltraButton ubtnAgregar;
    public UltraButton ubtnRemover;
    private UltraOptionSet uosIncluirPrima2;
    private UltraOptionSet uosIncluirPrima1;
    private UltraOptionSet uosIncluirMonto;
    private UltraComboEditor uceItems;
    public UltraNumericEditor txtTasaTerremoto;
    public UltraNumericEditor txtTasaIncendio;
    public UltraNumericEditor txtPrimaTerremoto;
    public UltraNumericEditor txtPrimaIncendio;
    public UltraNumericEditor txtMontoAsegurado;
    private UltraTabControl ultraTabControl1;
    private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private UltraTabPageControl ultraTabPageControl1;
    private UltraTabPageControl ultraTabPageControl2;
    private UltraTextEditor txtDescripcion;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    public UltraLabel ulEtiquetaDetalle;
    private UltraLabel lblPrimaMinima;
    private GroupBox grbTasaPaquete;
    public UltraNumericEditor txtTasaPaquete;
    private PictureBox pictureBox3;
    private Button btnAplicarTasapaquete;
    private Label lblTasaTerremoto;
    private Label lblTipotasaterremoto;
    private Panel panel1;
    private UltraGroupBox ultraGroupBox4;
    private CheckBox chkActualizaTasaPactada;
    public UltraNumericEditor txtTasaCalculada;
    private PictureBox pictureBox4;
    private UltraGroupBox ultraGroupBox2;
    private UltraGroupBox ultraGroupBox1;
    private UltraCheckEditor chkCalcularPrima;
    public UltraNumericEditor txtPrimaNeta;
    private GridControl gcAcumulado;
    private GridView gvAcumulado;
    private GridControl gcAnexo;
    private GridView gvAnexo;
    private BindingSource sOLSEGUROITEMSOBJETOSBindingSource;
    private dsEmision dsEmision;
    private GridColumn colciaId1;
    private GridColumn colsucursal1;
    private GridColumn colramo1;
    private GridColumn colpoliza1;
    private GridColumn colanexo1;
    private GridColumn colsecuenciaItem1;
    private GridColumn colobjetoId1;
    private GridColumn coldescripcion1;
    private GridColumn colvalorAsegurado1;
    private GridColumn colprima2;
    private GridColumn coltasa2;
    private GridColumn colincluirPrima2;
    private GridColumn colprima11;
    private GridColumn coltasa11;
    private GridColumn colincluirPrima11;
    private GridColumn colestado1;
    private GridColumn colprimapactada1;
    private GridColumn coltasaPactada1;
    private BindingSource sOLSEGUROITEMSOBJETOSBindingSource1;
    private GridColumn colciaId;
    private GridColumn colsucursal;
    private GridColumn colramo;
    private GridColumn colpoliza;
    private GridColumn colanexo;
    private GridColumn colsecuenciaItem;
    private GridColumn colobjetoId;
    private GridColumn coldescripcion;
    private GridColumn colvalorAsegurado;
    private GridColumn colprima;
    private GridColumn coltasa;
    private GridColumn colincluirPrima;
    private GridColumn colprima1;
    private GridColumn coltasa1;
    private GridColumn colincluirPrima1;
    private GridColumn colestado;
    private GridColumn colprimapactada;
    private GridColumn coltasaPactada;
    private UltraCheckEditor ckbPrimaMinima;
    private UltraLabel ultraLabel7;
    private UltraLabel ultraLabel3;
    private UltraLabel ultraLabel2;
    private UltraLabel ultraLabel4;
    private UltraLabel ultraLabel6;
    private UltraLabel ultraLabel10;
    private UltraLabel ultraLabel5;
    private UltraLabel ultraLabel9;
    private UltraLabel ultraLabel8;
    private UltraLabel ultraLabel1;
    private UltraLabel ultraLabel25;
    private UltraLabel ultraLabel12;
    private UltraLabel ultraLabel11;
    public ModeloDeDatos.SOL_SEGURO_ITEMS ItemAcumulado = new ModeloDeDatos.SOL_SEGURO_ITEMS();
    private IContainer components = null;

    public UcObjetosIncendio()
    {
      InitializeComponent();
    }

    private void UcObjetosIncendio_Load(object sender, EventArgs e)
    {
      // Returns early in the designer so none of the Poliza data access below runs there.
      if (DesignMode) return;
      _parametrosGenerales = Poliza.ParametrosGenerales;
      _clausulaFlotante = Poliza.AnexoPrincipal.ClausulaFlotante;
      _objetoMercaderia = Poliza.AnexoPrincipal.ObjetoMercaderia;
      _signo = Poliza.AnexoPrincipal.Signo;
      _tipoDocumento = Poliza.AnexoPrincipal.TipoDocumento;
      _anexo = Poliza.AnexoPrincipal.Anexo;
      _prorrateo = Poliza.AnexoPrincipal.Prorrateo;
      _codigoAsegurado = Poliza.AnexoPrincipal.AseguradoCodigo;
      _ramo = Poliza.AnexoPrincipal.Ramo;

      // Indexing [0] assumes the item row exists; with no matching row it throws
      // IndexOutOfRangeException.
      DrItem = Poliza.DatosParcialesDePoliza.Tables["Items"].Select($"secuencia = {Secuencia}")[0];

      var objetos = Poliza.DatosDePoliza.Tables["ItemObjetos"].Select($"secuenciaItem = {Secuencia}");
      // CopyToDataTable throws on an empty row array, so an empty clone is used instead to give
      // the grid the same schema with no rows.
      _dtObjetos = objetos.Length > 0 ? objetos.CopyToDataTable() : Poliza.DatosDePoliza.Tables["ItemObjetos"].Clone();

      var subRubrosItemObjecto = Poliza.DatosDePoliza.Tables["ItemObjetosSubRubros"].Select($"secuenciaItem = {Secuencia}");
      _dtObjetosSubRubros = subRubrosItemObjecto.Length > 0 ? subRubrosItemObjecto.CopyToDataTable() : Poliza.DatosDePoliza.Tables["ItemObjetosSubRubros"].Clone();

      // The accumulated tab shows only when the document is neither an annex nor an annex
      // duplicate and the item also has accumulated rows.
      ultraTabControl1.Tabs["acumulado"].Visible = _tipoDocumento != (int)TDocumentos.Anexo && _tipoDocumento != (int)TDocumentos.DuplicadoDeAnexo;
      var dtAcumulados = Poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Select($"secuenciaItem = {Secuencia}");
      if (dtAcumulados.Length > 0)
      {
        _dtObjetosAcum = dtAcumulados.CopyToDataTable();
        gcAcumulado.DataSource = _dtObjetosAcum;
      }
      else
      {
        ultraTabControl1.Tabs["acumulado"].Visible = false;
      }

      _dtRefObjetos = Poliza.Referencias.DtObjetos.Copy();

      uceItems.DataSource = _dtRefObjetos;
      uceItems.ValueMember = "id";
      uceItems.DisplayMember = "descripcion";

      switch (_tipoDocumento)
      {
        // A duplicate annex with no object rows of its own falls back to the item's accumulated
        // rows, so the grid is not left empty.
        case (int)TDocumentos.DuplicadoDeAnexo:

          if (_dtObjetos.Rows.Count == 0)
          {
            dtAcumulados = Poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Select($"secuenciaItem = {Secuencia}");
            if (dtAcumulados.Length > 0) _dtObjetos = dtAcumulados.CopyToDataTable();
          }

          break;
      }

      // A debit note keeps the object selection fixed.
      if (_tipoDocumento == (int)TDocumentos.NotaCargo) uceItems.ReadOnly = true;

      // The grid is bound before the load and premium calculations below run against _dtObjetos.
      gcAnexo.DataSource = _dtObjetos;

      CargaParaObjetoIncendio();
      CalcularPrimas();

      // When this general parameter is 1, the include/exclude options for the amount and both
      // premiums are locked at their defaults.
      if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
      {
        uosIncluirMonto.Enabled = false;
        uosIncluirPrima1.Enabled = false;
        uosIncluirPrima2.Enabled = false;
      }

      // The insured's classification entry, when present, overrides the branch minimum; its
      // description column holds the amount as text, and decimal.Parse throws if that text is not
      // numeric.
      var ds = Poliza.Traer_Filtrado("SOL_ENTIDAD_CLASIFICACION_C", 101, "000006", null, _codigoAsegurado);
      if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        PrimaMinima = decimal.Parse(ds.Tables[0].Rows[0]["VCLA_DESCRIP"].ToString());
      }
      else
      {
        // Otherwise the first branch reference row supplies the minimum only when it is positive;
        // if not, PrimaMinima keeps its previous value, 0 by default.
        if (float.Parse(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0) PrimaMinima = decimal.Parse(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString());
      }

      if (PrimaMinima > 0)
        lblPrimaMinima.Text = "Prima Mínima " + PrimaMinima.ToString("0.00");
      else
        lblPrimaMinima.Text = string.Empty;
    }

    private void txtMontoAsegurado_ValueChanged(object sender, EventArgs e)
    {
      if (uceItems.Value == null) return;
      // The combo value is the selected object id, which is compared below with the merchandise
      // object.
      var secuenciaItem = int.Parse(uceItems.Value.ToString());
      var dtPolizaClausulas = Poliza.DatosDePoliza.Tables["PolizaClausulas"];
      var existeClausula = false;
      var count = dtPolizaClausulas.AsEnumerable().Where(d => d.Field<int>("clausulaId") == _clausulaFlotante).Count();
      if (count > 0) existeClausula = true;
      decimal dsPrimaEnDeposito;
      // Under the floating clause only the merchandise object takes Poliza.PrimaEnDeposito
      // percent; 100 percent leaves the premium unchanged after the later division by 100.
      if (existeClausula) dsPrimaEnDeposito = secuenciaItem == _objetoMercaderia ? Poliza.PrimaEnDeposito : 100;
      else dsPrimaEnDeposito = 100;
      // A failed parse leaves the value at 0, so an empty amount or rate yields a zero premium.
      decimal.TryParse(txtMontoAsegurado.Value.ToString(), out var dMontoAsegurado1);
      decimal.TryParse(txtTasaIncendio.Value.ToString(), out var dTasaIncendio1);
      decimal.TryParse(txtTasaTerremoto.Value.ToString(), out var dTTerremoto);
      Factor = 1000;
      if (Factor <= 0) return;
      // Option index 0 selects Signos.Positivo; any other index selects Signos.Negativo.
      var signoIncendio = uosIncluirPrima1.CheckedIndex == 0 ? Signos.Positivo : Signos.Negativo;
      var signoTerremoto = uosIncluirPrima2.CheckedIndex == 0 ? Signos.Positivo : Signos.Negativo;
      // Premium = rate / 1000 × amount × deposit% / 100 × proration × sign value. Example: rate 2,
      // amount 100000, deposit 100, proration 1 gives 200 before the sign.
      var dPrimaIncendio = dTasaIncendio1 / Factor * dMontoAsegurado1 * dsPrimaEnDeposito / 100 * _prorrateo * Convert.ToDecimal(signoIncendio);
      var dPrimaTerremoto = dTTerremoto / Factor * dMontoAsegurado1 * dsPrimaEnDeposito / 100 * _prorrateo * Convert.ToDecimal(signoTerremoto);
      txtPrimaIncendio.Value = dPrimaIncendio;
      txtPrimaTerremoto.Value = dPrimaTerremoto;
      // Net premium is the sum of the two signed premiums.
      txtPrimaNeta.Value = dPrimaIncendio + dPrimaTerremoto;
    }

    private void uneTasa1_ValueChanged(object sender, EventArgs e)
    {
      if (uceItems.Value == null) return;
      // An empty fire rate, or a null amount, resets the fire rate to 0 before it is read.
      if (txtTasaIncendio.Value is DBNull || txtMontoAsegurado.Value == null) txtTasaIncendio.Value = 0;
      var signoObj = uosIncluirPrima1.CheckedIndex == 0 ? Signos.Positivo : Signos.Negativo;
      // A DBNull amount becomes null and then 0 here, which selects the net-premium split below.
      var dMontoAsegurado1 = Convert.ToDecimal(Common.Common.DBNullToNull(txtMontoAsegurado.Value));
      decimal dTTerremoto;
      var dPrimaNeta = Convert.ToDecimal(txtPrimaNeta.Value);
      var secuenciaItem = int.Parse(uceItems.Value.ToString());
      var dtPolizaClausulas = Poliza.DatosDePoliza.Tables["PolizaClausulas"];
      var existeClausula = false;
      var count = dtPolizaClausulas.AsEnumerable().Where(d => d.Field<int>("clausulaId") == _clausulaFlotante).Count();
      if (count > 0) existeClausula = true;
      decimal dsPrimaEnDeposito;
      if (existeClausula) dsPrimaEnDeposito = secuenciaItem == _objetoMercaderia ? Poliza.PrimaEnDeposito : 100;
      else dsPrimaEnDeposito = 100;
      var dtItems = Poliza.DatosParcialesDePoliza.Tables["Items"].Select($"secuencia = {Secuencia}").FirstOrDefault();
      // With a percentage-type earthquake rate and no insured amount, the fire share is the
      // remainder 100 − tasaterremoto. Otherwise the editor's fire rate is used, and dTTerremoto
      // holds that fire rate.
      if (dtItems["tipotasaterremoto"].ToString() == "P" && dMontoAsegurado1 == 0)
        dTTerremoto = 100 - Convert.ToDecimal(dtItems["tasaterremoto"]);
      else dTTerremoto = Convert.ToDecimal(txtTasaIncendio.Value);
      // With no amount, the premium is that percentage of the net premium: share 70, net 1000,
      // deposit 100 gives 700. With an amount, it is per mille of the amount times proration, sign
      // and deposit%. Both results are rounded to 4 decimals, and txtPrimaNeta is left as is.
      txtPrimaIncendio.Value =
        dMontoAsegurado1 == 0
          ? Math.Round(dTTerremoto / 100 * dPrimaNeta * dsPrimaEnDeposito / 100, 4)
          : Math.Round(dMontoAsegurado1 * (dTTerremoto / 1000) * _prorrateo * Convert.ToDecimal(signoObj) * dsPrimaEnDeposito / 100, 4);
    }

    private void uneTasa2_ValueChanged(object sender, EventArgs e)
    {
      if (uceItems.Value == null) return;
      if (txtTasaTerremoto.Value is DBNull || txtMontoAsegurado.Value == null) txtTasaTerremoto.Value = 0;
      var signoObj = uosIncluirPrima2.CheckedIndex == 0 ? Signos.Positivo : Signos.Negativo;
      var dMontoAsegurado1 = Convert.ToDecimal(Common.Common.DBNullToNull(txtMontoAsegurado.Value));
      decimal dTTerremoto;
      var dPrimaNeta = Convert.ToDecimal(txtPrimaNeta.Value);
      var secuenciaItem = int.Parse(uceItems.Value.ToString());
      var dtPolizaClausulas = Poliza.DatosDePoliza.Tables["PolizaClausulas"];
      var existeClausula = false;
      var count = dtPolizaClausulas.AsEnumerable().Where(d => d.Field<int>("clausulaId") == _clausulaFlotante).Count();
      if (count > 0) existeClausula = true;
      decimal dsPrimaEnDeposito;
      if (existeClausula) dsPrimaEnDeposito = secuenciaItem == _objetoMercaderia ? Poliza.PrimaEnDeposito : 100;
      else dsPrimaEnDeposito = 100;
      var dtItems = Poliza.DatosParcialesDePoliza.Tables["Items"].Select($"secuencia = {Secuencia}").FirstOrDefault();
      // In percentage mode the earthquake share is the item's tasaterremoto itself, the complement
      // of the share used for fire in uneTasa1_ValueChanged.
      if (dtItems["tipotasaterremoto"].ToString() == "P" && dMontoAsegurado1 == 0)
        dTTerremoto = Convert.ToDecimal(dtItems["tasaterremoto"]);
      else dTTerremoto = Convert.ToDecimal(txtTasaTerremoto.Value);
      txtPrimaTerremoto.Value =
        dMontoAsegurado1 == 0
          ? Math.Round(dTTerremoto / 100 * dPrimaNeta * dsPrimaEnDeposito / 100, 4)
          : Math.Round(dMontoAsegurado1 * (dTTerremoto / 1000) * _prorrateo * Convert.ToDecimal(signoObj) * dsPrimaEnDeposito / 100, 4);
      // Net premium is rebuilt from both editors. In percentage mode 300 + 700 from a net of 1000
      // gives 1000 again, provided the fire premium was computed from the same net.
      txtPrimaNeta.Value = decimal.Parse(txtPrimaTerremoto.Value.ToString()) + decimal.Parse(txtPrimaIncendio.Value.ToString());
    }
  }

  #endregion
}
