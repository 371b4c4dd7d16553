/*
 * Shows and edits the parties of a policy: insured, applicant, beneficiary and payer on the
 * "Normal" tab, and bonded party, insured, applicant and payer on the "Fianzas" tab. It also shows
 * the commercial agent and, for ramo 7, business and transport data. On Load the control picks a
 * tab from the ramo and sets Estilo from Poliza.Modo and the document type. CambiarEstilo then
 * shows or hides the pickers, and CargaIntervenientes fills the boxes from the codes in
 * Poliza.AnexoPrincipal. Each picker opens a ConsultarEntidades search. Its Resultado handler
 * writes the name into a box and the code into AnexoPrincipal, and some handlers call others with
 * the same sender so one entity fills several roles.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.Properties;
using MdlPolizasProcesos;
using UserControls;
using Infragistics.Win.UltraWinEditors;
using Utilidad.Clases;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using Common_UI;
using Common_UI.Busqueda;
using Utilidad_Base;
using Common;
using MdlPolizasEmisionUI.Emision.Dialogos;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using MdlPolizasEmisionUI.UIControles;

namespace MdlPolizasEmisionUI.Emision.UIControles.Intervinientes
{
    internal partial class UcIntervinientes : PropUserControls
    {
        #region Atributos
        /// <summary>
        /// Taken from ParentForm in Load. It stays null when the parent is not a frm_Base, and it
        /// is used only to show messages in the ramo 7 transport block of CargaIntervenientes.
        /// </summary>
        private  frm_Base _formaBase;
        /// <summary>
        /// Set only on the ramo 6, 23 and 32 path of the insured picker. It is written into
        /// idAsegurado of the beneficiary row built right after, which ties that row to the insured
        /// row.
        /// </summary>
        private string _numIdAsegurado;
        #endregion

        /// <summary>
        /// Cached from Poliza.Referencias in Load and again at the start of CargaIntervenientes.
        /// The Resultado handlers read Ramo.Grupo from it, so they rely on Load having run first.
        /// </summary>
        private  MdlPolizasProcesos.Referencias _referencias;

        /// <summary>
        /// Shared with the parent form. Every handler reads and writes its AnexoPrincipal codes and
        /// its DatosDePoliza tables, so it must be assigned before the control loads.
        /// </summary>
        public MdlPolizasProcesos.Poliza Poliza { get; set; }
        /// <summary>
        /// The getter returns the text shown in txtNegocioTipo and the setter writes its Value.
        /// CargaIntervenientes overwrites that box with the description looked up from
        /// AnexoPrincipal.TipoNegocio.
        /// </summary>
        public string TipoDeNegocio 
        {
            get { return txtNegocioTipo.Text; }
            set { txtNegocioTipo.Value = value; }
        }

        public UserControls.Estilo UEstilo = new UserControls.Estilo();

        /// <summary>
        /// Only builds the controls. No policy data is read here, so Poliza can be assigned after
        /// construction and before Load.
        /// </summary>
        public UcIntervinientes() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised with null sender and args after a change to the insured, beneficiary or their
        /// lists, and only when the ramo group is "VI".
        /// </summary>
        public event EventHandler ActualizaIntervinientes;
        /// <summary>
        /// Raised only by the bonded-party handler, and only when the ramo belongs to the Fianza
        /// group of ramos.
        /// </summary>
        public event EventHandler ActualizaPrimaMinima;
        /// <summary>
        /// Raised after an insured pick on either path of that handler. The bonded-party handler
        /// also raises it right after ActualizaPrimaMinima.
        /// </summary>
        public event EventHandler ActualizaBroker;

        #region Eventos

        /// <summary>
        /// Chooses the tab, computes Estilo, applies it and then loads the data. The order matters:
        /// CargaIntervenientes can hide btnListarBeneficiarios after CambiarEstilo has shown it.
        /// </summary>
        private void UcIntervinientes_Load(object sender, EventArgs e)
        {
            // When the control is hosted in the designer Poliza is not set, so every later line
            // would fail.
            if (this.DesignMode)
                return;

            _formaBase = ParentForm as frm_Base;

            // The beneficiary-list button appears only when the ramo has the
            // VidaYAccidentesPersonalesFamiliar characteristic. The Cargar style of CambiarEstilo
            // hides it again.
            btnListaBeneficiario.Visible = (Poliza.Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(
                MdlPolizasProcesos.Referencias.CaracteristicasDelRamo.VidaYAccidentesPersonalesFamiliar));
            // CambiarEstilo never changes this button, so its visibility depends only on this ramo
            // characteristic, in every mode.
            btnListaAsegurado.Visible    =  (Poliza.Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(MdlPolizasProcesos.Referencias.CaracteristicasDelRamo.ColectivoCompleto)); // Colectivo Completo


            // Cached before the tab choice, which reads Grupo and Id from it.
            this._referencias = this.Poliza.Referencias;

            // Bond layout is used for group "FI" and for ramo 33. The second option is removed, so
            // CheckedIndex 0 checks the one option left.
            if (this._referencias.Ramo.Grupo == "FI" || this._referencias.Ramo.Id == 33)
            {
                // The tabs are looked up by the keys "Normal" and "Fianzas" given to them in
                // InitializeComponent, so renaming a key breaks this lookup.
                ultraTabControl1.Tabs["Fianzas"].Selected = true;
                // In InitializeComponent index 0 is "P" (Asegurado) and index 1 is "T" (Tomador),
                // which starts checked. After this removal only "P" remains.
                uosEnCalidadDeFianzas.Items.RemoveAt(1);
                uosEnCalidadDeFianzas.CheckedIndex = 0;
            }
            else
            {
                ultraTabControl1.Tabs["Normal"].Selected = true;
            }

            // Modes other than Alta, Aumentar and Consultar leave Estilo at whatever value it
            // already had.
            switch (Poliza.Modo)
            {
                case Common_UI.Estilos.Modos.Alta:
                case Common_UI.Estilos.Modos.Aumentar:
                    // Document types 1, 2, 3 and 7 get the editable style and all others are
                    // loaded read-only. CambiarEstilo shows the pickers only for 1 and 7. For type
                    // 2 the result is CargarConModificacion with every picker hidden, while
                    // cmbNegocioNaturaleza stays editable.
                    switch (this.Poliza.AnexoPrincipal.TipoDocumento)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 7:
                            this.Estilo = Utilidad.Enumeradores.EstadosAcciones.CargarConModificacion;
                            break;
                        default:
                            this.Estilo = Utilidad.Enumeradores.EstadosAcciones.Cargar;
                            break;
                    }
                    break;
                // Consulting a policy always uses the read-only style, whatever the document type.
                case Common_UI.Estilos.Modos.Consultar:
                    this.Estilo = Utilidad.Enumeradores.EstadosAcciones.Cargar;
                    break;
                
            }

            // Applies the visibility rules first. CargaIntervenientes then fills values and may
            // override one of them.
            this.CambiarEstilo();
            this.CargaIntervenientes();
        }

        /// <summary>
        /// Stores the DataValue of the checked option, "P" or "T", as the policy's role code. A
        /// non-string Value gives null. The same handler also runs when CargaIntervenientes assigns
        /// Value.
        /// </summary>
        private void uosEnCalidadDe_ValueChanged(object sender, EventArgs e)
        {
            this.Poliza.AnexoPrincipal.CodigoEnCalidadDe = uosEnCalidadDe.Value as string;
        }

        //asegurado
        private void ubtnListarAsegurados_Click(object sender, EventArgs e)
        {
            // The search window is a child of the same MDI parent and uses the policy's data
            // access. The result arrives later through Resultado, handled by
            // consultar_Resultado_Asegurados.
            var consultar = new ConsultarEntidades(ParentForm, this.Poliza.Traer_Filtrado) { MdiParent = ParentForm.MdiParent };
            consultar.Resultado += consultar_Resultado_Asegurados;
            consultar.Consultar(new int[] {
                frmTipoDeBusquedaDeEntidades.IdentificacionComprador,
                frmTipoDeBusquedaDeEntidades.RazonSocialComprador,
                frmTipoDeBusquedaDeEntidades.ApellidosComprador,
                frmTipoDeBusquedaDeEntidades.NombresComprador
            });

        }

        /// <summary>
        /// Handles the insured pick. Ramos 6, 23 and 32 rebuild the life-insurance tables with this
        /// one entity. Every other ramo copies it into empty roles and returns early. In both paths
        /// the payer is always replaced and the broker listeners are told.
        /// </summary>
        private void consultar_Resultado_Asegurados(object sender, EventArgs e)
        {
            var consultarEntidades = sender as ConsultarEntidades;

            var codigo = consultarEntidades.Codigo;
            var nombre = consultarEntidades.Nombre;

            // When the user answers No to the list warning, nothing on the policy changes.
            if (!ValidarListaNegra(consultarEntidades.NumId, consultarEntidades.NombreEntidad))
                return;

            txtAsegurado.Value = nombre;

            // The code is set before the chained handlers run. Their list check compares against
            // AseguradoCodigo, so on this path the same entity is not checked twice.
            this.Poliza.AnexoPrincipal.AseguradoCodigo = Convert.ToInt32(codigo);

            // Ramos other than 6, 23 and 32. The applicant and beneficiary are filled only when
            // their boxes are empty, but the payer is always overwritten with this entity.
            if (Poliza.AnexoPrincipal.Ramo != 6 &&
                Poliza.AnexoPrincipal.Ramo != 23 && 
                Poliza.AnexoPrincipal.Ramo != 32)
            {
                if (string.IsNullOrEmpty(txtSolicitante.Text))
                    consultar_Resultado_Solicitantes(sender, EventArgs.Empty);
                if (string.IsNullOrEmpty(txtBeneficiario.Text))
                    consultar_Resultado_Beneficiarios(sender, EventArgs.Empty);

                consultar_Resultado_Pagadores(sender, EventArgs.Empty);

                if (ActualizaBroker != null)
                    ActualizaBroker(null, null);

                return;
            }

            // Ramos 6, 23 and 32 keep the insured as rows of ItemVidaAsegurado. Any previous list
            // is discarded and replaced by one row for this entity.
            this._numIdAsegurado = consultarEntidades.NumId;
            var table = this.Poliza.DatosDePoliza.Tables["ItemVidaAsegurado"];
            if (table.Rows.Count > 0)
                table.Rows.Clear();

            var row = table.NewRow();
            row["ciaId"] = this.Poliza.AnexoPrincipal.CiaId;
            row["sucursal"] = this.Poliza.AnexoPrincipal.Sucursal;
            row["ramo"] = this.Poliza.AnexoPrincipal.Ramo;
            row["poliza"] = this.Poliza.AnexoPrincipal.Poliza;
            row["anexo"] = this.Poliza.AnexoPrincipal.Anexo;
            // Both apellidosAsegurado and nombresAsegurado receive the full entity name. The row
            // has no amounts, so montoAsegurado, tasa and prima start at 0.
            row["secuencia"] = -1;
            row["idAsegurado"] = consultarEntidades.NumId;
            row["apellidosAsegurado"] = consultarEntidades.NombreEntidad;
            row["nombresAsegurado"] = consultarEntidades.NombreEntidad;
            row["cargo"] = null;
            row["montoAsegurado"] = 0;
            row["tasa"] = 0;
            row["prima"] = 0;
            table.Rows.Add(row);

            // A row was just added, so the count is 1 and the box shows the entity's name, not the
            // list caption.
            if (this.Poliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count > 0)
            {
                txtAsegurado.Text = (this.Poliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count > 1) ? "Lista de Asegurados" : consultarEntidades.Nombre;
                txtAsegurado.Tag = 1;
                // For these ramos the header insured and beneficiary are the applicant's code,
                // replacing the value set above. If no applicant is set yet this is null, and the
                // chained applicant handler below then runs the list check again.
                this.Poliza.AnexoPrincipal.AseguradoCodigo = this.Poliza.AnexoPrincipal.SolicitanteCodigo;
                this.Poliza.AnexoPrincipal.BeneficiarioCodigo = this.Poliza.AnexoPrincipal.SolicitanteCodigo;

                // ItemVida keeps one summary row whose certificados column equals the number of
                // insured rows. With the single row above that is 1.
                var asegurados = this.Poliza.DatosDePoliza.Tables["ItemVida"];
                if (asegurados.Rows.Count  > 0)
                    asegurados.Rows.Clear();
                var item = asegurados.NewRow();
                item["ciaId"] = this.Poliza.AnexoPrincipal.CiaId;
                item["sucursal"] = this.Poliza.AnexoPrincipal.Sucursal;
                item["ramo"] = this.Poliza.AnexoPrincipal.Ramo;
                item["poliza"] = this.Poliza.AnexoPrincipal.Poliza;
                item["anexo"] = this.Poliza.AnexoPrincipal.Anexo;
                item["secuenciaItem"] = -1;
                item["certificados"] = this.Poliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count;
                asegurados.Rows.Add(item);
            }
            else
            {
                txtAsegurado.Text = string.Empty;
                txtAsegurado.Tag = null;
            }


            // The beneficiary list is rebuilt as one row that names the insured as its own
            // beneficiary with participacion 100. It is linked through _numIdAsegurado.
            table = this.Poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"];
            if (table.Rows.Count > 0)
                table.Rows.Clear();

            row = table.NewRow();
            row["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            row["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            row["ramo"] = Poliza.AnexoPrincipal.Ramo;
            row["poliza"] = Poliza.AnexoPrincipal.Poliza;
            row["anexo"] = Poliza.AnexoPrincipal.Anexo;
            row["secuencia"] = -1;
            row["idAsegurado"] = _numIdAsegurado;
            row["idBeneficiario"] = consultarEntidades.NumId;
            row["apellidos"] = consultarEntidades.NombreEntidad;
            row["nombres"] = consultarEntidades.NombreEntidad;
            row["participacion"] = 100;
            row["parentezco"] = "";
            row["fechaNacimiento"] = DBNull.Value;

            Poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows.Add(row); 

            // The same search result is passed on, so an empty applicant or beneficiary takes this
            // entity.
            if (string.IsNullOrEmpty(txtSolicitante.Text))
                consultar_Resultado_Solicitantes(sender, EventArgs.Empty);

            if (string.IsNullOrEmpty(txtBeneficiario.Text))
                consultar_Resultado_Beneficiarios(sender, EventArgs.Empty);

            consultar_Resultado_Pagadores(sender, EventArgs.Empty);

            if (ActualizaBroker != null)
                ActualizaBroker(null, null);

            // The interveners listeners are told only for the "VI" group. Other groups stop after
            // the broker notice.
            if (_referencias.Ramo.Grupo != "VI")
                return;

            ActualizaIntervinientes?.Invoke(null, null);
        }

        //solicitante
        private void ubtnListarSolicitantes_Click(object sender, EventArgs e)
        {
            // Same search setup as the insured picker. Only the result handler differs.
            var consultar = new ConsultarEntidades(ParentForm, this.Poliza.Traer_Filtrado) { MdiParent = ParentForm.MdiParent };
            consultar.Resultado += consultar_Resultado_Solicitantes;
            consultar.Consultar(new int[] {
                frmTipoDeBusquedaDeEntidades.IdentificacionComprador,
                frmTipoDeBusquedaDeEntidades.RazonSocialComprador,
                frmTipoDeBusquedaDeEntidades.ApellidosComprador,
                frmTipoDeBusquedaDeEntidades.NombresComprador
            });

        }

        /// <summary>
        /// Handles an applicant pick. It is also called directly by the insured handler with that
        /// handler's sender. After the list check it recomputes tax exemption and the policy
        /// totals, then fills the applicant and any empty insured or beneficiary codes.
        /// </summary>
        private void consultar_Resultado_Solicitantes(object sender, EventArgs e)
        {
            var consultarEntidades = sender as ConsultarEntidades;
            var codigo = consultarEntidades.Codigo;
            var nombre = consultarEntidades.Nombre;

            // The list check is skipped when the entity is already the insured. This covers the
            // chained call from the insured handler. int.Parse throws if Codigo is not numeric.
            if (this.Poliza.AnexoPrincipal.AseguradoCodigo != int.Parse(codigo))
                if (!ValidarListaNegra(consultarEntidades.NumId, consultarEntidades.NombreEntidad))
                    return;

            // Exemption is reset on every pick, so it stays false unless the classification lookup
            // below says "SI".
            Poliza.Referencias.ClienteExoneradoImpuesto = false;
            if (Poliza.ParametrosGenerales.TipoValorClasificacionCliente != "")
            {
                // The parameter holds "type/value/field". For example "2/A/B" gives type 2, value
                // "A" and field "B". Fewer than three parts make the index access throw.
                string[] clasificacion = Poliza.ParametrosGenerales.TipoValorClasificacionCliente.Split('/');
                int tipoClasificacion = int.Parse(clasificacion[0]);
                string valorClasificacion = clasificacion[1];
                string campoClasificacion = clasificacion[2];
                DataTable dtClasificacion = Poliza.Referencias.DtReferenciasClasificacionEntidades(tipoClasificacion, valorClasificacion, campoClasificacion, codigo);
                // Only the first returned row is checked, and only the exact text "SI" sets the
                // exemption.
                if (dtClasificacion.Rows.Count > 0)
                    if (dtClasificacion.Rows[0]["VCLA_DESCRIP"].ToString() == "SI")
                        Poliza.Referencias.ClienteExoneradoImpuesto = true;
            }

#pragma warning disable CS0618 // 'UpdatePoliza()' está marcado como obsoleto
            // ParentForm is expected to be a PolizaVista. The values and item totals are
            // recomputed with the new exemption before the parent view is refreshed.
            PolizaVista poliza = this.ParentForm as PolizaVista;
            Poliza.CalcularValorDePoliza();
            Poliza.CalcularAcumuladoItems();
            poliza.UpdatePoliza();
#pragma warning restore CS0618 // 'UpdatePoliza()' está marcado como obsoleto

            txtSolicitante.Value = nombre;

            // Choosing the applicant also fills empty insured and beneficiary codes with the
            // same entity. In ramos 6, 23 and 32 the header's insured is always the applicant, as
            // the insured picker sets it for their lists.
            this.Poliza.AnexoPrincipal.SolicitanteCodigo = new int?(Convert.ToInt32(codigo.ToString()));
            if (Poliza.AnexoPrincipal.Ramo == 6 || Poliza.AnexoPrincipal.Ramo == 23 || Poliza.AnexoPrincipal.Ramo == 32)
                this.Poliza.AnexoPrincipal.AseguradoCodigo = this.Poliza.AnexoPrincipal.SolicitanteCodigo;
            // ?? fills only empty codes. With codigo "120", a null AseguradoCodigo becomes 120,
            // while an existing 45 stays 45. BeneficiarioCodigo follows the same rule.
            this.Poliza.AnexoPrincipal.AseguradoCodigo = this.Poliza.AnexoPrincipal.AseguradoCodigo ?? new int?(Convert.ToInt32(codigo.ToString()));
            this.Poliza.AnexoPrincipal.BeneficiarioCodigo = this.Poliza.AnexoPrincipal.BeneficiarioCodigo ?? new int?(Convert.ToInt32(codigo.ToString()));
        }

        //beneficiario
        private void ubtnListarBeneficiarios_Click(object sender, EventArgs e)
        {
            // Same search setup as the insured picker. The result goes to
            // consultar_Resultado_Beneficiarios.
            var consultar = new ConsultarEntidades(ParentForm, this.Poliza.Traer_Filtrado) { MdiParent = ParentForm.MdiParent };
            consultar.Resultado += consultar_Resultado_Beneficiarios;
            consultar.Consultar(new int[] {
                frmTipoDeBusquedaDeEntidades.IdentificacionComprador,
                frmTipoDeBusquedaDeEntidades.RazonSocialComprador,
                frmTipoDeBusquedaDeEntidades.ApellidosComprador,
                frmTipoDeBusquedaDeEntidades.NombresComprador
            });
        }

        /// <summary>
        /// Handles a beneficiary pick, also called from the insured handler. It sets the header
        /// beneficiary code. For ramos 6, 23 and 32 it then points every insured row at this
        /// beneficiary.
        /// </summary>
        private void consultar_Resultado_Beneficiarios(object sender, EventArgs e)
        {
            var consultarEntidades = sender as ConsultarEntidades;
            var codigo = consultarEntidades.Codigo;
            var nombre = consultarEntidades.Nombre;

            if (this.Poliza.AnexoPrincipal.AseguradoCodigo != int.Parse(codigo))
                if (!ValidarListaNegra(consultarEntidades.NumId, consultarEntidades.NombreEntidad))
                    return;

            txtBeneficiario.Value = nombre;
            this.Poliza.AnexoPrincipal.BeneficiarioCodigo = new int?(Convert.ToInt32(consultarEntidades.Codigo));

            // PolizaIntervinientes holds the establishment chosen under the previous beneficiary
            // (btnEstabGE reads BeneficiarioCodigo), so it is dropped when the beneficiary
            // changes.
            if (this.Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Count > 0)
                    this.Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Clear();

            if (Poliza.AnexoPrincipal.Ramo != 6 &&
                Poliza.AnexoPrincipal.Ramo != 23 &&
                Poliza.AnexoPrincipal.Ramo != 32)
            {
                return;
            }


            // One beneficiary row is built per insured row, each with 100 participation. With 3
            // insured rows the table ends with 3 rows, all naming this entity.
            var beneficiarioData = this.Poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"];
            if (beneficiarioData.Rows.Count > 0)
                beneficiarioData.Rows.Clear();

            foreach (DataRow item in Poliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows)
            {
                var row = beneficiarioData.NewRow();
                row["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                row["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                row["ramo"] = Poliza.AnexoPrincipal.Ramo;
                row["poliza"] = Poliza.AnexoPrincipal.Poliza;
                row["anexo"] = Poliza.AnexoPrincipal.Anexo;
                row["secuencia"] = -1;
                row["idAsegurado"] = item["idAsegurado"];
                row["idBeneficiario"] = consultarEntidades.NumId;
                row["apellidos"] = consultarEntidades.NombreEntidad;
                row["nombres"] = consultarEntidades.NombreEntidad;
                row["participacion"] = 100;
                row["parentezco"] = DBNull.Value;
                row["fechaNacimiento"] = DBNull.Value; 

                Poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows.Add(row);
            }

            if (_referencias.Ramo.Grupo != "VI")
                return;

            ActualizaIntervinientes?.Invoke(null, null);

        }

        //pagador
        private void ubtnListarPagadores_Click(object sender, EventArgs e)
        {
            // The payer search offers the payer search types instead of the buyer ones.
            var consultar = new ConsultarEntidades(ParentForm, this.Poliza.Traer_Filtrado) { MdiParent = ParentForm.MdiParent };
            consultar.Resultado += consultar_Resultado_Pagadores;
            consultar.Consultar(new int[] {
                frmTipoDeBusquedaDeEntidades.IdentificacionPagador,
                frmTipoDeBusquedaDeEntidades.RazonSocialPagador,
                frmTipoDeBusquedaDeEntidades.ApellidosPagador,
                frmTipoDeBusquedaDeEntidades.NombresPagador
            });
        }

        /// <summary>
        /// Handles a payer pick, also called from the insured handler. The payer can change tax, so
        /// IVA is recomputed and the parent view refreshed. ParentForm is expected to be a
        /// PolizaVista.
        /// </summary>
        private void consultar_Resultado_Pagadores(object sender, EventArgs e)
        {
            var consultarEntidades = sender as ConsultarEntidades;
            var codigo = consultarEntidades.Codigo;
            var nombre = consultarEntidades.Nombre;

            if (this.Poliza.AnexoPrincipal.AseguradoCodigo != int.Parse(codigo))
                if (!ValidarListaNegra(consultarEntidades.NumId, consultarEntidades.NombreEntidad))
                    return;

            txtPagador.Value = nombre;
            this.Poliza.AnexoPrincipal.CodigoPagador = new int?(Convert.ToInt32(consultarEntidades.Codigo));

            this.Poliza.CalcularIva();

            PolizaVista poliza = this.ParentForm as PolizaVista;
            poliza.UpdatePoliza();
        }

        //Afianzado fianzas
        private void ubtnListarAfianzadosFianzas_Click(object sender, EventArgs e)
        {
            // Consultar() is called with no search-type list, unlike the insured, applicant and
            // payer pickers.
            var consultar = new ConsultarEntidades(ParentForm, this.Poliza.Traer_Filtrado) { MdiParent = ParentForm.MdiParent };
            consultar.Resultado += consultar_Resultado_AfianzadosFianzas;
            consultar.Consultar();
        }

        /// <summary>
        /// Handles the bonded party. It always runs the list check, fills an empty applicant,
        /// notifies premium and broker listeners for the Fianza group, and always overwrites the
        /// payer with the same entity.
        /// </summary>
        private void consultar_Resultado_AfianzadosFianzas(object sender, EventArgs e)
        {
            var consultarEntidades = sender as ConsultarEntidades;
            var codigo = consultarEntidades.Codigo;
            var nombre = consultarEntidades.Nombre;

            if (!ValidarListaNegra(consultarEntidades.NumId, consultarEntidades.NombreEntidad))
                return;

            txtAfianzadoFianzas.Value = nombre;
            this.Poliza.AnexoPrincipal.AfianzadoCodigo = new int?(Convert.ToInt32(consultarEntidades.Codigo));

            // The chained bond applicant and payer handlers do no list check, so this check is the
            // only one for the entity.
            if (string.IsNullOrEmpty(txtSolicitanteFianzas.Text))
                consultar_Resultado_SolicitantesFianzas(sender, EventArgs.Empty);

            // Both events are raised only when ActualizaPrimaMinima has subscribers and the ramo
            // belongs to the Fianza group.
            if (ActualizaPrimaMinima != null && this.Poliza.Referencias.Ramo.GrupoDeRamo == Utilidad.Enumeradores.GruposDeRamos.Fianza)
            {
                ActualizaPrimaMinima(null, null);
                ActualizaBroker(null, null);
            }

            consultar_Resultado_PagadoresFianzas(sender, EventArgs.Empty);
        }

        //asegurado fianza
        private void ubtnListarAseguradosFianzas_Click(object sender, EventArgs e)
        {
            var consultar = new ConsultarEntidades(ParentForm, this.Poliza.Traer_Filtrado) { MdiParent = ParentForm.MdiParent };
            consultar.Resultado += consultar_Resultado_AseguradosFianzas;
            consultar.Consultar(new int[] {
                frmTipoDeBusquedaDeEntidades.IdentificacionComprador,
                frmTipoDeBusquedaDeEntidades.RazonSocialComprador,
                frmTipoDeBusquedaDeEntidades.ApellidosComprador,
                frmTipoDeBusquedaDeEntidades.NombresComprador
            });
        }

        /// <summary>
        /// Handles the bond insured. Unlike the general insured handler it does no list check and
        /// never overwrites a payer that is already set.
        /// </summary>
        private void consultar_Resultado_AseguradosFianzas(object sender, EventArgs e)
        {
            var consultarEntidades = sender as ConsultarEntidades;
            var codigo = consultarEntidades.Codigo;
            var nombre = consultarEntidades.Nombre;

            txtAseguradoFianzas.Value = nombre;
            this.Poliza.AnexoPrincipal.AseguradoCodigo = new int?(Convert.ToInt32(consultarEntidades.Codigo));

            // The stored establishment belonged to the previous insured (btnEstabFI reads
            // AseguradoCodigo), so it is cleared.
            if (this.Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Count > 0)
                this.Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Clear();
            if (string.IsNullOrEmpty(txtSolicitanteFianzas.Text))
                consultar_Resultado_SolicitantesFianzas(sender, EventArgs.Empty);
            if (string.IsNullOrEmpty(txtPagadorFianzas.Text))
                consultar_Resultado_PagadoresFianzas(sender, EventArgs.Empty);
        }

        //solicitante fianzas
        private void ubtnListarSolicitantesFianzas_Click(object sender, EventArgs e)
        {
            var consultar = new ConsultarEntidades(ParentForm, this.Poliza.Traer_Filtrado) { MdiParent = ParentForm.MdiParent };
            consultar.Resultado += consultar_Resultado_SolicitantesFianzas;
            consultar.Consultar();
        }

        /// <summary>
        /// Only sets the bond applicant's name and code. No list check and no total recalculation.
        /// </summary>
        private void consultar_Resultado_SolicitantesFianzas(object sender, EventArgs e)
        {
            var consultarEntidades = sender as ConsultarEntidades;
            var codigo = consultarEntidades.Codigo;
            var nombre = consultarEntidades.Nombre;

            txtSolicitanteFianzas.Value = nombre;
            this.Poliza.AnexoPrincipal.SolicitanteCodigo = new int?(Convert.ToInt32(consultarEntidades.Codigo));
        }

        //pagador fianzas
        private void ubtnListarPagadoresFianzas_Click(object sender, EventArgs e)
        {
            var consultar = new ConsultarEntidades(ParentForm, this.Poliza.Traer_Filtrado) { MdiParent = ParentForm.MdiParent };
            consultar.Resultado += consultar_Resultado_PagadoresFianzas;
            consultar.Consultar(new int[] {
                frmTipoDeBusquedaDeEntidades.IdentificacionPagador,
                frmTipoDeBusquedaDeEntidades.RazonSocialPagador,
                frmTipoDeBusquedaDeEntidades.ApellidosPagador,
                frmTipoDeBusquedaDeEntidades.NombresPagador
            });

        }

        /// <summary>
        /// Sets the bond payer and recomputes IVA. Unlike consultar_Resultado_Pagadores, it does
        /// not refresh the parent view.
        /// </summary>
        private void consultar_Resultado_PagadoresFianzas(object sender, EventArgs e)
        {
            var consultarEntidades = sender as ConsultarEntidades;
            var codigo = consultarEntidades.Codigo;
            var nombre = consultarEntidades.Nombre;

            txtPagadorFianzas.Value = nombre;
            this.Poliza.AnexoPrincipal.CodigoPagador = new int?(Convert.ToInt32(consultarEntidades.Codigo));
            this.Poliza.CalcularIva();
        }

        /// <summary>
        /// Same as uosEnCalidadDe_ValueChanged for the bond tab. With the Tomador option removed in
        /// Load, only "P" can be chosen.
        /// </summary>
        private void uosEnCalidadDeFianzas_ValueChanged(object sender, EventArgs e)
        {
            this.Poliza.AnexoPrincipal.CodigoEnCalidadDe = uosEnCalidadDeFianzas.Value as string;
        }

        /// <summary>
        /// The giro code is read from the Tag, not the displayed title. Callers set Tag before
        /// Value so this handler sees the new code. A non-string Tag, such as a numeric id, stores
        /// null.
        /// </summary>
        private void ucNegocioGiro_ValueChanged(object sender, EventArgs e)
        {
            var value = txtGiroDelNegocio.Tag;
            if (value != null && value.GetType() != typeof(string))
                value = null;

            Poliza.AnexoPrincipal.NegocioGiro = value as string;
        }

        private void uceNegocioNaturaleza_ValueChanged(object sender, EventArgs e)
        {
            var value = cmbNegocioNaturaleza.Value;
            // cmbNegocioNaturaleza items carry string values such as "C", so this check leaves
            // null unless an int is assigned. A null Value stays null.
            if (value != null && value.GetType() != typeof(int))
                value = null;
            Poliza.AnexoPrincipal.NegocioNaturaleza = value as int?;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Returns false only when a match is found and the user answers No. No match, an empty
        /// result or a Yes all return true. The registry is queried first by identification and
        /// name ("V"). Only when that finds nothing are the list files loaded ("C") and searched
        /// for the name.
        /// </summary>
        private bool ValidarListaNegra(string numid, string nombres)
        {
            try
            {
                // The procedure takes five positional arguments. The third selects the mode, and
                // the last two carry the entity's identification and name.
                object[]  d = new object[] { null, null, "V", numid, nombres };
                var e = "";
                var c = Poliza.Traer_Filtrado("SP_SOL_SEGURO_ENTIDAD_LISTA_NEGRA_PEP_AME", d);
                // Only the first matching row is reported, with its Lista and Motivo columns.
                if (c.Tables.Count > 0 && c.Tables[0].Rows.Count > 0)
                {
                    var dr = c.Tables[0].Rows[0];
                    e = "La entidad ingresada se encuentra registrada en :" +
                        "\nLista " + dr["Lista"] +
                        "\nMotivo : " + dr["Motivo"] +
                        "\n¿Desea continuar con el ingreso?";
                    var entieneNo = MessageBox.Show(e, "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (entieneNo == DialogResult.No)
                        return false;
                }
                else
                {
                     // The second call passes no entity data and returns the stored list files as
                     // rows with TipoLista and Archivo.
                     d = new object[] { null, null, "C", null, null };
                     c = Poliza.Traer_Filtrado("SP_SOL_SEGURO_ENTIDAD_LISTA_NEGRA_PEP_AME", d);
                    if (c.Tables.Count > 0)
                    {
                        if (c.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow item in c.Tables[0].Rows)
                            {
                                string tipoLista = item["TipoLista"].ToString();
                                switch (tipoLista)
                                {
                                    case "CLI":
                                        {
                                            // The file bytes are read as UTF-8 text.
                                            // string.Contains is an ordinal, case-sensitive
                                            // substring test, so "ACME" matches "... ACME S.A ..."
                                            // but "acme" does not.
                                            var srida = System.Text.Encoding.UTF8.GetString((byte[])item["Archivo"]);

                                            if (srida.Contains(nombres))
                                            {
                                                e = "La entidad ingresada se encuentra registrada en :" +
                                                    "\nLista Clinton" +
                                                    "\n¿Desea continuar con el ingreso?";
                                            }
                                        }
                                        break;
                                    case "XML":
                                        {
                                            var serializer = new XmlSerializer(typeof(ConsolidateList));
                                            var stream = new MemoryStream((byte[])item["Archivo"]);
                                            // Archivo must hold XML that deserializes into
                                            // ConsolidateList. Otherwise the exception is rethrown
                                            // by the catch below.
                                            var consolidateList = (ConsolidateList)serializer.Deserialize(XmlReader.Create(stream));
                                            int cuentaIndividuos;
                                            // Each individual is matched on FIRST_NAME, a space
                                            // and SECOND_NAME. With "X" and "Y" the text is "X Y",
                                            // which matches "X Y" or "Y" but not "Y X".
                                            cuentaIndividuos = consolidateList.Individuals.Count(individuo => (individuo.FIRST_NAME + " " + individuo.SECOND_NAME).Contains(nombres));
                                            if (cuentaIndividuos > 0)
                                            {
                                                e = "La entidad ingresada se encuentra registrada en :" +
                                                    "\nLista Manual (XML) Individuos" +
                                                    "\n¿Desea continuar con el ingreso?";
                                            }
                                            // Entities are matched on FIRST_NAME alone. A hit here
                                            // replaces the individuals message, so the last match
                                            // found decides the text.
                                            cuentaIndividuos = consolidateList.Entities.Count(entidad => entidad.FIRST_NAME.Contains(nombres));
                                            if (cuentaIndividuos > 0)
                                            {
                                                e = "La entidad ingresada se encuentra registrada en :" +
                                                    "\nLista Manual (XML) Entidades" +
                                                    "\n¿Desea continuar con el ingreso?";
                                            }
                                        }
                                        break;
                                }
                            }
                            // One prompt is shown after every file has been scanned, however many
                            // lists matched.
                            if (!string.IsNullOrEmpty(e))
                            {
                                var entieneNo2 = MessageBox.Show(e, "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (entieneNo2 == DialogResult.No)
                                    return false;
                            }

                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a null name reaching Contains, surfaces as a plain
                // Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Maps the inherited Estilo to control states. Aumentar allows only the business fields.
        /// Cargar hides every picker. CargarConModificacion enables pickers only for document types
        /// 1 and 7. Nada and unknown values hide pickers and lock the naturaleza combo.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (Estilo)
            {
                // Party pickers are hidden and the role options disabled, while the transport and
                // giro buttons and the naturaleza combo stay editable. The establishment buttons
                // keep their state.
                case Utilidad.Enumeradores.EstadosAcciones.Aumentar:
                case Utilidad.Enumeradores.EstadosAcciones.AumentarConModificacion:
                    btnListarAfianzadosFianzas.Visible = false;
                    btnListarAseguradosFianzas.Visible = false;
                    btnListarSolicitantesFianzas.Visible = false;
                    btnListarPagadoresFianzas.Visible = false;
                    btnComercial.Visible = false;
                    btnListarAsegurados.Visible = false;
                    btnListarSolicitantes.Visible = false;
                    btnListarPagadores.Visible = false;
                    btnListarBeneficiarios.Visible = false;
                    uosEnCalidadDeFianzas.Enabled = false;
                    uosEnCalidadDe.Enabled = false;
                    btnViaDeTransporte.Visible = true;
                    btnGiroNegocio.Visible = true;
                    cmbNegocioNaturaleza.ReadOnly = false;
                    break;
                // The role options are hidden, not disabled. The transport and giro buttons and
                // the naturaleza combo are left as they were.
                case Utilidad.Enumeradores.EstadosAcciones.Cargar:
                    btnListarAfianzadosFianzas.Visible = false;
                    btnListarAseguradosFianzas.Visible = false;
                    btnListarSolicitantesFianzas.Visible = false;
                    btnListarPagadoresFianzas.Visible = false;
                    btnEstabFI.Visible = false;
                    btnComercial.Visible = false;
                    btnListarAsegurados.Visible = false;
                    btnListarSolicitantes.Visible = false;
                    btnListarPagadores.Visible = false;
                    btnListarBeneficiarios.Visible = false;
                    btnListaBeneficiario.Visible = false;
                    btnEstabGE.Visible = false;
                    uosEnCalidadDeFianzas.Visible = false;
                    uosEnCalidadDe.Visible = false;
                    break;
                // Every flag uses the same test. For TipoDocumento 7 all pickers, options and
                // establishment buttons are shown; for 2 they are all hidden, yet the naturaleza
                // combo is editable either way.
                case Utilidad.Enumeradores.EstadosAcciones.CargarConModificacion:
                case Utilidad.Enumeradores.EstadosAcciones.eCargarConModificacion:
                    btnListarAfianzadosFianzas.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);
                    btnListarAseguradosFianzas.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);
                    btnListarAsegurados.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);
                    btnListarSolicitantesFianzas.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);
                    btnListarSolicitantes.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);

                    btnListarPagadoresFianzas.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);
                    btnListarPagadores.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);

                    btnListarBeneficiarios.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);

                    uosEnCalidadDeFianzas.Enabled = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);
                    uosEnCalidadDe.Enabled = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);

                    btnComercial.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);
                    btnViaDeTransporte.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);
                    btnGiroNegocio.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);

                    btnEstabFI.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);
                    btnEstabGE.Visible = (this.Poliza.AnexoPrincipal.TipoDocumento == 1 || this.Poliza.AnexoPrincipal.TipoDocumento == 7);
                    cmbNegocioNaturaleza.ReadOnly = false;
                    break;
                // btnComercial and the establishment buttons are not changed here, so they keep
                // their visibility from InitializeComponent.
                case Utilidad.Enumeradores.EstadosAcciones.Nada:
                default:
                    btnListarAfianzadosFianzas.Visible = false;
                    btnListarAseguradosFianzas.Visible = false;
                    btnListarAsegurados.Visible = false;
                    btnListarSolicitantesFianzas.Visible = false;
                    btnListarSolicitantes.Visible = false;
                    btnListarPagadoresFianzas.Visible = false;
                    btnListarPagadores.Visible = false;
                    btnListarBeneficiarios.Visible = false;
                    uosEnCalidadDeFianzas.Enabled = false;
                    uosEnCalidadDe.Enabled = false;
                    btnViaDeTransporte.Visible = false;
                    btnGiroNegocio.Visible = false;
                    cmbNegocioNaturaleza.ReadOnly = true;
                    break;
            }
        }

        /// <summary>
        /// Public so the host can reload the boxes after the policy changes. Each party box gets
        /// its entity name through GetEntidad when its code has a value, or null when it does not.
        /// It then loads sector, ramo 7 transport, business, commercial and establishment data.
        /// </summary>
        public void CargaIntervenientes()
        {
            this._referencias = this.Poliza.Referencias;
            // The sector row shows only for ramos 7 and 16. The bond sector row is hidden only for
            // ramo 33.
            pnSector.Visible = (_referencias.Ramo.Id == 16 || _referencias.Ramo.Id == 7);
            pnSectorFianzas.Visible = (_referencias.Ramo.Id != 33);

            // The business-information group appears only for ramo 7, with the giro panel hidden
            // and the modality panel shown.
            if (_referencias.Ramo.Id == 7) {
                ugbInformacionDelNegocio.Visible = true;
                pnGiroDelNegocio.Visible = false;
                pnModalidad.Visible = true;
            }
            else
                ugbInformacionDelNegocio.Visible = false;

            if (_referencias.Ramo.Grupo == "FI" || _referencias.Ramo.Id == 33)
            {
                txtAfianzadoFianzas.Value = this.Poliza.AnexoPrincipal.AfianzadoCodigo.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.AfianzadoCodigo.Value) : null;
                txtAseguradoFianzas.Value = this.Poliza.AnexoPrincipal.AseguradoCodigo.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.AseguradoCodigo.Value) : null;
                txtSolicitanteFianzas.Value = this.Poliza.AnexoPrincipal.SolicitanteCodigo.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.SolicitanteCodigo.Value) : null;
                txtPagadorFianzas.Value = this.Poliza.AnexoPrincipal.CodigoPagador.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.CodigoPagador.Value) : null;
                
                // Ramo 20 is always shown as public. Otherwise the subsection code "PU" gives
                // "PUBLICO" and any other code gives "PRIVADO".
                if (_referencias.Ramo.Id == 20)
                    this.txtSectorFianzas.Value = "PUBLICO";
                else
                    this.txtSectorFianzas.Value = this.Poliza.AnexoPrincipal.SubseccionCodigo == "PU" ? "PUBLICO" : "PRIVADO";

                this.uosEnCalidadDeFianzas.Value = this.Poliza.AnexoPrincipal.CodigoEnCalidadDe;
            }
            else
            {
                // In group A an existing insured list shows captions instead of a single name. The
                // beneficiary caption appears only if beneficiary rows exist, and txtBeneficiario
                // is left untouched when there is no insured list.
                if (this.Poliza.Referencias.Ramo.GrupoDeRamo == Utilidad.Enumeradores.GruposDeRamos.A) {
                    txtSolicitante.Value = this.Poliza.AnexoPrincipal.SolicitanteCodigo.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.SolicitanteCodigo.Value) : null;
                    txtPagador.Value = this.Poliza.AnexoPrincipal.CodigoPagador.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.CodigoPagador.Value) : null;
       


                    if (Poliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count > 0)
                    {
                        txtAsegurado.Value = "Listado de Asegurados";
                        txtBeneficiario.Value = Poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows.Count > 0 ? "Listado de Beneficiarios" : "";
                    }
                    else
                    {                                      
                        txtAsegurado.Value = this.Poliza.AnexoPrincipal.AseguradoCodigo.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.AseguradoCodigo.Value) : null;
                    }
                }
                else
                {
                    txtAsegurado.Value = this.Poliza.AnexoPrincipal.AseguradoCodigo.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.AseguradoCodigo.Value) : null;
                    txtSolicitante.Value = this.Poliza.AnexoPrincipal.SolicitanteCodigo.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.SolicitanteCodigo.Value) : null;
                    txtBeneficiario.Value = this.Poliza.AnexoPrincipal.BeneficiarioCodigo.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.BeneficiarioCodigo.Value) : null;
                    txtPagador.Value = this.Poliza.AnexoPrincipal.CodigoPagador.HasValue ? this.Poliza.GetEntidad(this.Poliza.AnexoPrincipal.CodigoPagador.Value) : null;
                }

                // The filter becomes id='<code>'. Compute returns DBNull when no sub-ramo matches,
                // which leaves the box empty.
                if (_referencias.Ramo.Id == 7 || _referencias.Ramo.Id == 16)
                uteSector.Value = this._referencias.DtSubRamos.Compute("Max(descripcion)", "id='" + this.Poliza.AnexoPrincipal.SubseccionCodigo + "'");

                this.uosEnCalidadDe.Value = this.Poliza.AnexoPrincipal.CodigoEnCalidadDe;

                // Only ramo 7 carries a PolizaTransporte row. Its first row supplies the modality
                // and transport-way codes.
                if (_referencias.Ramo.Id == 7)
                {
                    try
                    {
                        string strVia;
                        if (Poliza.DatosDePoliza.Tables["PolizaTransporte"].Rows.Count > 0)
                        {
                            // Only AB, ES and PF are mapped. Any other code leaves whatever the
                            // box already showed.
                            switch (Poliza.DatosDePoliza.Tables["PolizaTransporte"].Rows[0]["Modalidad"].ToString())
                            {
                                case "AB": txtModalidad.Value = "ABIERTA"; break;
                                case "ES": txtModalidad.Value = "ESPECIFICA"; break;
                                case "PF": txtModalidad.Value = "PLAZO FIJO"; break;
                            }

                            strVia = Convert.ToString(Poliza.DatosDePoliza.Tables["PolizaTransporte"].Rows[0]["Via"]);
                            strVia = _referencias.BuscarNombreDeVidaDeTransporte(strVia);
                            txtViaDeTransporte.Value = strVia;
                        } else
                            _formaBase?.mensaje("No existe el registro en la tabla PolizaTransporte.");

                    }
                    catch (Exception ex)
                    {
                        _formaBase.mensaje(ex.Message);
                    }
                }
            }

            // Tag is set before Value, so ucNegocioGiro_ValueChanged reads this code and writes it
            // back to NegocioGiro.
            string strGiroDelNegocio = _referencias.BuscarNombreDeGiroDelNegocio(Poliza.AnexoPrincipal.NegocioGiro);
            txtGiroDelNegocio.Tag = Poliza.AnexoPrincipal.NegocioGiro;
            txtGiroDelNegocio.Value = strGiroDelNegocio;
            // Assigning Value raises uceNegocioNaturaleza_ValueChanged, which stores its
            // type-checked result into NegocioNaturaleza.
            cmbNegocioNaturaleza.Value = Poliza.AnexoPrincipal.NegocioNaturaleza;
            // TipoNegocio is concatenated unquoted into the filter, so a null value skips the
            // lookup and leaves the field empty.
            txtNegocioTipo.Value = Poliza.AnexoPrincipal.TipoNegocio == null ? null : _referencias.DtTiposDeNegocios.Compute("max(descripcion)", "id=" + Poliza.AnexoPrincipal.TipoNegocio);
            // Needs a first row in the "Poliza" table. Setting Text raises TextChanged, which
            // writes the same comment back to that row.
            ultraTextEditorMotivoALR.Text = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["comentario"].ToString();

            // A zero parameter disables the rule. Otherwise, with the parameter at 900 and
            // BeneficiarioCodigo 900, the beneficiary picker is hidden even if CambiarEstilo
            // showed it.
            if (Poliza.ParametrosGenerales.CodigoListadoBeneficiario != 0)
                if (Poliza.AnexoPrincipal.BeneficiarioCodigo == Poliza.ParametrosGenerales.CodigoListadoBeneficiario)
                    btnListarBeneficiarios.Visible = false;

            // Only the first commercial row is shown. Its id is kept in Tag and its name looked up
            // by entity id.
            DataTable dtComercial = Poliza.DatosDePoliza.Tables["PolizaComerciales"];
            if (dtComercial.Rows.Count > 0)
            {
                this.txtComercial.Tag = dtComercial.Rows[0]["comercial"];
                this.txtComercial.Text = _referencias.BuscarNombreDeEntidad(int.Parse(txtComercial.Tag.ToString()));
            }

            // An establishment row stored by btnEstabFI or btnEstabGE replaces the shown name with
            // the establishment's razonSocial.
            if (Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Count > 0)
            {
                int intEntidadId = int.Parse(Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows[0]["interviniente"].ToString());

                // For Fianza the owner is the insured, otherwise the beneficiary. .Value throws if
                // that code is null.
                var sID = (Poliza.Referencias.Ramo.GrupoDeRamo == Utilidad.Enumeradores.GruposDeRamos.Fianza)
                    ? Poliza.AnexoPrincipal.AseguradoCodigo.Value
                    : Poliza.AnexoPrincipal.BeneficiarioCodigo.Value;

                var t = Poliza.Traer_Filtrado("SOL_SEGURO_ENTIDAD_ESTABLECIMIENTOS_C", sID);

                // When the stored id is no longer among the entity's establishments, the entity
                // name stays in the box.
                DataRow[] Rs = t.Tables[0].Select("id = " + intEntidadId);
                if (Rs.Length == 0)
                    return;

                if (Poliza.Referencias.Ramo.GrupoDeRamo == Utilidad.Enumeradores.GruposDeRamos.Fianza)
                    txtAseguradoFianzas.Text = Rs[0]["razonSocial"].ToString();
                else
                    txtBeneficiario.Text = Rs[0]["razonSocial"].ToString();
            }
        }

        #endregion

        #region BuscarGiroDelNegocio

        /// <summary>
        /// Opens the non-modal search over the giro procedure with the policy's data access. The
        /// choice arrives later through Exportar in ResultadoDeBusqueda. The column numbers and
        /// DatosBusqueda values are passed as the search control expects.
        /// </summary>
        private void BuscarGiroDelNegocio_Click(object sender, EventArgs e)
        {
            Busqueda_Inteligente buscar = new Busqueda_Inteligente(this.Parent.FindForm());
            buscar.Traer_Filtrado += new Traer_FiltradoHandler(Poliza.Traer_Filtrado);
            buscar.Exportar += new ExportarHandler(ResultadoDeBusqueda);
            buscar.MdiParent = this.Parent.FindForm().MdiParent;
            buscar.Dock = DockStyle.Bottom;
            buscar.Procedimiento = "SOL_SEGURO_REF_GIRO_DEL_NEGOCIO_C";
            buscar.NumeroColumnaCampoConsulta = 0;
            buscar.NumeroColumnaValorConsulta = 1;
            buscar.NumeroColumnaRegistrosPedidos = 3;
            buscar.DatosBusqueda = new object[] { "1", "", "True", 20 };
            buscar.sp_bus.InitializeLayout += new InitializeLayoutEventHandler(sp_bus_InitializeLayout);
            buscar.Show();
        }

        /// <summary>
        /// Needs "id" and "titulo" columns in the first band. The last column stretches to fill the
        /// grid.
        /// </summary>
        public void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columnas = band.Columns;
            columnas["id"].Header.Caption = "Código";
            columnas["titulo"].Header.Caption = "Giro del Negocio";
            columnas["id"].Width = 50;
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
        }

        /// <summary>
        /// Only the first row of the returned selection is used. Tag is set before Value so the
        /// ValueChanged handler stores the new id.
        /// </summary>
        private void ResultadoDeBusqueda(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            this.txtGiroDelNegocio.Tag = dt.Rows[0]["id"];
            this.txtGiroDelNegocio.Value = dt.Rows[0]["titulo"];
        }

        #endregion

        #region ViaDeTransporte

        /// <summary>
        /// Reuses the search window, but its data source is replaced by
        /// viaDeTransporte_Traer_Filtrado. The procedure name is passed on and ignored there.
        /// </summary>
        private void ubtnViaDeTransporte_Click(object sender, EventArgs e)
        {
            Busqueda_Inteligente buscar = new Busqueda_Inteligente(this.Parent.FindForm());
            buscar.Traer_Filtrado += new Traer_FiltradoHandler(viaDeTransporte_Traer_Filtrado);
            buscar.Exportar += new ExportarHandler(viaDeTransporte_Exportar);
            buscar.MdiParent = this.Parent.FindForm().MdiParent;
            buscar.Dock = DockStyle.Bottom;
            buscar.Procedimiento = "SOL_SEGURO_REF_GIRO_DEL_NEGOCIO_C";
            buscar.NumeroColumnaCampoConsulta = 0;
            buscar.NumeroColumnaValorConsulta = 1;
            buscar.NumeroColumnaRegistrosPedidos = 3;
            buscar.DatosBusqueda = new object[] { "1", "", "True", 20 };
            buscar.sp_bus.InitializeLayout += new InitializeLayoutEventHandler(viaDeTransporte_InitializeLayout);
            buscar.Show();
        }

        /// <summary>
        /// Ignores the procedure and parameters and returns a copy of the transport-way table.
        /// Searches never touch the shared parameter table.
        /// </summary>
        DataSet viaDeTransporte_Traer_Filtrado(string process, params object[] objArr)
        {
            DataSet ds = new DataSet();
            ds.Merge(Poliza.ParametrosGenerales.TablaViasDeTransporte.Copy());
            return ds;
        }

        /// <summary>
        /// The id column is hidden, so the user sees only the descriptions.
        /// </summary>
        static void viaDeTransporte_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columnas = band.Columns;
            columnas["id"].Hidden = true;
            columnas["descripcion"].Header.Caption = "Via de Transporte";
        }

        /// <summary>
        /// Shows the chosen way and writes its id into the first PolizaTransporte row. The table
        /// lookup ignores case when the name is unique. The empty catch means a missing row leaves
        /// the choice only in the box.
        /// </summary>
        void viaDeTransporte_Exportar(DataSet message)
        {
            DataTable dt = message.Tables[0];
            this.txtViaDeTransporte.Tag = dt.Rows[0]["id"];
            this.txtViaDeTransporte.Value = dt.Rows[0]["descripcion"];
            try
            {
                Poliza.DatosDePoliza.Tables["polizaTransporte"].Rows[0]["via"] = dt.Rows[0]["id"];
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Every edit is copied straight to the policy comment. InitializeComponent limits the box
        /// to 500 characters.
        /// </summary>
        private void ultraTextEditorMotivoALR_TextChanged(object sender, EventArgs e)
        {
            Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["comentario"] = ultraTextEditorMotivoALR.Text;
        }

        /// <summary>
        /// Loads beneficiaries from a spreadsheet and acts only on OK. More than one row shows the
        /// list caption and points the header insured and beneficiary at the applicant. With
        /// exactly one row, that row's apellidos is shown.
        /// </summary>
        private void ultraButtonListaBeneficiario_Click(object sender, EventArgs e)
        {
            var form = new FrmCargaArchivoExcel(Poliza, "BENEFICIARIO");
            if (form.ShowDialog() != DialogResult.OK)
                return;

            if (Poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows.Count > 1)
            {
                txtBeneficiario.Text = "Lista de Beneficiarios";
                txtBeneficiario.Tag = 1;
                this.Poliza.AnexoPrincipal.AseguradoCodigo = this.Poliza.AnexoPrincipal.SolicitanteCodigo;
                this.Poliza.AnexoPrincipal.BeneficiarioCodigo = this.Poliza.AnexoPrincipal.SolicitanteCodigo;
            }
            else
            {
                var beneficiario = Poliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows[0];
                txtBeneficiario.Text = beneficiario["apellidos"].ToString();
                txtBeneficiario.Tag = null;
                Poliza.AnexoPrincipal.BeneficiarioCodigo = this.Poliza.AnexoPrincipal.SolicitanteCodigo;
            }

            if (_referencias.Ramo.Grupo != "VI")
                return;

            ActualizaIntervinientes?.Invoke(null, null);
        }

        /// <summary>
        /// Loads insured persons from a spreadsheet and acts only on OK. Any rows switch to list
        /// mode, clear the beneficiary box and rebuild the ItemVida summary. With 25 rows
        /// certificados becomes 25.
        /// </summary>
        private void btnListaAsegurado_Click(object sender, EventArgs e)
        {
            var form = new FrmCargaArchivoExcel(Poliza, "ASEGURADO");
            if (form.ShowDialog() != DialogResult.OK)
                return;

            if (Poliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count > 0)
            {
                txtAsegurado.Text = "Lista de Asegurados";
                txtAsegurado.Tag = 1;
                txtBeneficiario.Text = "";
                // Tag -1 marks the beneficiary box apart from the 1 used for lists and the null
                // used for a single entity.
                txtBeneficiario.Tag = -1;
                this.Poliza.AnexoPrincipal.AseguradoCodigo = this.Poliza.AnexoPrincipal.SolicitanteCodigo;
                this.Poliza.AnexoPrincipal.BeneficiarioCodigo = this.Poliza.AnexoPrincipal.SolicitanteCodigo;

                var asegurados = this.Poliza.DatosDePoliza.Tables["ItemVida"];
                if (asegurados.Rows.Count > 0)
                    asegurados.Rows.Clear();
                var item = asegurados.NewRow();
                item["ciaId"] = this.Poliza.AnexoPrincipal.CiaId;
                item["sucursal"] = this.Poliza.AnexoPrincipal.Sucursal;
                item["ramo"] = this.Poliza.AnexoPrincipal.Ramo;
                item["poliza"] = this.Poliza.AnexoPrincipal.Poliza;
                item["anexo"] = this.Poliza.AnexoPrincipal.Anexo;
                item["secuenciaItem"] = -1;
                item["certificados"] = this.Poliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count;
                asegurados.Rows.Add(item);
            }
            else
            {
                txtAsegurado.Text = string.Empty;
                txtAsegurado.Tag = null;
            }

            if (_referencias.Ramo.Grupo != "VI")
                return;

            ActualizaIntervinientes?.Invoke(null, null);
        }

        /// <summary>
        /// ConsultarComerciales runs the commercial-agent search. The result is handled by
        /// consultar_Resultado_Comerciales.
        /// </summary>
        private void btnComercial_Click(object sender, EventArgs e)
        {
            var consultar = new ConsultarEntidades(ParentForm, this.Poliza.Traer_Filtrado) { MdiParent = ParentForm.MdiParent };
            consultar.Resultado += consultar_Resultado_Comerciales;
            consultar.ConsultarComerciales();
        }

        /// <summary>
        /// Shows NombreEntidad rather than Nombre, keeps the code string in Tag and registers the
        /// agent on the policy. int.Parse throws on a non-numeric code.
        /// </summary>
        private void consultar_Resultado_Comerciales(object sender, EventArgs e)
        {
            var consultarEntidades = sender as ConsultarEntidades;

            var codigo = consultarEntidades.Codigo;
            var nombre = consultarEntidades.NombreEntidad;

            txtComercial.Text = nombre;
            txtComercial.Tag = codigo;
            Poliza.AgregarComercial(int.Parse(codigo));            
        }

        /// <summary>
        /// Lets the user pick one establishment of the current beneficiary. Without a beneficiary
        /// code it does nothing.
        /// </summary>
        private void btnEstabGE_Click(object sender, EventArgs e)
        {
            if (!this.Poliza.AnexoPrincipal.BeneficiarioCodigo.HasValue)
                return;

            var sql = Poliza.Traer_Filtrado("SOL_SEGURO_ENTIDAD_ESTABLECIMIENTOS_C", Poliza.AnexoPrincipal.BeneficiarioCodigo);

            var frm = new FrmBuscador() {
                Paginado = false,
                Tipo = new UserControls.Estilo
                {
                    Datos = sql.Tables[0],
                    ObjTipo = UserControls.Estilo.TipoEstilo.DevExpress,
                    Paginado = false,
                }
            };

            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();

            // Closing without a choice leaves the stored establishment unchanged.
            if (!frm.Selecciono)
            {
                frm.Dispose();
                return;
            }

            // Only one establishment row is kept. It is replaced by a "BE" row that
            // CargaIntervenientes later reads to show the establishment name.
            if (this.Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Count > 0)
                this.Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Clear();

            DataRow row = this.Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].NewRow();
            row["ciaId"] = this.Poliza.AnexoPrincipal.CiaId;
            row["sucursal"] = this.Poliza.AnexoPrincipal.Sucursal;
            row["ramo"] = this.Poliza.AnexoPrincipal.Ramo;
            row["poliza"] = this.Poliza.AnexoPrincipal.Poliza;
            row["anexo"] = this.Poliza.AnexoPrincipal.Anexo;
            row["tipo"] = "BE";
            row["interviniente"] = frm.Row["id"];

            Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Add(row);
            txtBeneficiario.Text = frm.Row["razonSocial"].ToString();
        }

        /// <summary>
        /// Same as btnEstabGE_Click for the bond insured. It needs AseguradoCodigo and stores a
        /// single "AS" row.
        /// </summary>
        private void btnEstabFI_Click(object sender, EventArgs e)
        {
            if (!this.Poliza.AnexoPrincipal.AseguradoCodigo.HasValue)
                return;

            var sql = Poliza.Traer_Filtrado("SOL_SEGURO_ENTIDAD_ESTABLECIMIENTOS_C", Poliza.AnexoPrincipal.AseguradoCodigo);

            var frm = new FrmBuscador() {
                Paginado = false,
                Tipo = new UserControls.Estilo
                {
                    Datos = sql.Tables[0],
                    ObjTipo = UserControls.Estilo.TipoEstilo.DevExpress,
                    Paginado = false,
                }
            };

            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();

            if (!frm.Selecciono)
            {
                frm.Dispose();
                return;
            }

            // Any previous establishment row is replaced. CargaIntervenientes uses it to show
            // razonSocial in txtAseguradoFianzas.
            if (this.Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Count > 0)
                this.Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Clear();

            DataRow row = this.Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].NewRow();
            row["ciaId"] = this.Poliza.AnexoPrincipal.CiaId;
            row["sucursal"] = this.Poliza.AnexoPrincipal.Sucursal;
            row["ramo"] = this.Poliza.AnexoPrincipal.Ramo;
            row["poliza"] = this.Poliza.AnexoPrincipal.Poliza;
            row["anexo"] = this.Poliza.AnexoPrincipal.Anexo;
            row["tipo"] = "AS";
            row["interviniente"] = frm.Row["id"];

            Poliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Add(row);
            txtAseguradoFianzas.Text = frm.Row["razonSocial"].ToString();
        }
    }
}
