/*
 * Shows and edits the parties of the main annex of a policy (insured, applicant, beneficiary,
 * payer, bonded party, commercial agent) and some business data, all held in
 * MPoliza.AnexoPrincipal and the tables of MPoliza.DatosDePoliza. On Load it picks the "Normal" or
 * "Fianzas" tab from Referencias.Ramo, sets which buttons are shown or enabled, then
 * CargaIntervenientes fills the read-only editors from the policy data. Each search button opens a
 * ConsultarEntidades or Busqueda_Inteligente window; its result handler mostly screens the entity
 * with ValidarListaNegra, writes the chosen code back into AnexoPrincipal and, for ramos 6, 23 and
 * 32, rebuilds the ItemVida* rows. Result handlers call each other to fill empty related fields,
 * and the public events tell the host to refresh other parts of the policy.
 */
using System;
using System.Windows.Forms;
using Common;
using Common_UI;
using Common_UI.Busqueda;
using ModeloDeDatos;
using MdlPolizasEmisionUI.Emision.Clases;
using System.Data;
using System.Text;
using Utilidad;
using UserControls;

namespace MdlPolizasEmisionUI.Emision.UIControles.Intervinientes
{
    public partial class UcIntervinientesV2 : MdlPolizasEmisionUI.UIControles.PropUserControls
    {
        /// <summary>
        /// Id number (NumId) of the insured. It comes from the first ItemVidaAsegurado row at load,
        /// or from consultar_Resultado_Asegurados. Every ItemVidaBeneficiario row built here copies
        /// it into idAsegurado. It stays null if neither source supplied it.
        /// </summary>
        private string _numIdAsegurado;
        public UserControls.Estilo UEstilo;

        /// <summary>
        /// Raised with null sender and arguments after the insured or beneficiary list changes, and
        /// only when Referencias.Ramo.Grupo is "VI".
        /// </summary>
        public event EventHandler ActualizaIntervinientes;
        /// <summary>
        /// Raised only by consultar_Resultado_AfianzadosFianzas, and only for the SIN_COBRANZA
        /// group of ramos.
        /// </summary>
        public event EventHandler ActualizaPrimaMinima;
        /// <summary>
        /// Raised after an insured is chosen on the Normal tab, and after a bonded party is chosen
        /// when ActualizaPrimaMinima has a subscriber.
        /// </summary>
        public event EventHandler ActualizaBroker;

        /// <summary>
        /// Reads the displayed text of txtNegocioTipo but writes its Value, so after a set the
        /// getter returns the editor's text form of that value.
        /// </summary>
        public string TipoDeNegocio
        {
            get
            {
                return txtNegocioTipo.Text;
            }
            set
            {
                txtNegocioTipo.Value = value;
            }
        }
        /// <summary>
        /// Only builds the controls; policy data is read in the Load handler, not here.
        /// </summary>
        public UcIntervinientesV2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DesignMode check keeps the designer from running the Referencias and MPoliza code
        /// below.
        /// </summary>
        private void UcIntervinientes_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            // Surety ramos show the "Fianzas" tab; removing the second option leaves one, and
            // CheckedIndex is then set to 0.
            if (Referencias.Ramo.Grupo == "FI" || Referencias.Ramo.Id == 33)
            {
                // Tabs are found by the Key values "Fianzas" and "Normal" set in
                // InitializeComponent; renaming a key there breaks this lookup.
                ultraTabControl1.Tabs["Fianzas"].Selected = true;
                uosEnCalidadDeFianzas.Items.RemoveAt(1);
                uosEnCalidadDeFianzas.CheckedIndex = 0;
            }
            else
                ultraTabControl1.Tabs["Normal"].Selected = true;

            // CambiarEstilo runs before CargaIntervenientes, so the later hiding of
            // btnListarBeneficiarios in CargaIntervenientes wins over the Estilo-based visibility
            // set here.
            CambiarEstilo();
            CargaIntervenientes();
        }
 

        /// <summary>
        /// Public so the host can refresh the control; it can run more than once because the nature
        /// combo is cleared before refilling. Every editor is set from the policy, and a null party
        /// code leaves its editor empty; the surety and non-surety branches each fill only their
        /// own tab. Setting giro, nature, calidad and comment values also fires their change
        /// handlers, which write the same values back into the policy.
        /// </summary>
        public void CargaIntervenientes()
        {
            // The sector row on the Normal tab shows for ramo ids 16 and 7; the Fianzas sector row
            // hides only for ramo id 33.
            pnSector.Visible = Referencias.Ramo.Id == 16 || Referencias.Ramo.Id == 7;
            pnSectorFianzas.Visible = Referencias.Ramo.Id != 33;

            // For ramo id 7 the business group shows the modality panel while the business-line
            // panel stays hidden; every other ramo hides the whole group.
            if (Referencias.Ramo.Id == 7)
            {
                ugbInformacionDelNegocio.Visible = true;
                pnGiroDelNegocio.Visible = false;
                pnModalidad.Visible = true;
            }
            else
                ugbInformacionDelNegocio.Visible = false;

            // Clearing first drops the designer items ("C", "E", "I", "R") and any items from an
            // earlier call; the new items use the int keys of NaturalezaDelNegocio, which
            // uceNegocioNaturaleza_ValueChanged expects.
            cmbNegocioNaturaleza.Items.Clear();
            foreach (int i in Referencias.ReferenciasGenericas.NaturalezaDelNegocio.Keys)
                cmbNegocioNaturaleza.Items.Add(i, Referencias.ReferenciasGenericas.NaturalezaDelNegocio[i]);

            // The insured of a policy opened again is its ItemVidaAsegurado row (of this annex or, in a new annex, of
            // the policy so far), so a beneficiary chosen without choosing the insured again points at it.
            DataTable dtAsegurados = MPoliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count > 0
                ? MPoliza.DatosDePoliza.Tables["ItemVidaAsegurado"]
                : MPoliza.DatosAcumuladosDePoliza.Tables["ItemVidaAsegurado"];
            // Only the first row's idAsegurado is taken; the "as string" cast gives null for
            // DBNull or any non-string value.
            if (dtAsegurados.Rows.Count > 0)
                _numIdAsegurado = dtAsegurados.Rows[0]["idAsegurado"] as string;

            // Surety ramos: each party editor gets the entity name from MPoliza.GetEntidad, or
            // null when its code is null.
            if (Referencias.Ramo.Grupo == "FI" || Referencias.Ramo.Id == 33)
            {
                txtAfianzadoFianzas.Value = MPoliza.AnexoPrincipal.AfianzadoCodigo == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.AfianzadoCodigo);
                txtAseguradoFianzas.Value = MPoliza.AnexoPrincipal.AseguradoCodigo == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.AseguradoCodigo);
                txtSolicitanteFianzas.Value = MPoliza.AnexoPrincipal.SolicitanteCodigo == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.SolicitanteCodigo);
                txtPagadorFianzas.Value = MPoliza.AnexoPrincipal.CodigoPagador == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.CodigoPagador);

                // Ramo id 20 always shows PUBLICO; otherwise SubseccionCodigo "PU" shows PUBLICO
                // and any other value, null included, shows PRIVADO.
                if (Referencias.Ramo.Id == 20)
                    txtSectorFianzas.Value = "PUBLICO";
                else
                    txtSectorFianzas.Value = (MPoliza.AnexoPrincipal.SubseccionCodigo == "PU" ? "PUBLICO" : "PRIVADO");

                // By now Load has removed the "T" option from this set, so only "P" remains on
                // surety ramos.
                uosEnCalidadDeFianzas.Value = MPoliza.AnexoPrincipal.CodigoEnCalidadDe;
            }
            else
            {
                // For CON_COBRANZA ramos, when this annex has ItemVidaAsegurado rows, the boxes
                // show list labels instead of entity names; the beneficiary box stays empty if
                // there are no ItemVidaBeneficiario rows.
                if (Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.CON_COBRANZA)
                {
                    txtSolicitante.Value = MPoliza.AnexoPrincipal.SolicitanteCodigo == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.SolicitanteCodigo);
                    txtPagador.Value = MPoliza.AnexoPrincipal.CodigoPagador == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.CodigoPagador);

                    if (MPoliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count > 0)
                    {
                        //listado de asegurados y beneficiarios
                        txtAsegurado.Value = "Listado de Asegurados";
                        txtBeneficiario.Value =
                            MPoliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows.Count > 0
                            ? "Listado de Beneficiarios"
                            : "";
                    }
                    else
                    {
                        txtAsegurado.Value = MPoliza.AnexoPrincipal.AseguradoCodigo == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.AseguradoCodigo);
                        txtBeneficiario.Value = MPoliza.AnexoPrincipal.BeneficiarioCodigo == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.BeneficiarioCodigo);
                    }
                }
                else
                {
                    // Other groups always show the four parties by code.
                    txtAsegurado.Value = MPoliza.AnexoPrincipal.AseguradoCodigo == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.AseguradoCodigo);
                    txtSolicitante.Value = MPoliza.AnexoPrincipal.SolicitanteCodigo == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.SolicitanteCodigo);
                    txtBeneficiario.Value = MPoliza.AnexoPrincipal.BeneficiarioCodigo == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.BeneficiarioCodigo);
                    txtPagador.Value = MPoliza.AnexoPrincipal.CodigoPagador == null ? null : MPoliza.GetEntidad((int)MPoliza.AnexoPrincipal.CodigoPagador);
                }

                // Compute takes Max(descripcion) over DtSubRamos rows whose id equals
                // SubseccionCodigo, quoted as text. For example, code "PU" gives the filter
                // id='PU'; no match yields DBNull and an empty box.
                if (Referencias.Ramo.Id == 7 || Referencias.Ramo.Id == 16)
                    uteSector.Value = Referencias.DtSubRamos.Compute("Max(descripcion)", "id='" + MPoliza.AnexoPrincipal.SubseccionCodigo + "'");

                uosEnCalidadDe.Value = MPoliza.AnexoPrincipal.CodigoEnCalidadDe;

                // For ramo id 7 the first PolizaTransporte row gives modality and route. Only AB,
                // ES and PF have labels; any other code leaves the box as it was. An exception
                // here is shown as a message, and loading goes on.
                if (Referencias.Ramo.Id == 7)
                {
                    try
                    {
                        if (MPoliza.DatosDePoliza.Tables["PolizaTransporte"].Rows.Count > 0)
                        {
                            switch (MPoliza.DatosDePoliza.Tables["PolizaTransporte"].Rows[0]["Modalidad"].ToString())
                            {
                                case "AB":
                                    txtModalidad.Value = "ABIERTA";
                                    break;
                                case "ES":
                                    txtModalidad.Value = "ESPECIFICA";
                                    break;
                                case "PF":
                                    txtModalidad.Value = "PLAZO FIJO";
                                    break;
                            }

                            // Convert.ToString turns DBNull into an empty string before the name
                            // lookup.
                            string via = Convert.ToString(MPoliza.DatosDePoliza.Tables["PolizaTransporte"].Rows[0]["Via"]);
                            string Nombre = Referencias.BuscarNombreDeVidaDeTransporte(via);
                            txtViaDeTransporte.Value = Nombre;
                        }
                    }
                    catch (Exception ex)
                    {
                        Mensajes.Mensaje(ex.Message, "Administrador", "E");
                    }
                }
            }

            // Tag keeps the raw business-line code and Value the name. Tag is set first because
            // setting Value fires ucNegocioGiro_ValueChanged, which copies Tag into NegocioGiro.
            String n = Referencias.BuscarNombreDeGiroDelNegocio(MPoliza.AnexoPrincipal.NegocioGiro);
            txtGiroDelNegocio.Tag = MPoliza.AnexoPrincipal.NegocioGiro;
            txtGiroDelNegocio.Value = n;
            cmbNegocioNaturaleza.Value = MPoliza.AnexoPrincipal.NegocioNaturaleza;
            // TipoNegocio goes into the filter unquoted, so a null value skips the lookup and
            // leaves the field empty.
            txtNegocioTipo.Value = MPoliza.AnexoPrincipal.TipoNegocio == null ? null : Referencias.DtTiposDeNegocios.Compute("max(descripcion)", "id=" + MPoliza.AnexoPrincipal.TipoNegocio);

            // Expects a row 0 in the Poliza table. The editor's TextChanged handler writes this
            // text back to the same cell.
            ultraTextEditorMotivoALR.Text = MPoliza.DatosDePoliza.Tables["Poliza"].Rows[0]["comentario"].ToString();

            // When a listing-beneficiary code is configured (nonzero) and the annex beneficiary is
            // that code, the single beneficiary search button is hidden.
            if (Parametros.CodigoListadoBeneficiario != 0)
                if (MPoliza.AnexoPrincipal.BeneficiarioCodigo == Parametros.CodigoListadoBeneficiario)
                    btnListarBeneficiarios.Visible = false;

            // Only the first PolizaComerciales row is shown. Tag keeps the row's comercial value,
            // and int.Parse of its text needs a numeric value.
            DataTable dtComerciales = MPoliza.DatosDePoliza.Tables["PolizaComerciales"];
            if (dtComerciales.Rows.Count > 0)
            {
                txtComercial.Tag = dtComerciales.Rows[0]["comercial"];
                txtComercial.Text = Referencias.BuscarNombreDeEntidad(int.Parse(txtComercial.Tag.ToString()));
            }
            
            // Resolves a stored establishment. The first PolizaIntervinientes row holds an
            // establishment id that belongs to the insured (SIN_COBRANZA) or to the beneficiary
            // (other groups), as stored by btnEstabFI_Click and btnEstabGE_Click. The matching
            // party code must be non-null here, or the int cast throws.
            if (MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Count > 0)
            {
                int intervinientes = int.Parse(MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows[0]["interviniente"].ToString());
                int pEntidad;
                if (Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.SIN_COBRANZA)
                    pEntidad = (int)MPoliza.AnexoPrincipal.AseguradoCodigo;
                else
                    pEntidad = (int)MPoliza.AnexoPrincipal.BeneficiarioCodigo;
                
                DataSet Datos = MPoliza.Traer_Filtrado("SOL_SEGURO_ENTIDAD_ESTABLECIMIENTOS_C", pEntidad);
                // The filter is built as "id = " plus the number, e.g. "id = 12". With no match
                // the method returns and the box keeps the entity name; this is the last step, so
                // nothing else is skipped.
                DataRow[] rows = Datos.Tables[0].Select("id = " + intervinientes);
                if (rows.Length == 0)
                    return;
   
                if (Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.SIN_COBRANZA)
                    txtAseguradoFianzas.Text = rows[0]["razonSocial"].ToString();
                else
                    txtBeneficiario.Text = rows[0]["razonSocial"].ToString();
            }
        }

        /// <summary>
        /// Shows the list-import buttons when the ramo has LISTA_BENEFICIARIO or LISTA_ASEGURADO.
        /// The search and establishment buttons of only one tab are set from Estilo (shown when
        /// nonzero); the other tab keeps its designer visibility. Some TipoDocumento values then
        /// disable buttons, and nothing here enables them again.
        /// </summary>
        private void CambiarEstilo()
        {
            btnListaBeneficiario.Visible = Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(MdlPolizasProcesos.Referencias.CaracteristicasDelRamo.LISTA_BENEFICIARIO);
            btnListaAsegurado.Visible = Referencias.Ramo.CaracteristicasDelRamo.ContainsKey(MdlPolizasProcesos.Referencias.CaracteristicasDelRamo.LISTA_ASEGURADO);
     
            if (Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.SIN_COBRANZA)
            {
                btnListarAfianzadosFianzas.Visible = Estilo != 0;
                btnListarAseguradosFianzas.Visible = Estilo != 0;
                btnListarSolicitantesFianzas.Visible = Estilo != 0;
                btnListarPagadoresFianzas.Visible = Estilo != 0;
                btnEstabFI.Visible = Estilo != 0;
            }
            else
            {
                btnListarAsegurados.Visible = Estilo != 0;
                btnListarSolicitantes.Visible = Estilo != 0;
                btnListarBeneficiarios.Visible = Estilo != 0;
                btnListarPagadores.Visible = Estilo != 0;
                btnEstabGE.Visible = Estilo != 0;
            }


            // Type 16 disables most search buttons but leaves the Fianzas payer, both
            // establishment buttons and the beneficiary search enabled. Types 2, 3, 4, 8, 11, 13
            // and 14 disable every search and establishment button but not the list-import
            // buttons. Any other type changes nothing.
            switch (MPoliza.AnexoPrincipal.TipoDocumento)
            {
                case 16:
                    btnListarAfianzadosFianzas.Enabled = false;
                    btnListarAseguradosFianzas.Enabled = false;
                    btnListarSolicitantesFianzas.Enabled = false;
                    btnListarAsegurados.Enabled = false;
                    btnListaAsegurado.Enabled = false;
                    btnListarSolicitantes.Enabled = false;
                    btnListarPagadores.Enabled = false;
                    break;
                case 2:
                case 3:
                case 4:
                case 8:
                case 11:
                case 13:
                case 14:
                    btnListarAfianzadosFianzas.Enabled = false;
                    btnListarAseguradosFianzas.Enabled = false;
                    btnListarSolicitantesFianzas.Enabled = false;
                    btnListarPagadoresFianzas.Enabled = false;
                    btnEstabFI.Enabled = false;
                    btnListarAsegurados.Enabled = false;
                    btnListarSolicitantes.Enabled = false;
                    btnListarPagadores.Enabled = false;
                    btnListarBeneficiarios.Enabled = false;
                    btnEstabGE.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Exportar callback of the business-line search; only the first row of the first table is
        /// used. Tag is set before Value so the ValueChanged handler stores the new id. That
        /// handler keeps it only if the id is a string.
        /// </summary>
        private void ResultadoDeBusqueda(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            txtGiroDelNegocio.Tag = dt.Rows[0]["id"];
            txtGiroDelNegocio.Value = dt.Rows[0]["titulo"];
        }

        /// <summary>
        /// Exportar callback of the route search. After updating the display it writes the id into
        /// the first polizaTransporte row. Any exception there is swallowed, so without such a row
        /// only the display changes.
        /// </summary>
        private void viaDeTransporte_Exportar(DataSet message)
        {
            DataTable dt = message.Tables[0];
            txtViaDeTransporte.Tag = dt.Rows[0]["id"];
            txtViaDeTransporte.Value = dt.Rows[0]["descripcion"];
            try
            {
                MPoliza.DatosDePoliza.Tables["polizaTransporte"].Rows[0]["via"] = dt.Rows[0]["id"];
            }
            catch
            {
            }
        }

        


        /// <summary>
        /// Returns true to go on, and false only when the user answers No to a prompt. A first
        /// query with mode "V", numid and nombres reports the list and reason of the first matching
        /// row. Only when it returns nothing does a second query with mode "C" fetch a file. That
        /// file is read as UTF-8 and searched for nombres with a case-sensitive substring test, so
        /// an empty name always matches. Any exception is rethrown as a plain Exception with only
        /// the original message.
        /// </summary>
        private bool ValidarListaNegra(string numid, string nombres)
        {
            try
            {
                object[] parametros = {null, null, "V", numid,nombres};
                string mensaje;
                DataSet dsPermisos = MPoliza.Traer_Filtrado("SP_SOL_SEGURO_ENTIDAD_LISTA_NEGRA_PEP_AME", parametros);
                if (dsPermisos.Tables.Count > 0 && dsPermisos.Tables[0].Rows.Count > 0)
                {
                    DataRow registro = dsPermisos.Tables[0].Rows[0];
                    mensaje = "La entidad ingresada se encuentra registrada en :\n" +
                              "Lista " + registro["Lista"] + "\n" +
                              "Motivo : " + registro["Motivo"] + "\n" +
                              "¿Desea continuar con el ingreso?";


                    DialogResult resultado = MessageBox.Show(mensaje, "Mensaje del Sistema",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (resultado == DialogResult.No)
                        return false;
                }
                else
                {
                    //buscar en la clinton
                    parametros = new object[]{ null, null, "C", null, null };
                    dsPermisos = MPoliza.Traer_Filtrado("SP_SOL_SEGURO_ENTIDAD_LISTA_NEGRA_PEP_AME", parametros);
                    if (dsPermisos.Tables.Count > 0 && dsPermisos.Tables[0].Rows.Count > 0)
                    {
                        DataRow registro = dsPermisos.Tables[0].Rows[0];
                        string texto = Encoding.UTF8.GetString((byte[])registro["Archivo"]);
                        if (texto.Contains(nombres))
                        {
                            mensaje = "La entidad ingresada se encuentra registrada en :\n" +
                                      "Lista Clinton\n" +
                                      "¿Desea continuar con el ingreso?";
                            DialogResult resultado = MessageBox.Show(mensaje, "Mensaje del Sistema",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (resultado == DialogResult.No)
                                return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            
        }

        /// <summary>
        /// Ignores the procedure name and arguments and returns a new DataSet holding a copy of
        /// TablaViasDeTransporte, so the search window cannot change the parameter table.
        /// </summary>
        private DataSet viaDeTransporte_Traer_Filtrado(string process, params object[] objArr)
        {
            DataSet data = new DataSet();
            data.Merge(Parametros.TablaViasDeTransporte.Copy());
            return data;
        }
        /// <summary>
        /// Copies the chosen option ("P" or "T") into CodigoEnCalidadDe; a non-string value is
        /// stored as null.
        /// </summary>
        private void uosEnCalidadDe_ValueChanged(object sender, EventArgs e)
        {
            MPoliza.AnexoPrincipal.CodigoEnCalidadDe = uosEnCalidadDe.Value as String;
        }

        /// <summary>
        /// Each click opens a new ConsultarEntidades that reads through MPoliza.Traer_Filtrado; the
        /// choice arrives in consultar_Resultado_Asegurados through its Resultado event.
        /// </summary>
        private void ubtnListarAsegurados_Click(object sender, EventArgs e)
        {
            ConsultarEntidades consultarSeguroEntidad = new ConsultarEntidades(ParentForm, MPoliza.Traer_Filtrado);
            consultarSeguroEntidad.MdiParent = ParentForm.MdiParent;
            consultarSeguroEntidad.Resultado += consultar_Resultado_Asegurados;
            consultarSeguroEntidad.Consultar();
        }

        /// <summary>
        /// Screens the chosen entity, then sets the insured. For ramos 6, 23 and 32 it also
        /// replaces ItemVidaAsegurado, ItemVida and ItemVidaBeneficiario with one row each built
        /// from the entity. In both branches it fills an empty applicant or beneficiary by calling
        /// those handlers with the same sender, and always replaces the payer. The chained handlers
        /// may screen the same entity again and prompt again; answering No there leaves only that
        /// field unchanged.
        /// </summary>
        private void consultar_Resultado_Asegurados(object sender, EventArgs e)
        {
            ConsultarEntidades consultar = sender as ConsultarEntidades;
            string codigo = consultar.Codigo;
            string nombre = consultar.Nombre;
            if (!ValidarListaNegra(consultar.NumId, consultar.NombreEntidad))
                return;

            txtAsegurado.Value = nombre;
            MPoliza.AnexoPrincipal.AseguradoCodigo = Convert.ToInt32(codigo);

            // Ramos 6, 23 and 32 are the only ones whose item tables are rebuilt here; other ramos
            // take the else branch below.
            if (MPoliza.AnexoPrincipal.Ramo == 6 || MPoliza.AnexoPrincipal.Ramo == 23 || MPoliza.AnexoPrincipal.Ramo == 32)
            {
                _numIdAsegurado = consultar.NumId;

                DataTable dtItemVidaAsegurados = MPoliza.DatosDePoliza.Tables["ItemVidaAsegurado"];

                //se elimina si existe algún registro
                if (dtItemVidaAsegurados.Rows.Count > 0)
                    dtItemVidaAsegurados.Rows.Clear();

                DataRow row = dtItemVidaAsegurados.NewRow();
                row["ciaId"] = MPoliza.AnexoPrincipal.CiaId;
                row["sucursal"] = MPoliza.AnexoPrincipal.Sucursal;
                row["ramo"] = MPoliza.AnexoPrincipal.Ramo;
                row["poliza"] = MPoliza.AnexoPrincipal.Poliza;
                row["anexo"] = MPoliza.AnexoPrincipal.Anexo;
                row["secuencia"] = -1;
                row["idAsegurado"] = consultar.NumId;
                row["apellidosAsegurado"] = consultar.NombreEntidad;
                row["nombresAsegurado"] = consultar.NombreEntidad;
                row["cargo"] = null;
                row["montoAsegurado"] = 0;
                row["tasa"] = 0;
                row["prima"] = 0;
                dtItemVidaAsegurados.Rows.Add(row);

                // With the single row just added the count is 1, so the box shows
                // consultar.Nombre; Tag 1 is also what btnListaAsegurado_Click sets for an
                // imported list.
                if (MPoliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count > 0)
                {
                    txtAsegurado.Text = (MPoliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count == 1
                        ? consultar.Nombre
                        : "Lista de Asegurados");
                    txtAsegurado.Tag = 1;
                    // This replaces the code set a few lines above with SolicitanteCodigo. If no
                    // applicant is set yet, both codes become null. The chained
                    // consultar_Resultado_Solicitantes below then sets applicant, insured and
                    // beneficiary all to the chosen entity.
                    MPoliza.AnexoPrincipal.AseguradoCodigo = MPoliza.AnexoPrincipal.SolicitanteCodigo;
                    MPoliza.AnexoPrincipal.BeneficiarioCodigo = MPoliza.AnexoPrincipal.SolicitanteCodigo;

                    DataTable dtItemVidaBeneficiario =
                        MPoliza.DatosDePoliza.Tables["ItemVida"];

                    //se elimina si existe algún registro
                    if (dtItemVidaBeneficiario.Rows.Count > 0)
                        dtItemVidaBeneficiario.Rows.Clear();

                    DataRow row1 = dtItemVidaBeneficiario.NewRow();
                    row1["ciaId"] = MPoliza.AnexoPrincipal.CiaId;
                    row1["sucursal"] = MPoliza.AnexoPrincipal.Sucursal;
                    row1["ramo"] = MPoliza.AnexoPrincipal.Ramo;
                    row1["poliza"] = MPoliza.AnexoPrincipal.Poliza;
                    row1["anexo"] = MPoliza.AnexoPrincipal.Anexo;
                    row1["secuenciaItem"] = -1;
                    // certificados counts the insured rows, here 1.
                    row1["certificados"] = MPoliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count;
                    dtItemVidaBeneficiario.Rows.Add(row1);
                }
                else
                {
                    txtAsegurado.Text = string.Empty;
                    txtAsegurado.Tag = null;
                }
                DataTable dtItemVidaBeneficiarios = MPoliza.DatosDePoliza.Tables["ItemVidaBeneficiario"];

                if (dtItemVidaBeneficiarios.Rows.Count > 0)
                    dtItemVidaBeneficiarios.Rows.Clear();

                DataRow row2 = dtItemVidaBeneficiarios.NewRow();
                row2["ciaId"] = MPoliza.AnexoPrincipal.CiaId;
                row2["sucursal"] = MPoliza.AnexoPrincipal.Sucursal;
                row2["ramo"] = MPoliza.AnexoPrincipal.Ramo;
                row2["poliza"] = MPoliza.AnexoPrincipal.Poliza;
                row2["anexo"] = MPoliza.AnexoPrincipal.Anexo;
                row2["secuencia"] = -1;
                // _numIdAsegurado was just set to consultar.NumId, so in this path the beneficiary
                // row points at the same entity as the insured row.
                row2["idAsegurado"] = _numIdAsegurado;
                row2["idBeneficiario"] = consultar.NumId;
                row2["apellidos"] = consultar.NombreEntidad;
                row2["nombres"] = consultar.NombreEntidad;
                row2["participacion"] = 100;
                row2["parentezco"] = "";
                row2["fechaNacimiento"] = DBNull.Value;
                MPoliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows.Add(row2);

                if (String.IsNullOrEmpty(txtSolicitante.Text))
                    consultar_Resultado_Solicitantes(sender, EventArgs.Empty);

                if (String.IsNullOrEmpty(txtBeneficiario.Text))
                    consultar_Resultado_Beneficiarios(sender, EventArgs.Empty);

                // The payer is replaced even when already filled, and
                // consultar_Resultado_Pagadores then recalculates IVA.
                consultar_Resultado_Pagadores(sender, EventArgs.Empty);

                if (ActualizaBroker != null)
                    ActualizaBroker(null, null);

                if (Referencias.Ramo.Grupo == "VI")
                    ActualizaIntervinientes?.Invoke(null, null);
            }
            else
            {
                if (String.IsNullOrEmpty(txtSolicitante.Text))
                    consultar_Resultado_Solicitantes(sender, EventArgs.Empty);

                if (String.IsNullOrEmpty(txtBeneficiario.Text))
                    consultar_Resultado_Beneficiarios(sender, EventArgs.Empty);

                consultar_Resultado_Pagadores(sender, EventArgs.Empty);

                if (ActualizaBroker != null)
                    ActualizaBroker(null, null);
            }
        }

        private void ubtnListarSolicitantes_Click(object sender, EventArgs e)
        {
            ConsultarEntidades consultarSeguroEntidad = new ConsultarEntidades(ParentForm, MPoliza.Traer_Filtrado);
            consultarSeguroEntidad.MdiParent = ParentForm.MdiParent;
            consultarSeguroEntidad.Resultado += consultar_Resultado_Solicitantes;
            consultarSeguroEntidad.Consultar();
        }

        /// <summary>
        /// Screening is skipped when the chosen code equals the current insured code, e.g. one
        /// already screened when picked as insured. int.Parse needs a numeric code. The tax-exempt
        /// flag is reset first and set only when the client classification says "SI". The policy is
        /// recalculated before the three party codes change, and all three are set to the chosen
        /// entity.
        /// </summary>
        private void consultar_Resultado_Solicitantes(object sender, EventArgs e)
        {
            ConsultarEntidades consultar = sender as ConsultarEntidades;
            string codigo = consultar.Codigo;
            string nombre = consultar.Nombre;
            if (MPoliza.AnexoPrincipal.AseguradoCodigo != int.Parse(codigo))
            {
                if (!ValidarListaNegra(consultar.NumId, consultar.NombreEntidad))
                    return;
            }

            Referencias.ClienteExoneradoImpuesto = false;
            if (Parametros.TipoValorClasificacionCliente != "")
            {
                // The parameter is split on '/' into a class id, an entity type and a value id;
                // for instance "12/AB/3" gives claId 12, entId "AB" and valorId "3". Fewer than
                // three parts throws.
                string[] arregloValorClaCli = Parametros.TipoValorClasificacionCliente.Split('/');
                int claId = int.Parse(arregloValorClaCli[0]);
                string entId = arregloValorClaCli[1];
                string valorId = arregloValorClaCli[2];

                DataTable dtValCli = Referencias.DtReferenciasClasificacionEntidades(claId, entId, valorId, codigo);
                if (dtValCli.Rows.Count > 0)
                {
                    if (dtValCli.Rows[0]["VCLA_DESCRIP"].ToString() == "SI")
                        Referencias.ClienteExoneradoImpuesto = true;
                }
            }

            MPoliza.CalcularValorDePoliza();
            MPoliza.CalcularAcumuladoItems();
            txtSolicitante.Value = nombre;

            MPoliza.AnexoPrincipal.SolicitanteCodigo = Convert.ToInt32(codigo);
            MPoliza.AnexoPrincipal.AseguradoCodigo = Convert.ToInt32(codigo);
            MPoliza.AnexoPrincipal.BeneficiarioCodigo = Convert.ToInt32(codigo);
        }

        private void ubtnListarBeneficiarios_Click(object sender, EventArgs e)
        {
            ConsultarEntidades consultarSeguroEntidad = new ConsultarEntidades(ParentForm, MPoliza.Traer_Filtrado);
            consultarSeguroEntidad.MdiParent = ParentForm.MdiParent;
            consultarSeguroEntidad.Resultado += consultar_Resultado_Beneficiarios;
            consultarSeguroEntidad.Consultar();
        }

        /// <summary>
        /// Screening follows the same rule as for applicants. PolizaIntervinientes is cleared
        /// because btnEstabGE_Click stores there an establishment of the beneficiary, which no
        /// longer applies. Only ramos 6, 23 and 32 go on to replace ItemVidaBeneficiario with one
        /// row at 100% participation, linked to _numIdAsegurado.
        /// </summary>
        private void consultar_Resultado_Beneficiarios(object sender, EventArgs e)
        {
            ConsultarEntidades consultar = sender as ConsultarEntidades;
            string codigo = consultar.Codigo;
            string nombre = consultar.Nombre;
            if (MPoliza.AnexoPrincipal.AseguradoCodigo != int.Parse(codigo))
            {
                if (!ValidarListaNegra(consultar.NumId, consultar.NombreEntidad))
                    return;
            }

            txtBeneficiario.Value = nombre;
            MPoliza.AnexoPrincipal.BeneficiarioCodigo = Convert.ToInt32(codigo);

            if (MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Count > 0)
                MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Clear();

            if (MPoliza.AnexoPrincipal.Ramo != 6 && MPoliza.AnexoPrincipal.Ramo != 23 && MPoliza.AnexoPrincipal.Ramo != 32)
                return;

            DataTable dtItemVidaBeneficiario =
                MPoliza.DatosDePoliza.Tables["ItemVidaBeneficiario"];

            //se elimina si existe algún registro
            if (dtItemVidaBeneficiario.Rows.Count > 0)
                dtItemVidaBeneficiario.Rows.Clear();

            DataRow row = dtItemVidaBeneficiario.NewRow();
            row["ciaId"] = MPoliza.AnexoPrincipal.CiaId;
            row["sucursal"] = MPoliza.AnexoPrincipal.Sucursal;
            row["ramo"] = MPoliza.AnexoPrincipal.Ramo;
            row["poliza"] = MPoliza.AnexoPrincipal.Poliza;
            row["anexo"] = MPoliza.AnexoPrincipal.Anexo;
            row["secuencia"] = -1;
            row["idAsegurado"] = _numIdAsegurado;
            row["idBeneficiario"] = consultar.NumId;
            row["apellidos"] = consultar.NombreEntidad;
            row["nombres"] = consultar.NombreEntidad;
            row["participacion"] = 100;
            row["parentezco"] = DBNull.Value;
            row["fechaNacimiento"] = DBNull.Value;
            MPoliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows.Add(row);

            if (Referencias.Ramo.Grupo == "VI")
                ActualizaIntervinientes?.Invoke(null, null);
                
        }

        private void ubtnListarPagadores_Click(object sender, EventArgs e)
        {
            ConsultarEntidades consultarSeguroEntidad = new ConsultarEntidades(ParentForm, MPoliza.Traer_Filtrado);
            consultarSeguroEntidad.MdiParent = ParentForm.MdiParent;
            consultarSeguroEntidad.Resultado += consultar_Resultado_Pagadores;
            consultarSeguroEntidad.Consultar();
        }

        /// <summary>
        /// Screening follows the same rule as for applicants. IVA is recalculated after the payer
        /// code changes.
        /// </summary>
        private void consultar_Resultado_Pagadores(object sender, EventArgs e)
        {
            ConsultarEntidades consultar = sender as ConsultarEntidades;
            string codigo = consultar.Codigo;
            string nombre = consultar.Nombre;
            if (MPoliza.AnexoPrincipal.AseguradoCodigo != int.Parse(codigo))
            {
                if (!ValidarListaNegra(consultar.NumId, consultar.NombreEntidad))
                    return;
            }

            txtPagador.Value = nombre;
            MPoliza.AnexoPrincipal.CodigoPagador = Convert.ToInt32(codigo);
            MPoliza.CalcularIva();
        }

        private void ubtnListarAfianzadosFianzas_Click(object sender, EventArgs e)
        {
            ConsultarEntidades consultarSeguroEntidad = new ConsultarEntidades(ParentForm, MPoliza.Traer_Filtrado);
            consultarSeguroEntidad.MdiParent = ParentForm.MdiParent;
            consultarSeguroEntidad.Resultado += consultar_Resultado_AfianzadosFianzas;
            consultarSeguroEntidad.Consultar();
        }

        /// <summary>
        /// The bonded party is always screened. It fills the Fianzas applicant only when empty,
        /// notifies the host only for SIN_COBRANZA with a ActualizaPrimaMinima subscriber, and
        /// always replaces the Fianzas payer, which recalculates IVA.
        /// </summary>
        private void consultar_Resultado_AfianzadosFianzas(object sender, EventArgs e)
        {
            ConsultarEntidades consultar = sender as ConsultarEntidades;
            string codigo = consultar.Codigo;
            string nombre = consultar.Nombre;
            if (!ValidarListaNegra(consultar.NumId, consultar.NombreEntidad))
                return;

            txtAfianzadoFianzas.Value = nombre;
            MPoliza.AnexoPrincipal.AfianzadoCodigo = Convert.ToInt32(codigo);

            if (String.IsNullOrEmpty(txtSolicitanteFianzas.Text))
            {
                consultar_Resultado_SolicitantesFianzas(sender, EventArgs.Empty);

            }

            if (ActualizaPrimaMinima != null && Referencias.Ramo.GrupoDeRamo == Enumeradores.GruposDeRamos.SIN_COBRANZA)
            {
                ActualizaPrimaMinima(null, null);
                ActualizaBroker(null, null);
            }

            consultar_Resultado_PagadoresFianzas(sender, EventArgs.Empty);
        }

        private void ubtnListarAseguradosFianzas_Click(object sender, EventArgs e)
        {
            ConsultarEntidades consultarSeguroEntidad = new ConsultarEntidades(ParentForm, MPoliza.Traer_Filtrado);
            consultarSeguroEntidad.MdiParent = ParentForm.MdiParent;
            // The doubled semicolon is an empty statement and has no effect.
            consultarSeguroEntidad.Resultado += consultar_Resultado_AseguradosFianzas; ;
            consultarSeguroEntidad.Consultar();
        }

        /// <summary>
        /// No screening here. PolizaIntervinientes is cleared because btnEstabFI_Click stores there
        /// an establishment of the insured. An empty applicant or payer is filled with the same
        /// entity.
        /// </summary>
        private void consultar_Resultado_AseguradosFianzas(object sender, EventArgs e)
        {
            ConsultarEntidades consultar = sender as ConsultarEntidades;
            string codigo = consultar.Codigo;
            string nombre = consultar.Nombre;

            txtAseguradoFianzas.Value = nombre;
            MPoliza.AnexoPrincipal.AseguradoCodigo = Convert.ToInt32(codigo);

            if (MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Count > 0)
                MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Clear();

            if (String.IsNullOrEmpty(txtSolicitanteFianzas.Text))
                consultar_Resultado_SolicitantesFianzas(sender, EventArgs.Empty);

            if (String.IsNullOrEmpty(txtPagadorFianzas.Text))
                consultar_Resultado_PagadoresFianzas(sender, EventArgs.Empty);
        }

        private void ubtnListarSolicitantesFianzas_Click(object sender, EventArgs e)
        {
            ConsultarEntidades consultarSeguroEntidad = new ConsultarEntidades(ParentForm, MPoliza.Traer_Filtrado);
            consultarSeguroEntidad.MdiParent = ParentForm.MdiParent;
            consultarSeguroEntidad.Resultado += consultar_Resultado_SolicitantesFianzas;
            consultarSeguroEntidad.Consultar();
        }

        /// <summary>
        /// No screening, and only SolicitanteCodigo changes, unlike
        /// consultar_Resultado_Solicitantes, which also sets the insured and beneficiary codes.
        /// </summary>
        private void consultar_Resultado_SolicitantesFianzas(object sender, EventArgs e)
        {
            ConsultarEntidades consultar = sender as ConsultarEntidades;
            string codigo = consultar.Codigo;
            string nombre = consultar.Nombre;

            txtSolicitanteFianzas.Value = nombre;
            MPoliza.AnexoPrincipal.SolicitanteCodigo = Convert.ToInt32(codigo);
        }

        private void ubtnListarPagadoresFianzas_Click(object sender, EventArgs e)
        {
            ConsultarEntidades consultarSeguroEntidad = new ConsultarEntidades(ParentForm, MPoliza.Traer_Filtrado);
            consultarSeguroEntidad.MdiParent = ParentForm.MdiParent;
            consultarSeguroEntidad.Resultado += consultar_Resultado_PagadoresFianzas;
            consultarSeguroEntidad.Consultar();
        }

        /// <summary>
        /// No screening; IVA is recalculated after the payer code changes.
        /// </summary>
        private void consultar_Resultado_PagadoresFianzas(object sender, EventArgs e)
        {
            ConsultarEntidades consultar = sender as ConsultarEntidades;
            string codigo = consultar.Codigo;
            string nombre = consultar.Nombre;

            txtPagadorFianzas.Value = nombre;
            MPoliza.AnexoPrincipal.CodigoPagador = Convert.ToInt32(codigo);
            MPoliza.CalcularIva();
        }

        private void uosEnCalidadDeFianzas_ValueChanged(object sender, EventArgs e)
        {
            MPoliza.AnexoPrincipal.CodigoEnCalidadDe = uosEnCalidadDeFianzas.Value as String;
        }

        /// <summary>
        /// Only a string Tag is kept. An int Tag such as 5, or no Tag, stores null in NegocioGiro,
        /// so whatever sets Tag must use the string code.
        /// </summary>
        private void ucNegocioGiro_ValueChanged(object sender, EventArgs e)
        {
            object obj = txtGiroDelNegocio.Tag;
            if (obj != null && !(obj is String))
                obj = null;
            MPoliza.AnexoPrincipal.NegocioGiro = (String) obj;
        }

        /// <summary>
        /// Opens a non-modal search that reads through MPoliza.Traer_Filtrado with the given
        /// procedure, column numbers and search data. The chosen row comes back through
        /// ResultadoDeBusqueda, and sp_bus_InitializeLayout sets the grid headers.
        /// </summary>
        private void BuscarGiroDelNegocio_Click(object sender, EventArgs e)
        {
            Busqueda_Inteligente bIntel = new Busqueda_Inteligente(Parent.FindForm());
            bIntel.Traer_Filtrado += MPoliza.Traer_Filtrado;
            bIntel.Exportar += ResultadoDeBusqueda;
            bIntel.MdiParent = Parent.FindForm().MdiParent;
            bIntel.Dock = DockStyle.Bottom;
            bIntel.Procedimiento = "SOL_SEGURO_REF_GIRO_DEL_NEGOCIO_C";
            bIntel.NumeroColumnaCampoConsulta = 0;
            bIntel.NumeroColumnaValorConsulta = 1;
            bIntel.NumeroColumnaRegistrosPedidos = 3;
            object[] dBus = { "1", "", "True", 20 };
            bIntel.DatosBusqueda = dBus;
            bIntel.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
            bIntel.Show();
        }

        /// <summary>
        /// Expects result columns named id and titulo; a missing column makes the lookup throw.
        /// </summary>
        public void sp_bus_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand u_band = e.Layout.Bands[0];
            Infragistics.Win.UltraWinGrid.ColumnsCollection cols = u_band.Columns;
            cols["id"].Header.Caption = "Código";
            cols["titulo"].Header.Caption = "Giro del Negocio";
            cols["id"].Width = 50;
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
        }

        /// <summary>
        /// Keeps the value only when its runtime type accepts an int, which holds for Int32. A
        /// designer item value such as "C" is a string and becomes null; the int keys loaded in
        /// CargaIntervenientes pass through.
        /// </summary>
        private void uceNegocioNaturaleza_ValueChanged(object sender, EventArgs e)
        {
            object obj = cmbNegocioNaturaleza.Value;
            if (obj != null && !obj.GetType().IsInstanceOfType(123))
                obj = null;
            MPoliza.AnexoPrincipal.NegocioNaturaleza = (Int32?)obj;
        }

        /// <summary>
        /// Set up like the business-line search, but its data comes from
        /// viaDeTransporte_Traer_Filtrado, which ignores the procedure name and search data and
        /// returns the route table.
        /// </summary>
        private void ubtnViaDeTransporte_Click(object sender, EventArgs e)
        {
            Busqueda_Inteligente bIntel = new Busqueda_Inteligente(Parent.FindForm());
            bIntel.Traer_Filtrado += viaDeTransporte_Traer_Filtrado;
            bIntel.Exportar += viaDeTransporte_Exportar;
            bIntel.MdiParent = Parent.FindForm().MdiParent;
            bIntel.Dock = DockStyle.Bottom;
            bIntel.Procedimiento = "SOL_SEGURO_REF_GIRO_DEL_NEGOCIO_C";
            bIntel.NumeroColumnaCampoConsulta = 0;
            bIntel.NumeroColumnaValorConsulta = 1;
            bIntel.NumeroColumnaRegistrosPedidos = 3;
            object[] dBus = { "1", "", "True", 20 };
            bIntel.DatosBusqueda = dBus;
            bIntel.sp_bus.InitializeLayout += viaDeTransporte_InitializeLayout;
            bIntel.Show();
        }

        /// <summary>
        /// Expects id and descripcion columns; id is hidden, and viaDeTransporte_Exportar still
        /// reads it.
        /// </summary>
        private static void viaDeTransporte_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand u_band = e.Layout.Bands[0];
            Infragistics.Win.UltraWinGrid.ColumnsCollection cols = u_band.Columns;
            cols["id"].Hidden = true;
            cols["descripcion"].Header.Caption = "Via de Transporte";
        }

        /// <summary>
        /// Every change writes straight to the first Poliza row; the designer caps the text at 500
        /// characters.
        /// </summary>
        private void ultraTextEditorMotivoALR_TextChanged(object sender, EventArgs e)
        {
            MPoliza.DatosDePoliza.Tables["Poliza"].Rows[0]["comentario"] = ultraTextEditorMotivoALR.Text;
        }

        /// <summary>
        /// Only an OK result from the Excel import goes on. With more than one beneficiary row, the
        /// box shows a list label and the insured and beneficiary codes become the applicant code.
        /// Otherwise it shows apellidos of the first row and changes only the beneficiary code.
        /// </summary>
        private void ultraButtonListaBeneficiario_Click(object sender, EventArgs e)
        {
            var frmCargaArchivoExcel = new Dialogos.FrmCargaArchivoExcelV2(MPoliza, "BENEFICIARIO");
            if (!(frmCargaArchivoExcel.ShowDialog() == DialogResult.OK))
                return;

            if (MPoliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows.Count > 1)
            {
                txtBeneficiario.Text = "Lista de Beneficiarios";
                txtBeneficiario.Tag = 1;
                MPoliza.AnexoPrincipal.AseguradoCodigo = MPoliza.AnexoPrincipal.SolicitanteCodigo;
                MPoliza.AnexoPrincipal.BeneficiarioCodigo = MPoliza.AnexoPrincipal.SolicitanteCodigo;
            }
            else
            {
                DataRow row = MPoliza.DatosDePoliza.Tables["ItemVidaBeneficiario"].Rows[0];
                txtBeneficiario.Text = row["apellidos"].ToString();
                txtBeneficiario.Tag = null;
                MPoliza.AnexoPrincipal.BeneficiarioCodigo = MPoliza.AnexoPrincipal.SolicitanteCodigo;
            }

            if (Referencias.Ramo.Grupo == "VI")
                ActualizaIntervinientes?.Invoke(null, null);
        }

        /// <summary>
        /// Imports insureds with FrmCargaArchivoExcel (not the V2 form used for beneficiaries) and
        /// goes on only on OK. With rows present, the beneficiary box is cleared with Tag -1, both
        /// codes become the applicant code, and ItemVida is rebuilt with certificados equal to the
        /// row count, e.g. 25 imported rows give 25.
        /// </summary>
        private void btnListaAsegurado_Click(object sender, EventArgs e)
        {
            var frmCargaArchivoExcel = new Dialogos.FrmCargaArchivoExcel(MPoliza, "ASEGURADO");
            if (!(frmCargaArchivoExcel.ShowDialog() == DialogResult.OK))
                return;

            if (MPoliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count > 0)
            {
                txtAsegurado.Text = "Lista de Asegurados";
                txtAsegurado.Tag = 1;
                txtBeneficiario.Text = "";
                txtBeneficiario.Tag = -1;
                MPoliza.AnexoPrincipal.AseguradoCodigo = MPoliza.AnexoPrincipal.SolicitanteCodigo;
                MPoliza.AnexoPrincipal.BeneficiarioCodigo = MPoliza.AnexoPrincipal.SolicitanteCodigo;

                DataTable dtItemVidaBeneficiario =
                    MPoliza.DatosDePoliza.Tables["ItemVida"];

                //se elimina si existe algún registro
                if (dtItemVidaBeneficiario.Rows.Count > 0)
                    dtItemVidaBeneficiario.Rows.Clear();

                DataRow row1 = dtItemVidaBeneficiario.NewRow();
                row1["ciaId"] = MPoliza.AnexoPrincipal.CiaId;
                row1["sucursal"] = MPoliza.AnexoPrincipal.Sucursal;
                row1["ramo"] = MPoliza.AnexoPrincipal.Ramo;
                row1["poliza"] = MPoliza.AnexoPrincipal.Poliza;
                row1["anexo"] = MPoliza.AnexoPrincipal.Anexo;
                row1["secuenciaItem"] = -1;
                row1["certificados"] = MPoliza.DatosDePoliza.Tables["ItemVidaAsegurado"].Rows.Count;
                dtItemVidaBeneficiario.Rows.Add(row1);
            }
            else
            {
                txtAsegurado.Text = string.Empty;
                txtAsegurado.Tag = null;
            }

            if (Referencias.Ramo.Grupo == "VI")
                ActualizaIntervinientes?.Invoke(null, null);
        }

        /// <summary>
        /// Uses ConsultarComerciales instead of Consultar; the result goes to
        /// consultar_Resultado_Comerciales.
        /// </summary>
        private void btnComercial_Click(object sender, EventArgs e)
        {
            ConsultarEntidades consultarComerciales = new ConsultarEntidades(ParentForm, MPoliza.Traer_Filtrado);
            consultarComerciales.MdiParent = ParentForm.MdiParent;
            consultarComerciales.Resultado += consultar_Resultado_Comerciales;
            consultarComerciales.ConsultarComerciales();
        }

        /// <summary>
        /// Shows NombreEntidad, not Nombre as the other handlers do. Tag holds the code as text,
        /// and int.Parse needs it numeric before MPoliza.AgregarComercial is called.
        /// </summary>
        private void consultar_Resultado_Comerciales(object sender, EventArgs e)
        {
            ConsultarEntidades consultar = sender as ConsultarEntidades;
            string codigo = consultar.Codigo;
            string nombre = consultar.NombreEntidad;

            txtComercial.Text = nombre;
            txtComercial.Tag = codigo;
            MPoliza.AgregarComercial(int.Parse(codigo));
        }

        /// <summary>
        /// Needs a beneficiary code. It lists that entity's establishments in a modal FrmBuscador;
        /// with no choice the form is disposed and nothing changes. Otherwise PolizaIntervinientes
        /// is replaced by a single "BE" row with the chosen id, which CargaIntervenientes resolves
        /// back to razonSocial.
        /// </summary>
        private void btnEstabGE_Click(object sender, EventArgs e)
        {
            if (MPoliza.AnexoPrincipal.BeneficiarioCodigo == null)
                return;
            DataSet Datos = MPoliza.Traer_Filtrado("SOL_SEGURO_ENTIDAD_ESTABLECIMIENTOS_C", MPoliza.AnexoPrincipal.BeneficiarioCodigo);
            FrmBuscador frmB = new FrmBuscador();
            frmB.Paginado = false;
            frmB.Tipo = new UserControls.Estilo
            {
                Datos = Datos.Tables[0],
                ObjTipo = UserControls.Estilo.TipoEstilo.BUSCADOR,
                Paginado = false
            };
            frmB.StartPosition = FormStartPosition.CenterParent;
            frmB.ShowDialog();
            if (!frmB.Selecciono)
            {
                frmB.Dispose();
                return;
            }

            if (MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Count > 0)
                MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Clear();

            DataRow rowE = MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].NewRow();
            rowE["ciaId"] = MPoliza.AnexoPrincipal.CiaId;
            rowE["sucursal"] = MPoliza.AnexoPrincipal.Sucursal;
            rowE["ramo"] = MPoliza.AnexoPrincipal.Ramo;
            rowE["poliza"] = MPoliza.AnexoPrincipal.Poliza;
            rowE["anexo"] = MPoliza.AnexoPrincipal.Anexo;
            rowE["tipo"] = "BE";
            rowE["interviniente"] = frmB.Row["id"];
            MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Add(rowE);
            txtBeneficiario.Text = frmB.Row["razonSocial"].ToString();
        }

        /// <summary>
        /// Same as btnEstabGE_Click, but for the insured code; it stores a single "AS" row and
        /// shows the name on the Fianzas tab.
        /// </summary>
        private void btnEstabFI_Click(object sender, EventArgs e)
        {
            if (MPoliza.AnexoPrincipal.AseguradoCodigo == null)
                return;
            DataSet Datos = MPoliza.Traer_Filtrado("SOL_SEGURO_ENTIDAD_ESTABLECIMIENTOS_C", MPoliza.AnexoPrincipal.AseguradoCodigo);
            FrmBuscador frmB = new FrmBuscador();
            frmB.Paginado = false;
            frmB.Tipo = new UserControls.Estilo
            {
                Datos = Datos.Tables[0],
                ObjTipo = UserControls.Estilo.TipoEstilo.BUSCADOR,
                Paginado = false
            };
            frmB.StartPosition = FormStartPosition.CenterParent;
            frmB.ShowDialog();
            if (!frmB.Selecciono)
            {
                frmB.Dispose();
                return;
            }

            if (MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Count > 0)
                MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Clear();

            DataRow rowE = MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].NewRow();
            rowE["ciaId"] = MPoliza.AnexoPrincipal.CiaId;
            rowE["sucursal"] = MPoliza.AnexoPrincipal.Sucursal;
            rowE["ramo"] = MPoliza.AnexoPrincipal.Ramo;
            rowE["poliza"] = MPoliza.AnexoPrincipal.Poliza;
            rowE["anexo"] = MPoliza.AnexoPrincipal.Anexo;
            rowE["tipo"] = "AS"; 
            rowE["interviniente"] = frmB.Row["id"];
            MPoliza.DatosDePoliza.Tables["PolizaIntervinientes"].Rows.Add(rowE);
            txtAseguradoFianzas.Text = frmB.Row["razonSocial"].ToString();
        }
    }
}
