/*
 * Event handlers for a fire-insurance objects control that keep an annex table of insured objects
 * (_dtObjetos) in step with the form. Picking an object in uceItems sets which amount, rate and
 * premium fields can be edited and which of the add, modify and remove buttons apply. The choice
 * depends on _tipoDocumento and on whether _dtObjetos already has a row for the current Secuencia
 * and that object. The three buttons then add, overwrite or delete that row, and each handler runs
 * CalculaRiesgo afterwards. For kind 3, the entered amount is weighed against the policy's
 * existing object row before the state letter is chosen.
 */
using MdlPolizasEmisionUI.Emision.UIControles.Items.Database;
using MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos.Database;
using MdlPolizasProcesos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ModeloDeDatos;
using Utilidad;
using MdlPolizasReportes;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
    internal partial class UcObjetosIncendio : UserControl
    {

        #region EVENTOS_DE_CONTROL

        //CUANDO SE SELECIONA EL OBJETO ASEGURADO INVOCAMOS LA PROPIEDAD
        private void uceItems_ValueChanged(object sender, EventArgs e)
        {
            // Nothing is done while no object is selected.
            if (uceItems.Value == null) return;
            int objetoId = Convert.ToInt32(uceItems.Value.ToString());
            // The filter finds the annex row for this item sequence and object. A null result
            // means the object is not in the annex yet, and each document kind's branch below then
            // switches the form into add mode.
            DataRow objetoAnex = _dtObjetos.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId)).FirstOrDefault();

            // Kinds 1, 2 and 7 share one layout, kinds 3 and 4 share a stricter one, and any other
            // kind, 8 included, falls to default.
            switch (_tipoDocumento)
            {
                case 1:
                case 2:
                case 7:
                    if (objetoAnex != null)
                    {
                        // Only these three fields are unlocked before the lock rules run, so a
                        // lock left by an earlier selection under a multiplier earthquake type
                        // does not carry over to this one.
                        txtTasaTerremoto.ReadOnly = false;
                        txtPrimaIncendio.ReadOnly = false;
                        txtPrimaTerremoto.ReadOnly = false;

                        // Under either multiplier earthquake type, the earthquake rate and premium
                        // cannot be typed in. Any other type leaves them editable.
                        switch (TipotasaterremotoIn)
                        {
                            case TipoTasaterremoto.TecnicoMultiplicador:
                            case TipoTasaterremoto.PactadoMultiplicador:
                                txtTasaTerremoto.ReadOnly = true;
                                txtPrimaTerremoto.ReadOnly = true;
                                break;
                            default:
                                break;
                        }

                        // A positive distribution percentage becomes the fire rate and locks the
                        // fire rate and fire premium. For example, a PorcentajeDistribucion of 35
                        // writes 35 into txtTasaIncendio.
                        if (PorcentajeDistribucion > 0)
                        {
                            txtTasaIncendio.Value = (double)PorcentajeDistribucion;
                            txtTasaIncendio.ReadOnly = true;
                            txtPrimaIncendio.ReadOnly = true;
                        }
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        uosIncluirPrima2.Enabled = true;

                        // The row's anexo column is compared as text with the current annex. On a
                        // match, the object was entered in this annex, so it can be modified or
                        // removed. Otherwise the row comes from another annex, and only adding is
                        // offered.
                        if (objetoAnex["anexo"].ToString() == this._anexo)
                        {
                            ubtnAgregar.Visible = false;
                            ubtnModificar.Visible = true;
                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = true;
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;
                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        txtTasaTerremoto.ReadOnly = false;
                        txtPrimaIncendio.ReadOnly = false;
                        txtPrimaTerremoto.ReadOnly = false;

                        // With no annex row, the description, insured amount and both premiums are
                        // cleared so values from the previous object are not saved under this one.
                        txtDescripcion.Text = string.Empty;
                        txtMontoAsegurado.Value = 0;
                        txtPrimaIncendio.Value = 0;
                        txtPrimaTerremoto.Value = 0;

                        switch (TipotasaterremotoIn)
                        {
                            case TipoTasaterremoto.TecnicoMultiplicador:
                            case TipoTasaterremoto.PactadoMultiplicador:
                                txtTasaTerremoto.ReadOnly = true;
                                txtPrimaTerremoto.ReadOnly = true;
                                break;
                            default:
                                break;
                        }

                        if (PorcentajeDistribucion > 0)
                        {
                            txtTasaIncendio.Value = (double)PorcentajeDistribucion;
                            txtTasaIncendio.ReadOnly = true;
                            txtPrimaIncendio.ReadOnly = true;
                        }

                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        uosIncluirPrima2.Enabled = true;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                case 3:
                    if (objetoAnex != null)
                    {
                        // Unlike kinds 1, 2 and 7, this branch also unlocks the insured amount and
                        // fire rate before the same earthquake and distribution locks are applied.
                        txtMontoAsegurado.ReadOnly = false;
                        txtTasaIncendio.ReadOnly = false;
                        txtTasaTerremoto.ReadOnly = false;
                        txtPrimaIncendio.ReadOnly = false;
                        txtPrimaTerremoto.ReadOnly = false;

                        switch (TipotasaterremotoIn)
                        {
                            case TipoTasaterremoto.TecnicoMultiplicador:
                            case TipoTasaterremoto.PactadoMultiplicador:
                                txtTasaTerremoto.ReadOnly = true;
                                txtPrimaTerremoto.ReadOnly = true;
                                break;
                            default:
                                break;
                        }

                        if (PorcentajeDistribucion > 0)
                        {
                            txtTasaIncendio.Value = (double)PorcentajeDistribucion;
                            txtTasaIncendio.ReadOnly = true;
                            txtPrimaIncendio.ReadOnly = true;
                        }
                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        uosIncluirPrima2.Enabled = true;

                        if (objetoAnex["anexo"].ToString() == _anexo)
                        {
                            ubtnAgregar.Visible = false;
                            ubtnModificar.Visible = true;

                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = true;
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;

                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        // The fire rate and insured amount are locked here and are unlocked in
                        // the branch above.
                        txtMontoAsegurado.ReadOnly = true;
                        txtTasaIncendio.ReadOnly = true;
                        txtTasaTerremoto.ReadOnly = true;
                        txtPrimaIncendio.ReadOnly = true;
                        txtPrimaTerremoto.ReadOnly = true;

                        uosIncluirMonto.Enabled = false;
                        uosIncluirPrima1.Enabled = false;
                        uosIncluirPrima2.Enabled = false;

                        // The add button stays visible but disabled, so for this kind an object
                        // with no annex row cannot be added or changed from this selection.
                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                case 4:
                    // Kind 4 follows the same rules as kind 3 step by step.
                    if (objetoAnex != null)
                    {
                        txtMontoAsegurado.ReadOnly = false;
                        txtTasaIncendio.ReadOnly = false;
                        txtTasaTerremoto.ReadOnly = false;
                        txtPrimaIncendio.ReadOnly = false;
                        txtPrimaTerremoto.ReadOnly = false;

                        switch (TipotasaterremotoIn)
                        {
                            case TipoTasaterremoto.TecnicoMultiplicador:
                            case TipoTasaterremoto.PactadoMultiplicador:
                                txtTasaTerremoto.ReadOnly = true;
                                txtPrimaTerremoto.ReadOnly = true;
                                break;
                            default:
                                break;
                        }

                        if (PorcentajeDistribucion > 0)
                        {
                            txtTasaIncendio.Value = (double)PorcentajeDistribucion;
                            txtTasaIncendio.ReadOnly = true;
                            txtPrimaIncendio.ReadOnly = true;
                        }

                        uosIncluirMonto.Enabled = true;
                        uosIncluirPrima1.Enabled = true;
                        uosIncluirPrima2.Enabled = true;

                        if (objetoAnex["anexo"].ToString() == _anexo)
                        {
                            ubtnAgregar.Visible = false;
                            ubtnModificar.Visible = true;

                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = true;
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;

                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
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
                        uosIncluirPrima2.Enabled = false;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                // The default branch does not look at objetoAnex. It leaves button visibility as
                // it was and enables all three buttons whether or not the object is already in the
                // annex.
                default:
                    
                    txtTasaTerremoto.ReadOnly = false;
                    txtPrimaIncendio.ReadOnly = false;
                    txtPrimaTerremoto.ReadOnly = false;
                    switch (TipotasaterremotoIn)
                    {
                        case TipoTasaterremoto.TecnicoMultiplicador:
                        case TipoTasaterremoto.PactadoMultiplicador:
                            txtTasaTerremoto.ReadOnly = true;
                            txtPrimaTerremoto.ReadOnly = true;
                            break;
                        default:
                            break;
                    }

                    if (PorcentajeDistribucion > 0)
                    {
                        txtTasaIncendio.Value = (double)PorcentajeDistribucion;
                        txtTasaIncendio.ReadOnly = true;
                        txtPrimaIncendio.ReadOnly = true;
                    }
                    uosIncluirMonto.Enabled = true;
                    uosIncluirPrima1.Enabled = true;
                    uosIncluirPrima2.Enabled = true;
 

                    ubtnAgregar.Enabled = true;
                    ubtnModificar.Enabled = true;
                    ubtnRemover.Enabled = true;
                    break;
            }

            // This global setting is checked after the switch because every branch other than the
            // locked kind 3 and 4 one enables the three include options. A value of 1 then
            // disables them in every case.
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosIncluirMonto.Enabled = false;
                uosIncluirPrima1.Enabled = false;
                uosIncluirPrima2.Enabled = false;
            }
        }

        //MODIFICAR LAS SUMAS ASEGURADAS DE LOS OBJETOS
        private void ubtnModificar_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is put back in the finally block, even on the early returns
                // below.
                Cursor.Current = Cursors.WaitCursor;

                // Prefixing "0" to the amount text makes a value of 150 parse as "0150", which is
                // 150. If both the insured amount and the net premium are zero or less, the
                // handler leaves without a message.
                if (double.Parse("0" + txtMontoAsegurado.Value) <= 0 && Convert.ToDouble(txtPrimaNeta.Value) <= 0)
                {
                    this.BringToFront();
                    return;
                }

                if (uceItems.Value == null)
                {
                    MessageBox.Show("Debe seleccionar un objeto.");
                    this.BringToFront();
                    return;
                }

                // An object is known to be selected here, so its value is the objetoId used in
                // both row lookups below.
                int objetoId = Convert.ToInt32(uceItems.Value);

                string estado = "";
                // The state written to the row follows the document kind. Kinds 1 and 7 use "A",
                // kind 2 uses "I", kind 3 uses "R" or "E", and kinds 4 and 8 use "E". Any other
                // kind leaves the state empty.
                switch (_tipoDocumento)
                {
                    case 1:
                    case 7:
                        estado = "A";
                        break;
                    case 2:
                        estado = "I";
                        break;
                    case 3:
                        {
                            estado = "R";
                            // Kind 3 checks the change against the policy's current object row. If
                            // no row matches, the state stays "R" and no limit is checked.
                            DataRow[] objetosPolizas = Poliza.DatosParcialesDePoliza.Tables["ItemObjetos"].Select(string.Format("secuenciaItem={0} AND objetoId={1}", Secuencia, objetoId));
                            if (objetosPolizas.Length > 0) //--EXISTA CAMBIO
                            {
                                decimal montoActual = Convert.ToDecimal(objetosPolizas[0]["valorAsegurado"]);
                                // The entered amount is scaled by _signo and added to the current
                                // amount. With a current amount of 1000 and _signo of -1, an entry
                                // of 400 gives 600, an entry of 1000 gives 0 (state "E"), and an
                                // entry of 1200 gives -200, which is refused.
                                decimal nuevoMonto = montoActual + (Convert.ToDecimal(txtMontoAsegurado.Value) * _signo);

                                if (nuevoMonto < 0)
                                {
                                    MessageBox.Show("El valor asegurado ingresado no puede ser superior al monto actual del objeto.");
                                    this.BringToFront();
                                    return;
                                }

                                decimal primaActual = Convert.ToDecimal(objetosPolizas[0]["prima"]);
                                // The premium test is done the same way, rounded to two decimals.
                                // For a current premium of 50 and _signo of -1, an entry of 60
                                // gives -10 and is refused.
                                decimal nuevaPrima = Math.Round(primaActual + (Convert.ToDecimal(txtPrimaIncendio.Value) * _signo), 2);
                                if (nuevaPrima < 0)
                                {
                                    MessageBox.Show("La prima ingresada no puede ser superior a la prima actual del objeto.");
                                    this.BringToFront();
                                    return;
                                }

                                if (nuevoMonto == 0)
                                    estado = "E";
                            }
                            break;
                        }
                    case 4:
                    case 8:
                        estado = "E";
                        break;
                }

                DataRow objetoAnex = _dtObjetos.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId)).FirstOrDefault();
                // If the object has no annex row, nothing is written, but premiums, risk and grids
                // are still recalculated below.
                if (objetoAnex != null)
                {
                    objetoAnex["descripcion"] = this.txtDescripcion.Text;
                    // The row keeps the amounts as typed, not nuevoMonto or nuevaPrima, which only
                    // decide validation and the state. The amount is rounded to 2 decimals, the
                    // premiums to 4 and the agreed rate to 6, so a premium of 123.456789 is stored
                    // as 123.4568.
                    objetoAnex["valorAsegurado"] = Math.Round(Convert.ToDouble(txtMontoAsegurado.Value), 2);
                    objetoAnex["tasa"] = Convert.ToDecimal(txtTasaIncendio.Value);
                    objetoAnex["tasa1"] = Convert.ToDecimal(txtTasaTerremoto.Value);
                    objetoAnex["prima"] = Math.Round(Convert.ToDouble(txtPrimaIncendio.Value), 4);
                    objetoAnex["prima1"] = Math.Round(Convert.ToDouble(txtPrimaTerremoto.Value), 4);
                    objetoAnex["incluirValor"] = Convert.ToBoolean(uosIncluirMonto.Value);
                    objetoAnex["incluirPrima"] = Convert.ToBoolean(uosIncluirPrima1.Value);
                    objetoAnex["incluirPrima1"] = Convert.ToBoolean(uosIncluirPrima2.Value);
                    objetoAnex["estado"] = estado;
                    objetoAnex["primapactada"] = chkCalcularPrima.Checked;
                    objetoAnex["tasaPactada"] = Math.Round(Convert.ToDecimal(txtTasaPaquete.Value), 6);
                    objetoAnex["esPrimaMinima"] = ckbPrimaMinima.Checked;
                }

                // Both calculations run after the row is overwritten, so they work from the values
                // just saved.
                CalcularPrimas();
                CalculaRiesgo();

                DataRow[] anexo = this._dtObjetos.Select(string.Format("secuenciaItem = {0}", Secuencia));
                // CopyToDataTable throws on an empty source, so the annex grid is rebound only
                // when this sequence has rows.
                if (anexo.Length > 0)
                    this.gcAnexo.DataSource = anexo.CopyToDataTable();

                // When the accumulated policy has no items yet, the accumulated grid shows the
                // same annex rows.
                if (this.Poliza.PolizaAcumulada.SOL_SEGURO_ITEMS.Count == 0)
                    this.gcAcumulado.DataSource = anexo.CopyToDataTable();

                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["anexo"];
                // Resetting the minimum-premium check after saving means it has to be chosen again
                // for the next object.
                ckbPrimaMinima.Checked = false;
            }
            catch (Exception excepcion)
            {
                MessageBox.Show(excepcion.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //ANULA UN OBJETO (EXISTENTE O NO EN LA POLIZA) QUE EXISTE EN EL ANEXO Y SE ENCUENTRA ACUMULADO
        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Convert.ToInt32 turns a null value into 0. Any exception in this handler is
                // reported together with the prompt to choose an object.
                int objetoId = Convert.ToInt32(uceItems.Value);
                DataRow objetoAnex = _dtObjetos.Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId)).FirstOrDefault();
                if (objetoAnex != null)
                {
                    // The row is taken out of the table completely, not marked deleted, so
                    // AgregarObjeto has to be used to bring the object back.
                    _dtObjetos.Rows.Remove(objetoAnex);
                    DataRow[] anexo = _dtObjetos.Select(string.Format("secuenciaItem = {0}", Secuencia));

                    // The same empty-source guard as in ubtnModificar_Click applies before the
                    // annex grid is rebound.
                    if (anexo.Length > 0)
                        this.gcAnexo.DataSource = anexo.CopyToDataTable();

                    // The accumulated grid is rebound from ItemAcumulado's object list, not from
                    // the annex table.
                    this.gcAcumulado.DataSource = ItemAcumulado.SOL_SEGURO_ITEMS_OBJETOS.ToList();
                }

                CalculaRiesgo();

                // Accion is set before Notify is called, so the notification goes out with the
                // modify action.
                Poliza.Accion = Enumeradores.Acciones.Modificar;
                Poliza.Notify();
            }
            catch (Exception excepcion)
            {
                MessageBox.Show("Escoja el objeto a eliminar\n" + excepcion.Message, "Sistemas",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //ADICIONAR UN ANEXO -- ADICIONAR OBJETO --
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The id is read before validation. A null selection gives 0 here, and
                // ValidarObjeto decides whether the handler goes on.
                int objetoId = Convert.ToInt32(uceItems.Value);

                if (!ValidarObjeto()) return;

                // The state letter passed to AgregarObjeto follows the same mapping by kind as in
                // ubtnModificar_Click. Kinds not listed add nothing, but CalculaRiesgo still runs
                // below.
                switch (_tipoDocumento)
                {
                    case 1:
                    case 7:
                        AgregarObjeto(objetoId, "A");
                        break;
                    case 2:
                        AgregarObjeto(objetoId, "I");
                        break;
                    case 3:
                        // Kind 3 needs a second validation before the accumulated row is looked
                        // up.
                        if (!ValidarObjetoDevolucion()) return;
                        // This checks the accumulated policy data by item sequence and objetoId,
                        // as the change in ubtnModificar_Click does with the partial data. If no
                        // row matches, nothing is added and no message is shown.
                        DataRow[] objetosPoliza = Poliza.DatosAcumuladosDePoliza.Tables["ItemObjetos"].Select(string.Format("secuenciaItem = {0} AND objetoId = {1}", Secuencia, objetoId));
                        if (objetosPoliza.Length > 0) //--EXISTA CAMBIO
                        {
                            // For example, an accumulated amount of 800 with an entry of 800 and
                            // _signo of -1 gives 0, so the object is added with state "E". An
                            // entry of 300 gives 500 and state "R".
                            decimal nuevoMonto = Convert.ToDecimal(objetosPoliza[0]["valorAsegurado"]) + (Convert.ToDecimal(txtMontoAsegurado.Value) * _signo);
                            AgregarObjeto(objetoId, nuevoMonto == 0 ? "E" : "R");
                        }
                        break;
                    case 4:
                    case 8:
                        AgregarObjeto(objetoId, "E");
                        break;
                }

                CalculaRiesgo();

                // The handler is detached while the check is cleared, so resetting it does not run
                // chkCalcularPrima_CheckedChanged. It is reattached straight after so that user
                // clicks still reach it.
                chkCalcularPrima.CheckedChanged -= chkCalcularPrima_CheckedChanged;
                chkCalcularPrima.Checked = false;
                chkCalcularPrima.CheckedChanged += chkCalcularPrima_CheckedChanged;
                // The minimum-premium check is cleared with its handlers still attached, the same
                // reset done after a modification.
                ckbPrimaMinima.Checked = false;
            }
            catch (Exception excepcion)
            {
                MessageBox.Show("Registre correctamente la información\n" + excepcion.Message, "Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }

    #endregion
}
