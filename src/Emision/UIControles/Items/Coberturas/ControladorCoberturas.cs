/*
 * Builds the coverage tables for one policy item, identified by its sequence number, following the
 * requested action. The constructor splits the item's coverage table into basic and additional
 * rows for that sequence. When the item has no such rows yet, the private fill methods seed them
 * from the policy-level coverages. For basic coverages in the BS group, the fill falls back to the
 * branch's basic coverages. It then picks the item's accumulated additional coverages and makes
 * sure the additional and accumulated tables carry montoMaximo1, prima1 and Coberturas columns,
 * leaving every result in public fields for callers to read after construction.
 */
using System;
using System.Linq;
using System.Data;
using static MdlPolizasEmisionUI.Emision.UIControles.Items.TipoAccion;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Coberturas
{
    public class ControladorCoberturas
    {
        //TABLAS Y VARIABLES
        public DataTable DtCoberturasBasicaRamo;
        public DataTable DtItemCoberturas;
        public DataTable DtItemCoberturasAcumuladas;
        public DataTable DtItemCoberturasAdicionales;
        public DataTable DtItemCoberturasBasicas;
        public DataTable DtItemCoberturasTemp;
        public DataTable DtPolizaCoberturas;
        public Enumeradores.GruposDeRamos Grupo;
        /// <summary>
        /// Chooses which construction path runs; see the switch in the constructor.
        /// </summary>
        public Accion TipoAccion;

        #region CONSTRUCTORES
        public ControladorCoberturas()
        {

        }

        /// <summary>
        /// Only the item and branch table references are stored; the policy and accumulated tables
        /// are read during construction and not kept.
        /// </summary>
        public ControladorCoberturas(Accion accion, DataTable dtCoberturasPoliza, DataTable dtCoberturasItem,
            DataTable dtCoberturasAcum, int secuencia, DataTable dtCoberturasRamo, Enumeradores.GruposDeRamos grupo)
        {
            this.DtItemCoberturas = dtCoberturasItem;  
            this.DtCoberturasBasicaRamo = dtCoberturasRamo;
            TipoAccion = accion;
            Grupo = grupo;
            string filtro;
            int cont;
            switch (TipoAccion)
            {
                case Accion.Agregar:
                    // The sequence is concatenated into a DataTable.Select expression, so only
                    // this item's rows match; for example, secuencia 3 gives "esBasica = 1 AND
                    // secuenciaItem = 3".
                    filtro = "esBasica = 1 AND secuenciaItem = " + secuencia.ToString();
                    cont = DtItemCoberturas.Select(filtro).Count();
                    if (cont == 0)
                    {
                        // The clone gives an empty table with the item schema, and it must exist
                        // before the call because the fill method writes into this field.
                        DtItemCoberturasBasicas = dtCoberturasItem.Clone();
                        CoberturaBasica_Poliza_Item(dtCoberturasPoliza, secuencia);
                    }
                    else
                    {                        
                        // CopyToDataTable throws on an empty row set, which is why it is reached
                        // only when the count is positive.
                        DtItemCoberturasBasicas = DtItemCoberturas.Select(filtro).CopyToDataTable();                        
                    }

                    filtro = "esBasica = 0 AND secuenciaItem = " + secuencia.ToString();
                    // cont keeps this additional-row count, and below it also decides whether
                    // accumulated rows are taken.
                    cont = DtItemCoberturas.Select(filtro).Count();
                    if (cont == 0)
                    {
                        filtro = "esBasica = 0";
                        DtItemCoberturasAdicionales = dtCoberturasItem.Clone();
                        // Runs before the extra columns are added, so at this point the table has
                        // only the item table's own columns.
                        CoberturaAdicional_Poliza_Item(dtCoberturasPoliza, secuencia);
                    }
                    else
                    {                        
                        DtItemCoberturasAdicionales = DtItemCoberturas.Select(filtro).CopyToDataTable();
                    }


                    // The Contains checks let the same code serve clones and copies that may
                    // already hold these columns; adding an existing name would throw.
                    if(!DtItemCoberturasAdicionales.Columns.Contains("montoMaximo1"))
                        DtItemCoberturasAdicionales.Columns.Add("montoMaximo1", typeof(Double));

                    if(!DtItemCoberturasAdicionales.Columns.Contains("prima1"))
                        DtItemCoberturasAdicionales.Columns.Add("prima1", typeof(Double));

                    if (!DtItemCoberturasAdicionales.Columns.Contains("Coberturas"))
                        DtItemCoberturasAdicionales.Columns.Add("Coberturas", typeof(string));
                   


                    var filasAcumuladas = dtCoberturasAcum.Select(filtro);
                    // Accumulated rows are copied only when the item already had additional rows
                    // and matching accumulated rows exist; otherwise an empty clone keeps the
                    // schema. Example: item 3 with no additional rows yields an empty accumulated
                    // table.
                    DtItemCoberturasAcumuladas = (cont > 0 && filasAcumuladas.Length > 0 ? filasAcumuladas.CopyToDataTable() : dtCoberturasAcum.Clone());

                    if (!DtItemCoberturasAcumuladas.Columns.Contains("montoMaximo1"))
                        DtItemCoberturasAcumuladas.Columns.Add("montoMaximo1", typeof(Double));

                    if (!DtItemCoberturasAcumuladas.Columns.Contains("prima1"))
                        DtItemCoberturasAcumuladas.Columns.Add("prima1", typeof(Double));

                    if (!DtItemCoberturasAcumuladas.Columns.Contains("Coberturas"))
                        DtItemCoberturasAcumuladas.Columns.Add("Coberturas", typeof(string));

                    break;
                // These actions share the basic path with Agregar, but additional coverages are
                // never seeded from the policy: an item without them gets an empty clone of the
                // item table.
                case Accion.Reducir:
                case Accion.Incrementar:
                case Accion.Consulta:
                case Accion.Modificar:
                    filtro = "esBasica = 1 AND secuenciaItem = " + secuencia.ToString();
                    cont = DtItemCoberturas.Select(filtro).Count();
                    if (cont == 0)
                    {
                        DtItemCoberturasBasicas = dtCoberturasItem.Clone();
                        CoberturaBasica_Poliza_Item(dtCoberturasPoliza, secuencia);
                    }
                    else
                    {
                        DtItemCoberturasBasicas = DtItemCoberturas.Select(filtro).CopyToDataTable();
                    }                    

                    filtro = "esBasica = 0 AND secuenciaItem = " + secuencia.ToString();
                    cont = DtItemCoberturas.Select(filtro).Count();
                    DtItemCoberturasAdicionales = (cont > 0 ? DtItemCoberturas.Select(filtro).CopyToDataTable() : DtItemCoberturas.Clone());

                    if (!DtItemCoberturasAdicionales.Columns.Contains("montoMaximo1"))
                        DtItemCoberturasAdicionales.Columns.Add("montoMaximo1", typeof(Double));

                    if (!DtItemCoberturasAdicionales.Columns.Contains("prima1"))
                        DtItemCoberturasAdicionales.Columns.Add("prima1", typeof(Double));

                    if (!DtItemCoberturasAdicionales.Columns.Contains("Coberturas"))
                        DtItemCoberturasAdicionales.Columns.Add("Coberturas", typeof(string));



                    // Here filtro still contains the sequence, so only this item's accumulated
                    // rows are taken.
                    var acumuladas = dtCoberturasAcum.Select(filtro);
                    DtItemCoberturasAcumuladas = (cont > 0 && acumuladas.Length > 0 ? acumuladas.CopyToDataTable() : dtCoberturasAcum.Clone());

                    if (!DtItemCoberturasAcumuladas.Columns.Contains("montoMaximo1"))
                        DtItemCoberturasAcumuladas.Columns.Add("montoMaximo1", typeof(Double));

                    if (!DtItemCoberturasAcumuladas.Columns.Contains("prima1"))
                        DtItemCoberturasAcumuladas.Columns.Add("prima1", typeof(Double));

                    if (!DtItemCoberturasAcumuladas.Columns.Contains("Coberturas"))
                        DtItemCoberturasAcumuladas.Columns.Add("Coberturas", typeof(string));

                    break;
                // Any other action leaves the basic, additional and accumulated tables null.
                default:
                    break;
            }
        }
        #endregion CONSTRUCTORES

        #region METODOS IENDOSO
        //COBERTURAS BASICAS
        private void CoberturaBasica_Poliza_Item(DataTable dtCoberturaPoliza, int secuencia)
        {
            // Clearing first means a repeated call rebuilds the table instead of appending
            // duplicates.
            DtItemCoberturasBasicas.Rows.Clear();
            foreach (DataRow fila in dtCoberturaPoliza.Rows)
            {
                // bool.Parse accepts only the text True or False (in any case); any other content
                // throws FormatException.
                if (!bool.Parse(fila["esBasica"].ToString()))
                    continue;
                DataRow newRow = DtItemCoberturasBasicas.NewRow();
                // Every policy column is copied by name, so the item table must contain each of
                // them or the assignment throws; secuenciaItem is then overwritten so the row
                // belongs to this item.
                foreach (DataColumn col in dtCoberturaPoliza.Columns)
                    newRow[col.ColumnName] = fila[col.ColumnName];
                newRow["secuenciaItem"] = secuencia;
                DtItemCoberturasBasicas.Rows.Add(newRow);
            }

            // The branch rows are copied column by column exactly as stored, and secuenciaItem is
            // not set from the parameter here.
            if (DtItemCoberturasBasicas.Rows.Count == 0 && Grupo == Enumeradores.GruposDeRamos.BS)
            {
                foreach (DataRow fila in DtCoberturasBasicaRamo.Rows)
                {
                    DataRow newRow = DtItemCoberturasBasicas.NewRow();

                    foreach (DataColumn col in DtCoberturasBasicaRamo.Columns)
                        newRow[col.ColumnName] = fila[col.ColumnName];

                    DtItemCoberturasBasicas.Rows.Add(newRow);
                }
            }
        }

        // COBERTURAS ADICIONALES
        private void CoberturaAdicional_Poliza_Item(DataTable dtCoberturaPoliza, int secuencia)
        {
            // Clearing first makes the method rebuild rather than append, as in the basic fill.
            DtItemCoberturasAdicionales.Rows.Clear();
            foreach (DataRow fila in dtCoberturaPoliza.Rows)
            {
                // The inverse test of the basic fill: only non-basic policy rows are copied.
                if (bool.Parse(fila["esBasica"].ToString()))
                    continue;

                DataRow newRow = DtItemCoberturasAdicionales.NewRow();
                // Columns are taken from the destination table, skipping secuenciaItem and the
                // three columns the constructor adds, so the policy table needs only the remaining
                // columns; any item column it lacks makes the read throw.
                foreach (DataColumn col in 
                    DtItemCoberturasAdicionales.Columns // trae el columnas de DataTable
                    .Cast<DataColumn>().Where(col => col.ColumnName !="secuenciaItem")
                    .Where(col => col.ColumnName !="montoMaximo1")
                    .Where(col => col.ColumnName !="prima1")
                    .Where(col => col.ColumnName !="Coberturas"))
                    newRow[col.ColumnName] = fila[col.ColumnName];
                // Ties each seeded row to this item, since policy rows carry no item sequence of
                // their own.
                newRow["secuenciaItem"] = secuencia;
                DtItemCoberturasAdicionales.Rows.Add(newRow);
            }

        }

        
        #endregion
    }
}
