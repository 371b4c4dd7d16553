/*
 * Dialog that asks for one sub-limit amount for a coverage, either for the whole policy or for one
 * item. Each constructor builds DtSubLimites with columns that default to the main annex keys;
 * only the item constructor adds a secuenciaItem column. On load, it sums the amounts already
 * stored for the coverage (and item), shows that sum in the editor, and adds one row for each new
 * sub-limit of the coverage, seeded with that sum. Accept requires a positive amount, writes it
 * into the first row only, and closes with OK. The table is public so it can be read after the
 * dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MdlPolizasProcesos;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    public partial class DlgSubLimites : Form
    {
        public int Cobertura { get; set; }
        public decimal ValorCobertura { get; }
        /// <summary>
        /// Backing field for Estilo; only the Estilo setter changes it, which keeps the editor's
        /// enabled state in sync.
        /// </summary>
        private Enumeradores.EstadosAcciones _estilo;
        public DataTable DtSubLimites { get; set; }
        private readonly Poliza _poliza;
        private readonly bool _esPoliza;
        private readonly int _secuenciaItem;
        #region Constructores

        /// <summary>
        /// Constructor cuando los sub-limites son para la póliza
        /// </summary>
        /// <param name="poliza"></param>
        /// <param name="cobertura"></param>
        /// <param name="montoCobertura"></param>
        public DlgSubLimites(Poliza poliza, int cobertura, decimal montoCobertura)
        {
            InitializeComponent();
            _poliza = poliza;
            Cobertura = cobertura;
            ValorCobertura = montoCobertura;

            //Mostrar el monto de la cobertura en el dialogo
            DataTable dtCoberturas = _poliza.Referencias.DtCoberturasBasicas;
            // The amount uses the format 0.00: two decimals and no grouping, so 1234.5 shows as
            // 1234.50, with the current culture's decimal separator.
            ulbCobertura.Text =
                $"{_poliza.Referencias.BuscarNombreDeCobertura(Cobertura, dtCoberturas)} $ {montoCobertura:0.00}";
            //Crear el dataTable para que sea cargado en el DlgItems
            DtSubLimites = new DataTable("SubLimites");
            // Setting DefaultValue means every NewRow already carries the annex keys and the
            // coverage, even before Load assigns them explicitly.
            DtSubLimites.Columns.Add("ciaId", typeof(string)).DefaultValue = _poliza.AnexoPrincipal.CiaId;
            DtSubLimites.Columns.Add("sucursal", typeof(long)).DefaultValue =_poliza.AnexoPrincipal.Sucursal;
            DtSubLimites.Columns.Add("ramo", typeof(int)).DefaultValue = _poliza.AnexoPrincipal.Ramo;
            DtSubLimites.Columns.Add("poliza", typeof(int)).DefaultValue = _poliza.AnexoPrincipal.Poliza;
            DtSubLimites.Columns.Add("anexo",typeof(string)).DefaultValue = _poliza.AnexoPrincipal.Anexo;
            DtSubLimites.Columns.Add("coberturaId", typeof(int)).DefaultValue = cobertura;
            DtSubLimites.Columns.Add("subLimite",typeof(int));
            DtSubLimites.Columns.Add("proporcion", typeof(decimal));
            DtSubLimites.Columns.Add("monto", typeof(decimal));
             // This flag tells Load which dataset table to sum. It also stops Load from writing
             // secuenciaItem, a column this table never gets.
             _esPoliza = true;
        }

        /// <summary>
        /// Constructor cuando los subLimites son para items
        /// </summary>
        /// <param name="poliza"></param>
        /// <param name="secuenciaItem"></param>
        /// <param name="cobertura"></param>
        /// <param name="montoCobertura"></param>
        public DlgSubLimites(Poliza poliza, int secuenciaItem, int cobertura, decimal montoCobertura)
        {
            InitializeComponent();
            _poliza = poliza;
            Cobertura = cobertura;
            ValorCobertura = montoCobertura;
            _esPoliza = false;
            _secuenciaItem = secuenciaItem;



            //Mostrar el monto de la cobertura en el dialogo
            DataTable dtCoberturas = _poliza.Referencias.DtCoberturasBasicas;
            ulbCobertura.Text =
                $"{_poliza.Referencias.BuscarNombreDeCobertura(Cobertura, dtCoberturas)} $ {montoCobertura:0.00}";
            //Crear el dataTable para que sea cargado en el DlgItems
            DtSubLimites = new DataTable();
            DtSubLimites.Columns.Add("ciaId", typeof(string)).DefaultValue = _poliza.AnexoPrincipal.CiaId;
            DtSubLimites.Columns.Add("sucursal", typeof(long)).DefaultValue =_poliza.AnexoPrincipal.Sucursal;
            DtSubLimites.Columns.Add("ramo", typeof(int)).DefaultValue = _poliza.AnexoPrincipal.Ramo;
            DtSubLimites.Columns.Add("poliza", typeof(int)).DefaultValue = _poliza.AnexoPrincipal.Poliza;
            DtSubLimites.Columns.Add("anexo",typeof(string)).DefaultValue = _poliza.AnexoPrincipal.Anexo;
            DtSubLimites.Columns.Add("secuenciaItem", typeof(int)).DefaultValue = secuenciaItem;
            DtSubLimites.Columns.Add("coberturaId", typeof(int)).DefaultValue = cobertura;
            DtSubLimites.Columns.Add("subLimite",typeof(int));
            DtSubLimites.Columns.Add("proporcion", typeof(decimal));
            DtSubLimites.Columns.Add("monto", typeof(decimal));
        }

        #endregion
        /// <summary>
        /// Only Editar and Modificar make the amount editable; every other state locks it.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case Enumeradores.EstadosAcciones.Editar:
                case Enumeradores.EstadosAcciones.Modificar:
                    txtSubLimite.Enabled = true;
                    break;
                default:
                    txtSubLimite.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The designer never sets Enabled on the editor, so it stays enabled until Estilo is
        /// assigned.
        /// </summary>
        public Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; } set { _estilo = value; CambiarEstilo(); }
        }

        private void ubtnAceptar_Click(object sender, EventArgs e)
        {
            decimal monto;
            // A null Value gives a null string, TryParse fails, and the warning is shown. Zero or
            // a negative amount is also rejected, so an empty editor can never be accepted.
            if (!decimal.TryParse(txtSubLimite.Value?.ToString(), out monto) || monto <= 0)
            {
                MessageBox.Show(@"Todos los sublimites deben tener un valor diferente de cero","Administrador",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            // Only row 0 gets the typed amount; any further rows keep the sum written by Load. If
            // the coverage has no sub-limits, there are no rows, yet the dialog still returns OK.
            if (DtSubLimites.Rows.Count > 0) DtSubLimites.Rows[0]["monto"] = txtSubLimite.Value;
            DialogResult = DialogResult.OK;

        }

        private void ubtnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void DlgSubLimites_Load(object sender, EventArgs e)
        {
            // The result must expose the columns id and proporcionDefault, which the loop below
            // reads for each sub-limit.
            DataTable dt = _poliza.Referencias.SubLimitesDeCobertura(_poliza.AnexoPrincipal.CiaId, _poliza.AnexoPrincipal.Sucursal, _poliza.AnexoPrincipal.Ramo, Cobertura);
            decimal subLimiteAcumulado;
            if (_esPoliza)
            {
                 // Sums every stored sub-limit amount for this coverage across the policy table;
                 // with no matching rows, Sum returns 0.
                 subLimiteAcumulado = (from d in _poliza.DatosDePoliza.Tables["PolizaSubLimitesDeCoberturas"].AsEnumerable()
                    where d.Field<int>("coberturaId") == Cobertura
                    select d.Field<decimal>("monto")).Sum();
            }
            else
            {
                // Item mode narrows the sum to the rows of this item sequence as well.
                subLimiteAcumulado = (from d in _poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"].AsEnumerable()
                    where d.Field<int>("coberturaId") == Cobertura && d.Field<int>("secuenciaItem") == _secuenciaItem
                    select d.Field<decimal>("monto")).Sum();
            }

            txtSubLimite.Value = subLimiteAcumulado;        //No sumarselo esto lo calcula en el for each (esto fue puesto aqui porque 
                                                            //cuando se abre el dlgsub la primera vez no trae el monto correspondiente)

            foreach (DataRow dr in dt.Rows)
            {
                // The filter skips a sub-limit id that is already in the table, so duplicate ids
                // in dt give a single row. For example, ids 3, 3 and 5 produce two rows.
                if (DtSubLimites.Select("subLimite=" + dr["id"]).Length > 0) continue;
                DataRow newRow = DtSubLimites.NewRow();
                newRow["ciaId"] = _poliza.AnexoPrincipal.CiaId;
                newRow["sucursal"] = _poliza.AnexoPrincipal.Sucursal;
                newRow["ramo"] = _poliza.AnexoPrincipal.Ramo;
                newRow["poliza"] = _poliza.AnexoPrincipal.Poliza;
                newRow["anexo"] = _poliza.AnexoPrincipal.Anexo;
                newRow["coberturaId"] = Cobertura;
                // secuenciaItem exists only in the item table, so assigning it in policy mode
                // would throw.
                if(!_esPoliza) newRow["secuenciaItem"] = _secuenciaItem;
                newRow["subLimite"] = dr["id"];
                newRow["proporcion"] = dr["proporcionDefault"];
                // Every new row starts with the same accumulated total, not a share split by
                // proporcion.
                newRow["monto"] = subLimiteAcumulado;
                DtSubLimites.Rows.Add(newRow);
            }
        }
    }
}
