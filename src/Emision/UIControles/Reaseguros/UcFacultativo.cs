/*
 * Shows the anexo's ItemCoberturas rows and edits its PolizaFacultativo rows, one per reinsurer.
 * Setting Poliza fills in missing reinsurer names from the catalog, binds both grids and runs
 * Calcular. Calcular sets each reinsurer's share of the insured sum and of the net premium from
 * its participation percentage. The toolbar adds a reinsurer through a search dialog, deletes the
 * focused one, or shows the parameters dialog, and editing a participation recalculates every row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Emision.UIControles.Reaseguros
{
    /// <summary>
    /// Facultativo del anexo: las coberturas de sus items (gvCoberturas) y las reaseguradoras que participan
    /// (gvParticipantes, tabla PolizaFacultativo), cada una con su parte de la suma asegurada y de la prima neta.
    /// </summary>
    public class UcFacultativo : UserControl
    {
        public GridView gvCoberturas = new GridView();
        public GridView gvParticipantes = new GridView();
        private readonly GridControl gcCoberturas = new GridControl { Dock = DockStyle.Fill };
        private readonly GridControl gcParticipantes = new GridControl { Dock = DockStyle.Fill };
        private Poliza _poliza;

        public UcFacultativo()
        {
            gcCoberturas.MainView = gvCoberturas;
            gcParticipantes.MainView = gvParticipantes;
            gvCoberturas.Columns.AddRange(new[]
            {
                Columna("secuenciaItem", "Item", 0, false), Columna("descripcion", "Cobertura", 1, false),
                Columna("montoMaximo", "Monto Máximo", 2, false), Columna("prima", "Prima", 3, false)
            });
            gvParticipantes.Columns.AddRange(new[]
            {
                Columna("razonSocial", "Reaseguradora", 0, false), Columna("participacion", "% Participación", 1, true),
                Columna("valor_participacion_suma", "Suma Asegurada", 2, false), Columna("valor_prima_neta", "Prima Neta", 3, false)
            });
            // Only participacion is editable, so any value change recomputes the derived shares of
            // all rows.
            gvParticipantes.CellValueChanged += (s, e) => Calcular();
            var barra = new ToolStrip();
            barra.Items.Add("Agregar Reaseguradora", null, (s, e) => Agregar()).Name = "tsbAgregar";
            // Delete only marks the row, so Calcular and the other loops here skip it by its
            // Deleted state.
            barra.Items.Add("Quitar", null, (s, e) => gvParticipantes.GetFocusedDataRow()?.Delete()).Name = "tsbQuitar";
            barra.Items.Add("Parámetros", null, (s, e) => VerParametros()).Name = "tsbParametros";
            var division = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            division.Panel1.Controls.Add(gcCoberturas);
            division.Panel2.Controls.Add(gcParticipantes);
            division.Panel2.Controls.Add(barra);
            Controls.Add(division);
        }

        public Poliza Poliza
        {
            get { return _poliza; }
            set
            {
                _poliza = value;
                // A null policy leaves the grids bound to the previous one.
                if (value != null)
                    SetPoliza();
            }
        }

        /// <summary>
        /// Muestra las coberturas y los participantes del anexo, con sus valores al día.
        /// </summary>
        public void SetPoliza()
        {
            var participantes = _poliza.DatosDePoliza.Tables["PolizaFacultativo"];
            // The name column is added to the anexo table itself when missing, and it is filled
            // only here and in Agregar.
            if (!participantes.Columns.Contains("razonSocial"))
                participantes.Columns.Add("razonSocial");
            var sinNombre = participantes.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted && f["razonSocial"] == DBNull.Value).ToList();
            if (sinNombre.Count > 0)
            {
                // The catalog is queried only when some row lacks a name.
                var reaseguradoras = _poliza.Traer_Filtrado("SOL_SEGURO_REASEGURADORA_CI", "0", "%", "False").Tables[0];
                // Each name comes from the catalog row whose idReaseguradora equals the row's
                // id_reasegurador; with no match the row keeps DBNull.
                foreach (var fila in sinNombre)
                    fila["razonSocial"] = reaseguradoras.Select("idReaseguradora = " + fila["id_reasegurador"]).Select(r => r["NOMBRE"]).FirstOrDefault() ?? DBNull.Value;
            }
            // Coverages bind straight to the anexo table and stay read-only through the columns
            // set in the constructor.
            gcCoberturas.DataSource = _poliza.DatosDePoliza.Tables["ItemCoberturas"];
            gcParticipantes.DataSource = participantes;
            Calcular();
        }

        private static GridColumn Columna(string campo, string titulo, int indice, bool editable)
        {
            var columna = new GridColumn { FieldName = campo, Caption = titulo, VisibleIndex = indice };
            columna.OptionsColumn.AllowEdit = editable;
            return columna;
        }

        private void Calcular()
        {
            // Without a policy nothing is calculated, which also covers a CellValueChanged raised
            // before Poliza is set.
            if (_poliza == null) return;
            foreach (var fila in _poliza.DatosDePoliza.Tables["PolizaFacultativo"].Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted))
            {
                // Example: participacion 25, with an insured sum of 100000 and a net premium of
                // 1234.56, gives 25000 and 308.64. A null participation gives 0 for both.
                var parte = fila["participacion"] == DBNull.Value ? 0 : Convert.ToDouble(fila["participacion"]) / 100;
                fila["valor_participacion_suma"] = Math.Round(_poliza.AnexoPrincipal.SumaAsegurada * parte, 2);
                fila["valor_prima_neta"] = Math.Round((decimal)(_poliza.AnexoPrincipal.PrimaNeta * parte), 2);
            }
        }

        private void Agregar()
        {
            if (_poliza == null) return;
            var buscador = new SegurosBusqueda(FindForm())
            {
                Procedimiento = "SOL_SEGURO_REASEGURADORA_CI",
                NumeroColumnaCampoConsulta = 0,
                NumeroColumnaValorConsulta = 1,
                DatosBusqueda = new object[] { "0", "%", "True" }
            };
            // The search runs the catalog procedure through the policy's Traer_Filtrado, and the
            // chosen row arrives in the Exportar handler.
            buscador.Traer_Filtrado += _poliza.Traer_Filtrado;
            buscador.Exportar += ds =>
            {
                // Only the first row of the returned set is taken.
                var elegida = ds.Tables[0].Rows[0];
                var tabla = _poliza.DatosDePoliza.Tables["PolizaFacultativo"];
                // A reinsurer already listed is ignored without a message.
                if (tabla.Rows.Cast<DataRow>().Any(f => f.RowState != DataRowState.Deleted && f["id_reasegurador"].ToString() == elegida["idReaseguradora"].ToString()))
                    return;
                // The new row carries the anexo's key values, participation 0 and estado A, so
                // Calcular sets its shares to 0 until a percentage is typed.
                var fila = tabla.NewRow();
                fila["ciaId"] = _poliza.AnexoPrincipal.CiaId;
                fila["sucursal"] = _poliza.AnexoPrincipal.Sucursal;
                fila["ramo"] = _poliza.AnexoPrincipal.Ramo;
                fila["poliza"] = _poliza.AnexoPrincipal.Poliza;
                fila["anexo"] = _poliza.AnexoPrincipal.Anexo;
                fila["id_reasegurador"] = elegida["idReaseguradora"];
                fila["razonSocial"] = elegida["NOMBRE"];
                fila["participacion"] = 0;
                fila["estado"] = "A";
                tabla.Rows.Add(fila);
                Calcular();
            };
            buscador.ShowDialog(FindForm());
        }

        /// <summary>
        /// Los parámetros del facultativo: la participación colocada, la tasa del anexo y las comisiones del broker.
        /// </summary>
        private void VerParametros()
        {
            if (_poliza == null) return;
            var a = _poliza.AnexoPrincipal;
            var broker = _poliza.DatosDePoliza.Tables["PolizaBroker"].Rows.Cast<DataRow>().FirstOrDefault(f => f.RowState != DataRowState.Deleted);
            // Reads the first non-deleted broker row; a missing broker or a null rate gives 0.
            decimal Tasa(string columna) => broker == null || broker[columna] == DBNull.Value ? 0 : Convert.ToDecimal(broker[columna]);
            using (var dialogo = new DlgParametrosFacultativo())
            {
                // Gets the total of all participations, e.g. 25 and 40 give 65.
                dialogo.txtTasaPrima.Value = _poliza.DatosDePoliza.Tables["PolizaFacultativo"].Rows.Cast<DataRow>()
                    .Where(f => f.RowState != DataRowState.Deleted && f["participacion"] != DBNull.Value).Sum(f => Convert.ToDecimal(f["participacion"]));
                // The anexo rate in percent, to four decimals: 1234.56 over 100000 gives 1.2346. A
                // zero insured sum gives 0 instead of dividing by zero.
                dialogo.ultraNumericEditor1.Value = a.SumaAsegurada == 0 ? 0 : Math.Round((decimal)(a.PrimaNeta / a.SumaAsegurada * 100), 4);
                dialogo.ultraNumericEditor2.Value = Tasa("tasa1");
                dialogo.ultraNumericEditor3.Value = Tasa("tasa2");
                dialogo.ShowDialog(FindForm());
            }
        }
    }
}
