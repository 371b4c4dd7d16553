/*
 * Holds an estimated-annual-amount panel. The Estilo setter decides whether the opt-in checkbox
 * can be toggled, checking that box makes the amount and text editors editable, and value-change
 * handlers copy editor contents into the public properties callers read.
 */
namespace MdlPolizasEmisionUI.Emision.UIControles
{
    using System;
    using System.Windows.Forms;
    using Common;
    using Infragistics.Win;
    using static Utilidad.Enumeradores;

    internal partial class UcEstimadoAnual : UserControl
    {
        #region Constructores
        public UcEstimadoAnual()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Propiedades

        #region Propiedades Locales
        private EstadosAcciones _estilo;
        #endregion

        #region Propiedades Publicas

        public string TextoEstimadoAnual { get; set; }

        public decimal? EstimadoAnual { get; set; }

        public EstadosAcciones Estilo
        {
            get { return this._estilo; }
            set
            {
                // Stored before CambiarEstilo runs, because that method switches on _estilo.
                this._estilo = value;
                CambiarEstilo();
            }
        }

        #endregion

        #endregion

        #region Metodos

        private void CambiarEstilo()
        {
            switch (this._estilo)
            {
                // Only these three states enable the checkbox; any other state disables it but
                // leaves the editors' ReadOnly as last set.
                case EstadosAcciones.Nuevo:
                case EstadosAcciones.Inicio:
                case EstadosAcciones.Editar:
                    this.uckeComentario.Enabled = true;
                    break;
                default:
                    this.uckeComentario.Enabled = false;
                    break;
            }
        }
        #endregion Metodos

        #region Eventos de los controles

        private void uckeComentario_CheckedChanged(Object sender, EventArgs e)
        {
            this.uteEstimadoAnual.ReadOnly = !this.uckeComentario.Checked;
            this.uneEstimadoAnual.ReadOnly = !this.uckeComentario.Checked;            
        }
        /// <summary>
        /// The rate editor's ValueChanged also lands here, yet only the amount editor's value is
        /// read. If the value passed on is null, Convert.ToDecimal returns 0, not null.
        /// </summary>
        private void uneEstimadoAnual_ValueChanged(Object sender, EventArgs e)
        {            
            this.EstimadoAnual = Convert.ToDecimal(Common.DBNullToNull(this.uneEstimadoAnual.Value));
        }

        /// <summary>
        /// Runs on every edit, so the property tracks the text as typed.
        /// </summary>
        private void uteEstimadoAnual_ValueChanged(object sender, EventArgs e)
        {
            this.TextoEstimadoAnual = this.uteEstimadoAnual.Text;
        }
        #endregion
    }
}
