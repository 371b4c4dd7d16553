/*
 * A user control that edits a table of value ranges held as rows of the shared ParametrosGenerales
 * DataTable, picked out by CiaId, Sucursal and TablaCodigo. Datos parses each row's descripcion
 * into a numeric lower bound (Desde) and derives an upper bound (Hasta) from the next bound, and
 * the grid shows the result. Selecting a grid row copies its values into the editors. The add and
 * remove buttons change ParametrosGenerales and then rebuild the grid from Datos. Load calls
 * TraerFiltrado without a null check and binds the grid only when ParametrosGenerales is set, so
 * the host assigns both before the control loads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Common;
using MdlUtilitarios;

namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
  partial class UcTablaDeValores : UserControl
  {
    /// <summary>
    /// Called once by the Load handler; only the number of tables in the DataSet it returns is
    /// checked before the grid is bound.
    /// </summary>
    public Traer_FiltradoHandler TraerFiltrado;
    public UcTablaDeValores()
    {
      // Defaults a host can override through the public properties before Load reads them; the two
      // format strings match the Decimal default of TipoCategoria and TipoValor, whose setters
      // replace them.
      CiaId = "POR";
      Sucursal = 1;
      TablaCodigo = 4;
      Titulo = "Título";
      NombreCategoria = "Categoría";
      NombreValor = "Valor";
      MsgFaltaCategoría = "No ha ingresado la Categoría.";
      MsgFaltaValor = "No ha ingresado el Valor.";
      FormatoCategoría = "#,###,##0.00";
      FormatoValor = "#,###,##0.00";

      InitializeComponent();
    }


    #region Variables
    /// <summary>
    /// Backing fields for TipoCategoria and TipoValor, both starting as Decimal.
    /// </summary>
    private TipoDeDato _tipoCategoria = TipoDeDato.Decimal;
    private TipoDeDato _tipoValor = TipoDeDato.Decimal;
    #endregion Variables


    #region Propiedades
    public DataTable ParametrosGenerales { get; set; }


    /// <summary>
    /// Builds the grid source. Example: rows with descripcion 0, 100 and 500 give Desde 0, 100, 500
    /// and Hasta 99, 499, 99999. Decimal.Parse throws if a matching descripcion is not numeric.
    /// </summary>
    private DataView Datos()
    {
      String F = String.Format("ciaId = '{0}' AND sucursal = {1} AND tablaCodigo = {2}", CiaId, Sucursal, TablaCodigo);
      DataView DV = new DataView(ParametrosGenerales);
      DV.RowFilter = F;
      DV.Sort = "descripcion ASC ";
      // ToTable copies the filtered rows, so the Desde and Hasta columns added next never reach
      // ParametrosGenerales.
      DataTable DT = DV.ToTable();

      DT.Columns.Add("Desde", typeof(Decimal));
      DT.Columns.Add("Hasta", typeof(Decimal));
      foreach (DataRow R in DT.Rows)
        R["Desde"] = Decimal.Parse(R["descripcion"].ToString());

      DV = new DataView(DT);
      // The first sort is on descripcion text, so the rows are sorted again by the parsed number
      // before the bounds are chained.
      DV.Sort = "Desde ASC";
      for (int I = 0; I <= DV.Count - 1; I++)
      {
        DataRowView R = DV[I];
        // The last range has no next bound and takes 99999 as its upper limit.
        Decimal H = 99999;
        if (I + 1 <= DV.Count - 1)
        {
          DataRowView RD = DV[I + 1];
          // Each Hasta is one less than the next Desde; with bounds 10.5 and 20, the first range
          // ends at 19.
          H = Decimal.Parse(RD["descripcion"].ToString()) - 1;
        }
        R["Hasta"] = H;
      }

      return DV;

    }
    #endregion Propiedades


        #region Métodos

        private void UcCargos_Load(object sender, EventArgs e)
        {
            gbxTitle.Text = Titulo;
            ulbCategoria.Text = NombreCategoria;
            ulbValor.Text = NombreValor;

            // Only Entero changes the Desde editor, and only when Load runs; setting TipoCategoria
            // after Load leaves the designer's decimal mask in place.
            if (_tipoCategoria == TipoDeDato.Entero)
            {
                txtDesde.MaskInput = "n,nnn,nnn,nnn";
                txtDesde.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            }

            DataSet DS = TraerFiltrado("SOL_SEGURO_RAMOS_C_TODO", "POR", 1);

            if (DS.Tables.Count <= 0) return;
            // With no table assigned, the grid stays unbound.
            if (ParametrosGenerales == null) return;

            ugListaDeDatos.DataSource = Datos();
            // Adds a grid-level sort on the hidden descripcion column and reapplies it.
            ugListaDeDatos.DisplayLayout.Bands[0].SortedColumns.Add(ugListaDeDatos.DisplayLayout.Bands[0].Columns["descripcion"],true);
            ugListaDeDatos.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
        }



        private void ugListaDeDatos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // A new calc manager is created and attached each time the grid raises
            // InitializeLayout.
            Infragistics.Win.UltraWinCalcManager.UltraCalcManager manager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.Container);
            e.Layout.Grid.CalcManager = manager;

            Infragistics.Win.UltraWinGrid.UltraGridBand Band = e.Layout.Bands[0];
            Infragistics.Win.UltraWinGrid.ColumnsCollection Cols = Band.Columns;

            Band.ColHeaderLines = 2;
            // Every column is hidden first, so only Desde, Hasta and valor stay visible whatever
            // other columns the source has.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn Col in Cols)
              Col.Hidden = true;


            Cols["Desde"].Hidden = false;
            Cols["Hasta"].Hidden = false;
            Cols["valor"].Hidden = false;


            Cols["Desde"].Header.Caption = "Desde";
            Cols["Hasta"].Header.Caption = "Hasta";
            Cols["valor"].Header.Caption = this.NombreValor;

            Cols["Desde"].Format = this.FormatoCategoría;
            Cols["Hasta"].Format = this.FormatoCategoría;
            Cols["valor"].Format = this.FormatoValor;
            Cols["descripcion"].Format = this.FormatoValor;


            Cols["Desde"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            Cols["Hasta"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            Cols["valor"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            Cols["Desde"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

            Cols["Desde"].Header.VisiblePosition = 1;
            Cols["Hasta"].Header.VisiblePosition = 2;
            Cols["valor"].Header.VisiblePosition = 3;
        }


        /// <summary>
        /// Selecting the activated row raises BeforeSelectChange, which fills the editors.
        /// </summary>
        private void ugListaDeDatos_AfterRowActivate(object sender, EventArgs e)
        {
            ugListaDeDatos.ActiveRow.Selected = true;
        }

        private void ugListaDeDatos_BeforeSelectChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventArgs e)
        {
            // Every selection change is cancelled, so the grid never keeps a selection; the
            // editors are filled only when exactly one row is being selected.
            e.Cancel = true;
            if (e.NewSelections.Rows.Count != 1)
                return;

            txtDesde.Value = e.NewSelections.Rows[0].Cells["Desde"].Value;
            txtHasta.Value = e.NewSelections.Rows[0].Cells["Hasta"].Value;
            uneValor.Value = e.NewSelections.Rows[0].Cells["valor"].Value;
        }
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            if (this.txtDesde.Value == null)
            {
                MessageBox.Show(MsgFaltaCategoría);
                return;
            }
            if (this.uneValor.Value == null)
            {
                MessageBox.Show(MsgFaltaValor);
                return;
            }

            // The filter has no sucursal term, so it matches this descripcion in every branch. The
            // match is on text, so it succeeds only when the stored descripcion equals the editor
            // value's ToString form.
            String F = "ciaId = '" + CiaId + "' AND tablaCodigo=" + TablaCodigo.ToString() + 
                        " AND descripcion ='" + this.txtDesde.Value?.ToString() + "'";
            DataRow [] Registros = ParametrosGenerales.Select(F);

            if (Registros.Length == 0)
            {
              // A new bound creates two rows, for sucursal 1 and 2, whatever the Sucursal property
              // holds.
              DataRow R = ParametrosGenerales.NewRow();
              R["ciaId"] = CiaId;
              R["sucursal"] = 1;
              R["tablaCodigo"] = TablaCodigo;
              R["codigo"] = DBNull.Value;
              R["descripcion"] = this.txtDesde.Value;
              R["valor"] = this.uneValor.Value;
              ParametrosGenerales.Rows.Add(R);

              R = ParametrosGenerales.NewRow();
              R["ciaId"] = CiaId;
              R["sucursal"] = 2;
              R["tablaCodigo"] = TablaCodigo;
              R["codigo"] = DBNull.Value;
              R["descripcion"] = this.txtDesde.Value;
              R["valor"] = this.uneValor.Value;
              ParametrosGenerales.Rows.Add(R);
            }
            else
            {
                // For an existing bound, every matching row in every branch takes the new valor,
                // and a row is added for the current Sucursal if that branch had none.
                foreach (DataRow R in Registros)
                    R["valor"] = this.uneValor.Value;

                if (!Registros.Any(X => Convert.ToInt64(X["sucursal"]) == Sucursal))
                {
                    DataRow N = ParametrosGenerales.NewRow();
                    N["ciaId"] = CiaId;
                    N["sucursal"] = Sucursal;
                    N["tablaCodigo"] = TablaCodigo;
                    N["codigo"] = DBNull.Value;
                    N["descripcion"] = this.txtDesde.Value;
                    N["valor"] = this.uneValor.Value;
                    ParametrosGenerales.Rows.Add(N);
                }
            }

            ParametrosGenerales.DefaultView.Sort = "descripcion ASC";
            // Rebinding to a fresh Datos view recalculates every Hasta, since adding a bound
            // shortens the range before it.
            ugListaDeDatos.DataSource = Datos();
            ugListaDeDatos.DisplayLayout.Bands[0].SortedColumns.Add(ugListaDeDatos.DisplayLayout.Bands[0].Columns["descripcion"], true);
            ugListaDeDatos.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
        }

        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            if (this.txtDesde.Value == null)
            {
                MessageBox.Show(MsgFaltaCategoría);
                return;
            }

            // Unlike the add filter, this one includes Sucursal, so only the current branch's row
            // is affected; if several match, only the first is deleted.
            String F = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + 
                       " AND tablaCodigo=" + TablaCodigo.ToString() + 
                       " AND descripcion ='" + this.txtDesde.Value?.ToString() + "'";
            DataRow[] Registros = ParametrosGenerales.Select(F);

            // With no match, an empty message box is shown and the grid is left unchanged.
            if (Registros.Length == 0)
                MessageBox.Show("");
            else
            {
                // Delete marks the row as deleted, or removes it if it was only added; deleted
                // rows are left out of later Select calls and of the default DataView used by
                // Datos.
                Registros[0].Delete();
                ParametrosGenerales.DefaultView.Sort = "descripcion ASC";
                ugListaDeDatos.DataSource = Datos();
                ugListaDeDatos.DisplayLayout.Bands[0].SortedColumns.Add(ugListaDeDatos.DisplayLayout.Bands[0].Columns["descripcion"], true);
                ugListaDeDatos.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
            }
        }
        #endregion Métodos


        #region Propiedades Públicas

        public String CiaId { get; set; }
        public Int64 Sucursal { get; set; }
        public Int32 TablaCodigo { get; set; }
        public String Titulo { get; set; }
        public String NombreCategoria { get; set; }
        public String NombreValor { get; set; }
        public String MsgFaltaCategoría { get; set; }
        public String MsgFaltaValor { get; set; }
        /// <summary>
        /// Setting the type also sets FormatoCategoría; any enum value other than Entero or Decimal
        /// keeps the previous format.
        /// </summary>
        public TipoDeDato TipoCategoria 
        { 
            get
            {
                return _tipoCategoria;
            }
            set
            {
                _tipoCategoria = value;
                switch (_tipoCategoria)
                {
                    case TipoDeDato.Entero:
                        FormatoCategoría = "#,###,##0";
                        break;
                    case TipoDeDato.Decimal:
                        FormatoCategoría = "#,###,##0.00";
                        break;
                }
            }
        }
        /// <summary>
        /// Same as TipoCategoria, but for the valor column's FormatoValor.
        /// </summary>
        public TipoDeDato TipoValor
        {
            get
            {
                return _tipoValor;
            }
            set
            {
                _tipoValor = value;
                switch (_tipoValor)
                {
                    case TipoDeDato.Entero:
                        FormatoValor = "#,###,##0";
                        break;
                    case TipoDeDato.Decimal:
                        FormatoValor = "#,###,##0.00";
                        break;
                }
            }
        }
        /// <summary>
        /// Set only by the constructor and by the TipoCategoria and TipoValor setters.
        /// </summary>
        public String FormatoCategoría { get; private set; }
        public String FormatoValor { get; private set; }
        #endregion


    }
}
