/*
 * Shows a read-only policy number for an item and lets the user fill it from a search dialog. The
 * DrItem setter stores the item row and reads its xmldetallefuncional XML into a DataSet, stopping
 * early on empty input or a blank row. The Load handler needs Poliza to be set beforehand and
 * stops unless the branch's characteristics include CamposDetalleRobo. The button queries policies
 * for the main annex's company and branch and keeps the current applicant's numbered ones for the
 * dialog.
 */
using MdlPolizasProcesos;
using static MdlPolizasProcesos.Referencias;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem
{
    internal partial class UcDetalleRobo : UserControl
    {
        DataRow _drItem;

        public UcDetalleRobo()
        {
            InitializeComponent();
        }

        public MdlPolizasProcesos.Poliza Poliza { get; set; }

        public Utilidad.Enumeradores.EstadosAcciones Estilo { get; set; }

        public DataRow DrItem
        {
            get
            {
                return _drItem;
            }
            set
            {
                // The value is stored before the null check, so assigning null clears the held
                // row.
                _drItem = value;

                if (_drItem == null)
                {

                    return;
                }

                DataSet dataSet = new DataSet("t");

                // An empty column stops before any XML parsing.
                if (DrItem["xmldetallefuncional"].ToString() == "")
                    return;

                StringReader strdr = new StringReader(DrItem["xmldetallefuncional"].ToString());

                dataSet.ReadXml(strdr);
                // These literals are the two serialized forms of a single empty r element.
                if (DrItem["xmldetallefuncional"].ToString() == "<t><r></r></t>" || DrItem["xmldetallefuncional"].ToString() == "<t><r /></t>")
                    return;

                if (dataSet.Tables.Count == 0)
                    return;

                if (dataSet.Tables[0].Rows.Count == 0)
                    return;
            }
        }

        private void UcDetalleRobo_Load(object sender, EventArgs e)
        {
            // Skips the rest while the control is hosted in the designer.
            if (DesignMode)
                return;

            if (Poliza == null)
                return;

            var caracteristicas = this.Poliza.Referencias.Ramo.CaracteristicasDelRamo;
            if (!caracteristicas.ContainsKey(CaracteristicasDelRamo.CamposDetalleRobo))
                return;

            try
            {
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        private void btnPolizaIncendio_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The five positional values go as-is to the SOL_SEGURO_POLIZAS_C query; only the
            // first two come from the policy.
            object[] parameters = { Poliza.AnexoPrincipal.CiaId, Poliza.AnexoPrincipal.Sucursal, 1, null, null };
            var dsPolizas = this.Poliza.Traer_Filtrado("SOL_SEGURO_POLIZAS_C", parameters);
            var dtPolizas = dsPolizas.Tables[0];

            // Keeps rows of the current applicant with poliza above zero; a row with poliza 0 or
            // another codigo_solicitante is dropped.
            List<DataRow> listaPolizas = dtPolizas.AsEnumerable().Where(d => d.Field<int>("codigo_solicitante") == Poliza.AnexoPrincipal.SolicitanteCodigo && d.Field<int>("poliza") > 0).ToList();
            if (listaPolizas.Any())
            {
                // CopyToDataTable throws on an empty sequence, hence the Any check first.
                dtPolizas = listaPolizas.CopyToDataTable();
            }
            else
            {
                MessageBox.Show("No se encontraron polizas de incendio", "Administrador", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return;
            }

            using (var secciones = new Dialogos.BusquedaPolizasIncendio(dtPolizas)
            {
                StartPosition = FormStartPosition.CenterScreen
            })
            {
                secciones.ShowDialog();
                // A null or empty code from the dialog leaves the text box unchanged.
                if (!string.IsNullOrEmpty(secciones.CodigoPoliza))
                    this.txtPolizaIncendio.Text = secciones.CodigoPoliza;
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
