/*
 * Shows a caller-supplied DataTable in a read-only grid and lets the user pick a row by
 * double-clicking it. The constructor binds the table and fits the columns; the double-click
 * handler copies the row's codigo_poliza value into CodigoPoliza and closes the form. Callers read
 * CodigoPoliza once the dialog closes; it stays null if the form is closed without a double-click
 * on a row.
 */
namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public class BusquedaPolizasIncendio : Form
    {
        public string CodigoPoliza;

        public DataTable DtPolizas;

        private GridControl gcPolizaIncendio;

        private GridView gvPolizaIncendio;

        private GridColumn colPoliza;

        private GridColumn colAnexo;

        private GridColumn colFechaEmision;

        private GridColumn colSumaAsegurada;

        private GridColumn colCodigoPoliza;

        private IContainer components = null;

        public BusquedaPolizasIncendio(DataTable dtPolizas)
        {
            this.InitializeComponent();
            this.DtPolizas = dtPolizas;
            // The double-click handler indexes each row by codigo_poliza, so the table must
            // contain that column.
            this.gcPolizaIncendio.DataSource = this.DtPolizas;
            this.gcPolizaIncendio.RefreshDataSource();
            // Runs after binding so column widths fit the loaded data.
            this.gvPolizaIncendio.BestFitColumns();
        }

        private void gvPolizaIncendio_DoubleClick(object sender, EventArgs e)
        {
            var selectedIndex = this.gvPolizaIncendio.FocusedRowHandle;
            var row = this.gvPolizaIncendio.GetDataRow(selectedIndex);
            // GetDataRow yields null when the focused handle is not a data row, as with an empty
            // grid, and the dialog then stays open.
            if (row == null)
            {
                return;
            }
            this.CodigoPoliza = row["codigo_poliza"].ToString();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcPolizaIncendio = new DevExpress.XtraGrid.GridControl();
            this.gvPolizaIncendio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnexo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEmision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumaAsegurada = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.gcPolizaIncendio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolizaIncendio)).BeginInit();
            this.SuspendLayout();

            this.gcPolizaIncendio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPolizaIncendio.Location = new System.Drawing.Point(0, 0);
            this.gcPolizaIncendio.MainView = this.gvPolizaIncendio;
            this.gcPolizaIncendio.Name = "gcPolizaIncendio";
            this.gcPolizaIncendio.Size = new System.Drawing.Size(603, 250);
            this.gcPolizaIncendio.TabIndex = 0;
            this.gcPolizaIncendio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPolizaIncendio});

            this.gvPolizaIncendio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPoliza,
            this.colAnexo,
            this.colCodigoPoliza,
            this.colFechaEmision,
            this.colSumaAsegurada});

            this.gvPolizaIncendio.GridControl = this.gcPolizaIncendio;
            this.gvPolizaIncendio.Name = "gvPolizaIncendio";
            this.gvPolizaIncendio.OptionsView.ShowGroupPanel = false;
            this.gvPolizaIncendio.DoubleClick += new System.EventHandler(this.gvPolizaIncendio_DoubleClick);

            this.colPoliza.Caption = "Poliza";
            this.colPoliza.FieldName = "poliza";
            this.colPoliza.Name = "colPoliza";
            this.colPoliza.OptionsColumn.AllowEdit = false;
            this.colPoliza.OptionsColumn.ReadOnly = true;
            this.colPoliza.Visible = true;
            this.colPoliza.VisibleIndex = 0;

            this.colAnexo.Caption = "Anexo";
            this.colAnexo.FieldName = "anexo";
            this.colAnexo.Name = "colAnexo";
            this.colAnexo.OptionsColumn.AllowEdit = false;
            this.colAnexo.OptionsColumn.ReadOnly = true;
            this.colAnexo.Visible = true;
            this.colAnexo.VisibleIndex = 1;

            this.colCodigoPoliza.Caption = "Codigo Poliza";
            this.colCodigoPoliza.FieldName = "codigo_poliza";
            this.colCodigoPoliza.Name = "colCodigoPoliza";
            this.colCodigoPoliza.OptionsColumn.AllowEdit = false;
            this.colCodigoPoliza.OptionsColumn.ReadOnly = true;
            this.colCodigoPoliza.Visible = true;
            this.colCodigoPoliza.VisibleIndex = 2;

            this.colFechaEmision.Caption = "Fecha Emision";
            this.colFechaEmision.DisplayFormat.FormatString = "d";
            this.colFechaEmision.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaEmision.FieldName = "fecha_emision";
            this.colFechaEmision.Name = "colFechaEmision";
            this.colFechaEmision.OptionsColumn.AllowEdit = false;
            this.colFechaEmision.OptionsColumn.ReadOnly = true;
            this.colFechaEmision.Visible = true;
            this.colFechaEmision.VisibleIndex = 3;

            this.colSumaAsegurada.AppearanceCell.Options.UseTextOptions = true;
            this.colSumaAsegurada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSumaAsegurada.Caption = "Suma Aseg.";
            this.colSumaAsegurada.DisplayFormat.FormatString = "c2";
            this.colSumaAsegurada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumaAsegurada.FieldName = "suma_asegurada";
            this.colSumaAsegurada.Name = "colSumaAsegurada";
            this.colSumaAsegurada.OptionsColumn.AllowEdit = false;
            this.colSumaAsegurada.OptionsColumn.ReadOnly = true;
            this.colSumaAsegurada.Visible = true;
            this.colSumaAsegurada.VisibleIndex = 4;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 250);
            this.Controls.Add(this.gcPolizaIncendio);
            this.Name = "BusquedaPolizasIncendio";
            this.Text = "Polizas de Incendio";
            ((System.ComponentModel.ISupportInitialize)(this.gcPolizaIncendio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolizaIncendio)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
