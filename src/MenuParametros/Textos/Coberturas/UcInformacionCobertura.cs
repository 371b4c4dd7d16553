/*
 * Edits one coverage text record: code, title, optional parent coverage and rich-text content.
 * Callers load parent choices with SetCoberturas, fill the fields with SetData and read them back
 * through the getter properties. Assigning Estilo switches the editors between editable and
 * read-only; until it is assigned, the editors keep their designer state.
 */
using System.Data;
using System.Windows.Forms;
using Common;
using DevExpress.XtraRichEdit;
using Infragistics.Win.UltraWinGrid;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Coberturas
{
    internal partial class UcInformacionCobertura : UserControl
    {
        private EstadosAcciones _estilo;
        public UcInformacionCobertura()
        {
            InitializeComponent();
        }

        public string Codigo { get { return uteContenido.Text; } }
        public string Titulo { get { return uteTitulo.Text; } }
        public string Contenido { get { return ucteContenido.richText.RtfText; } }
        /// <summary>
        /// The combo value goes through Common.Common.DBNullToNull before the cast, so it must be
        /// an int or something that helper turns into null.
        /// </summary>
        public int? SubCoberturaDe { get { return (int?)Common.Common.DBNullToNull(ucSubCoberturaDe.Value); } }

        /// <summary>
        /// The default of 150 matches the MaxLength the designer gives uteTitulo.
        /// </summary>
        [System.ComponentModel.DefaultValue((int)150)]
        [System.ComponentModel.Description("Gets or sets the maximum number of characters the user can type into the control.")]
        public int TituloMaxLength { get { return this.uteTitulo.MaxLength; } set {  this.uteTitulo.MaxLength = value; } }

        public EstadosAcciones Estilo { get { return _estilo; } set { _estilo = value; CambiarEstilo(); } }

        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                // Crear and Modificar share the editable branch.
                case EstadosAcciones.Crear:
                case EstadosAcciones.Modificar:
                    ReadOnly(false);
                    ucteContenido.Enabled = true;
                    // These compatibility defaults are static DevExpress settings, so they also
                    // reach rich edit controls outside this one.
                    RichEditControlCompatibility.DefaultFontName = "Montserrat Light";
                    RichEditControlCompatibility.DefaultFontSize = 9;
                    ucteContenido.richText.Document.DefaultCharacterProperties.FontName = "Montserrat Light";
                    ucteContenido.richText.Document.DefaultCharacterProperties.FontSize = 9;
                    ucteContenido.fontBar1.Visible = true;
                    ucteContenido.paragraphBar1.Visible = true;
                    ucteContenido.richText.ReadOnly = false;
                    ucteContenido.richText.Enabled = true;
                    break;
                // Any other state only sets read-only; toolbar visibility and Enabled stay as last
                // set.
                default:
                    ReadOnly();
                    break;
            }
        }
        private void ReadOnly(bool readOnly = true)
        {
            uteContenido.ReadOnly = readOnly;
            uteTitulo.ReadOnly = readOnly;
            ucteContenido.richText.ReadOnly = readOnly;
            ucSubCoberturaDe.ReadOnly = readOnly;
        }

        public void SetCoberturas(DataTable coberturas)
        {
            DataView coberturasFiltradas = new DataView(coberturas);
            // Only rows with a null subCoberturaDe are offered, so the combo lists top-level
            // coverages only.
            coberturasFiltradas.RowFilter = "subCoberturaDe is null";
            ucSubCoberturaDe.DisplayMember = "titulo";
            ucSubCoberturaDe.ValueMember = "id";
            ucSubCoberturaDe.DataSource = coberturasFiltradas;
        }
        public void SetData(string codigo, string titulo, int? subCoberturaDe, string descripcion)
        {
            uteContenido.Text = codigo;
            uteTitulo.Text = titulo;
            ucSubCoberturaDe.Value = subCoberturaDe;
            // If descripcion is not valid RTF, setting RtfText throws and the text is loaded as
            // plain text instead. Contenido still returns RtfText, so that text comes back wrapped
            // as RTF.
            try
            {
                ucteContenido.richText.RtfText = descripcion;
            }
            catch { ucteContenido.richText.Text = descripcion; }
        }

        private void ucSubCoberturaDe_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;

            // The table given to SetCoberturas must have the columns id, codigo, subCoberturaDe
            // and titulo.
            columns["id"].Hidden = true;
            columns["codigo"].Hidden = true;
            columns["subCoberturaDe"].Hidden = true;
            columns["titulo"].Width = 300;
        }
    }
}
