/*
 * Maintains a five-level geographic hierarchy on one form: a tree on the left (root, countries,
 * provinces, cantons, parishes) and, on the right, tabs holding one editor control per level. Data
 * is loaded lazily. Selecting or expanding a node makes GetUbicacionGeografica (or GetSectores)
 * fetch the children through the Traer_Filtrado delegate, cache that table in
 * dsUbicacionGeografica under the node's key, and add child nodes. The matching editor tab is then
 * shown and given the table. When an editor raises a save event, the handlers here write the
 * change into the cached rows and the tree node, so both stay in step without a second fetch.
 * Transaction subscriptions made on the form are forwarded to the five list editors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica{
    /// <summary>
    /// Form whose right-hand editor follows the tree level selected on the left; tree nodes, cached
    /// tables and editor tables share the same DataRow objects.
    /// </summary>
    public class UbicacionGeografica : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Guards the Transaction add and remove accessors, so one subscription reaches all five
        /// editors before another subscription can start.
        /// </summary>
        private readonly object padLock = new object();
        /// <summary>
        /// Cache of fetched tables, one per tree node, named "*ROOT*" for the root, the node key
        /// for child lists, and "SEC-" plus the key for sector lists. Nothing ever removes a table,
        /// so a node is queried at most once while the form is open.
        /// </summary>
        private readonly DataSet dsUbicacionGeografica = new DataSet();
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ubicacionGeograficaUTPC;
        private Infragistics.Win.UltraWinTree.UltraTree InformacionRegional;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl sectoresUTPC;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor OcultarElementosInactivos;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private UcPais ucPais1;
        private UcProvincia ucProvincia1;
        private UcCanton ucCanton1;
        private UcParroquias ucParroquias1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcUbicacionGeografica;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private UcSector ucSector1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private UcParroquia ucParroquia1;

        /// <summary>
        /// The steps run in order: controls are created, then the fetch delegate is set, then
        /// handlers are wired, and only then is the root node created, because every later data
        /// load goes through Traer_Filtrado.
        /// </summary>
        public UbicacionGeografica(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            
            // Uses assignment rather than +=, so the connection's fetch method becomes the only
            // handler; both Get methods invoke it directly and read its returned DataSet.
            Traer_Filtrado = connectionInformation.TraerFiltrado;

            // Passes through the custom accessor below, so the connection's handler is attached to
            // each list editor rather than stored on the form.
            Transaction += connectionInformation.Transaction;
            

            // Each editor gets the same wiring: messages go to the base form's mensaje, and save
            // events are mirrored into the tree and cache. The shared checkbox gets one handler
            // per editor, so toggling it re-filters all five. ucParroquia1 receives none of these
            // subscriptions.
            ucPais1.Mensajes += mensaje;
            ucPais1.On_GuardarNuevo += ucPais1_On_GuardarNuevo;
            ucPais1.On_GuardarModificado += ucPais1_On_GuardarModificado;
            OcultarElementosInactivos.CheckedChanged += ucPais1.OcultarElementosInactivos_CheckedChanged;

            ucProvincia1.Mensajes += mensaje;
            ucProvincia1.On_GuardarNuevo += ucProvincia1_On_GuardarNuevo;
            ucProvincia1.On_GuardarModificado += ucProvincia1_On_GuardarModificado;
            OcultarElementosInactivos.CheckedChanged += ucProvincia1.OcultarElementosInactivos_CheckedChanged;

            ucCanton1.Mensajes += mensaje;
            ucCanton1.On_GuardarNuevo += ucCanton1_On_GuardarNuevo;
            ucCanton1.On_GuardarModificado += ucCanton1_On_GuardarModificado;
            OcultarElementosInactivos.CheckedChanged += ucCanton1.OcultarElementosInactivos_CheckedChanged;
            
            ucParroquias1.Mensajes += mensaje;
            ucParroquias1.On_GuardarNuevo += ucParroquias1_On_GuardarNuevo;
            ucParroquias1.On_GuardarModificado += ucParroquias1_On_GuardarModificado;
            OcultarElementosInactivos.CheckedChanged += ucParroquias1.OcultarElementosInactivos_CheckedChanged;

            ucSector1.Mensajes += mensaje;
            ucSector1.On_GuardarNuevo += ucSector1_On_GuardarNuevo;
            ucSector1.On_GuardarModificado += ucSector1_On_GuardarModificado;
            OcultarElementosInactivos.CheckedChanged += ucSector1.OcultarElementosInactivos_CheckedChanged;

            // Creates the single root node; its country children are loaded only when it is
            // selected or expanded.
            Cargar_Arbol();
            InformacionRegional.Focus();
        }
        /// <summary>
        /// Fetch delegate, called with a query name and zero to three ancestor DataKeys; the rows
        /// are read from the first table of the DataSet it returns.
        /// </summary>
        public event Traer_FiltradoHandler Traer_Filtrado;

        /// <summary>
        /// Has no backing field: add and remove forward the same delegate to each list editor, so
        /// removing must pass the delegate that was added.
        /// </summary>
        public event TransactionHandler Transaction
        {
            add
            {
                lock (padLock)
                {
                    ucPais1.Transaction += value;
                    ucProvincia1.Transaction += value;
                    ucCanton1.Transaction += value;
                    ucParroquias1.Transaction += value;
                    ucSector1.Transaction += value;
                }
            }
            remove
            {
                lock (padLock)
                {
                    ucPais1.Transaction -= value;
                    ucProvincia1.Transaction -= value;
                    ucCanton1.Transaction -= value;
                    ucParroquias1.Transaction -= value;
                    ucSector1.Transaction -= value;
                }
            }
        }

        /// <summary>
        /// Sectors are not tree nodes, so only the table row is updated. The row is found by
        /// country (quoted as text), province, canton and old code (unquoted, so numeric). For
        /// example, country "EC", province 9, canton 1 and old code 5 give "CodigoPais='EC' AND
        /// CodigoProvincia=9 AND CodigoCiudad=1 AND codigo=5". Only the first match changes; no
        /// match leaves everything unchanged.
        /// </summary>
        private void ucSector1_On_GuardarModificado(object sender, ModificarSectorEventArgs e)
        {
            DataRow[] selectRows = ucSector1.Sectores.Select("CodigoPais='" + e.CodigoPais + "' AND CodigoProvincia=" + e.CodigoProvincia + " AND CodigoCiudad=" + e.CodigoCanton + " AND codigo=" + e.CodigoAnterior);
            if (selectRows.Length > 0)
            {
                DataRow row = selectRows[0];
                // "codigo" and "Codigo" reach the same column because DataTable column lookup
                // falls back to a case-insensitive match.
                row["codigo"] = e.Codigo;
                row["Descripcion"] = e.Descripcion;
                row["Estado"] = e.Estado;
            }
        }

        /// <summary>
        /// Appends a row to the editor's table; no tree node is created, since sectors never appear
        /// in the tree.
        /// </summary>
        private void ucSector1_On_GuardarNuevo(object sender, NuevoSectorEventArgs e)
        {
            DataRow row = ucSector1.Sectores.NewRow();
            row["CodigoPais"] = e.CodigoPais;
            row["CodigoProvincia"] = e.CodigoProvincia;
            row["CodigoCiudad"] = e.CodigoCanton;
            row["Codigo"] = e.Codigo;
            row["Descripcion"] = e.Descripcion;
            row["Estado"] = e.Estado;
            ucSector1.Sectores.Rows.Add(row);
        }

        /// <summary>
        /// Runs while the parent canton is the active node. The child's key is rebuilt as the
        /// parent key, a dash and the old code, and the lookup relies on parish node keys having
        /// that form. The node's Tag row is updated first, then the node's own properties, so the
        /// cached table and the tree agree.
        /// </summary>
        private void ucParroquias1_On_GuardarModificado(object sender, ModificarParroquiaEventArgs e)
        {
            string key = InformacionRegional.ActiveNode.Key + "-" + e.CodigoAnterior;
            Parroquia nodoActualizar = InformacionRegional.GetNodeByKey(key) as Parroquia;
            DataRow row = nodoActualizar.Tag as DataRow;
            if (row != null)
            {
                row["codigo"] = e.Codigo;
                row["Descripcion"] = e.Descripcion;
                row["Estado"] = e.Estado;
            }
            nodoActualizar.Codigo = e.Codigo;
            nodoActualizar.Descripcion = e.Descripcion;
            nodoActualizar.Estado = e.Estado;
        }

        /// <summary>
        /// The new row goes into the editor's table, and a node built from that same row is
        /// appended under the active canton, so later edits through either one reach the same
        /// DataRow.
        /// </summary>
        private void ucParroquias1_On_GuardarNuevo(object sender, NuevoParroquiaEventArgs e)
        {
            DataRow row = ucParroquias1.Parroquias.NewRow();
            row["CodigoPais"] = e.CodigoPais;
            row["CodigoProvincia"] = e.CodigoProvincia;
            row["codigoCiudad"] = e.CodigoCanton;
            row["Codigo"] = e.Codigo;
            row["Descripcion"] = e.Descripcion;
            row["Estado"] = e.Estado;
            ucParroquias1.Parroquias.Rows.Add(row);
            Parroquia nodo = new Parroquia(row);
            InformacionRegional.ActiveNode.Nodes.Add(nodo);
        }

        /// <summary>
        /// Same pattern as the parish edit, one level up: the active node is the province and the
        /// key is the province key, a dash and the old canton code.
        /// </summary>
        private void ucCanton1_On_GuardarModificado(object sender, ModificarCantonEventArgs e)
        {
            string key = InformacionRegional.ActiveNode.Key + "-" + e.CodigoAnterior;
            Canton nodoActualizar = InformacionRegional.GetNodeByKey(key) as Canton;
            DataRow row = nodoActualizar.Tag as DataRow;
            if (row != null)
            {
                row["codigo"] = e.Codigo;
                row["Descripcion"] = e.Descripcion;
                row["Estado"] = e.Estado;
            }
            nodoActualizar.Codigo = e.Codigo;
            nodoActualizar.Descripcion = e.Descripcion;
            nodoActualizar.Estado = e.Estado;
        }

        /// <summary>
        /// Canton rows carry country and province codes but no canton-level parent; the node is
        /// appended under the active province.
        /// </summary>
        private void ucCanton1_On_GuardarNuevo(object sender, NuevoCantonEventArgs e)
        {
            DataRow row = ucCanton1.Cantones.NewRow();
            row["CodigoPais"] = e.CodigoPais;
            row["CodigoProvincia"] = e.CodigoProvincia;
            row["Codigo"] = e.Codigo;
            row["Descripcion"] = e.Descripcion;
            row["Estado"] = e.Estado;
            ucCanton1.Cantones.Rows.Add(row);
            Canton nodo = new Canton(row);
            InformacionRegional.ActiveNode.Nodes.Add(nodo);
        }

        /// <summary>
        /// The active node is the country; the province node key is the country key, a dash and the
        /// old province code.
        /// </summary>
        private void ucProvincia1_On_GuardarModificado(object sender, ModificarProvinciaEventArgs e)
        {
            string key = InformacionRegional.ActiveNode.Key + "-" + e.CodigoAnterior;
            Provincia nodoActualizar = InformacionRegional.GetNodeByKey(key) as Provincia;
            DataRow row = nodoActualizar.Tag as DataRow;
            if (row != null)
            {
                row["codigo"] = e.Codigo;
                row["Descripcion"] = e.Descripcion;
                row["Estado"] = e.Estado;
            }
            nodoActualizar.Codigo = e.Codigo;
            nodoActualizar.Descripcion = e.Descripcion;
            nodoActualizar.Estado = e.Estado;
        }

        /// <summary>
        /// Appends the province row and its node under the active country node.
        /// </summary>
        private void ucProvincia1_On_GuardarNuevo(object sender, NuevoProvinciaEventArgs e)
        {
            DataRow row = ucProvincia1.Provincias.NewRow();
            row["CodigoPais"] = e.CodigoPais;
            row["Codigo"] = e.Codigo;
            row["Descripcion"] = e.Descripcion;
            row["Estado"] = e.Estado;
            ucProvincia1.Provincias.Rows.Add(row);
            Provincia nodo = new Provincia(row);
            InformacionRegional.ActiveNode.Nodes.Add(nodo);
        }

        /// <summary>
        /// Country nodes sit directly under the root, whose key is empty, so the old code alone is
        /// used as the lookup key.
        /// </summary>
        private void ucPais1_On_GuardarModificado(object sender, ModificarPaisEventArgs e)
        {
            Pais nodoActualizar = InformacionRegional.GetNodeByKey(e.CodigoAnterior) as Pais;
            DataRow row = nodoActualizar.Tag as DataRow;
            if (row != null)
            {
                row["codigo"] = e.Codigo;
                row["Descripcion"] = e.Descripcion;
                row["Estado"] = e.Estado;
            }
            nodoActualizar.Codigo = e.Codigo;
            nodoActualizar.Descripcion = e.Descripcion;
            nodoActualizar.Estado = e.Estado;
        }

        /// <summary>
        /// Country rows carry only code, description and state; the node goes under the active
        /// node, which is the root while the Paises tab is shown.
        /// </summary>
        private void ucPais1_On_GuardarNuevo(object sender, NuevoPaisEventArgs e)
        {
            DataRow row = ucPais1.Paises.NewRow();
            row["Codigo"] = e.Codigo;
            row["Descripcion"] = e.Descripcion;
            row["Estado"] = e.Estado;
            ucPais1.Paises.Rows.Add(row);
            Pais nodo = new Pais(row);
            InformacionRegional.ActiveNode.Nodes.Add(nodo);
        }


        /// <summary>
        /// The root has an empty key, which GetUbicacionGeografica maps to the "*ROOT*" cache name.
        /// It is made active, selected and expanded so the tree starts on the country list.
        /// </summary>
        private void Cargar_Arbol()
        {
            InformacionRegional.Nodes.Add("", "PAISES");
            InformacionRegional.ActiveNode = InformacionRegional.Nodes[0];
            InformacionRegional.Nodes[0].Selected = true;
            InformacionRegional.Nodes[0].Expanded = true;
            InformacionRegional.FullRowSelect = true;
        }

        /// <summary>
        /// Expanding a node runs the same load as selecting it, so a node's children are fetched
        /// before the tree opens it. The currently selected node is passed as the previous one.
        /// </summary>
        private void InformacionRegional_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode actualNode = null;
            if (InformacionRegional.SelectedNodes.Count > 0)
                actualNode = InformacionRegional.SelectedNodes[0];
            InformacionRegional_BeforeSelect(sender, e.TreeNode, actualNode);
        }

        /// <summary>
        /// Selection is single, so only the first new selection is used.
        /// </summary>
        private void InformacionRegional_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode actualNode = null;
            if (InformacionRegional.SelectedNodes.Count > 0)
                actualNode = InformacionRegional.SelectedNodes[0];
            InformacionRegional_BeforeSelect(sender, e.NewSelections[0], actualNode);
        }

        /// <summary>
        /// Works in two phases. Tabs are swapped only when the level changes, so moving between
        /// siblings keeps the tab the user had chosen. The editor is then loaded for the new node.
        /// With nothing selected the tab phase is skipped, and the designer's initial state (only
        /// Paises visible) covers the root.
        /// </summary>
        private void InformacionRegional_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.UltraTreeNode newNode, Infragistics.Win.UltraWinTree.UltraTreeNode actualNode)
        {
            if (InformacionRegional.SelectedNodes.Count > 0)
            {
                if (actualNode.Level != newNode.Level)
                {
                    switch (newNode.Level)
                    {
                        case 0:
                            utcUbicacionGeografica.Tabs["Paises"].Visible = true;
                            utcUbicacionGeografica.Tabs["Provincias"].Visible = false;
                            utcUbicacionGeografica.Tabs["Cantones"].Visible = false;
                            utcUbicacionGeografica.Tabs["Sectores"].Visible = false;
                            utcUbicacionGeografica.Tabs["Parroquias"].Visible = false;
                            utcUbicacionGeografica.Tabs["Parroquia"].Visible = false;
                            break;
                        case 1:
                            utcUbicacionGeografica.Tabs["Provincias"].Visible = true;
                            utcUbicacionGeografica.Tabs["Paises"].Visible = false;
                            utcUbicacionGeografica.Tabs["Cantones"].Visible = false;
                            utcUbicacionGeografica.Tabs["Sectores"].Visible = false;
                            utcUbicacionGeografica.Tabs["Parroquias"].Visible = false;
                            utcUbicacionGeografica.Tabs["Parroquia"].Visible = false;
                            break;
                        case 2:
                            utcUbicacionGeografica.Tabs["Cantones"].Visible = true;
                            utcUbicacionGeografica.Tabs["Paises"].Visible = false;
                            utcUbicacionGeografica.Tabs["Provincias"].Visible = false;
                            utcUbicacionGeografica.Tabs["Sectores"].Visible = false;
                            utcUbicacionGeografica.Tabs["Parroquias"].Visible = false;
                            utcUbicacionGeografica.Tabs["Parroquia"].Visible = false;
                            break;
                        // A canton has two list editors, so both tabs are shown and Parroquias is
                        // brought to the front.
                        case 3:
                            utcUbicacionGeografica.Tabs["Sectores"].Visible = true;
                            utcUbicacionGeografica.Tabs["Parroquias"].Visible = true;
                            utcUbicacionGeografica.Tabs["Paises"].Visible = false;
                            utcUbicacionGeografica.Tabs["Provincias"].Visible = false;
                            utcUbicacionGeografica.Tabs["Cantones"].Visible = false;
                            utcUbicacionGeografica.Tabs["Parroquia"].Visible = false;
                            utcUbicacionGeografica.SelectedTab = utcUbicacionGeografica.Tabs["Parroquias"];
                            break;
                        case 4:
                            utcUbicacionGeografica.Tabs["Parroquia"].Visible = true;
                            utcUbicacionGeografica.Tabs["Paises"].Visible = false;
                            utcUbicacionGeografica.Tabs["Provincias"].Visible = false;
                            utcUbicacionGeografica.Tabs["Cantones"].Visible = false;
                            utcUbicacionGeografica.Tabs["Sectores"].Visible = false;
                            utcUbicacionGeografica.Tabs["Parroquias"].Visible = false;
                            break;
                    }
                }
            }
            // The new node's own DataKey is the parent code for the children listed in the editor.
            // For example, at level 2 the editor receives the country (Parent.DataKey), this
            // province's code, the node path and the canton table.
            string keyNodoPadre = Convert.ToString(newNode.DataKey);

            // A failure in a fetch or in editor setup is written to the console and swallowed; the
            // selection is not cancelled, so the tree moves on even if the editor was not
            // refreshed.
            try
            {
                switch (newNode.Level)
                {
                    case 0:
                        ucPais1.Set_Datos(GetUbicacionGeografica(newNode));
                        ucPais1.OcultarElementosInactivos(OcultarElementosInactivos.Checked);
                        break;
                    case 1:
                        ucProvincia1.Set_Datos(keyNodoPadre, newNode.FullPath, GetUbicacionGeografica(newNode));
                        ucProvincia1.OcultarElementosInactivos(OcultarElementosInactivos.Checked);
                        break;
                    case 2:
                        ucCanton1.Set_Datos(Convert.ToString(newNode.Parent.DataKey), keyNodoPadre, newNode.FullPath, GetUbicacionGeografica(newNode));
                        ucCanton1.OcultarElementosInactivos(OcultarElementosInactivos.Checked);
                        break;
                    case 3:
                        ucSector1.Set_Datos(Convert.ToString(newNode.Parent.Parent.DataKey), Convert.ToString(newNode.Parent.DataKey), keyNodoPadre, newNode.FullPath, GetSectores(newNode));
                        ucSector1.OcultarElementosInactivos(OcultarElementosInactivos.Checked);
                        ucParroquias1.Set_Datos(Convert.ToString(newNode.Parent.Parent.DataKey), Convert.ToString(newNode.Parent.DataKey), keyNodoPadre, newNode.FullPath, GetUbicacionGeografica(newNode));
                        ucParroquias1.OcultarElementosInactivos(OcultarElementosInactivos.Checked);
                        break;
                    case 4:
                        // A parish is edited on its own, so no table is fetched: the editor gets
                        // the node's code, path, text and state directly.
                        ucParroquia1.Set_Datos(Convert.ToString(newNode.DataKey), newNode.FullPath, newNode.Text, (newNode as Parroquia).Estado);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exception)
            {
                Console.Write(exception.Message);
            }
        }

        /// <summary>
        /// Returns the children of aNode, fetching them only on a cache miss. A node at level n
        /// passes its n ancestor and own DataKeys below the root; for example, a canton passes
        /// country, province and canton. On the first fetch it also creates the child nodes. Levels
        /// outside 0 to 3 fetch nothing and return null.
        /// </summary>
        private DataTable GetUbicacionGeografica(Infragistics.Win.UltraWinTree.UltraTreeNode aNode)
        {
            string key = aNode.Key;
            DataSet rows = null;
            DataTable rowsTable = null;

            string keyNodo = "";

            // The root's empty key becomes "*ROOT*", so the cache name is never empty.
            if (string.IsNullOrEmpty(key))
                keyNodo = "*ROOT*";
            else
                keyNodo = key;

            // On a hit the table is returned as is and no nodes are added. This keeps each child
            // node from being created twice when a node is selected again or expanded after being
            // selected.
            if (!dsUbicacionGeografica.Tables.Contains(keyNodo))
            {
                switch (aNode.Level)
                {
                    case 0:
                        rows = Traer_Filtrado("SOL_SEGURO_REF_UBICGEOG_PAIS_C");
                        rowsTable = rows.Tables[0];
                        // A DataTable can belong to only one DataSet, so it is detached from the
                        // fetched set before being renamed and added to the cache.
                        rows.Tables.Remove(rowsTable);
                        rowsTable.TableName = keyNodo;
                        dsUbicacionGeografica.Tables.Add(rowsTable);

                        // The modify handlers read each node's Tag as its DataRow, so these nodes
                        // are built from the cached rows themselves.
                        foreach (DataRow row in rowsTable.Rows)
                        {
                            Pais nodo = new Pais(row);

                            aNode.Nodes.Add(nodo);
                        }
                        break;
                    case 1:
                        rows = Traer_Filtrado("SOL_SEGURO_REF_UBICGEOG_PROVINCIAS_C", aNode.DataKey);
                        rowsTable = rows.Tables[0];
                        rows.Tables.Remove(rowsTable);
                        rowsTable.TableName = keyNodo;
                        dsUbicacionGeografica.Tables.Add(rowsTable);

                        foreach (DataRow row in rowsTable.Rows)
                        {
                            Provincia nodo = new Provincia(row);

                            aNode.Nodes.Add(nodo);
                        }
                        break;
                    case 2:
                        rows = Traer_Filtrado("SOL_SEGURO_REF_UBICGEOG_CANTON_C", aNode.Parent.DataKey, aNode.DataKey);
                        rowsTable = rows.Tables[0];
                        rows.Tables.Remove(rowsTable);
                        rowsTable.TableName = keyNodo;
                        dsUbicacionGeografica.Tables.Add(rowsTable);

                        foreach (DataRow row in rowsTable.Rows)
                        {
                            Canton nodo = new Canton(row);

                            aNode.Nodes.Add(nodo);
                        }
                        break;
                    case 3:
                        rows = Traer_Filtrado("SOL_SEGURO_REF_UBICGEOG_PARROQUIA_C", aNode.Parent.Parent.DataKey, aNode.Parent.DataKey, aNode.DataKey);
                        rowsTable = rows.Tables[0];
                        rows.Tables.Remove(rowsTable);
                        rowsTable.TableName = keyNodo;
                        dsUbicacionGeografica.Tables.Add(rowsTable);

                        foreach (DataRow row in rowsTable.Rows)
                        {
                            Parroquia nodo = new Parroquia(row);
                            // Parish nodes start expanded. A row is added only if no node with its
                            // key already exists anywhere in the tree, which keeps keys unique for
                            // the GetNodeByKey lookups in the edit handlers.
                            nodo.Expanded = true;

                            var nodoEncontrado = InformacionRegional.GetNodeByKey(nodo.Key);

                            if (nodoEncontrado == null)
                            { 
                                aNode.Nodes.Add(nodo);
                            }                           
                        }
                        break;
                }
            }
            else
            {
                rowsTable = dsUbicacionGeografica.Tables[keyNodo];
            }

            return rowsTable;
        }

        /// <summary>
        /// Sectors get their own cache name, "SEC-" plus the node key, so a canton's sector list
        /// and its parish list, both loaded at level 3, do not collide. Only level 3 fetches; other
        /// levels return null. No tree nodes are created.
        /// </summary>
        private DataTable GetSectores(Infragistics.Win.UltraWinTree.UltraTreeNode aNode)
        {
            string key = aNode.Key;
            DataSet rows = null;
            DataTable rowsTable = null;

            string keyNodo = "";

            if (string.IsNullOrEmpty(key))
                keyNodo = "*ROOT*";
            else
                keyNodo = "SEC-" + key;

            if (!dsUbicacionGeografica.Tables.Contains(keyNodo))
            {
                switch (aNode.Level)
                {
                    case 3:
                        rows = Traer_Filtrado("SOL_SEGURO_REF_UBICGEOG_SECTOR_C", aNode.Parent.Parent.DataKey, aNode.Parent.DataKey, aNode.DataKey);
                        rowsTable = rows.Tables[0];
                        rows.Tables.Remove(rowsTable);
                        rowsTable.TableName = keyNodo;
                        dsUbicacionGeografica.Tables.Add(rowsTable);
                        break;
                }
            }
            else
            {
                rowsTable = dsUbicacionGeografica.Tables[keyNodo];
            }

            return rowsTable;
        }

        /// <summary>
        /// Hides the menu toolbar inherited from the base form.
        /// </summary>
        private void UbicacionGeografica_Load(object sender, EventArgs e)
        {
            this.utbm_menu.Visible = false;
        }

        /// <summary>
        /// Disposes the designer's component container, if it exists, before the base form cleans
        /// up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tab keys "Paises", "Provincias", "Cantones", "Parroquias",
        /// "Sectores" and "Parroquia" must match the strings used in the selection handler. Only
        /// Paises starts visible, matching the root selection. The hide-inactive checkbox starts
        /// checked. This is also where the tree's BeforeExpand and BeforeSelect handlers are wired.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucPais1 = new UcPais();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucProvincia1 = new UcProvincia();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucCanton1 = new UcCanton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucParroquias1 = new UcParroquias();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucSector1 = new UcSector();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucParroquia1 = new UcParroquia();
            this.ubicacionGeograficaUTPC = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcUbicacionGeografica = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.OcultarElementosInactivos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.sectoresUTPC = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.InformacionRegional = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ubicacionGeograficaUTPC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcUbicacionGeografica)).BeginInit();
            this.utcUbicacionGeografica.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InformacionRegional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.DesignerFlags = 0;
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 455);
            this.stb_mensages.Size = new System.Drawing.Size(642, 19);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 428);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(642, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 428);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(642, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 428);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(642, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.splitContainer1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(642, 428);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ucPais1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(424, 384);
            // 
            // ucPais1
            // 
            this.ucPais1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPais1.Location = new System.Drawing.Point(0, 0);
            this.ucPais1.Name = "ucPais1";
            this.ucPais1.Size = new System.Drawing.Size(424, 384);
            this.ucPais1.TabIndex = 0;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ucProvincia1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(424, 405);
            // 
            // ucProvincia1
            // 
            this.ucProvincia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProvincia1.Location = new System.Drawing.Point(0, 0);
            this.ucProvincia1.Name = "ucProvincia1";
            this.ucProvincia1.Size = new System.Drawing.Size(424, 405);
            this.ucProvincia1.TabIndex = 1;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ucCanton1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(424, 405);
            // 
            // ucCanton1
            // 
            this.ucCanton1.Cantones = null;
            this.ucCanton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCanton1.Location = new System.Drawing.Point(0, 0);
            this.ucCanton1.Name = "ucCanton1";
            this.ucCanton1.Size = new System.Drawing.Size(424, 405);
            this.ucCanton1.TabIndex = 2;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ucParroquias1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(424, 405);
            // 
            // ucParroquias1
            // 
            this.ucParroquias1.CodigoCanton = null;
            this.ucParroquias1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucParroquias1.Location = new System.Drawing.Point(0, 0);
            this.ucParroquias1.Name = "ucParroquias1";
            this.ucParroquias1.Parroquias = null;
            this.ucParroquias1.Size = new System.Drawing.Size(424, 405);
            this.ucParroquias1.TabIndex = 3;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ucSector1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(424, 405);
            // 
            // ucSector1
            // 
            this.ucSector1.CodigoCanton = null;
            this.ucSector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSector1.Location = new System.Drawing.Point(0, 0);
            this.ucSector1.Name = "ucSector1";
            this.ucSector1.Sectores = null;
            this.ucSector1.Size = new System.Drawing.Size(424, 405);
            this.ucSector1.TabIndex = 0;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ucParroquia1);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(424, 405);
            // 
            // ucParroquia1
            // 
            this.ucParroquia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucParroquia1.Location = new System.Drawing.Point(0, 0);
            this.ucParroquia1.Name = "ucParroquia1";
            this.ucParroquia1.Size = new System.Drawing.Size(424, 405);
            this.ucParroquia1.TabIndex = 0;
            // 
            // ubicacionGeograficaUTPC
            // 
            this.ubicacionGeograficaUTPC.Controls.Add(this.utcUbicacionGeografica);
            this.ubicacionGeograficaUTPC.Location = new System.Drawing.Point(1, 20);
            this.ubicacionGeograficaUTPC.Name = "ubicacionGeograficaUTPC";
            this.ubicacionGeograficaUTPC.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ubicacionGeograficaUTPC.Size = new System.Drawing.Size(426, 407);
            // 
            // utcUbicacionGeografica
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.utcUbicacionGeografica.Appearance = appearance1;
            this.utcUbicacionGeografica.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcUbicacionGeografica.Controls.Add(this.ultraTabPageControl2);
            this.utcUbicacionGeografica.Controls.Add(this.ultraTabPageControl3);
            this.utcUbicacionGeografica.Controls.Add(this.ultraTabPageControl4);
            this.utcUbicacionGeografica.Controls.Add(this.ultraTabPageControl5);
            this.utcUbicacionGeografica.Controls.Add(this.ultraTabPageControl6);
            this.utcUbicacionGeografica.Controls.Add(this.ultraTabPageControl7);
            this.utcUbicacionGeografica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcUbicacionGeografica.Location = new System.Drawing.Point(0, 2);
            this.utcUbicacionGeografica.Name = "utcUbicacionGeografica";
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.FontData.BoldAsString = "True";
            this.utcUbicacionGeografica.SelectedTabAppearance = appearance2;
            this.utcUbicacionGeografica.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcUbicacionGeografica.Size = new System.Drawing.Size(426, 405);
            this.utcUbicacionGeografica.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            appearance3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.utcUbicacionGeografica.TabHeaderAreaAppearance = appearance3;
            this.utcUbicacionGeografica.TabIndex = 4;
            ultraTab1.Key = "Paises";
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "Paises";
            ultraTab2.Key = "Provincias";
            ultraTab2.TabPage = this.ultraTabPageControl5;
            ultraTab2.Text = "Provincias";
            ultraTab2.Visible = false;
            ultraTab3.Key = "Cantones";
            ultraTab3.TabPage = this.ultraTabPageControl6;
            ultraTab3.Text = "Cantones";
            ultraTab3.Visible = false;
            ultraTab4.Key = "Parroquias";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Parroquias";
            ultraTab4.Visible = false;
            ultraTab5.Key = "Sectores";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "Sectores";
            ultraTab5.Visible = false;
            ultraTab6.Key = "Parroquia";
            ultraTab6.TabPage = this.ultraTabPageControl7;
            ultraTab6.Text = "Parroquia";
            ultraTab6.Visible = false;
            this.utcUbicacionGeografica.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(424, 384);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(426, 428);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.OcultarElementosInactivos);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(10, 5);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(406, 110);
            this.ultraGroupBox4.TabIndex = 0;
            this.ultraGroupBox4.Text = "Opciones de Visualización";
            // 
            // OcultarElementosInactivos
            // 
            this.OcultarElementosInactivos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OcultarElementosInactivos.Checked = true;
            this.OcultarElementosInactivos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OcultarElementosInactivos.Location = new System.Drawing.Point(13, 22);
            this.OcultarElementosInactivos.Margin = new System.Windows.Forms.Padding(10, 5, 5, 5);
            this.OcultarElementosInactivos.Name = "OcultarElementosInactivos";
            this.OcultarElementosInactivos.Size = new System.Drawing.Size(385, 20);
            this.OcultarElementosInactivos.TabIndex = 0;
            this.OcultarElementosInactivos.Text = "Ocultar elementos inactivos";
            // 
            // sectoresUTPC
            // 
            this.sectoresUTPC.Location = new System.Drawing.Point(-10000, -10000);
            this.sectoresUTPC.Name = "sectoresUTPC";
            this.sectoresUTPC.Size = new System.Drawing.Size(426, 428);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.MinimumSize = new System.Drawing.Size(640, 428);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.InformacionRegional);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Panel2MinSize = 426;
            this.splitContainer1.Size = new System.Drawing.Size(642, 428);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.TabIndex = 1;
            // 
            // InformacionRegional
            // 
            this.InformacionRegional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InformacionRegional.HideSelection = false;
            this.InformacionRegional.Location = new System.Drawing.Point(0, 0);
            this.InformacionRegional.Name = "InformacionRegional";
            _override1.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            _override1.AllowPaste = Infragistics.Win.DefaultableBoolean.False;
            _override1.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.SelectNodeOnly;
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            _override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.InformacionRegional.Override = _override1;
            this.InformacionRegional.Size = new System.Drawing.Size(210, 428);
            this.InformacionRegional.TabIndex = 0;
            this.InformacionRegional.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.InformacionRegional_BeforeExpand);
            this.InformacionRegional.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.InformacionRegional_BeforeSelect);
            // 
            // ultraTabControl1
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraTabControl1.Appearance = appearance4;
            this.ultraTabControl1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ubicacionGeograficaUTPC);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.FontData.BoldAsString = "True";
            this.ultraTabControl1.SelectedTabAppearance = appearance5;
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(428, 428);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003;
            appearance6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance6;
            this.ultraTabControl1.TabIndex = 6;
            ultraTab7.TabPage = this.ubicacionGeograficaUTPC;
            ultraTab7.Text = "Ubicación Geográfica";
            ultraTab8.TabPage = this.ultraTabPageControl1;
            ultraTab8.Text = "Opciones";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab7,
            ultraTab8});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(426, 407);
            // 
            // UbicacionGeografica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(642, 474);
            this.MinimumSize = new System.Drawing.Size(650, 501);
            this.Name = "UbicacionGeografica";
            this.Text = "UbicacionGeografica";
            this.Load += new System.EventHandler(this.UbicacionGeografica_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ubicacionGeograficaUTPC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcUbicacionGeografica)).EndInit();
            this.utcUbicacionGeografica.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InformacionRegional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
