/*
 * A WinForms user control for a policy item's fire detail. On load it copies the deposit and
 * minimum premiums from the assigned Poliza into two read-only numeric editors. Only when the
 * policy's ramo has the IncendioPolizaIndividual characteristic does it go on to fill the
 * occupation and risk-category lists and parse the DetalleFuncional XML into a DataSet. Both
 * Poliza and DetalleFuncional must be set before the control loads, since they are read only once,
 * in the Load handler.
 */
using Infragistics.Win;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Patrones.Observer;
using static MdlPolizasProcesos.Referencias;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem
{
    internal partial class UcDetalleIncendio : UserControl, IObserver
    {
        #region Globales

        private EstadosAcciones _estilo;
        private PolizaVista _vista;
        /// <summary>
        /// XML text parsed during Load. If it is null or empty, parsing is skipped but the combo
        /// lists are still filled.
        /// </summary>
        public string DetalleFuncional;
        #endregion

        public UcDetalleIncendio()
        {
            InitializeComponent();
        }

        #region Propiedades

        public Poliza Poliza { set; get; }

        /// <summary>
        /// Setting the style stores it and then immediately reapplies it through CambiarEstilo.
        /// </summary>
        public EstadosAcciones Estilo
        {
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
            get { return _estilo; }
        }

        public void Update(Poliza poliza)
        {
        }

        #endregion

        #region Metodos

        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case EstadosAcciones.Inicio:
                    break;

                case EstadosAcciones.VerGrid:
                    break;

                case EstadosAcciones.Nuevo:
                case EstadosAcciones.Modificar:
                case EstadosAcciones.Consultar:
                    break;
            }
        }

        #endregion

        private void UcDetalleIncendio_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            // Without a Poliza the editors and combos stay empty.
            if (Poliza == null) return;

            // These two premiums are shown for every ramo, because they are set before the ramo
            // check below.
            txtPrimaDeposito.Value = Poliza.Referencias.PrimaDeposito;
            txtPrimaMinima.Value = Poliza.Referencias.PrimaMinima;

            Dictionary<CaracteristicasDelRamo, int> ValorParaIndemnizacion = Poliza.Referencias.Ramo.CaracteristicasDelRamo;
            // Ramos without the individual fire-policy characteristic stop here, so their combo
            // lists stay unfilled.
            if(!ValorParaIndemnizacion.ContainsKey(CaracteristicasDelRamo.IncendioPolizaIndividual)) return;

             _vista = FindForm() as PolizaVista;
             try
             {
                 // Clearing first keeps a repeated load from duplicating entries. Each entry uses
                 // the dictionary key as its value and the mapped text as its display.
                 uceItemsOcupacion.Items.Clear();
                 foreach (
                     int idOcupacion in Poliza.Referencias.ReferenciasGenericas.Ocupacion.Keys)
                     uceItemsOcupacion.Items.Add(idOcupacion,
                                                 Poliza.Referencias.ReferenciasGenericas.Ocupacion
                                                     [idOcupacion]);

                 uceItemsCategoriaRiesgo.Items.Clear();
                 foreach (
                     int idOcupacion in Poliza.Referencias.ReferenciasGenericas.CategoriaRiesgo.Keys)
                     uceItemsCategoriaRiesgo.Items.Add(idOcupacion,
                                                 Poliza.Referencias.ReferenciasGenericas.CategoriaRiesgo
                                                     [idOcupacion]);

                System.Data.DataSet ds = new System.Data.DataSet("t");
                if(string.IsNullOrEmpty(DetalleFuncional)) return;
        
                System.IO.StringReader stringReader = new System.IO.StringReader(DetalleFuncional);
                // DTDs are prohibited and no resolver is set, so any DOCTYPE in the XML throws an
                // error.
                System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(stringReader,
                    new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null });
                ds.ReadXml(xmlReader);
             }
             catch (Exception exception)
             {
                 // Errors from filling the lists or parsing the XML appear as a warning titled
                 // with the control's Text rather than propagating.
                 MessageBox.Show(exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                 MessageBoxDefaultButton.Button1);
             }
        }
    }
}
