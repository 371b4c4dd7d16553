/*
 * Shows and edits the special-capacity reinsurance share, contract type 54, for the policy held in
 * Poliza. On Load, outside design mode, Cargar fills the header editors from the main annex and
 * copies the Reaseguros rows with id_facultativo 54 into DtCapacidadEspecial, which backs the
 * grid. Entering a capacity amount or percentage checks it against 100%, writes it to the type-54
 * row of DistribucionReaseguros (adding that row if missing), and then RecalcularDistribucion
 * rederives every reinsurer row from the new capacity. Reinsurers are added through a search
 * window whose export calls SetReaseguradora, and editing a grid cell recomputes only that row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraEditors.Controls;
using MdlPolizasProcesos;
using Utilidad;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Reaseguros
{
  public class UcCapacidadEspecial : UserControl
  {
    private EstadosAcciones _estilo;
    private Infragistics.Win.Misc.UltraGroupBox ugbMovimientoDeReaseguro;
    private System.Windows.Forms.Panel panel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcAplicado;
    public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtValorPrima;
    public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtValorAsegurado;
    public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaCapEspecial;
    /// <summary>
    /// Its ValueChanged event runs txtVACapEspecial_ValueChanged, so code that assigns a different
    /// Value here, including txtPorcAplicado_Leave and the rejection branch of the handler itself,
    /// re-enters that handler.
    /// </summary>
    public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtVACapEspecial;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource dsSecurityCEsp;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource dsDistribucionCEsp;
    private System.Windows.Forms.Label label1;
    public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTasaPrima;
    private DevExpress.XtraGrid.GridControl gcCapacidadEspecial;
    private DevExpress.XtraGrid.Views.Grid.GridView gvCapacidadEspecial;
    private DevExpress.XtraGrid.Columns.GridColumn razonSocial;
    private DevExpress.XtraGrid.Columns.GridColumn idReasegurador;
    private DevExpress.XtraGrid.Columns.GridColumn porcParticipacion;
    private DevExpress.XtraGrid.Columns.GridColumn participacion;
    private DevExpress.XtraGrid.Columns.GridColumn comision1;
    private DevExpress.XtraGrid.Columns.GridColumn valor_comision1;
    private DevExpress.XtraGrid.Columns.GridColumn comision2;
    private DevExpress.XtraGrid.Columns.GridColumn valor_comision2;
    private DevExpress.XtraGrid.Columns.GridColumn impuestos;
    private DevExpress.XtraGrid.Columns.GridColumn valor_impuestos;
    private DevExpress.XtraGrid.Columns.GridColumn valor_gastos;
    private DevExpress.XtraGrid.Columns.GridColumn prima_neta;
    private DevExpress.XtraGrid.Columns.GridColumn valor_prima_neta;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnReaseguradora;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPercent;
    /// <summary>
    /// The grid's data source; Cargar replaces it with a table copied from Reaseguros, so grid
    /// edits land here and not in Poliza.DatosDePoliza.
    /// </summary>
    public DataTable DtCapacidadEspecial = new DataTable();
    private System.ComponentModel.IContainer components = null;
    
    public UcCapacidadEspecial()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Must be set before the control loads, because Cargar and every handler dereference it
    /// without a null check.
    /// </summary>
    public Poliza Poliza { get; set; }

    public EstadosAcciones Estilo
    {
      get { return _estilo; }
      set
      {
        _estilo = value;
        CambiarEstilo();
      }
    }

    /// <summary>
    /// Fills the read-only header from the main annex; the rate is the net premium as a percentage
    /// of the sum insured, rounded to two places, e.g. 2,500 over 1,000,000 gives 0.25.
    /// </summary>
    public void ActualizarValores()
    {
      txtValorAsegurado.Value = Poliza.AnexoPrincipal.SumaAsegurada;
      txtValorPrima.Value = Poliza.AnexoPrincipal.PrimaNeta;
      txtTasaPrima.Value = Math.Round(Poliza.AnexoPrincipal.PrimaNeta/Poliza.AnexoPrincipal.SumaAsegurada*100,2);

      var tResumenReaseguro = Poliza.DatosDePoliza.Tables["DistribucionReaseguros"];
      // The capacity fields are filled only when exactly one type-54 distribution row exists; with
      // none or several they keep their previous values.
      var filasDistribucion = tResumenReaseguro.Select("tipoContrato = 54", "");
      if (filasDistribucion.Count() != 1) return;
      var porcentaje = double.Parse(filasDistribucion[0]["porcentaje"].ToString());
      txtPorcAplicado.Value = filasDistribucion[0]["porcentaje"];
      txtVACapEspecial.Value = Poliza.AnexoPrincipal.SumaAsegurada*(porcentaje/100);
      // Capacity premium is sum insured times share times rate, e.g. 1,000,000 at 20% and 0.25
      // gives 200,000 times 0.25/100 = 500, the same as 2,500 times 20% apart from the rounding of
      // the rate.
      txtPrimaCapEspecial.Value = Poliza.AnexoPrincipal.SumaAsegurada*(porcentaje/100)*double.Parse(txtTasaPrima.Value.ToString())/100;      
    }

    private void UcCapacidadEspecial_Load(object sender, EventArgs e)
    {
      // In the designer Poliza is unset, so Cargar would fail there.
      if (DesignMode) return;
      Cargar();
    }

    private void txtVACapEspecial_ValueChanged(object sender, EventArgs e)
    {
      double valorAsegurado;
      double.TryParse(txtValorAsegurado.Value.ToString(), out valorAsegurado);
      double valorPrima;
      double.TryParse(txtValorPrima.Value.ToString(), out valorPrima);
      double valorCapacidad;
      double.TryParse(txtVACapEspecial.Value.ToString(), out valorCapacidad);
      // Derives the share from the typed amount, e.g. 200,000 of 1,000,000 gives 20; a field that
      // fails to parse counts as 0.
      var porcentaje = valorCapacidad/valorAsegurado*100;
      var porcentajeDisponible = Poliza.PorcentajeDistribuir("54");
      // The new share is added to what PorcentajeDistribuir returns for type 54. When that returns
      // zero, only the new share itself is held to 100%.
      if (porcentaje > 100 || (porcentajeDisponible != 0 && porcentajeDisponible + porcentaje > 100))
      {
        MessageBox.Show("El porcentaje ingresado supera el 100% de distribucion","Mensaje del Sistema",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        // On rejection the percentage and amount fields are both cleared.
        txtPorcAplicado.Value = 0;
        txtVACapEspecial.Value = 0;
        return;
      }
      var tResumenReaseguro = Poliza.DatosDePoliza.Tables["DistribucionReaseguros"];
      // Field<int> requires tipoContrato to be a non-null int in every row of the table; the list
      // is taken before any row is added, so the Count == 1 branch below never runs on a row just
      // created.
      var resumenRea54 = tResumenReaseguro.AsEnumerable().Where(d => d.Field<int>("tipoContrato") == 54).ToList();
      // Without a type-54 row one is created, keyed by the main annex's company, branch, line,
      // policy and annex; with two or more rows nothing is written.
      if(resumenRea54.Count == 0)
      {
        var nuevaFila = tResumenReaseguro.NewRow();
        nuevaFila["ciaId"] = Poliza.AnexoPrincipal.CiaId;
        nuevaFila["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
        nuevaFila["ramo"] = Poliza.AnexoPrincipal.Ramo;
        nuevaFila["poliza"] = Poliza.AnexoPrincipal.Poliza;
        nuevaFila["anexo"] = Poliza.AnexoPrincipal.Anexo;
        nuevaFila["tipoContrato"] = 54;
        nuevaFila["porcentaje"] = porcentaje;
        tResumenReaseguro.Rows.Add(nuevaFila);
      }
      if(resumenRea54.Count == 1)
        resumenRea54[0]["porcentaje"] = porcentaje;
      // Premium share uses the policy premium, e.g. 2,500 at 20% gives 500; txtPorcAplicado has no
      // ValueChanged handler here, so setting it below does not loop back.
      var primaCapacidad = valorPrima*(porcentaje/100);
      txtPrimaCapEspecial.Value = primaCapacidad;
      txtPorcAplicado.Value = porcentaje;
      RecalcularDistribucion();
    }

    /// <summary>
    /// Requires a nonzero capacity amount, then opens a search window docked at the bottom of the
    /// parent form's MDI parent; searches go through Poliza.Transaction and the chosen row comes
    /// back through SetReaseguradora.
    /// </summary>
    private void btnReaseguradora_Click(object sender, EventArgs e)
    {
      try
      {
        double valor;
        double.TryParse(txtVACapEspecial.Value.ToString(), out valor);
        if (valor == 0)
        {
          MessageBox.Show("Ingrese el % a Distribuir como Capacidad Especial", Text, MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
          return;
        }

        Cursor.Current = Cursors.WaitCursor;
        // Parent.FindForm needs the control to be hosted on a form; any exception here is shown in
        // a message box, and the finally block always restores the cursor.
        var buscador = new SegurosBusqueda(Parent.FindForm())
        {
          MdiParent = Parent.FindForm().MdiParent,
          Dock = DockStyle.Bottom
        };
        buscador.Buscar += new Common.TransactionHandler(Poliza.Transaction);
        buscador.Exportar += new Common.ExportarHandler(SetReaseguradora);
        buscador.Procedimiento = "SOL_SEGURO_REASEGURADORA_CI";
        buscador.NumeroColumnaCampoConsulta = 0;
        buscador.NumeroColumnaValorConsulta = 1;
        buscador.sp_bus.InitializeLayout += Buscador_InitializeLayout;
        buscador.DatosBusqueda = new object[] { "0", "%", "True" };
        buscador.Show();
      }
      catch (Exception exception)
      {
        MessageBox.Show(exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
          MessageBoxDefaultButton.Button3);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    private void gvCapacidadEspecial_CellValueChanged_1(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
      // Here valorAsegurado holds the special-capacity amount from txtVACapEspecial, not the
      // policy sum insured; all row amounts are shares of it.
      double valorAsegurado;
      double.TryParse(txtVACapEspecial.Value.ToString(), out valorAsegurado);
      if (valorAsegurado == 0)
      {
        MessageBox.Show("Ingrese el % a Distribuir como Capacidad Especial", Text, MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
        return;
      }
      var data = (DataTable)gcCapacidadEspecial.DataSource;
      // FieldName is the data field, not the column name: the column named porcParticipacion edits
      // participacion and the column named participacion edits valor_participacion_suma.
      switch (e.Column.FieldName)
        {
          case "participacion":
            {
              // The sum covers every row after the edit; above 100 the edited cell is set to 0 and
              // the row is not recomputed.
              var sum = data.AsEnumerable().Select(d => d.Field<double?>("participacion") ?? 0).Sum();
              if (sum > 100)
              {
                MessageBox.Show("El porcentaje ingresado excede el 100% de distribucion", Text, MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
                gvCapacidadEspecial.SetRowCellValue(e.RowHandle,"participacion",0);
                return;
              }
              break;
            }
          case "valor_participacion_suma":
            {
              var sum = data.AsEnumerable().Select(d => d.Field<double?>("valor_participacion_suma") ?? 0).Sum();
              // Amount totals are held to the capacity amount, e.g. rows of 150,000 and 60,000
              // against 200,000 reset the edited cell to 0.
              if (sum > valorAsegurado)
              {
                MessageBox.Show("El porcentaje ingresado excede el 100% de distribucion", Text, MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
                gvCapacidadEspecial.SetRowCellValue(e.RowHandle, "valor_participacion_suma", 0);
                return;
              }
              break;
            }
        }

        //CALCULO PARA %,$ 
        double participacion;
        // The percentage wins when nonzero and the amount follows from it, e.g. 25% of 200,000
        // gives 50,000; only a zero percentage lets the amount set it, e.g. 30,000 gives 15%.
        // Editing the amount of a row that has a nonzero percentage is therefore overwritten.
        double.TryParse(gvCapacidadEspecial.GetRowCellValue(e.RowHandle, "participacion").ToString(), out participacion);
        double valorParticipacion;
        if (participacion == 0)
        {
          double.TryParse(gvCapacidadEspecial.GetRowCellValue(e.RowHandle, "valor_participacion_suma").ToString(), out valorParticipacion);
          participacion = valorParticipacion / valorAsegurado * 100;
        }
        else
        {
          valorParticipacion = valorAsegurado*(participacion/100);
        }

        double primaNeta;
        // The premium percentage applies to the row's participation amount, e.g. 0.25% of 50,000
        // gives 125; a zero participation amount forces the percentage to 0 instead of dividing by
        // zero.
        double.TryParse(gvCapacidadEspecial.GetRowCellValue(e.RowHandle, "prima_neta").ToString(), out primaNeta);
        double valorPrimaNeta;
        if (primaNeta == 0)
        {
          double.TryParse(gvCapacidadEspecial.GetRowCellValue(e.RowHandle, "valor_prima_neta").ToString(), out valorPrimaNeta);
          primaNeta = valorParticipacion == 0 ? 0 : valorPrimaNeta/valorParticipacion*100;
        }
        else
        {
          valorPrimaNeta = valorParticipacion*(primaNeta/100);
        }

        double comision1;
        // Both commissions and the tax are percentages of the row's premium amount, following the
        // same rule: a nonzero percentage sets the amount, otherwise the amount sets the
        // percentage.
        double.TryParse(gvCapacidadEspecial.GetRowCellValue(e.RowHandle, "comision1").ToString(), out comision1);
        double valorComision1;
        if (comision1 == 0)
        {
          double.TryParse(gvCapacidadEspecial.GetRowCellValue(e.RowHandle, "valor_comision1").ToString(),
            out valorComision1);
          comision1 = valorPrimaNeta == 0 ? 0 : valorComision1/ valorPrimaNeta * 100;
        }
        else
        {
          valorComision1 = valorPrimaNeta*(comision1/100);
        }

        double comision2;
        double.TryParse(gvCapacidadEspecial.GetRowCellValue(e.RowHandle, "comision2").ToString(), out comision2);
        double valorComision2;
        if (comision2 == 0)
        {
          double.TryParse(gvCapacidadEspecial.GetRowCellValue(e.RowHandle, "valor_comision2").ToString(),
            out valorComision2);
          comision2 = valorPrimaNeta == 0 ? 0 : valorComision2/valorPrimaNeta*100;
        }
        else
        {
          valorComision2 = valorPrimaNeta*(comision2/100);
        }

        double impuestos;
        double.TryParse(gvCapacidadEspecial.GetRowCellValue(e.RowHandle, "impuestos").ToString(), out impuestos);
        double valorImpuestos;
        if (impuestos == 0)
        {
          double.TryParse(gvCapacidadEspecial.GetRowCellValue(e.RowHandle, "valor_impuestos").ToString(),
            out valorImpuestos);
          impuestos = valorPrimaNeta == 0 ? 0 : valorImpuestos/ valorPrimaNeta * 100;
        }
        else
        {
          valorImpuestos = valorPrimaNeta*(impuestos/100);
        }

        // Writes to the bound DataRow directly, so all ten fields change together for this row.
        var fila = gvCapacidadEspecial.GetDataRow(e.RowHandle);
        fila["participacion"] = participacion;
        fila["valor_participacion_suma"] = valorParticipacion;
        fila["prima_neta"] = primaNeta;
        fila["valor_prima_neta"] = valorPrimaNeta;
        fila["comision1"] = comision1;
        fila["valor_comision1"] = valorComision1;
        fila["comision2"] = comision2;
        fila["valor_comision2"] = valorComision2;
        fila["impuestos"] = impuestos;
        fila["valor_impuestos"] = valorImpuestos;

    }


    /// <summary>
    /// Same limit check as the amount handler but from the percentage; on rejection only the
    /// percentage is cleared and the amount keeps its previous value.
    /// </summary>
    private void txtPorcAplicado_Leave(object sender, EventArgs e)
    {
      double valorAsegurado;
      double.TryParse(txtValorAsegurado.Value.ToString(), out valorAsegurado);
      double valorPrima;
      double.TryParse(txtValorPrima.Value.ToString(), out valorPrima);
      double porcentaje;
      double.TryParse(txtPorcAplicado.Value.ToString(), out porcentaje);
      var porcentajeDisponible = Poliza.PorcentajeDistribuir("54");
      if (porcentaje > 100 || (porcentajeDisponible != 0 && porcentajeDisponible + porcentaje > 100))
      {
        MessageBox.Show("El porcentaje ingresado supera el 100% de distribucion", "Mensaje del Sistema",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        txtPorcAplicado.Value = 0;
        return;
      }
      var tResumenReaseguro = Poliza.DatosDePoliza.Tables["DistribucionReaseguros"];
      var resumenRea54 = tResumenReaseguro.AsEnumerable().Where(d => d.Field<int>("tipoContrato") == 54).ToList();
      if (resumenRea54.Count == 0)
      {
        var nuevaFila = tResumenReaseguro.NewRow();
        nuevaFila["ciaId"] = Poliza.AnexoPrincipal.CiaId;
        nuevaFila["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
        nuevaFila["ramo"] = Poliza.AnexoPrincipal.Ramo;
        nuevaFila["poliza"] = Poliza.AnexoPrincipal.Poliza;
        nuevaFila["anexo"] = Poliza.AnexoPrincipal.Anexo;
        nuevaFila["tipoContrato"] = 54;
        nuevaFila["porcentaje"] = porcentaje;
        tResumenReaseguro.Rows.Add(nuevaFila);
      }
      if (resumenRea54.Count == 1)
        resumenRea54[0]["porcentaje"] = porcentaje;
      var valorCapacidad = valorAsegurado * (porcentaje / 100);
      var primaCapacidad = valorPrima * (porcentaje / 100);
      // When this amount differs from the current one, its ValueChanged handler runs, recomputes
      // the share from it, rewrites the type-54 row and recalculates the distribution a second
      // time.
      txtVACapEspecial.Value = valorCapacidad;
      txtPrimaCapEspecial.Value = primaCapacidad;
      RecalcularDistribucion();
    }

    private void CambiarEstilo()
    {
      switch (_estilo)
      {
        case EstadosAcciones.Consultar:
        case EstadosAcciones.Sin_movimiento:
          break;
      }
    }

    private void SetReaseguradora(DataSet reaseguradora)
    {
      // Only the first row of the exported result is used; a blank NOMBRE or an empty result is
      // refused.
      var dt = reaseguradora.Tables[0];
      if (dt.Rows.Count > 0)
      {
        if (dt.Rows[0]["NOMBRE"].ToString() == "")
        {
          MessageBox.Show("Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK,
              MessageBoxIcon.Exclamation);
          return;
        }
        // Removes rows marked deleted, whose fields would throw when read by the duplicate check
        // below; it also marks every remaining row unchanged.
        DtCapacidadEspecial.AcceptChanges();
        // Duplicates are found by trimmed name; the id lookup below then decides between adding a
        // row and updating one.
        if (DtCapacidadEspecial.Rows.Cast<DataRow>().Any(r => r["razonSocial"].ToString().Trim() == dt.Rows[0]["NOMBRE"].ToString().Trim()))
        {
          MessageBox.Show("Esta Reaseguradora ya se encuentra participando en el contrato; Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
          return;
        }
        var nuevoReasegurador = DtCapacidadEspecial.NewRow();
        double valorAsegurado;
        double.TryParse(txtValorAsegurado.Value.ToString(), out valorAsegurado);
        double valorPrima;
        double.TryParse(txtValorPrima.Value.ToString(), out valorPrima);
        var tasa = double.Parse(txtTasaPrima.Value.ToString());
        var idReasegurador = int.Parse(dt.Rows[0]["idReaseguradora"].ToString());
        var resultado = DtCapacidadEspecial.AsEnumerable().Where(d => d.Field<int>("id_reasegurador") == idReasegurador).ToList();
        switch(resultado.Count)
        {
          // A new reinsurer starts with no share and prima_neta set to the policy rate, so its
          // amounts stay 0 until a share is entered; id_facultativo 54 is what lets Cargar pick
          // the row up again.
          case 0:
            nuevoReasegurador["id_movimiento"] = 0;
            nuevoReasegurador["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            nuevoReasegurador["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            nuevoReasegurador["ramo"] = Poliza.AnexoPrincipal.Ramo;
            nuevoReasegurador["poliza"] = Poliza.AnexoPrincipal.Poliza;
            nuevoReasegurador["anexo"] = Poliza.AnexoPrincipal.Anexo;
            nuevoReasegurador["secuencia"] = 1;
            nuevoReasegurador["ejercicio_reaseguro"] = Poliza.AnexoPrincipal.ReaseguroEjercicio;
            nuevoReasegurador["ejercicio_siniestro"] = "";
            nuevoReasegurador["id_reaseguro_cedido"] = 0;
            nuevoReasegurador["num_reclamo"] = 0;
            nuevoReasegurador["tipo_movimiento"] = "EMISION";
            nuevoReasegurador["id_reasegurador"] = dt.Rows[0]["idReaseguradora"].ToString().Trim();
            nuevoReasegurador["participacion"] = 0;
            nuevoReasegurador["valor_participacion_suma"] = 0;
            nuevoReasegurador["comision1"] = 0;
            nuevoReasegurador["valor_comision1"] = 0;
            nuevoReasegurador["comision2"] = 0;
            nuevoReasegurador["valor_comision2"] = 0;
            nuevoReasegurador["prima_neta"] = tasa;
            nuevoReasegurador["valor_prima_neta"] = 0;
            nuevoReasegurador["prima_incendio"] = 0;
            nuevoReasegurador["valor_prima_incendio"] = 0;
            nuevoReasegurador["prima_terremoto"] = 0;
            nuevoReasegurador["valor_prima_terremoto"] = 0;
            nuevoReasegurador["impuestos"] = 0;
            nuevoReasegurador["valor_impuestos"] = 0;
            nuevoReasegurador["valor_gastos"] = 0;
            nuevoReasegurador["id_facultativo"] = 54;
            nuevoReasegurador["razonSocial"] = dt.Rows[0]["NOMBRE"].ToString().Trim();
            nuevoReasegurador["tipo_registro"] = 1;
            DtCapacidadEspecial.Rows.Add(nuevoReasegurador);
            break;
          // An existing row with the same id gets the new name and the current rate; its share and
          // other amounts are kept.
          case 1:
            var reaseguradoraExistente = resultado[0];
            reaseguradoraExistente["id_reasegurador"] = idReasegurador;
            reaseguradoraExistente["razonSocial"] = dt.Rows[0]["NOMBRE"].ToString().Trim();
            reaseguradoraExistente["prima_neta"] = tasa;
            break;
        }
        gvCapacidadEspecial.RefreshData();
      }
      else
      {
        MessageBox.Show("Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK,
              MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// Sizes the search grid; idReaseguradora is only hidden, so SetReaseguradora can still read it
    /// from the exported data.
    /// </summary>
    private static void Buscador_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      e.Layout.Bands[0].Columns["NOMBRE"].Width = 350;
      e.Layout.Bands[0].Columns["idReaseguradora"].Hidden = true;
    }

    /// <summary>
    /// Recomputes every row with the same percent-first rules as the cell handler, but against the
    /// current capacity amount and without the sum checks, e.g. capacity 200,000 to 300,000 turns a
    /// 25% row from 50,000 into 75,000 and its 0.25% premium into 187.5.
    /// </summary>
    private void RecalcularDistribucion()
    {
      var data = (DataTable) gcCapacidadEspecial.DataSource;
      // The data source is null until Cargar has run.
      if (data == null) return;
      double capacidad;
      double.TryParse(txtVACapEspecial.Value.ToString(), out capacidad);
      foreach (DataRow fila in data.Rows)
      {
        //CALCULO PARA %,$ 
        double participacion;
        double.TryParse(fila["participacion"].ToString(), out participacion);
        double valorParticipacion;
        if (participacion == 0)
        {
          double.TryParse(fila["valor_participacion_suma"].ToString(), out valorParticipacion);
          // A zero capacity makes every percentage-driven amount 0 and every amount-driven
          // percentage 0.
          participacion = capacidad == 0 ? 0 : valorParticipacion / capacidad * 100;
        }
        else
        {
          valorParticipacion = capacidad * (participacion / 100);
        }

        double primaNeta;
        double.TryParse(fila["prima_neta"].ToString(), out primaNeta);
        double valorPrimaNeta;
        if (primaNeta == 0)
        {
          double.TryParse(fila["valor_prima_neta"].ToString(), out valorPrimaNeta);
          primaNeta = valorParticipacion == 0 ? 0 : valorPrimaNeta / valorParticipacion * 100;
        }
        else
        {
          valorPrimaNeta = valorParticipacion * (primaNeta / 100);
        }

        double comision1;
        double.TryParse(fila["comision1"].ToString(), out comision1);
        double valorComision1;
        if (comision1 == 0)
        {
          double.TryParse(fila["valor_comision1"].ToString(), out valorComision1);
          comision1 = valorPrimaNeta == 0 ? 0 : valorComision1 / valorPrimaNeta * 100;
        }
        else
        {
          valorComision1 = valorPrimaNeta * (comision1 / 100);
        }

        double comision2;
        double.TryParse(fila["comision2"].ToString(), out comision2);
        double valorComision2;
        if (comision2 == 0)
        {
          double.TryParse(fila["valor_comision2"].ToString(), out valorComision2);
          comision2 = valorPrimaNeta == 0 ? 0 : valorComision2 / valorPrimaNeta * 100;
        }
        else
        {
          valorComision2 = valorPrimaNeta * (comision2 / 100);
        }

        double impuestos;
        double.TryParse(fila["impuestos"].ToString(), out impuestos);
        double valorImpuestos;
        if (impuestos == 0)
        {
          double.TryParse(fila["valor_impuestos"].ToString(), out valorImpuestos);
          impuestos = valorPrimaNeta == 0 ? 0 : valorImpuestos / valorPrimaNeta * 100;
        }
        else
        {
          valorImpuestos = valorPrimaNeta * (impuestos / 100);
        }

        fila["participacion"] = participacion;
        fila["valor_participacion_suma"] = valorParticipacion;
        fila["prima_neta"] = primaNeta;
        fila["valor_prima_neta"] = valorPrimaNeta;
        fila["comision1"] = comision1;
        fila["valor_comision1"] = valorComision1;
        fila["comision2"] = comision2;
        fila["valor_comision2"] = valorComision2;
        fila["impuestos"] = impuestos;
        fila["valor_impuestos"] = valorImpuestos;
      }
      gcCapacidadEspecial.Refresh();
    }

    /// <summary>
    /// Fills the header first, then rebuilds DtCapacidadEspecial and rebinds the grid, and finally
    /// sets commission captions by line group.
    /// </summary>
    public void Cargar()
    {
      ActualizarValores();
      var count = Poliza.DatosDePoliza.Tables["Reaseguros"].AsEnumerable().Where(d => d.Field<int>("id_facultativo") == 54).Count();
      // CopyToDataTable throws on an empty sequence, so with no type-54 rows an empty clone with
      // the same schema is bound instead.
      DtCapacidadEspecial = count == 0
        ? Poliza.DatosDePoliza.Tables["Reaseguros"].Clone()
        : Poliza.DatosDePoliza.Tables["Reaseguros"].AsEnumerable().Where(d => d.Field<int>("id_facultativo") == 54).CopyToDataTable();
      gcCapacidadEspecial.DataSource = DtCapacidadEspecial;
      gcCapacidadEspecial.Refresh();

      // Lines in group IT show both commission columns; any other group hides the second
      // commission and its amount.
      if (Poliza.Referencias.Ramo.Grupo == "IT")
      {
        comision1.Caption = "Comision Inc. (%)";
        comision2.Caption = "Comision Ter. (%)";
      }
      else
      {
        comision2.Visible = false;
        valor_comision2.Visible = false;
        comision1.Caption = "% Comision";
        valor_comision1.Caption = "$ Comision";
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Wires the event handlers used above: Load, the grid's CellValueChanged, the reinsurer
    /// button's Click, the capacity amount's ValueChanged and the percentage's Leave; it also sets
    /// the read-only header editors and the 0 to 100 range of the rate and percentage editors.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      var appearance1 = new Infragistics.Win.Appearance();
      var appearance2 = new Infragistics.Win.Appearance();
      var appearance3 = new Infragistics.Win.Appearance();
      var appearance4 = new Infragistics.Win.Appearance();
      var appearance5 = new Infragistics.Win.Appearance();
      var appearance6 = new Infragistics.Win.Appearance();
      var appearance7 = new Infragistics.Win.Appearance();
      var ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("reasegurador");
      var ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("idReasegurador");
      var ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("porcParticipacion");
      var ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("participacion");
      var ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comision1");
      var ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_comision1");
      var ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comision2");
      var ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_comision2");
      var ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("impuestos");
      var ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_impuestos");
      var ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gastos");
      var ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tasaPrima");
      var ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor_prima");
      var ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("reasegurador");
      var ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("idReasegurador");
      var ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sumaAsegurada");
      var ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("primaNeta");
      var ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comision1");
      var ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comision2");
      var ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("impuestos");
      var ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gastos");
      var ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("total");
      ugbMovimientoDeReaseguro = new Infragistics.Win.Misc.UltraGroupBox();
      gcCapacidadEspecial = new DevExpress.XtraGrid.GridControl();
      gvCapacidadEspecial = new DevExpress.XtraGrid.Views.Grid.GridView();
      razonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
      btnReaseguradora = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      idReasegurador = new DevExpress.XtraGrid.Columns.GridColumn();
      porcParticipacion = new DevExpress.XtraGrid.Columns.GridColumn();
      participacion = new DevExpress.XtraGrid.Columns.GridColumn();
      comision1 = new DevExpress.XtraGrid.Columns.GridColumn();
      valor_comision1 = new DevExpress.XtraGrid.Columns.GridColumn();
      comision2 = new DevExpress.XtraGrid.Columns.GridColumn();
      valor_comision2 = new DevExpress.XtraGrid.Columns.GridColumn();
      impuestos = new DevExpress.XtraGrid.Columns.GridColumn();
      valor_impuestos = new DevExpress.XtraGrid.Columns.GridColumn();
      valor_gastos = new DevExpress.XtraGrid.Columns.GridColumn();
      prima_neta = new DevExpress.XtraGrid.Columns.GridColumn();
      valor_prima_neta = new DevExpress.XtraGrid.Columns.GridColumn();
      txtPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      panel1 = new System.Windows.Forms.Panel();
      label1 = new System.Windows.Forms.Label();
      txtTasaPrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      txtPrimaCapEspecial = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      txtVACapEspecial = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
      txtValorPrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      txtPorcAplicado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      txtValorAsegurado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      dsSecurityCEsp = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
      dsDistribucionCEsp = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
      ((System.ComponentModel.ISupportInitialize)(ugbMovimientoDeReaseguro)).BeginInit();
      ugbMovimientoDeReaseguro.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(gcCapacidadEspecial)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gvCapacidadEspecial)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(btnReaseguradora)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtPercent)).BeginInit();
      panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(txtTasaPrima)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtPrimaCapEspecial)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtVACapEspecial)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtValorPrima)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtPorcAplicado)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtValorAsegurado)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(dsSecurityCEsp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(dsDistribucionCEsp)).BeginInit();
      SuspendLayout();
      // 
      // ugbMovimientoDeReaseguro
      // 
      appearance1.BorderColor = System.Drawing.Color.Black;
      ugbMovimientoDeReaseguro.ContentAreaAppearance = appearance1;
      ugbMovimientoDeReaseguro.Controls.Add(gcCapacidadEspecial);
      ugbMovimientoDeReaseguro.Controls.Add(panel1);
      ugbMovimientoDeReaseguro.Dock = System.Windows.Forms.DockStyle.Fill;
      appearance2.FontData.BoldAsString = "True";
      ugbMovimientoDeReaseguro.HeaderAppearance = appearance2;
      ugbMovimientoDeReaseguro.Location = new System.Drawing.Point(0, 0);
      ugbMovimientoDeReaseguro.Name = "ugbMovimientoDeReaseguro";
      ugbMovimientoDeReaseguro.Size = new System.Drawing.Size(760, 465);
      ugbMovimientoDeReaseguro.TabIndex = 3;
      ugbMovimientoDeReaseguro.Text = "Movimiento de Reaseguro - Capacidad Especial";
      // 
      // gcCapacidadEspecial
      // 
      gcCapacidadEspecial.Dock = System.Windows.Forms.DockStyle.Fill;
      gcCapacidadEspecial.EmbeddedNavigator.Buttons.Append.Visible = false;
      gcCapacidadEspecial.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      gcCapacidadEspecial.EmbeddedNavigator.Buttons.Edit.Visible = false;
      gcCapacidadEspecial.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      gcCapacidadEspecial.EmbeddedNavigator.Buttons.First.Visible = false;
      gcCapacidadEspecial.EmbeddedNavigator.Buttons.Last.Visible = false;
      gcCapacidadEspecial.EmbeddedNavigator.Buttons.Next.Visible = false;
      gcCapacidadEspecial.EmbeddedNavigator.Buttons.NextPage.Visible = false;
      gcCapacidadEspecial.EmbeddedNavigator.Buttons.Prev.Visible = false;
      gcCapacidadEspecial.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
      gcCapacidadEspecial.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
      gcCapacidadEspecial.Location = new System.Drawing.Point(3, 95);
      gcCapacidadEspecial.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      gcCapacidadEspecial.LookAndFeel.UseDefaultLookAndFeel = false;
      gcCapacidadEspecial.MainView = gvCapacidadEspecial;
      gcCapacidadEspecial.Name = "gcCapacidadEspecial";
      gcCapacidadEspecial.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        btnReaseguradora,
        txtPercent});
      gcCapacidadEspecial.Size = new System.Drawing.Size(754, 367);
      gcCapacidadEspecial.TabIndex = 3;
      gcCapacidadEspecial.UseEmbeddedNavigator = true;
      gcCapacidadEspecial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        gvCapacidadEspecial});
      // 
      // gvCapacidadEspecial
      // 
      gvCapacidadEspecial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        razonSocial,
        idReasegurador,
        porcParticipacion,
        participacion,
        comision1,
        valor_comision1,
        comision2,
        valor_comision2,
        impuestos,
        valor_impuestos,
        valor_gastos,
        prima_neta,
        valor_prima_neta});
      gvCapacidadEspecial.GridControl = gcCapacidadEspecial;
      gvCapacidadEspecial.Name = "gvCapacidadEspecial";
      gvCapacidadEspecial.OptionsView.ColumnAutoWidth = false;
      gvCapacidadEspecial.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
      gvCapacidadEspecial.OptionsView.ShowFooter = true;
      gvCapacidadEspecial.OptionsView.ShowGroupPanel = false;
      gvCapacidadEspecial.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvCapacidadEspecial_CellValueChanged_1);
      // 
      // razonSocial
      // 
      razonSocial.Caption = "Reasegurador";
      razonSocial.ColumnEdit = btnReaseguradora;
      razonSocial.FieldName = "razonSocial";
      razonSocial.Name = "razonSocial";
      razonSocial.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      razonSocial.Visible = true;
      razonSocial.VisibleIndex = 0;
      razonSocial.Width = 221;
      // 
      // btnReaseguradora
      // 
      btnReaseguradora.AutoHeight = false;
      btnReaseguradora.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
      btnReaseguradora.Name = "btnReaseguradora";
      btnReaseguradora.Click += new System.EventHandler(btnReaseguradora_Click);
      // 
      // idReasegurador
      // 
      idReasegurador.Caption = "gridColumn2";
      idReasegurador.FieldName = "id_reasegurador";
      idReasegurador.Name = "idReasegurador";
      // 
      // porcParticipacion
      // 
      porcParticipacion.Caption = "% Part.";
      porcParticipacion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      porcParticipacion.FieldName = "participacion";
      porcParticipacion.Name = "porcParticipacion";
      porcParticipacion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "participacion", "{0:N2}")});
      porcParticipacion.Visible = true;
      porcParticipacion.VisibleIndex = 1;
      porcParticipacion.Width = 90;
      // 
      // participacion
      // 
      participacion.Caption = "Valor";
      participacion.DisplayFormat.FormatString = "C2";
      participacion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      participacion.FieldName = "valor_participacion_suma";
      participacion.Name = "participacion";
      participacion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_participacion_suma", "{0:C2}")});
      participacion.Visible = true;
      participacion.VisibleIndex = 2;
      participacion.Width = 120;
      // 
      // comision1
      // 
      comision1.Caption = "% Com.";
      comision1.DisplayFormat.FormatString = "N2";
      comision1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      comision1.FieldName = "comision1";
      comision1.Name = "comision1";
      comision1.Visible = true;
      comision1.VisibleIndex = 3;
      comision1.Width = 90;
      // 
      // valor_comision1
      // 
      valor_comision1.Caption = "$ Comision";
      valor_comision1.DisplayFormat.FormatString = "C2";
      valor_comision1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      valor_comision1.FieldName = "valor_comision1";
      valor_comision1.Name = "valor_comision1";
      valor_comision1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_comision1", "{0:C2}")});
      valor_comision1.Visible = true;
      valor_comision1.VisibleIndex = 4;
      valor_comision1.Width = 120;
      // 
      // comision2
      // 
      comision2.Caption = "% Com.";
      comision2.DisplayFormat.FormatString = "N2";
      comision2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      comision2.FieldName = "comision2";
      comision2.Name = "comision2";
      comision2.Visible = true;
      comision2.VisibleIndex = 5;
      comision2.Width = 90;
      // 
      // valor_comision2
      // 
      valor_comision2.Caption = "$ Comision";
      valor_comision2.DisplayFormat.FormatString = "C2";
      valor_comision2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      valor_comision2.FieldName = "valor_comision2";
      valor_comision2.Name = "valor_comision2";
      valor_comision2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_comision2", "{0:C2}")});
      valor_comision2.Visible = true;
      valor_comision2.VisibleIndex = 6;
      valor_comision2.Width = 120;
      // 
      // impuestos
      // 
      impuestos.Caption = "% Imp.";
      impuestos.DisplayFormat.FormatString = "N2";
      impuestos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      impuestos.FieldName = "impuestos";
      impuestos.Name = "impuestos";
      impuestos.Visible = true;
      impuestos.VisibleIndex = 7;
      impuestos.Width = 90;
      // 
      // valor_impuestos
      // 
      valor_impuestos.Caption = "$ Impuestos";
      valor_impuestos.DisplayFormat.FormatString = "C2";
      valor_impuestos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      valor_impuestos.FieldName = "valor_impuestos";
      valor_impuestos.Name = "valor_impuestos";
      valor_impuestos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_impuestos", "{0:C2}")});
      valor_impuestos.Visible = true;
      valor_impuestos.VisibleIndex = 8;
      valor_impuestos.Width = 120;
      // 
      // valor_gastos
      // 
      valor_gastos.Caption = "$ Gastos";
      valor_gastos.DisplayFormat.FormatString = "N2";
      valor_gastos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      valor_gastos.FieldName = "valor_gastos";
      valor_gastos.Name = "valor_gastos";
      valor_gastos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gastos", "{0:C2}")});
      valor_gastos.Visible = true;
      valor_gastos.VisibleIndex = 9;
      valor_gastos.Width = 120;
      // 
      // prima_neta
      // 
      prima_neta.Caption = "% Prima";
      prima_neta.DisplayFormat.FormatString = "N2";
      prima_neta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      prima_neta.FieldName = "prima_neta";
      prima_neta.Name = "prima_neta";
      prima_neta.Visible = true;
      prima_neta.VisibleIndex = 10;
      prima_neta.Width = 90;
      // 
      // valor_prima_neta
      // 
      valor_prima_neta.Caption = "Prima";
      valor_prima_neta.DisplayFormat.FormatString = "C2";
      valor_prima_neta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      valor_prima_neta.FieldName = "valor_prima_neta";
      valor_prima_neta.Name = "valor_prima_neta";
      valor_prima_neta.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_prima_neta", "{0:C2}")});
      valor_prima_neta.Visible = true;
      valor_prima_neta.VisibleIndex = 11;
      valor_prima_neta.Width = 120;
      // 
      // txtPercent
      // 
      txtPercent.AutoHeight = false;
      txtPercent.Mask.EditMask = "P2";
      txtPercent.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txtPercent.Name = "txtPercent";
      // 
      // panel1
      // 
      panel1.Controls.Add(label1);
      panel1.Controls.Add(txtTasaPrima);
      panel1.Controls.Add(txtPrimaCapEspecial);
      panel1.Controls.Add(txtVACapEspecial);
      panel1.Controls.Add(ultraLabel3);
      panel1.Controls.Add(ultraLabel4);
      panel1.Controls.Add(ultraLabel13);
      panel1.Controls.Add(txtValorPrima);
      panel1.Controls.Add(txtPorcAplicado);
      panel1.Controls.Add(txtValorAsegurado);
      panel1.Controls.Add(ultraLabel1);
      panel1.Controls.Add(ultraLabel2);
      panel1.Dock = System.Windows.Forms.DockStyle.Top;
      panel1.Location = new System.Drawing.Point(3, 16);
      panel1.Name = "panel1";
      panel1.Size = new System.Drawing.Size(754, 79);
      panel1.TabIndex = 2;
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      label1.Location = new System.Drawing.Point(416, 8);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(30, 13);
      label1.TabIndex = 111;
      label1.Text = "Tasa";
      // 
      // txtTasaPrima
      // 
      txtTasaPrima.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      txtTasaPrima.Location = new System.Drawing.Point(521, 4);
      txtTasaPrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      txtTasaPrima.MaskInput = "% nnn.nn";
      txtTasaPrima.MaxValue = new decimal(new int[] {100, 0, 0, 0});
      txtTasaPrima.MinValue = 0;
      txtTasaPrima.Name = "txtTasaPrima";
      txtTasaPrima.Nullable = true;
      txtTasaPrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
      txtTasaPrima.PromptChar = ' ';
      txtTasaPrima.ReadOnly = true;
      txtTasaPrima.Size = new System.Drawing.Size(75, 22);
      txtTasaPrima.TabIndex = 112;
      txtTasaPrima.Value = new decimal(new int[] {100, 0, 0, 0});
      // 
      // txtPrimaCapEspecial
      // 
      txtPrimaCapEspecial.Location = new System.Drawing.Point(328, 53);
      txtPrimaCapEspecial.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      txtPrimaCapEspecial.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
      txtPrimaCapEspecial.MaxValue = new decimal(new int[] {-727379969, 232, 0, 0});
      txtPrimaCapEspecial.MinValue = new decimal(new int[] {-727379969, 232, 0, -2147483648});
      txtPrimaCapEspecial.Name = "txtPrimaCapEspecial";
      txtPrimaCapEspecial.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
      txtPrimaCapEspecial.PromptChar = ' ';
      txtPrimaCapEspecial.ReadOnly = true;
      txtPrimaCapEspecial.Size = new System.Drawing.Size(112, 21);
      txtPrimaCapEspecial.TabIndex = 94;
      // 
      // txtVACapEspecial
      // 
      txtVACapEspecial.Location = new System.Drawing.Point(97, 53);
      txtVACapEspecial.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      txtVACapEspecial.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
      txtVACapEspecial.MaxValue = new decimal(new int[] {-727379969, 232, 0, 0});
      txtVACapEspecial.MinValue = new decimal(new int[] {-727379969, 232, 0, -2147483648});
      txtVACapEspecial.Name = "txtVACapEspecial";
      txtVACapEspecial.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
      txtVACapEspecial.PromptChar = ' ';
      txtVACapEspecial.Size = new System.Drawing.Size(112, 21);
      txtVACapEspecial.TabIndex = 93;
      txtVACapEspecial.ValueChanged += new System.EventHandler(txtVACapEspecial_ValueChanged);
      // 
      // ultraLabel3
      // 
      appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
      appearance3.TextHAlignAsString = "Left";
      appearance3.TextVAlignAsString = "Middle";
      ultraLabel3.Appearance = appearance3;
      ultraLabel3.Location = new System.Drawing.Point(215, 55);
      ultraLabel3.Name = "ultraLabel3";
      ultraLabel3.Size = new System.Drawing.Size(143, 16);
      ultraLabel3.TabIndex = 92;
      ultraLabel3.Text = "Prima Cap. Especial";
      // 
      // ultraLabel4
      // 
      appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
      appearance4.TextHAlignAsString = "Left";
      appearance4.TextVAlignAsString = "Middle";
      ultraLabel4.Appearance = appearance4;
      ultraLabel4.Location = new System.Drawing.Point(14, 53);
      ultraLabel4.Name = "ultraLabel4";
      ultraLabel4.Size = new System.Drawing.Size(77, 21);
      ultraLabel4.TabIndex = 91;
      ultraLabel4.Text = "Cap. Especial";
      // 
      // ultraLabel13
      // 
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      appearance5.TextHAlignAsString = "Left";
      appearance5.TextVAlignAsString = "Middle";
      ultraLabel13.Appearance = appearance5;
      ultraLabel13.Location = new System.Drawing.Point(26, 29);
      ultraLabel13.Name = "ultraLabel13";
      ultraLabel13.Size = new System.Drawing.Size(67, 21);
      ultraLabel13.TabIndex = 87;
      ultraLabel13.Text = "% Aplicado";
      // 
      // txtValorPrima
      // 
      txtValorPrima.Location = new System.Drawing.Point(291, 4);
      txtValorPrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      txtValorPrima.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
      txtValorPrima.MaxValue = new decimal(new int[] {-727379969, 232, 0, 0});
      txtValorPrima.MinValue = new decimal(new int[] {-727379969, 232, 0, -2147483648});
      txtValorPrima.Name = "txtValorPrima";
      txtValorPrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
      txtValorPrima.PromptChar = ' ';
      txtValorPrima.ReadOnly = true;
      txtValorPrima.Size = new System.Drawing.Size(112, 21);
      txtValorPrima.TabIndex = 90;
      // 
      // txtPorcAplicado
      // 
      txtPorcAplicado.Location = new System.Drawing.Point(97, 29);
      txtPorcAplicado.Margin = new System.Windows.Forms.Padding(1);
      txtPorcAplicado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      txtPorcAplicado.MaskInput = "nnn.nn";
      txtPorcAplicado.MaxValue = new decimal(new int[] {100, 0, 0, 0});
      txtPorcAplicado.MinValue = 0;
      txtPorcAplicado.Name = "txtPorcAplicado";
      txtPorcAplicado.Nullable = true;
      txtPorcAplicado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
      txtPorcAplicado.PromptChar = ' ';
      txtPorcAplicado.Size = new System.Drawing.Size(112, 21);
      txtPorcAplicado.TabIndex = 88;
      txtPorcAplicado.Leave += new System.EventHandler(txtPorcAplicado_Leave);
      // 
      // txtValorAsegurado
      // 
      txtValorAsegurado.Location = new System.Drawing.Point(97, 4);
      txtValorAsegurado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
      txtValorAsegurado.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
      txtValorAsegurado.MaxValue = new decimal(new int[] {-727379969, 232, 0, 0});
      txtValorAsegurado.MinValue = new decimal(new int[] {-727379969, 232, 0, -2147483648});
      txtValorAsegurado.Name = "txtValorAsegurado";
      txtValorAsegurado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
      txtValorAsegurado.PromptChar = ' ';
      txtValorAsegurado.ReadOnly = true;
      txtValorAsegurado.Size = new System.Drawing.Size(112, 21);
      txtValorAsegurado.TabIndex = 89;
      // 
      // ultraLabel1
      // 
      appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
      appearance6.TextHAlignAsString = "Left";
      appearance6.TextVAlignAsString = "Middle";
      ultraLabel1.Appearance = appearance6;
      ultraLabel1.Location = new System.Drawing.Point(221, 4);
      ultraLabel1.Name = "ultraLabel1";
      ultraLabel1.Size = new System.Drawing.Size(93, 21);
      ultraLabel1.TabIndex = 87;
      ultraLabel1.Text = "Valor Prima";
      // 
      // ultraLabel2
      // 
      appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
      appearance7.TextHAlignAsString = "Left";
      appearance7.TextVAlignAsString = "Middle";
      ultraLabel2.Appearance = appearance7;
      ultraLabel2.Location = new System.Drawing.Point(5, 4);
      ultraLabel2.Name = "ultraLabel2";
      ultraLabel2.Size = new System.Drawing.Size(93, 21);
      ultraLabel2.TabIndex = 85;
      ultraLabel2.Text = "Valor Asegurado";
      // 
      // dsSecurityCEsp
      // 
      ultraDataColumn3.DataType = typeof(double);
      ultraDataColumn4.DataType = typeof(double);
      ultraDataColumn5.DataType = typeof(double);
      ultraDataColumn6.DataType = typeof(double);
      ultraDataColumn7.DataType = typeof(double);
      ultraDataColumn8.DataType = typeof(double);
      ultraDataColumn9.DataType = typeof(double);
      ultraDataColumn10.DataType = typeof(double);
      ultraDataColumn11.DataType = typeof(double);
      ultraDataColumn12.DataType = typeof(double);
      ultraDataColumn13.DataType = typeof(double);
      dsSecurityCEsp.Band.Columns.AddRange(new object[] {
        ultraDataColumn1,
        ultraDataColumn2,
        ultraDataColumn3,
        ultraDataColumn4,
        ultraDataColumn5,
        ultraDataColumn6,
        ultraDataColumn7,
        ultraDataColumn8,
        ultraDataColumn9,
        ultraDataColumn10,
        ultraDataColumn11,
        ultraDataColumn12,
        ultraDataColumn13});
      // 
      // dsDistribucionCEsp
      // 
      ultraDataColumn16.DataType = typeof(double);
      ultraDataColumn17.DataType = typeof(double);
      ultraDataColumn18.DataType = typeof(double);
      ultraDataColumn19.DataType = typeof(double);
      ultraDataColumn20.DataType = typeof(double);
      ultraDataColumn21.DataType = typeof(double);
      ultraDataColumn22.DataType = typeof(double);
      dsDistribucionCEsp.Band.Columns.AddRange(new object[] {
        ultraDataColumn14,
        ultraDataColumn15,
        ultraDataColumn16,
        ultraDataColumn17,
        ultraDataColumn18,
        ultraDataColumn19,
        ultraDataColumn20,
        ultraDataColumn21,
        ultraDataColumn22});
      // 
      // UcCapacidadEspecial
      // 
      BackColor = System.Drawing.SystemColors.ActiveBorder;
      Controls.Add(ugbMovimientoDeReaseguro);
      Name = "UcCapacidadEspecial";
      Size = new System.Drawing.Size(760, 465);
      Load += new System.EventHandler(UcCapacidadEspecial_Load);
      ((System.ComponentModel.ISupportInitialize)(ugbMovimientoDeReaseguro)).EndInit();
      ugbMovimientoDeReaseguro.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(gcCapacidadEspecial)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gvCapacidadEspecial)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(btnReaseguradora)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtPercent)).EndInit();
      panel1.ResumeLayout(false);
      panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(txtTasaPrima)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtPrimaCapEspecial)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtVACapEspecial)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtValorPrima)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtPorcAplicado)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtValorAsegurado)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(dsSecurityCEsp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(dsDistribucionCEsp)).EndInit();
      ResumeLayout(false);
    }
  }
}
