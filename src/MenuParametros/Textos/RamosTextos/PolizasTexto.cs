/*
 * Maintains the rich-text templates stored per branch ("ramo"): a search window returns the chosen
 * branch to SetRamos, which loads its text row through the TraerFiltrado delegate into _dtTexto,
 * adding a blank row when none exists. Each explorer bar item is built on demand into a group box
 * holding an editor tied to one column of row 0. Edits flow back into that row through
 * uteTexto_ValueChanged. Save and delete send every row of _dtTexto, one at a time, as a one-row
 * DataSet through the Transaction delegate. The Estilo setter drives button and read-only state. A
 * branch must be loaded before any editor can appear.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Utilidad;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.RamosTextos
{
    /// <summary>
    /// Formulario de Parametros de Polizas
    /// </summary>
    public class PolizasTexto : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Se ejecuta cuando solicita transacciones transacciones
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        /// Se ejecuta cuando se solicita una grabacion a traves de un procedimiento almacenado
        /// </summary>
        public event TransactionHandler Transaction;


        /// <summary>
        /// Cache of the group boxes built by CargarUserControl, keyed by explorer bar item key.
        /// SetRamos and metLimpiarFormaBase first take the boxes off panel1 and then replace this
        /// with an empty dictionary, so every editor is rebuilt from the newly loaded row.
        /// </summary>
        private Dictionary<string, Control> _userControls= new Dictionary<string, Control>();
        /// <summary>
        /// Company code taken from the connection information. It is passed to the branch search,
        /// to the text load procedure, and used as a column default in the transaction table and in
        /// a newly created blank row.
        /// </summary>
        private readonly string _ciaId;
        /// <summary>
        /// Branch office code from the same source. It is used in the same three places as _ciaId.
        /// </summary>
        private readonly long _sucursal;

        /// <summary>
        /// Designer container holding imageList1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Working table for the loaded branch. Only Rows[0] is bound to the editors, but save and
        /// delete loop over every row. The constructor sets it to an empty table, so
        /// CargarUserControl does nothing until SetRamos replaces it.
        /// </summary>
        private DataTable _dtTexto;

        /// <summary>
        /// Key of the group box currently shown in panel1. It is null until the first item is
        /// loaded and is used to hide the previous box when the item changes.
        /// </summary>
        private string _selectedUserControl;

        /// <summary>
        /// Maneja el estado de los botones principales del sistema
        /// </summary>
        private Enumeradores.EstadosBotones _estilo;

        /// <summary>
        /// Maneja el estado de los botones principales del sistema
        /// </summary>
        public Enumeradores.EstadosBotones Estilo
        {
            get
            {
                return this._estilo;
            }

            set
            {
                // Assigning the state always reapplies button and read-only settings immediately
                // through CambiarEstilo.
                this._estilo = value;
                this.CambiarEstilo();
            }
        }

        #region Variables Globales

        /// <summary>
        /// Each editor field stays null until its item is opened for the first time, which is why
        /// DesHabilitarTexto checks each one. The fields are not reset when the cache is cleared.
        /// Each keeps pointing at the last editor built for its key until that key is built again.
        /// </summary>
        private UIControles.UcTextEditor2 _uteRiesgoAsegurado;
        private UIControles.UcTextEditor2 _uteTexto1;
        private UIControles.UcTextEditor2 _uteTexto2;
        private UIControles.UcTextEditor2 _uteTexto3;
        private UIControles.UcTextEditor2 _uteTexto4;
        private UIControles.UcTextEditor2 _uteTexto5;
        private UIControles.UcTextEditor2 _uteTexto6;
        private UIControles.UcTextEditor2 _uteTexto7;

        #endregion


        #region metodos privados

        /// <summary>
        /// Cambia el estilo al los botones superiores
        /// </summary>
        private void CambiarEstilo()
        {
            // Maps the current state to editor read-only mode and an eight-flag button pattern in
            // the base form. Buscar and every state without its own case (Limpiar included) leave
            // the editors read-only. Only Modificar makes them editable.
            switch (this._estilo)
            {
                case Enumeradores.EstadosBotones.Buscar:
                    this.DesHabilitarTexto(true);
                    this.BloquearBotones(true, true, false, true, false, true, true, false);
                    break;
                case Enumeradores.EstadosBotones.Modificar:
                    this.DesHabilitarTexto(false);
                    this.BloquearBotones(true, false, false, true, true, false, true, false);
                    break;
                default:
                    this.DesHabilitarTexto(true);
                    this.BloquearBotones(true, true, true, false, true, true, true, false);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// A band value of true makes every editor built so far read-only, and false makes them
        /// editable. Editors not yet created are skipped. They start editable, but
        /// CargarUserControl ends with CambiarEstilo, which brings them into line with the current
        /// state.
        /// </summary>
        private void DesHabilitarTexto(bool band)
        {
            if(_uteRiesgoAsegurado != null) _uteRiesgoAsegurado.ReadOnly = band;
            if (_uteTexto1 != null) _uteTexto1.ReadOnly = band;
            if (_uteTexto2 != null) _uteTexto2.ReadOnly = band;
            if (_uteTexto3 != null) _uteTexto3.ReadOnly = band;
            if (_uteTexto4 != null) _uteTexto4.ReadOnly = band;
            if (_uteTexto5 != null) _uteTexto5.ReadOnly = band;
            if (_uteTexto6 != null) _uteTexto6.ReadOnly = band;
            if (_uteTexto7 != null) _uteTexto7.ReadOnly = band;
        }

        /// <summary>
        /// Se ejecuta cuando se cambia de seccion (Grupo)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uebMain_SelectedGroupChanged(object sender, GroupEventArgs e)
        {
            //Seleccionamos el primer boton visible del grupo seleccionado
            foreach (var t in e.Group.Items.Cast<UltraExplorerBarItem>().Where(t => t.Visible))
            {
                // Activating the item raises ActiveItemChanged, which loads its editor. The break
                // stops after the first visible item, so hidden items such as "VistaPrevia" are
                // never auto-selected.
                t.Active = true;
                break;
            }
        }


        /// <summary>
        /// Se ejecuta cuando el item activo del explore bar cambia de estado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uebMain_ActiveItemChanged(object sender, ItemEventArgs e)
        {
            try
            {
                // The wait cursor covers the possibly slow first build of an editor. Any exception
                // from CargarUserControl ends here as a warning box, and the finally block always
                // restores the cursor.
                Cursor.Current = Cursors.WaitCursor;
                this.CargarUserControl(e.Item.Key);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the editor for a key on first use, then shows it and hides the previously shown
        /// one. It returns silently when no table or no rows are loaded, so clicking items before a
        /// branch is chosen has no effect. Each known key creates a UcTextEditor2 filled from the
        /// matching column of row 0. The editor is wrapped in a bold-captioned UltraGroupBox and
        /// cached under the key.
        /// </summary>
        private void CargarUserControl(string key)
        {
            try
            {
                if (_dtTexto == null) return;
                if (_dtTexto.Rows.Count == 0) return;
                if (!this._userControls.ContainsKey(key))
                {
                    // One bold appearance object is shared by whichever group box this call
                    // creates.
                    var appearance = new Infragistics.Win.Appearance();
                    appearance.FontData.BoldAsString = "True";

                    // Every editor binds to the first row only. SetRamos guarantees at least one
                    // row by adding a blank one when the load returns none.
                    var row = _dtTexto.Rows[0];
                    switch (key)
                    {
                        case "Riesgo Asegurado":
                            // The 1499-character limit keeps typed text within the 1500 MaxLength
                            // that DataTabletransaccion gives the riesgoAsegurado column. The
                            // other editors use int.MaxValue.
                            var ucRiesgo = new UIControles.UcTextEditor2()
                            {
                                Name = "RiesgoAsegurado",
                                MaxLength = 1499,
                                ReadOnly = false,
                                Estilos = UIControles.UcTextEditorStyles.VistaPrevia,
                                Rtf = row != null ? Common.Common.DBNullToNull(row["riesgoAsegurado"]) as string : "",
                                Dock = DockStyle.Fill
                            };
                            this._uteRiesgoAsegurado = ucRiesgo;
                            // TextChanged writes every edit back into row 0. VistaPrevia opens the
                            // predefined-texts dialog for this editor.
                            this._uteRiesgoAsegurado.TextChanged += uteTexto_ValueChanged;
                            this._uteRiesgoAsegurado.VistaPrevia += uteTexto_VistaPrevia;

                            // The collection initializer adds the editor as the box's only child.
                            // Its Fill dock makes it occupy the whole box.
                            var grpbox = new UltraGroupBox()
                            {
                                Appearance = appearance,
                                Text = "Riesgo Asegurado (Plantilla)",
                                
                                Controls =
                                {
                                    this._uteRiesgoAsegurado
                                }
                            };

                            this._userControls.Add(key, grpbox);
                            break;
                        // Same pattern as the previous case. The editor Name must equal the case
                        // label in uteTexto_ValueChanged, because that Name is how edits are
                        // routed to the texto1 column.
                        case "Texto1":
                            var ucTexto = new UIControles.UcTextEditor2()
                            {
                                Name = "Texto1",
                                MaxLength = int.MaxValue,
                                ReadOnly = false,
                                Estilos = UIControles.UcTextEditorStyles.VistaPrevia,
                                Dock = DockStyle.Fill,
                                Rtf = row != null ? Common.Common.DBNullToNull(row["texto1"]) as string : ""
                            };
                            this._uteTexto1 = ucTexto;
                            this._uteTexto1.TextChanged += uteTexto_ValueChanged;
                            this._uteTexto1.VistaPrevia += uteTexto_VistaPrevia;

                            var grpbox1 = new UltraGroupBox()
                            {
                                Appearance = appearance,
                                Text = "Información para Items (Platilla)",
                                Controls =
                                {
                                    this._uteTexto1
                                }
                            };

                            this._userControls.Add(key, grpbox1);

                            break;
                        case "Texto2":
                            var ucTexto2 = new UIControles.UcTextEditor2()
                            {
                                Name = "Texto2",
                                MaxLength = int.MaxValue,
                                ReadOnly = false,
                                Estilos = UIControles.UcTextEditorStyles.VistaPrevia,
                                Dock = DockStyle.Fill,
                                Rtf = row != null ? Common.Common.DBNullToNull(row["texto2"]) as string : ""
                            };
                            this._uteTexto2 = ucTexto2;
                            this._uteTexto2.TextChanged += uteTexto_ValueChanged;
                            this._uteTexto2.VistaPrevia += uteTexto_VistaPrevia;

                            var grpbox2 = new UltraGroupBox()
                            {
                                Appearance = appearance,
                                Text = "Información para Coberturas Básicas (Platilla)",
                                Controls =
                                {
                                    this._uteTexto2
                                }
                            };

                            this._userControls.Add(key, grpbox2);
                            break;


                        case "Texto3":
                            var ucTexto3 = new UIControles.UcTextEditor2()
                            {
                                Name = "Texto3",
                                MaxLength = int.MaxValue,
                                ReadOnly = false,
                                Estilos = UIControles.UcTextEditorStyles.VistaPrevia,
                                Dock = DockStyle.Fill,
                                Rtf = row != null ? Common.Common.DBNullToNull(row["texto3"]) as string : ""
                            };
                            this._uteTexto3 = ucTexto3;
                            this._uteTexto3.TextChanged += uteTexto_ValueChanged;
                            this._uteTexto3.VistaPrevia += uteTexto_VistaPrevia;

                            var grpbox3 = new UltraGroupBox()
                            {
                                Appearance = appearance,
                                Text = "Información para Coberturas Adicionales (Platilla)",
                                Controls =
                                {
                                    this._uteTexto3
                                }
                            };

                            this._userControls.Add(key, grpbox3);
                            break;
                        case "Texto4":
                            var ucTexto4 = new UIControles.UcTextEditor2()
                            {
                                Name = "Texto4",
                                MaxLength = int.MaxValue,
                                ReadOnly = false,
                                Estilos = UIControles.UcTextEditorStyles.VistaPrevia,
                                Dock = DockStyle.Fill,
                                Rtf = row != null ? Common.Common.DBNullToNull(row["texto4"]) as string : ""
                            };
                            this._uteTexto4 = ucTexto4;
                            this._uteTexto4.TextChanged += uteTexto_ValueChanged;
                            this._uteTexto4.VistaPrevia += uteTexto_VistaPrevia;

                            var grpbox4 = new UltraGroupBox()
                            {
                                Appearance = appearance,
                                Text = "Información para Cláusulas (Platilla)",
                                Controls =
                                {
                                    this._uteTexto4
                                }
                            };

                            this._userControls.Add(key, grpbox4);
                            break;

                        case "Texto5":
                            var ucTexto5 = new UIControles.UcTextEditor2()
                            {
                                Name = "Texto5",
                                MaxLength = int.MaxValue,
                                ReadOnly = false,
                                Estilos = UIControles.UcTextEditorStyles.VistaPrevia,
                                Dock = DockStyle.Fill,
                                Rtf = row != null ? Common.Common.DBNullToNull(row["texto5"]) as string : ""
                            };
                            this._uteTexto5 = ucTexto5;
                            this._uteTexto5.TextChanged += uteTexto_ValueChanged;
                            this._uteTexto5.VistaPrevia += uteTexto_VistaPrevia;
                            var grpbox5 = new UltraGroupBox()
                            {
                                Appearance = appearance,
                                Text = "Información para Deducibles (Platilla)",
                                Controls =
                                {
                                    this._uteTexto5
                                }
                            };

                            this._userControls.Add(key, grpbox5);
                            break;
                        case "Texto6":
                            var ucTexto6 = new UIControles.UcTextEditor2()
                            {
                                Name = "Texto6",
                                MaxLength = int.MaxValue,
                                ReadOnly = false,
                                Estilos = UIControles.UcTextEditorStyles.VistaPrevia,
                                Dock = DockStyle.Fill,
                                Rtf = row != null ? Common.Common.DBNullToNull(row["texto6"]) as string : ""
                            };
                            this._uteTexto6 = ucTexto6;
                            this._uteTexto6.TextChanged += uteTexto_ValueChanged;
                            this._uteTexto6.VistaPrevia += uteTexto_VistaPrevia;

                            var grpbox6 = new UltraGroupBox()
                            {
                                Appearance = appearance,
                                Text = "Información para Exclusiones (Platilla)",
                                Controls =
                                {
                                    this._uteTexto6
                                }
                            };

                            this._userControls.Add(key, grpbox6);
                            break;
                        case "Texto7":
                            var ucTexto7 = new UIControles.UcTextEditor2()
                            {
                                Name = "Texto7",
                                MaxLength = int.MaxValue,
                                ReadOnly = false,
                                Estilos = UIControles.UcTextEditorStyles.VistaPrevia,
                                Dock = DockStyle.Fill,
                                Rtf = row != null ? Common.Common.DBNullToNull(row["texto7"]) as string : ""
                            };
                            this._uteTexto7 = ucTexto7;
                            this._uteTexto7.TextChanged += uteTexto_ValueChanged;
                            this._uteTexto7.VistaPrevia += uteTexto_VistaPrevia;
                            var grpbox7 = new UltraGroupBox()
                            {
                                Appearance = appearance,
                                Text = "Información para Plan de Pagos (Platilla)",
                                Controls =
                                {
                                    this._uteTexto7
                                }
                            };

                            this._userControls.Add(key, grpbox7);
                            break;
                    }

                    // Adds the new box to panel1 with Fill dock. Moving uebMain to the last index
                    // makes WinForms dock it first, so it keeps its left strip and the box fills
                    // the remaining space instead of covering the bar.
                    this.panel1.Controls.Add(this._userControls[key]);
                    this._userControls[key].Dock = DockStyle.Fill;
                    this.uebMain.Parent.Controls.SetChildIndex(this.uebMain, this.uebMain.Parent.Controls.Count - 1);
                }

                // Visibility only changes when a different item is selected. Re-selecting the
                // current key just reapplies the style.
                if (this._selectedUserControl != key)
                {
                    // ContainsKey compares against control names, and the group boxes are created
                    // without a Name.
                    if (!this.panel1.Controls.ContainsKey(key))
                    {
                        this.panel1.Controls.Add(this._userControls[key]);
                        this._userControls[key].Dock = DockStyle.Fill;
                        this.uebMain.Parent.Controls.SetChildIndex(this.uebMain, this.uebMain.Parent.Controls.Count - 1);
                    }

                    // The new box is shown before the old one is hidden. The previous key is
                    // checked both in the cache and for null, because the cache may have been
                    // replaced since it was recorded.
                    this._userControls[key].Visible = true;

                    if (!string.IsNullOrEmpty(this._selectedUserControl))
                        if (this._userControls.ContainsKey(this._selectedUserControl))
                            if (this._userControls[this._selectedUserControl] != null)
                                this._userControls[this._selectedUserControl].Visible = false;
                    this._selectedUserControl = key;
                }
                // Newly built editors are created with ReadOnly false, so the current state is
                // reapplied here to lock them when it is not Modificar.
                this.CambiarEstilo();
            }
            catch (Exception sy)
            {

                // Only the message is carried over into a new Exception. The original type and
                // stack are dropped, and the caller shows the message.
                throw new Exception(sy.Message);
            }
        }

        //Estilo del FormaBase
        public override void metNuevoFormaBase()
        {
        }

        /// <summary>
        /// Switches to Modificar, which unlocks every built editor for editing.
        /// </summary>
        public override void metModificarFormaBase()
        {
            this.Estilo = Enumeradores.EstadosBotones.Modificar;

            this.CambiarEstilo();
        }

        /// <summary>
        /// For each row of _dtTexto, builds a fresh one-row table in mode "A", copies all twelve
        /// data columns, and raises Transaction with it inside a DataSet named "Base". With no rows
        /// the loop sends nothing, but the success message and form reset still run. int.Parse
        /// throws when txtIdRamo is empty, which the catch reports.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                foreach (DataRow row in _dtTexto.Rows)
                {
                    DataSet dstransaccion = new DataSet("Base");
                    DataTable dt_tabla_trans = DataTabletransaccion(_ciaId, _sucursal, int.Parse(txtIdRamo.Text));
                    DataRow rw_nuevo = dt_tabla_trans.NewRow();

                    rw_nuevo["modo"] = "A";
                    rw_nuevo["ciaId"] = row["ciaId"];
                    rw_nuevo["sucursal"] = row["sucursal"];
                    rw_nuevo["ramo"] = row["ramo"];
                    rw_nuevo["riesgoAsegurado"] = row["riesgoAsegurado"];
                    rw_nuevo["texto1"] = row["texto1"];
                    rw_nuevo["texto2"] = row["texto2"];
                    rw_nuevo["texto3"] = row["texto3"];
                    rw_nuevo["texto4"] = row["texto4"];
                    rw_nuevo["texto5"] = row["texto5"];
                    rw_nuevo["texto6"] = row["texto6"];
                    rw_nuevo["texto7"] = row["texto7"];
                    dt_tabla_trans.Rows.Add(rw_nuevo);
                    dstransaccion.Tables.Add(dt_tabla_trans);
                    if (this.Transaction != null) this.Transaction(dstransaccion);
                }
                MessageBox.Show("Registro Actualizado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // After a successful save the form is reset, so the branch has to be searched
                // again before further edits.
                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                // Errors from parsing, the MaxLength check on riesgoAsegurado, or the Transaction
                // handler are shown as a warning, and the form keeps its data.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
            }
        }

        /// <summary>
        /// Same flow as metGuardarFormaBase but in mode "E", preceded by a Yes/No confirmation.
        /// Answering No returns before anything is sent.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            if (MessageBox.Show("¿Seguro de eliminar el registro?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;
            try
            {
                foreach (DataRow row in _dtTexto.Rows)
                {
                    DataSet dstransaccion = new DataSet("Base");
                    DataTable dt_tabla_trans = DataTabletransaccion(_ciaId, _sucursal, int.Parse(txtIdRamo.Text));
                    DataRow rw_nuevo = dt_tabla_trans.NewRow();

                    rw_nuevo["modo"] = "E";
                    rw_nuevo["ciaId"] = row["ciaId"];
                    rw_nuevo["sucursal"] = row["sucursal"];
                    rw_nuevo["ramo"] = row["ramo"];
                    rw_nuevo["riesgoAsegurado"] = row["riesgoAsegurado"];
                    rw_nuevo["texto1"] = row["texto1"];
                    rw_nuevo["texto2"] = row["texto2"];
                    rw_nuevo["texto3"] = row["texto3"];
                    rw_nuevo["texto4"] = row["texto4"];
                    rw_nuevo["texto5"] = row["texto5"];
                    rw_nuevo["texto6"] = row["texto6"];
                    rw_nuevo["texto7"] = row["texto7"];
                    dt_tabla_trans.Rows.Add(rw_nuevo);
                    dstransaccion.Tables.Add(dt_tabla_trans);
                    if (this.Transaction != null) this.Transaction(dstransaccion);
                }
                MessageBox.Show("Registro Eliminado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
            }
        }
        /// <summary>
        /// Resets the form to Limpiar. It clears both branch boxes and the rows of _dtTexto (its
        /// columns stay), takes every group box off panel1, and empties the cache so the next
        /// branch rebuilds its editors.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            txtIdRamo.Text = String.Empty;
            txtRamos.Text = string.Empty;
            if (_dtTexto != null)
                _dtTexto.Rows.Clear();
            // ToList takes a snapshot first, because removing controls while enumerating
            // panel1.Controls would change the collection being iterated.
            foreach (var ucRemove in this.panel1.Controls.OfType<UltraGroupBox>().ToList())
            {
                this.panel1.Controls.Remove(ucRemove);
            }
            _userControls = new Dictionary<string, Control>();
            Estilo = Enumeradores.EstadosBotones.Limpiar;
            CambiarEstilo();
        }
        /// <summary>
        /// Opens the shared search window as an MDI child docked at the bottom. It runs procedure
        /// SOL_SEGURO_RAMOS_C_TODO with the seven parameters below and sends the chosen row back to
        /// SetRamos through Exportar. A maximized form is first returned to normal size so the
        /// docked search window stays visible.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                Common_UI.Busqueda.SegurosBusqueda sb = new Common_UI.Busqueda.SegurosBusqueda(this) { MdiParent = this.MdiParent, Dock = DockStyle.Bottom };
                if (this.WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;
                // The delegate is copied to a local before the null check. With no Transaction
                // handler, the search window's Buscar event is left without a subscriber.
                TransactionHandler th = this.Transaction;
                if (th != null)
                    sb.Buscar += th;

                sb.Exportar += this.SetRamos;
                sb.Procedimiento = "SOL_SEGURO_RAMOS_C_TODO";
                sb.NumeroColumnaCampoConsulta = 0;
                // Columns 0 and 1 of the result are given to the search window as the consulted
                // field and value columns.
                sb.NumeroColumnaValorConsulta = 1;
                object[] objs = new object[] { _ciaId, _sucursal, null, null, null, null, "A" };
                sb.DatosBusqueda = objs;
                //Propiedades para dar estilo a la grilla que usa para busqueda
                sb.sp_bus.InitializeLayout += sp_bus_InitializeLayout;

                sb.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Formats band 0 of the search grid: hides the company and branch columns, sets captions
        /// and widens titulo, then auto-fits all columns. Each column is looked up by name, so a
        /// result set missing any of them makes this handler throw.
        /// </summary>
        void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection Columns = band.Columns;
            //Ocultar Columnas
            Columns["ciaId"].Hidden = true;
            Columns["sucursal"].Hidden = true;

            //Nombre y Tamaño de Columnas
            Columns["id"].Header.Caption = "Id";
            Columns["titulo"].Header.Caption = "TiTulo";
            Columns["titulo"].Width = 200;
            
            Columns["codigo"].Header.Caption = "Codigo";
            Columns["grupo"].Header.Caption = "Grupo";
            Columns["tipo1"].Header.Caption = "Tipo1";
            Columns["tipo2"].Header.Caption = "Tipo2";
            Columns["tipo3"].Header.Caption = "Tipo3";
            Columns["codigoSuper"].Header.Caption = "Cogido / Super";
            //Ajustar Ancho Columnas
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Printing has no behavior on this form.
        /// </summary>
        public override void metImprimirFormaBase()
        {

        }

        /// <summary>
        /// Copies the edited editor back into row 0. The control Name selects the column. When the
        /// editor's plain text (Texto) is empty or whitespace, the column becomes DBNull; otherwise
        /// it stores the Rtf markup. For example, an editor containing only spaces saves DBNull,
        /// not an empty RTF document. The status bar message is cleared on every change.
        /// </summary>
        private void uteTexto_ValueChanged(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            mensaje("");
            if (ctrl == null) return;
            // Editors only exist after SetRamos has ensured a row, so row 0 is present whenever
            // this handler runs.
            var row = _dtTexto.Rows[0];
            switch (ctrl.Name)
            {
                case "RiesgoAsegurado":
                    if (string.IsNullOrEmpty(_uteRiesgoAsegurado.Texto.Trim())) 
                        row["riesgoAsegurado"] = DBNull.Value;
                    else
                    {
                        try
                        {
                            // If assigning the markup throws, the catch puts the stored value back
                            // into the editor and shows the exception message in the status bar.
                            // Convert.ToString turns a DBNull value into an empty string.
                            row["riesgoAsegurado"] = _uteRiesgoAsegurado.Rtf;
                        }
                        catch (Exception exception)
                        {
                            _uteRiesgoAsegurado.Rtf = Convert.ToString(row["riesgoAsegurado"]);
                            mensaje(exception.Message);
                        }
                    }
                    break;
                case "Texto1":
                    if (string.IsNullOrEmpty(_uteTexto1.Texto.Trim())) row["texto1"] = System.DBNull.Value;
                    else row["texto1"] = _uteTexto1.Rtf;
                    break;
                case "Texto2":
                    if (string.IsNullOrEmpty(_uteTexto2.Texto.Trim())) row["texto2"] = System.DBNull.Value;
                    else row["texto2"] = _uteTexto2.Rtf;
                    break;
                case "Texto3":
                    if (string.IsNullOrEmpty(_uteTexto3.Texto.Trim())) row["texto3"] = System.DBNull.Value;
                    else row["texto3"] = _uteTexto3.Rtf;
                    break;
                case "Texto4":
                    if (string.IsNullOrEmpty(_uteTexto4.Texto.Trim())) row["texto4"] = System.DBNull.Value;
                    else row["texto4"] = _uteTexto4.Rtf;
                    break;
                case "Texto5":
                    if (string.IsNullOrEmpty(_uteTexto5.Texto.Trim())) row["texto5"] = System.DBNull.Value;
                    else row["texto5"] = _uteTexto5.Rtf;
                    break;
                case "Texto6":
                    if (string.IsNullOrEmpty(_uteTexto6.Texto.Trim())) row["texto6"] = System.DBNull.Value;
                    else row["texto6"] = _uteTexto6.Rtf;
                    break;
                case "Texto7":
                    if (string.IsNullOrEmpty(_uteTexto7.Texto.Trim())) row["texto7"] = System.DBNull.Value;
                    else row["texto7"] = _uteTexto7.Rtf;
                    break;
            }
        }

        /// <summary>
        /// Opens the predefined-texts dialog modally for the editor that raised the event. The
        /// dialog receives the TraerFiltrado delegate.
        /// </summary>
        private void uteTexto_VistaPrevia(UIControles.UcTextEditor2 ucTextEditor)
        {
            Emision.DlgTextosPredefinidos dlgTextosPredefinidos = new Emision.DlgTextosPredefinidos(
                ucTextEditor, TraerFiltrado);
            dlgTextosPredefinidos.ShowDialog();
        }

        /// <summary>
        /// Builds the empty one-row schema sent through Transaction. The table name matches the
        /// procedure used to load the texts. Defaults cover mode, company, branch and branch id,
        /// but save and delete overwrite every column with values copied from the loaded row, so
        /// DBNull texts stay DBNull.
        /// </summary>
        private DataTable DataTabletransaccion(string ciaId, long sucursal, int ramo)
        {
            DataTable dt = new DataTable("SOL_SEGURO_RAMOS_TEXTOS_CAME");

            var dcmodo = dt.Columns.Add("modo", typeof(string));
            // "C" is only the default. Save sets "A" and delete sets "E" on every row they send.
            dcmodo.DefaultValue = "C";
            var dcciaid = dt.Columns.Add("ciaId", typeof(string));
            dcciaid.DefaultValue = ciaId;
            var dcsucursal = dt.Columns.Add("sucursal", typeof(long));
            dcsucursal.DefaultValue = sucursal;
            var dcramo = dt.Columns.Add("ramo", typeof(int));
            dcramo.DefaultValue = ramo;
            var dcriesgoasegurado = dt.Columns.Add("riesgoAsegurado", typeof(string));
            // A riesgoAsegurado value longer than 1500 characters makes the assignment in save or
            // delete throw, which their catch reports as a warning.
            dcriesgoasegurado.MaxLength = 1500;
            var dctexto1 = dt.Columns.Add("texto1", typeof(string));
            dctexto1.DefaultValue = "";
            var dctexto2 = dt.Columns.Add("texto2", typeof(string));
            dctexto2.DefaultValue = "";
            var dctexto3 = dt.Columns.Add("texto3", typeof(string));
            dctexto3.DefaultValue = "";
            var dctexto4 = dt.Columns.Add("texto4", typeof(string));
            dctexto4.DefaultValue = "";
            var dctexto5 = dt.Columns.Add("texto5", typeof(string));
            dctexto5.DefaultValue = "";
            var dctexto6 = dt.Columns.Add("texto6", typeof(string));
            dctexto6.DefaultValue = "";
            var dctexto7 = dt.Columns.Add("texto7", typeof(string));
            dctexto7.DefaultValue = "";

            return dt;
        }

        /// <summary>
        /// Recibe el DataSet de la clase de cosulta (Proveedor => Clase => FormaBase)
        /// </summary>
        /// <param name="dsramos">resultado del DS</param>
        private void SetRamos(DataSet dsramos)
        {
            try
            {
                DataTable dt = dsramos.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtRamos.Text = dt.Rows[0]["titulo"].ToString();
                    txtRamos.Tag = dt.Rows[0]["id"].ToString();
                    txtIdRamo.Text = txtRamos.Tag.ToString();
                    Traer_FiltradoHandler filtrado = this.TraerFiltrado;
                    if (filtrado == null) return;
                    DataSet ds = filtrado("SOL_SEGURO_RAMOS_TEXTOS_CAME",
                        "C", _ciaId, _sucursal, int.Parse(txtRamos.Tag.ToString()));
                    _dtTexto = ds.Tables[0];
                    // When the branch has no texts yet, a blank row is added with company, branch
                    // and branch id defaults, so the editors have a row to bind to. Saving then
                    // sends that row in mode "A".
                    if (_dtTexto.Rows.Count == 0)
                    {
                        _dtTexto.Columns["ciaId"].DefaultValue = _ciaId;
                        _dtTexto.Columns["sucursal"].DefaultValue = _sucursal;
                        _dtTexto.Columns["ramo"].DefaultValue = txtIdRamo.Text;
                        DataRow row = _dtTexto.NewRow();
                        _dtTexto.Rows.Add(row);
                    }
                    // Editors built for the previous branch are dropped so the current item is
                    // rebuilt from the new row.
                    foreach (var ucRemove in this.panel1.Controls.OfType<UltraGroupBox>().ToList())
                    {
                        this.panel1.Controls.Remove(ucRemove);
                    }
                    _userControls = new Dictionary<string, Control>();

                    // Re-runs the active item handler by hand, since the active item itself has
                    // not changed, to show its editor for the new branch.
                    if (this.uebMain.ActiveItem != null) this.uebMain_ActiveItemChanged(this.uebMain.ActiveItem, new ItemEventArgs(this.uebMain.ActiveItem));
                    // The Estilo assignment that follows reapplies the Buscar pattern, which is
                    // the state left in place.
                    this.BloquearBotones(true, true, true, false, true, true, true, false);
                    this.Estilo = Enumeradores.EstadosBotones.Buscar;
                    this.CambiarEstilo();
                }
                else
                {
                    MessageBox.Show("Seleccione un registro valido");
                }
            }
            catch (Exception ex)
            {
                // SetRamos runs as the search window's Exportar handler, so this exception goes
                // back to whatever raised that event.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Assigning the events from inside the class sets their handlers to the delegates from
        /// connectionInformation. The empty _dtTexto keeps CargarUserControl idle until a branch is
        /// loaded.
        /// </summary>
        public PolizasTexto(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            _dtTexto = new DataTable();
            TraerFiltrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
            _ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
        }

        /// <summary>
        /// Skipped in the designer. At run time the form starts in Limpiar, with editors locked and
        /// no branch loaded.
        /// </summary>
        private void PolizasTexto_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            
            this.Estilo = Enumeradores.EstadosBotones.Limpiar;
            this.CambiarEstilo();
        }

        #region codigo generado por el componente

        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        /// <summary>
        /// Hosts uebMain docked left and the editor group boxes docked Fill. CargarUserControl
        /// keeps uebMain at the last index so their docking does not overlap.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar uebMain;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl18;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl19;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl20;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl21;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl22;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl23;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl24;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl25;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl26;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl28;
        private System.Windows.Forms.GroupBox gboxRamos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Shows the branch title and holds its id in Tag, which SetRamos parses for the load call.
        /// </summary>
        private System.Windows.Forms.TextBox txtRamos;
        /// <summary>
        /// Holds the branch id as text. Save and delete parse it with int.Parse, so it must hold a
        /// number when they run.
        /// </summary>
        private System.Windows.Forms.TextBox txtIdRamo;

        //Inicia el Método del componente
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem19 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem20 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem21 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem22 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem23 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem24 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem25 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem28 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem29 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem30 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolizasTexto));
            this.ultraTabPageControl25 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl26 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl28 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl22 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl18 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl19 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl21 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl23 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl24 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.uebMain = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gboxRamos = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtIdRamo = new System.Windows.Forms.TextBox();
            this.txtRamos = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uebMain)).BeginInit();
            this.panel1.SuspendLayout();
            this.gboxRamos.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.HideToolbars = true;
            this.utbm_menu.ImageListSmall = this.imageList1;
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 420);
            this.stb_mensages.Size = new System.Drawing.Size(854, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 420);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(854, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 420);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(854, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 420);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(854, 0);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.tableLayoutPanel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(854, 420);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 402);
            this.progressBar.Size = new System.Drawing.Size(854, 18);
            // 
            // ultraTabPageControl25
            // 
            this.ultraTabPageControl25.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl25.Name = "ultraTabPageControl25";
            this.ultraTabPageControl25.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl25.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl26
            // 
            this.ultraTabPageControl26.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl26.Name = "ultraTabPageControl26";
            this.ultraTabPageControl26.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl26.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl28
            // 
            this.ultraTabPageControl28.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl28.Name = "ultraTabPageControl28";
            this.ultraTabPageControl28.Size = new System.Drawing.Size(375, 283);
            // 
            // ultraTabPageControl22
            // 
            this.ultraTabPageControl22.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl22.Name = "ultraTabPageControl22";
            this.ultraTabPageControl22.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl22.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl8.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl17
            // 
            this.ultraTabPageControl17.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            this.ultraTabPageControl17.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl17.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl18
            // 
            this.ultraTabPageControl18.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl18.Name = "ultraTabPageControl18";
            this.ultraTabPageControl18.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl18.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl19
            // 
            this.ultraTabPageControl19.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl19.Name = "ultraTabPageControl19";
            this.ultraTabPageControl19.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl19.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl20
            // 
            this.ultraTabPageControl20.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl20.Name = "ultraTabPageControl20";
            this.ultraTabPageControl20.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl20.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl21
            // 
            this.ultraTabPageControl21.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl21.Name = "ultraTabPageControl21";
            this.ultraTabPageControl21.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl21.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl23
            // 
            this.ultraTabPageControl23.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl23.Name = "ultraTabPageControl23";
            this.ultraTabPageControl23.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl23.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl12.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl13.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl14.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl9.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl10.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl7.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl11.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl15.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl2.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl4.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl5.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl6.Size = new System.Drawing.Size(569, 419);
            // 
            // ultraTabPageControl24
            // 
            this.ultraTabPageControl24.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl24.Name = "ultraTabPageControl24";
            this.ultraTabPageControl24.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl24.Size = new System.Drawing.Size(569, 331);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl3.Size = new System.Drawing.Size(572, 356);
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.ultraExplorerBarContainerControl1.Size = new System.Drawing.Size(200, 100);
            this.ultraExplorerBarContainerControl1.TabIndex = 0;
            // 
            // uebMain
            // 
            this.uebMain.AcceptsFocus = Infragistics.Win.DefaultableBoolean.True;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            this.uebMain.Appearance = appearance19;
            this.uebMain.Dock = System.Windows.Forms.DockStyle.Left;
            ultraExplorerBarItem19.Key = "VistaPrevia";
            ultraExplorerBarItem19.Text = "Vista Previa";
            ultraExplorerBarItem19.Visible = false;
            ultraExplorerBarItem20.Key = "Riesgo Asegurado";
            ultraExplorerBarItem20.Text = "Frente Caratula  (5 líneas)";
            ultraExplorerBarItem21.Key = "Estimado Anual";
            ultraExplorerBarItem21.Text = "Estimado Anual";
            ultraExplorerBarItem21.Visible = false;
            ultraExplorerBarItem22.Key = "Texto1";
            ultraExplorerBarItem22.Text = "Texto Items";
            ultraExplorerBarItem23.Key = "Texto2";
            ultraExplorerBarItem23.Text = "Texto Coberturas Básicas";
            ultraExplorerBarItem24.Key = "Texto3";
            ultraExplorerBarItem24.Text = "Texto Coberturas Adicionales";
            ultraExplorerBarItem25.Key = "Texto4";
            ultraExplorerBarItem25.Text = "Texto Clausulas";
            ultraExplorerBarItem28.Key = "Texto5";
            ultraExplorerBarItem28.Text = "Texto Deducibles";
            ultraExplorerBarItem29.Key = "Texto6";
            ultraExplorerBarItem29.Text = "Texto Exclusiones";
            ultraExplorerBarItem30.Key = "Texto7";
            ultraExplorerBarItem30.Text = "Texto Plan de Pagos";
            ultraExplorerBarGroup3.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem19,
            ultraExplorerBarItem20,
            ultraExplorerBarItem21,
            ultraExplorerBarItem22,
            ultraExplorerBarItem23,
            ultraExplorerBarItem24,
            ultraExplorerBarItem25,
            ultraExplorerBarItem28,
            ultraExplorerBarItem29,
            ultraExplorerBarItem30});
            ultraExplorerBarGroup3.Key = "Condiciones";
            ultraExplorerBarGroup3.Text = "Condiciones Particulares";
            this.uebMain.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup3});
            appearance20.FontData.BoldAsString = "True";
            this.uebMain.GroupSettings.AppearancesLarge.NavigationPaneHeaderAppearance = appearance20;
            appearance21.FontData.BoldAsString = "True";
            this.uebMain.GroupSettings.AppearancesLarge.SelectedHeaderAppearance = appearance21;
            this.uebMain.ImageSizeLarge = new System.Drawing.Size(0, 0);
            this.uebMain.ImageSizeSmall = new System.Drawing.Size(0, 0);
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uebMain.ItemSettings.AppearancesSmall.ActiveAppearance = appearance22;
            this.uebMain.Location = new System.Drawing.Point(0, 0);
            this.uebMain.Name = "uebMain";
            this.uebMain.ShowDefaultContextMenu = false;
            this.uebMain.Size = new System.Drawing.Size(175, 321);
            this.uebMain.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.uebMain.TabIndex = 0;
            this.uebMain.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2000;
            this.uebMain.ActiveItemChanged += new Infragistics.Win.UltraWinExplorerBar.ActiveItemChangedEventHandler(this.uebMain_ActiveItemChanged);
            this.uebMain.SelectedGroupChanged += new Infragistics.Win.UltraWinExplorerBar.SelectedGroupChangedEventHandler(this.uebMain_SelectedGroupChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uebMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(848, 321);
            this.panel1.TabIndex = 5;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "project.png");
            this.imageList1.Images.SetKeyName(1, "saveHS.png");
            this.imageList1.Images.SetKeyName(2, "edit.png");
            this.imageList1.Images.SetKeyName(3, "DeleteHS.png");
            this.imageList1.Images.SetKeyName(4, "Edit_UndoHS.png");
            this.imageList1.Images.SetKeyName(5, "FindHS.png");
            this.imageList1.Images.SetKeyName(6, "file print2.png");
            this.imageList1.Images.SetKeyName(7, "help.gif");
            this.imageList1.Images.SetKeyName(8, "gohome.png");
            this.imageList1.Images.SetKeyName(9, "file open2.png");
            this.imageList1.Images.SetKeyName(10, "arrow-left-ini.PNG");
            this.imageList1.Images.SetKeyName(11, "arrow-left.PNG");
            this.imageList1.Images.SetKeyName(12, "arrow-right.PNG");
            this.imageList1.Images.SetKeyName(13, "arrow-right-end.PNG");
            this.imageList1.Images.SetKeyName(14, "window add.png");
            this.imageList1.Images.SetKeyName(15, "window.png");
            this.imageList1.Images.SetKeyName(16, "file zoom.png");
            // 
            // gboxRamos
            // 
            this.gboxRamos.Controls.Add(this.tableLayoutPanel2);
            this.gboxRamos.Dock = System.Windows.Forms.DockStyle.Left;
            this.gboxRamos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gboxRamos.Location = new System.Drawing.Point(3, 3);
            this.gboxRamos.Name = "gboxRamos";
            this.gboxRamos.Size = new System.Drawing.Size(502, 48);
            this.gboxRamos.TabIndex = 6;
            this.gboxRamos.TabStop = false;
            this.gboxRamos.Text = "Ramos";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.27419F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.72581F));
            this.tableLayoutPanel2.Controls.Add(this.txtIdRamo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtRamos, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(496, 28);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // txtIdRamo
            // 
            this.txtIdRamo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdRamo.Location = new System.Drawing.Point(3, 3);
            this.txtIdRamo.Name = "txtIdRamo";
            this.txtIdRamo.ReadOnly = true;
            this.txtIdRamo.Size = new System.Drawing.Size(163, 21);
            this.txtIdRamo.TabIndex = 2;
            this.txtIdRamo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtRamos
            // 
            this.txtRamos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRamos.Location = new System.Drawing.Point(172, 3);
            this.txtRamos.Name = "txtRamos";
            this.txtRamos.ReadOnly = true;
            this.txtRamos.Size = new System.Drawing.Size(298, 21);
            this.txtRamos.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gboxRamos, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.17323F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85.82677F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(854, 402);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // PolizasTexto
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(854, 441);
            this.MinimumSize = new System.Drawing.Size(750, 480);
            this.Name = "PolizasTexto";
            this.Text = "Información de Anexo de Póliza";
            this.Load += new System.EventHandler(this.PolizasTexto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uebMain)).EndInit();
            this.panel1.ResumeLayout(false);
            this.gboxRamos.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container (imageList1) only when called from Dispose(), then
            // lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
