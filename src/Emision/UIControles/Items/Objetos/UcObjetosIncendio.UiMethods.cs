/*
 * Manages the objects of one insured item in a fire policy: it loads a chosen object into the
 * editors, locks or unlocks editors and buttons, adds object rows, edits an object's sub-item
 * detail and works out a rate from a negotiated net premium. The methods share the item's object
 * table _dtObjetos, its sub-item table _dtObjetosSubRubros, the item number Secuencia, the current
 * annex _anexo, the document type _tipoDocumento and the proration factor _prorrateo. Objects are
 * always looked up by the pair of Secuencia and the object id. Several handlers are unhooked while
 * values are set in code, so that loading a row does not start a recalculation.
 */
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasEmisionUI.Emision.AcumuladoPoliza;
using MdlPolizasEmisionUI.Emision.UIControles.SubRubros;
using MdlPolizasReportes.BatchReport;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Common;
using MessageBox = System.Windows.Forms.MessageBox;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
    partial class UcObjetosIncendio
    {
        /// <summary>
        /// Shows the object chosen in uceItems and then sets which editors and buttons may be used.
        /// The result depends on three things: whether the item already has a row for that object,
        /// whether that row belongs to the current annex, and the document type.
        /// </summary>
        private void ugObjetos_AfterSelectChange()
        {
            DataRow drObjeto;
            int objetoId = Convert.ToInt32(uceItems.Value);
            try
            {
                // Unhooks the amount and rate change handlers so that filling the editors below
                // does not run recalculations. The finally block hooks them back even if loading
                // throws.
                txtMontoAsegurado.ValueChanged -= txtMontoAsegurado_ValueChanged;
                txtTasaIncendio.ValueChanged -= uneTasa1_ValueChanged;
                txtTasaTerremoto.ValueChanged -= uneTasa2_ValueChanged;

                foreach (DataRow drow in _dtRefObjetos.Select("id = " + objetoId))
                {
                    // Checks the type of the stored value, not its truth. Any bool, true or false,
                    // gives index 0, and a DBNull value gives index 1.
                    uosIncluirMonto.CheckedIndex = drow["sumaAcapital"] is bool ? 0 : 1;
                    uosIncluirPrima1.CheckedIndex = uosIncluirMonto.CheckedIndex;
                }

                // Takes the first row for this item and object, or null when the object has not
                // been added yet. Every later branch tests that null.
                drObjeto = _dtObjetos.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId)).FirstOrDefault();
                if (drObjeto != null)
                {
                    txtDescripcion.Value = drObjeto["descripcion"].ToString();
                    txtMontoAsegurado.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drObjeto["valorAsegurado"])));
                    uosIncluirMonto.Value = drObjeto["incluirValor"];
                    // Rates are shown per thousand. For example, a stored tasa of 0.0025 appears
                    // as 2.5. Math.Abs shows the size of the value even when a row holds a
                    // negative figure.
                    txtTasaIncendio.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drObjeto["tasa"])) * 1000);
                    txtPrimaIncendio.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drObjeto["prima"])));
                    txtTasaTerremoto.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drObjeto["tasa1"])) * 1000);
                    txtPrimaTerremoto.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drObjeto["prima1"])));
                    uosIncluirPrima1.Value = drObjeto["incluirPrima"];
                    // When the object has sub-item detail, the insured amount comes from the
                    // detail dialog in txtDescripcion_EditorButtonClick, so it is not typed here.
                    var lengths = _dtObjetosSubRubros.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId)).Length; txtMontoAsegurado.ReadOnly = (lengths > 0);
                }
            }
            finally
            {
                txtMontoAsegurado.ValueChanged += txtMontoAsegurado_ValueChanged;
                txtTasaIncendio.ValueChanged += uneTasa1_ValueChanged;
                txtTasaTerremoto.ValueChanged += uneTasa2_ValueChanged;

            }
            // Types 1, 2 and 7 allow adding an object that is not yet on the item. Types 3 and 4
            // lock every editor when the object is absent. Any other type locks an existing object
            // and leaves an absent one open.
            switch (_tipoDocumento)
            {
                case 1:
                case 2:
                case 7: 
                    if (drObjeto != null)
                    {
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        // Compares the row's annex with the current one. A row from this annex can
                        // be modified or removed. A row from an earlier annex can only be added
                        // again or modified, so its removal stays disabled.
                        if (drObjeto["anexo"].ToString() == _anexo)
                        {
                            this.ubtnAgregar.Visible = false;
                            this.ubtnModificar.Visible = true;
                            this.ubtnAgregar.Enabled = false;
                            this.ubtnModificar.Enabled = true;
                            this.ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            this.ubtnAgregar.Visible = true;
                            this.ubtnModificar.Visible = true;
                            this.ubtnAgregar.Enabled = true;
                            this.ubtnModificar.Enabled = true;
                            this.ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        this.ubtnAgregar.Visible = true;
                        this.ubtnModificar.Visible = false;
                        this.ubtnAgregar.Enabled = true;
                        this.ubtnModificar.Enabled = false;
                        this.ubtnRemover.Enabled = false;
                    }
                    break;
                case 3:
                    if (drObjeto != null)
                    {
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        if (drObjeto["anexo"].ToString() == _anexo)
                        {
                            this.ubtnAgregar.Visible = false;
                            this.ubtnModificar.Visible = true;
                            this.ubtnAgregar.Enabled = false;
                            this.ubtnModificar.Enabled = true;
                            this.ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            this.ubtnAgregar.Visible = true;
                            // Unlike types 1, 2 and 7, a row from another annex here offers only
                            // Agregar and hides Modificar.
                            this.ubtnModificar.Visible = false;
                            this.ubtnAgregar.Enabled = true;
                            this.ubtnModificar.Enabled = false;
                            this.ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        // No row exists for this object under this type, so the amounts and rates
                        // are made read-only. The Agregar button stays visible but is disabled.
                        txtMontoAsegurado.ReadOnly = true;
                        txtTasaIncendio.ReadOnly = true;
                        txtTasaTerremoto.ReadOnly = true;
                        txtPrimaIncendio.ReadOnly = true;
                        txtPrimaTerremoto.ReadOnly = true;

                        uosIncluirMonto.Enabled = false;
                        uosIncluirPrima1.Enabled = false;
                        this.ubtnAgregar.Visible = true;
                        this.ubtnModificar.Visible = false;
                        this.ubtnAgregar.Enabled = false;
                        this.ubtnModificar.Enabled = false;
                        this.ubtnRemover.Enabled = false;
                    }
                    break;
                case 4:
                    if (drObjeto != null)
                    {
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        if (drObjeto["anexo"].ToString() == _anexo)
                        {
                            this.ubtnAgregar.Visible = false;
                            this.ubtnModificar.Visible = true;
                            this.ubtnAgregar.Enabled = false;
                            this.ubtnModificar.Enabled = true;
                            this.ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            this.ubtnAgregar.Visible = true;
                            this.ubtnModificar.Visible = false;
                            this.ubtnAgregar.Enabled = true;
                            this.ubtnModificar.Enabled = false;
                            this.ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        txtMontoAsegurado.ReadOnly = true;
                        txtTasaIncendio.ReadOnly = true;
                        txtTasaTerremoto.ReadOnly = true;
                        txtPrimaIncendio.ReadOnly = true;
                        txtPrimaTerremoto.ReadOnly = true;

                        uosIncluirMonto.Enabled = false;
                        uosIncluirPrima1.Enabled = false;
                        this.ubtnAgregar.Visible = true;
                        this.ubtnModificar.Visible = false;
                        this.ubtnAgregar.Enabled = false;
                        this.ubtnModificar.Enabled = false;
                        this.ubtnRemover.Enabled = false;
                    }
                    break;
                default:
                    if (drObjeto != null)
                    {
                        txtMontoAsegurado.ReadOnly = true;
                        txtTasaIncendio.ReadOnly = true;
                        txtTasaTerremoto.ReadOnly = true;
                        txtPrimaIncendio.ReadOnly = true;
                        txtPrimaTerremoto.ReadOnly = true;

                        uosIncluirMonto.Enabled = false;
                        uosIncluirPrima1.Enabled = false;
                        this.ubtnAgregar.Enabled = false;
                        this.ubtnModificar.Enabled = false;
                        this.ubtnRemover.Enabled = false;
                    }
                    else
                    {
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        this.ubtnAgregar.Enabled = true;
                        this.ubtnModificar.Enabled = true;
                        this.ubtnRemover.Enabled = true;
                    }
                    break;
            }
            //Acondicionar a la variable de configuracion
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosIncluirMonto.Enabled = false;
                uosIncluirPrima1.Enabled = false;
            }
            
        }

        /// <summary>
        /// Builds a new row for the chosen object from the editor values and adds it to _dtObjetos.
        /// It then refreshes the item's grids and the policy totals, and recalculates premiums. The
        /// estado argument is stored as given.
        /// </summary>
        private void AgregarObjeto(int objetoId, string estado)
        {
            double
                primaIncendio,
                primaTerremoto,
                prorrateo;
            // TryParse leaves 0 in the premium when the editor text is not a number.
            double.TryParse(txtPrimaIncendio.Value.ToString(), out primaIncendio);
            double.TryParse(txtPrimaTerremoto.Value.ToString(), out primaTerremoto);
            // A negotiated premium (chkCalcularPrima) is stored as typed. Otherwise it is
            // prorated. For example, a premium of 1200 with _prorrateo 0.5 stores 600.
            prorrateo = chkCalcularPrima.Checked ? 1.0 : Convert.ToDouble(_prorrateo); // Para que la prima se multiplique x 1
            // Aqui se crea el objeto
            DataRow drObjeto = _dtObjetos.NewRow();
            drObjeto["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            drObjeto["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            drObjeto["ramo"] = Poliza.AnexoPrincipal.Ramo;
            drObjeto["poliza"] = Poliza.AnexoPrincipal.Poliza;
            drObjeto["anexo"] = _anexo;
            drObjeto["secuenciaItem"] = Secuencia;
            drObjeto["objetoId"] = objetoId;
            drObjeto["descripcion"] = uceItems.Text;

            // The insured amount is rounded to 2 decimals, while the premiums below are rounded to
            // 4.
            drObjeto["valorAsegurado"] = Math.Round(Convert.ToDouble(txtMontoAsegurado.Value), 2);
            drObjeto["tasa"] = Convert.ToDouble(Common.Common.DBNullToNull(txtTasaIncendio.Value));
            drObjeto["tasa1"] = Convert.ToDouble(Common.Common.DBNullToNull(txtTasaTerremoto.Value));
            drObjeto["prima"] = Convert.ToDouble(Math.Round(primaIncendio * prorrateo, 4));
            drObjeto["prima1"] = Convert.ToDouble(Math.Round(primaTerremoto * prorrateo, 4));

            drObjeto["incluirValor"] = Convert.ToBoolean(uosIncluirMonto.Value);
            drObjeto["incluirPrima"] = Convert.ToBoolean(uosIncluirPrima1.Value);
            drObjeto["incluirPrima1"] = Convert.ToBoolean(uosIncluirPrima2.Value);
            drObjeto["estado"] = estado;
            drObjeto["primaPactada"] = chkCalcularPrima.Checked;
            // Convert.ToDecimal gives 0 for a null package rate.
            drObjeto["tasaPactada"] = Convert.ToDecimal(txtTasaPaquete.Value);
            
            drObjeto["esPrimaMinima"] = ckbPrimaMinima.Checked;

            _dtObjetos.Rows.Add(drObjeto);

            #region Datos del objeto
            // All objects of the current item, including the new row, are rebound to the annex
            // grid. CopyToDataTable throws on an empty set, which is why the length is checked
            // first.
            DataRow[] rows1 = _dtObjetos.Select(string.Format("secuenciaItem = {0}", Secuencia));
            if (rows1.Length > 0)
            {
                gcAnexo.DataSource = rows1.CopyToDataTable();
                // The totals are recalculated from the whole object table, not only from this
                // item's rows.
                Poliza.CalcularAcumuladoItemObjetos(_dtObjetos);
            }
            #endregion
            #region Datos acumulados del objeto
            // The accumulated grid is refreshed only while its tab is shown. Its rows come from
            // the policy's accumulated ItemObjetos table for this item.
            if (ultraTabControl1.Tabs["acumulado"].Visible)
            {
                DataRow[] rows2 = Poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Select(string.Format("secuenciaItem = {0}", Secuencia));
                if (rows2.Length > 0) gcAcumulado.DataSource = rows2.CopyToDataTable<DataRow>();
            }
            #endregion

            // Premiums are recalculated after the row is added, so the new object is included.
            CalcularPrimas();
            #region Etiqueta del objeto
            ulEtiquetaDetalle.Visible = false;

            #endregion
        }

        /// <summary>
        /// Selects the whole number when editing starts, so that typing replaces the value instead
        /// of adding to it.
        /// </summary>
        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e)
        {
            var ct = sender as UltraNumericEditor;
            if (ct != null) ct.SelectAll();
        }


        /// <summary>
        /// Opens the sub-item detail dialog for the chosen object. If the dialog returns a total
        /// above zero, the object's sub-item rows in the policy's partial data are replaced.
        /// Afterwards the dialog's total becomes the object's insured amount and the object is
        /// saved through ubtnModificar_Click.
        /// </summary>
        private void txtDescripcion_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            try
            {
                DataTable dtSubRubros;
                // Having no selected object is reported through the catch block as an information
                // message.
                if (this.uceItems.SelectedIndex < 0) throw new Exception("Escoja el Objeto");
                short objetoId = Convert.ToInt16(this.uceItems.Value);

                var drObjeto = _dtObjetos.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId)).FirstOrDefault();
                if (drObjeto != null)
                {
                    DataRow[] viewRow = _dtObjetosSubRubros.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId));
                    // Uses a copy of this object's existing sub-items, or an empty table with the
                    // same columns when there are none.
                    dtSubRubros = viewRow.Length > 0 ? viewRow.CopyToDataTable() : _dtObjetosSubRubros.Clone();
                }
                else
                    dtSubRubros = _dtObjetosSubRubros.Clone();

                // This extra column exists only in the working table. It holds the earlier value
                // of a sub-item when the accumulated policy replaces it.
                dtSubRubros.Columns.Add("disminucion", typeof(decimal));

                if (_tipoDocumento != 1)
                {
                    // For document types other than 1, the sub-items already on the accumulated
                    // policy are merged in. The chained First calls require the item and the
                    // object to exist there; otherwise the call throws and the catch shows the
                    // message.
                    var itemobj = Poliza.PolizaAcumuladaSoloLectura.SOL_SEGURO_ITEMS?.First(c => c.secuencia == Secuencia).SOL_SEGURO_ITEMS_OBJETOS?.First(c => c.objetoId == objetoId).SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS?.ToList();

                    foreach (var row in itemobj)
                    {
                        var row2 = dtSubRubros.Select(string.Format("secuenciaItem = {0} and objetoId = {1} and secuencia = {2}", Secuencia, row.objetoId, row.secuencia));
                        // A sub-item that is only in the accumulated policy is added with its
                        // accumulated value and a disminucion of 0.
                        if (row2.Length == 0)
                        {
                            var subRubros = dtSubRubros.NewRow();
                            subRubros["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                            subRubros["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                            subRubros["ramo"] = Poliza.AnexoPrincipal.Ramo;
                            subRubros["poliza"] = Poliza.AnexoPrincipal.Poliza;
                            subRubros["anexo"] = _anexo;
                            subRubros["secuenciaItem"] = Secuencia;
                            subRubros["objetoId"] = objetoId;
                            subRubros["secuencia"] = row.secuencia;
                            subRubros["descripcion"] = row.descripcion;
                            subRubros["valor"] = row.valor;
                            subRubros["disminucion"] = 0;
                            dtSubRubros.Rows.Add(subRubros);
                        }
                        else
                        {
                            // A sub-item that is in both places keeps its local value as
                            // disminucion and takes the accumulated value as valor. The order of
                            // these two lines matters, because swapping them would lose the local
                            // value.
                            row2[0]["disminucion"] = row2[0]["valor"];
                            row2[0]["valor"] = row.valor;
                        }
                    }
                }

                SubCargarRubros objRubros = new SubCargarRubros("Detalle del Objeto", dtSubRubros, _tipoDocumento, _ramo, "");
                objRubros.ShowDialog();

                // A total of 0 or less leaves the stored sub-items as they were.
                if (objRubros.Valor > 0)
                {
                    DataRow[] rows = Poliza.DatosParcialesDePoliza.Tables["ItemObjetosSubRubros"].Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId));
                    // All stored rows for this item and object are removed before the working
                    // table is written back, so that no rows are duplicated.
                    foreach (DataRow row in rows) Poliza.DatosParcialesDePoliza.Tables["ItemObjetosSubRubros"].Rows.Remove(row);
                    int nro = 1;
                    foreach (DataRow rowdr in dtSubRubros.Rows)
                    {
                        // Types 1 and 7 store each sub-item's value. Other types store the
                        // disminucion column instead.
                        double v = double.Parse(_tipoDocumento == 1 || _tipoDocumento == 7 ? rowdr["valor"].ToString() : rowdr["disminucion"].ToString());
                        DataRow dr = Poliza.DatosParcialesDePoliza.Tables["ItemObjetosSubRubros"].NewRow();
                        dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                        dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                        dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
                        dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
                        dr["anexo"] = _anexo;
                        dr["secuenciaItem"] = Secuencia;
                        dr["objetoId"] = objetoId;
                        // Sub-items are renumbered from 1 in table order. For example, three rows
                        // get numbers 1, 2 and 3 whatever their earlier numbers were.
                        dr["secuencia"] = nro;
                        dr["descripcion"] = rowdr["descripcion"].ToString();
                        dr["valor"] = v;
                        Poliza.DatosParcialesDePoliza.Tables["ItemObjetosSubRubros"].Rows.Add(dr); nro++;
                    }
                    // The local sub-item table becomes a copy of the whole partial table, so it
                    // also holds the other items and objects. Later lookups therefore filter by
                    // item and object.
                    _dtObjetosSubRubros = Poliza.DatosParcialesDePoliza.Tables["ItemObjetosSubRubros"].Copy();
                }

                this.txtMontoAsegurado.ReadOnly = true;
                // This runs even when the dialog returned 0 or less, so the amount is set to the
                // dialog's total in every case.
                this.txtMontoAsegurado.Value = objRubros.Valor;
                objRubros.Dispose();

                dtSubRubros.AcceptChanges();
                ulEtiquetaDetalle.Visible = true;
                // Saves the object through the modify handler, so that the new amount reaches its
                // row.
                ubtnModificar_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void uneTasaIncendioPaquete_AfterEnterEditMode(object sender, EventArgs e)
        {
            var ct = sender as UltraNumericEditor;
            if (ct != null)
                ct.SelectAll();
        }

        private void uneTasaIncendioPaquete_Leave(object sender, EventArgs e)
        {
            // Putting "0" in front lets an empty or null value parse as 0, while "2.5" becomes
            // "02.5", which is still 2.5. The package rate is applied only when the value is
            // positive.
            double n = double.Parse("0" + txtTasaPaquete.Value) ;
            if (n > 0) btnAplicarTasapaquete_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Checks the package rate, then applies it through AplicarFormulaTasaPaquete. The wait
        /// cursor is restored in the finally block on every path.
        /// </summary>
        private void btnAplicarTasapaquete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (double.Parse("0" + txtTasaPaquete.Value) <= 0)
                {
                    MessageBox.Show("Ingrese un porcentaje valido.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Keeps the current earthquake rate label text, and the first letter of its
                // rate-type label, in the Tag properties before the formula is applied.
                lblTasaTerremoto.Tag = lblTasaTerremoto.Text;
                lblTipotasaterremoto.Tag = lblTipotasaterremoto.Text.Substring(0, 1);
                AplicarFormulaTasaPaquete();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Switches between a negotiated premium and a calculated premium for the chosen object,
        /// and clears the premiums that were shown before.
        /// </summary>
        private void chkCalcularPrima_CheckedChanged(object sender, EventArgs e)
        {
            // A negotiated premium on document types other than 1 and 7 is marked as a minimum
            // premium. Unchecking the negotiated premium always clears that mark.
            if (chkCalcularPrima.Checked && (Poliza.AnexoPrincipal.TipoDocumento != 1 && Poliza.AnexoPrincipal.TipoDocumento != 7)) ckbPrimaMinima.Checked = true;
            if (!chkCalcularPrima.Checked) ckbPrimaMinima.Checked = false;
            // With no object chosen, the box is unchecked again and nothing else changes.
            if (uceItems.Value == null)
            {
                chkCalcularPrima.Checked = false;
                return;
            }

            int objetoId = int.Parse(uceItems.Value.ToString());
            // Both include options must be true. These casts throw if either value is not a bool.
            // With a negotiated premium, the rates become read-only and the net premium becomes
            // editable; without one, it is the other way round.
            if ((bool)uosIncluirPrima1.Value && (bool)uosIncluirPrima2.Value)
            {
                txtTasaIncendio.ReadOnly = chkCalcularPrima.Checked;
                txtTasaTerremoto.ReadOnly = chkCalcularPrima.Checked;
                txtPrimaNeta.ReadOnly = !chkCalcularPrima.Checked;
            }
            // The Leave handler is unhooked while the premiums are reset to 0, so that
            // txtPrimaNeta_Leave does not recalculate a rate from a zero premium.
            txtPrimaNeta.Leave -= txtPrimaNeta_Leave;
            txtPrimaNeta.Value = 0;
            txtPrimaIncendio.Value = 0;
            txtPrimaTerremoto.Value = 0;

            var drObjeto = _dtObjetos.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId)).FirstOrDefault();
            // Stores the package rate on an existing object row while the premium is negotiated,
            // and 0 when it is not.
            if (drObjeto != null) drObjeto["tasaPactada"] = chkCalcularPrima.Checked ? Convert.ToDecimal(txtTasaPaquete.Value) : 0;

            txtPrimaNeta.Leave += txtPrimaNeta_Leave;
        }

        /// <summary>
        /// Loads the object from the clicked row of the accumulated grid. An objetoId that cannot
        /// be parsed gives 0.
        /// </summary>
        private void gvAcumulado_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            string strGroupValue = gvAcumulado.GetRowCellValue(e.RowHandle, "objetoId").ToString();
            Int32.TryParse(strGroupValue, out int fieldValue);
            uceItems.Value = fieldValue;
            CargaObjeto(fieldValue);
        }

        /// <summary>
        /// Rows in the annex grid are objects already on the item, so after loading one the form
        /// offers modify instead of add.
        /// </summary>
        private void gvAnexo_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            string strGroupValue = gvAnexo.GetRowCellValue(e.RowHandle, "objetoId").ToString();
            Int32.TryParse(strGroupValue, out int fieldValue);
            uceItems.Value = fieldValue;
            CargaObjeto(fieldValue);
            this.ubtnAgregar.Visible = false;
            this.ubtnModificar.Visible = true;
        }

        /// <summary>
        /// Works out the rate per thousand that gives the typed net premium, and then applies the
        /// package rate. It does nothing unless the premium is negotiated.
        /// </summary>
        private void txtPrimaNeta_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!chkCalcularPrima.Checked) return;
                int objetoId = int.Parse(uceItems.Value.ToString());
                bool tieneMercaderias = false;
                var dtClausula = Poliza.DatosDePoliza.Tables["PolizaClausulas"];
                // Counts the policy clauses whose id equals _clausulaFlotante. Any match means the
                // policy carries a floating clause, and that changes the share used below.
                int count = dtClausula.AsEnumerable().Where(d => d.Field<int>("clausulaId") == _clausulaFlotante).Count();
                if (count > 0) tieneMercaderias = true;
                double paristaEnDeposito;
                // With that clause, the merchandise object uses PrimaEnDeposito as a percent and
                // every other object uses 100 percent. For example, 75 gives 0.75. Without the
                // clause, the share is 1.
                if (tieneMercaderias) paristaEnDeposito = (double)(objetoId == _objetoMercaderia ? Poliza.PrimaEnDeposito : 100m) / 100; else paristaEnDeposito = 1;
                double
                    valorAsegurado,
                    primaNeta,
                    tasa,
                    primaTerremoto;
                double.TryParse(txtTasaPaquete.Value.ToString(), out primaTerremoto);
                double.TryParse(txtMontoAsegurado.Value.ToString(), out valorAsegurado);
                double.TryParse(txtPrimaNeta.Value.ToString(), out primaNeta);
                Factor = 1000;
                // Any zero factor would make the divisor zero, so the rate already shown is kept
                // in that case.
                if (valorAsegurado == 0 || paristaEnDeposito == 0 || _prorrateo == 0 || Factor == 0)
                {
                    tasa = Convert.ToDouble(txtTasaCalculada.Value);
                }
                else
                {
                    // For example, a net premium of 300 on an amount of 200000, with a share of
                    // 0.75 and _prorrateo 1, gives 300 / 150000 × 1000 = 2.
                    tasa = (primaNeta / ((valorAsegurado * paristaEnDeposito) * (double)_prorrateo)) * (double)Factor;
                }
                txtTasaCalculada.Value = tasa;

                // The package rate is applied after the calculated rate is shown.
                // btnAplicarTasapaquete_Click rejects a package rate that is not positive.
                btnAplicarTasapaquete_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al calcular valores\n" + ex.Message, "txtPrimaNetaInc_ValueChanged", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txtPrimaNeta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key codes 13 and 9 are Enter and Tab. Either one recalculates the rate without
            // waiting for the editor to lose focus.
            if (e.KeyChar == 13 || e.KeyChar == 9) txtPrimaNeta_Leave(null, null);
        }



        private void txtMontoAsegurado_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter or Tab runs the amount change handler directly, with null arguments, so the
            // handler must not rely on sender or e.
            if (e.KeyChar == 13 || e.KeyChar == 9) txtMontoAsegurado_ValueChanged(null, null);
        }
    }
}
