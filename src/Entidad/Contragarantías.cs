/*
 * Lets the user pick an entity in a search dialog, loads that entity's counter-guarantee rows
 * through the Transaction delegate and hands the table to the embedded user control for editing.
 * On save it gathers the deleted, modified and added rows, tags each with an ACCION value and
 * sends them back through the same delegate, then reloads. _infoEntidad holds the loaded data
 * between these steps, and uteEntidad.Tag holds the chosen entity code. The save button starts
 * disabled and is enabled only by a load, so a save always follows at least one load.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Utilidad_Base;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Common;
using Common_UI;
using Common_UI.Busqueda;

using UserControls;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Entidad
{
  public partial class Contragarantías : Utilidad_Base.frm_Base
  {
    #region Properties

    private readonly SeguroAcceso _seguroAcceso;
    /// <summary>
    /// Replaced on each load; its row states (added, modified, deleted) are what the save handler
    /// reads.
    /// </summary>
    private DataSet _infoEntidad;

    private readonly Parametros _parametros;

    #endregion Properties

    #region Events

    public event Traer_FiltradoHandler Traer_Filtrado;

    public event TransactionHandler Transaction;

    #endregion Events

    #region Constructors

    /// <summary>
    /// Leaves the access data, parameters and both delegates unset.
    /// </summary>
    public Contragarantías()
    {
      InitializeComponent();
    }

    public Contragarantías(ConnectionInformation connectionInformation, Referencias referencias)
    {
      InitializeComponent();

      _seguroAcceso = connectionInformation.SeguroAcceso;
      Traer_Filtrado = connectionInformation.TraerFiltrado;
      Transaction = connectionInformation.Transaction;

      // Checked before Parametros is built, so a missing branch name stops construction.
      if (string.IsNullOrEmpty(Convert.ToString(_seguroAcceso.NombreSucursal)))
        throw new Exception("No tiene asignada una sucursal válida");

      // The same Parametros instance is shared with the user control.
      _parametros = new Parametros(_seguroAcceso.CodigoEmpresa, _seguroAcceso.CodigoSucursal, Traer_Filtrado, referencias);
      ucContragarantias1.Parametros = _parametros;

      Text += "  '" + _seguroAcceso.NombreSucursal + "'";
      BloquearBotones(false, true, true, false, true, true, true, false);
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Fetches first, then binds. Convert.ToInt32 throws if the code is not numeric.
    /// </summary>
    private void CargarContragarantias(string codigoEntidad)
    {
      GetDBContragarantias(codigoEntidad);

      ucContragarantias1.CodigoEntidad = Convert.ToInt32(codigoEntidad);

      // The filter only hides rows whose estado is 'E' from the view; they stay in the table and
      // keep their row state.
      _infoEntidad.Tables["Contragarantias"].DefaultView.RowFilter = "estado<>'E'";
      ucContragarantias1.DtContragarantias = _infoEntidad.Tables["Contragarantias"];

      ubtnGuardar.Enabled = true;
    }

    /// <summary>
    /// The request is a one-row table named after the procedure, with the entity code as its single
    /// parameter.
    /// </summary>
    private void GetDBContragarantias(string codigoEntidad)
    {
      DataSet ds = new DataSet();

      DataTable dtParametros = new DataTable("SOL_SEGURO_ENTIDAD_GARANTIAS_C");
      dtParametros.Columns.Add("codigoEntidad", typeof(string));
      DataRow drParametros = dtParametros.NewRow();
      drParametros["codigoEntidad"] = codigoEntidad;
      dtParametros.Rows.Add(drParametros);

      ds.Tables.Add(dtParametros);

      _infoEntidad = Transaction(ds);
      // The first returned table is renamed so that the load and save code can find it by name.
      if (_infoEntidad.Tables.Count > 0)
        _infoEntidad.Tables[0].TableName = "Contragarantias";
    }

    /// <summary>
    /// The presence of apellidoPaterno selects the natural-person layout; otherwise the
    /// legal-entity fields are used. Null fields become empty text, but their separating spaces
    /// remain.
    /// </summary>
    private string setDatosDeEntidad(DataRow dr)
    {
      if (null != Common.Common.DBNullToNull(dr["apellidoPaterno"])) /* Persona Natural */
        return Common.Common.DBNullToNull(dr["num_Id"])?.ToString() + " - " + Common.Common.DBNullToNull(dr["apellidoPaterno"])?.ToString() + " " + Common.Common.DBNullToNull(dr["apellidoMaterno"])?.ToString() + " " + Common.Common.DBNullToNull(dr["nombres"])?.ToString();
      else /* Persona Jurídica */
        return Common.Common.DBNullToNull(dr["num_Id"])?.ToString() + " " + Common.Common.DBNullToNull(dr["razonSocial"])?.ToString() + " " + Common.Common.DBNullToNull(dr["nombreComercial"])?.ToString() + " " + Common.Common.DBNullToNull(dr["actividadEconomica"])?.ToString();
    }

    private void ubtnListarEntidades_Click(object sender, EventArgs e)
    {
      UltraButton btn = sender as UltraButton;

      SegurosBusqueda seguroBusqueda = new SegurosBusqueda(this);
      seguroBusqueda.Dock = DockStyle.Bottom;
      if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
      // The search dialog runs its query through the same Transaction delegate as the form.
      seguroBusqueda.Buscar += Transaction;

      seguroBusqueda.Procedimiento = "SOL_SEGURO_ENTIDAD_EMISION_C";
      seguroBusqueda.NumeroColumnaCampoConsulta = 0;
      seguroBusqueda.NumeroColumnaValorConsulta = 1;
      object[] datos = { "0", "%", "True" };
      seguroBusqueda.DatosBusqueda = datos;

      if (DialogResult.OK == seguroBusqueda.ShowDialog())
      {
        // Only the first selected row is used; if nothing is selected, the form is left unchanged.
        if (seguroBusqueda.sp_bus.Selected.Rows.Count > 0)
        {
          DataRow dr = ((DataRowView)seguroBusqueda.sp_bus.Selected.Rows[0].ListObject).Row;

          uteEntidad.Text = setDatosDeEntidad(dr);
          // The code is kept as text so that a later save can reload the same entity.
          uteEntidad.Tag = Convert.ToString(Common.Common.DBNullToNull(dr["codigo"]));

          CargarContragarantias(Convert.ToString(uteEntidad.Tag));
        }
      }
    }

    private void ubtnGuardar_Click(object sender, EventArgs e)
    {
      // ToTable copies the rows and keeps the source table name, so all three copies are named
      // Contragarantias. The Deleted view exposes the original values, because deleted rows have
      // no current version.
      DataTable dtDeleted = new DataView(_infoEntidad.Tables["Contragarantias"], null, null, DataViewRowState.Deleted).ToTable();
      dtDeleted.Columns.Add("ACCION", typeof(string));
      foreach (DataRow dr in dtDeleted.Rows) dr["ACCION"] = "DELETED";
      DataTable dtModified = new DataView(_infoEntidad.Tables["Contragarantias"], null, null, DataViewRowState.ModifiedCurrent).ToTable();
      dtModified.Columns.Add("ACCION", typeof(string));
      foreach (DataRow dr in dtModified.Rows) dr["ACCION"] = "MODIFIED";
      DataTable dtAdded = new DataView(_infoEntidad.Tables["Contragarantias"], null, null, DataViewRowState.Added).ToTable();
      dtAdded.Columns.Add("ACCION", typeof(string));
      foreach (DataRow dr in dtAdded.Rows) dr["ACCION"] = "ADDED";

      // Merging tables with the same name combines them into one table, in the order deleted,
      // modified, added.
      DataSet dsCambios = new DataSet();
      dsCambios.Merge(dtDeleted);
      dsCambios.Merge(dtModified);
      dsCambios.Merge(dtAdded);

      dsCambios.Tables["Contragarantias"].TableName = "SOL_SEGURO_ENTIDAD_GARANTIAS_AME";

      // The merge leaves an empty table when nothing changed, so the lookup by name still
      // succeeds.
      if (dsCambios.Tables["SOL_SEGURO_ENTIDAD_GARANTIAS_AME"].Rows.Count == 0)
      {
        MessageBox.Show("No se han realizado cambios en la información de las garantías.");
      }
      else
      {
        DataSet dsResultado = Transaction(dsCambios);
        // The reload replaces _infoEntidad, which discards the row states that were just sent.
        CargarContragarantias(Convert.ToString(uteEntidad.Tag));
      }
    }

    #endregion Methods
  }
}
