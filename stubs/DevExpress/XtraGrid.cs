// Stand-in for DevExpress.XtraGrid: GridControl (a DataGridView bound through a BindingSource), its columns and summaries.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Xl = DocumentFormat.OpenXml.Spreadsheet;

namespace DevExpress.XtraGrid
{
    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
    }

    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
    }

    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public BorderStyles ButtonStyle { get; set; }
    }

    /// <summary>
    /// Shows the rows of DataSource (DataTable, DataView, list, BindingSource) as its MainView lays them out. Row handles
    /// are positions in <see cref="Fuente"/>, which is also the order the DataGridView shows.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grilla = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false
        };

        internal readonly BindingSource Fuente = new BindingSource();
        internal readonly TextBox Buscar = new TextBox { Dock = DockStyle.Top, Visible = false };
        internal readonly Label Pie = new Label { Dock = DockStyle.Bottom, Visible = false, TextAlign = ContentAlignment.MiddleRight };
        internal readonly BindingNavigator Navegador;
        private object origen;
        private BaseView vista;

        public GridControl()
        {
            Navegador = new BindingNavigator(Fuente) { Dock = DockStyle.Bottom, Visible = false };
            Controls.AddRange(new Control[] { Grilla, Buscar, Pie, Navegador });
        }

        public event EventHandler DataSourceChanged;

        public object DataSource
        {
            get { return origen; }
            set
            {
                if (value == origen) return;
                origen = value;
                // The grid's columns, sort and filter name the old data's fields.
                Grilla.DataSource = null;
                if (Fuente.SupportsFiltering) Fuente.RemoveFilter();
                if (Fuente.SupportsSorting) Fuente.RemoveSort();
                // A DataTable gets a view of its own, so sorting and filtering here leave its DefaultView alone.
                Fuente.DataSource = value is DataTable tabla ? new DataView(tabla) : value;
                vista?.Enlazar();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public BaseView MainView
        {
            get { return vista; }
            set
            {
                vista = value;
                if (value != null) value.GridControl = this;
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }

        public void RefreshDataSource() => Fuente.ResetBindings(false);

        /// <summary>Writes the visible columns (captions, then the rows' values) to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath, XlsxExportOptionsEx options)
        {
            // Only the visible columns' captions and values are written here, as plain numbers or
            // text; of the options, only SheetName is read, while DevExpress also honours
            // ExportType and the grid's formatting and appearance.
            var vistaGrid = (GridView)vista;
            var columnas = vistaGrid.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            using (var documento = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook))
            {
                var libro = documento.AddWorkbookPart();
                libro.Workbook = new Xl.Workbook();
                var hoja = libro.AddNewPart<WorksheetPart>();
                var datos = new Xl.SheetData();
                hoja.Worksheet = new Xl.Worksheet(datos);
                libro.Workbook.AppendChild(new Xl.Sheets(new Xl.Sheet { Id = libro.GetIdOfPart(hoja), SheetId = 1, Name = options.SheetName }));
                datos.AppendChild(new Xl.Row(columnas.Select(c => Celda(c.Titulo))));
                for (int fila = 0; fila < vistaGrid.RowCount; fila++)
                    datos.AppendChild(new Xl.Row(columnas.Select(c => Celda(vistaGrid.GetRowCellValue(fila, c)))));
            }
        }

        private static Xl.Cell Celda(object valor)
        {
            if (valor is IConvertible numero && !(valor is string) && !(valor is DateTime) && !(valor is bool) && !(valor is DBNull))
                return new Xl.Cell { CellValue = new Xl.CellValue(numero.ToDecimal(null)) };
            var texto = valor is DateTime fecha ? fecha.ToShortDateString() : Convert.ToString(valor);
            return new Xl.Cell { DataType = Xl.CellValues.InlineString, InlineString = new Xl.InlineString(new Xl.Text(texto)) };
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, whereas the DevExpress GridControl holds back
        /// layout and data updates between the two calls.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GridSummaryItem
    {
        private readonly string campo;
        private readonly string formato;

        /// <summary>
        /// The summary type is ignored, so every summary is a sum of the field; DevExpress computes
        /// Count, Average, Min, Max and the other SummaryItemType kinds as named.
        /// </summary>
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            campo = fieldName;
            formato = displayFormat;
        }

        /// <summary>The sum of the field over the view's rows, formatted with DisplayFormat.</summary>
        internal string Texto(GridView vista, string campoColumna)
        {
            decimal suma = 0;
            for (int fila = 0; fila < vista.RowCount; fila++)
            {
                var valor = vista.GetRowCellValue(fila, string.IsNullOrEmpty(campo) ? campoColumna : campo);
                if (valor != null && valor != DBNull.Value) suma += Convert.ToDecimal(valor);
            }
            return string.Format(string.IsNullOrEmpty(formato) ? "{0}" : formato, suma);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The group column is ignored, so no group footer shows this summary, unlike DevExpress,
        /// which places it under that column in each group.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly GridColumn columna;
        private bool editable = true;
        private bool soloLectura;

        internal OptionsColumn(GridColumn columna)
        {
            this.columna = columna;
        }

        public bool AllowEdit
        {
            get { return editable; }
            set
            {
                editable = value;
                columna.Aplicar();
            }
        }

        public bool ReadOnly
        {
            get { return soloLectura; }
            set
            {
                soloLectura = value;
                columna.Aplicar();
            }
        }
    }

    public class GridColumn
    {
        private string campo = "";
        private string titulo;
        private int ancho = 75;
        private int indice = -1;
        private RepositoryItem editor;
        internal GridView View;
        internal DataGridViewColumn Celda;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        public string Name { get; set; }

        public string FieldName
        {
            get { return campo; }
            set
            {
                campo = value ?? "";
                View?.Enlazar();
            }
        }

        public string Caption
        {
            get { return titulo; }
            set
            {
                titulo = value;
                Aplicar();
            }
        }

        public int Width
        {
            get { return ancho; }
            set
            {
                ancho = value;
                Aplicar();
            }
        }

        public int VisibleIndex
        {
            get { return indice; }
            set
            {
                indice = value;
                Aplicar();
            }
        }

        public bool Visible
        {
            get { return indice >= 0; }
            set { VisibleIndex = !value ? -1 : indice >= 0 ? indice : View?.Columns.Count(c => c.Visible) ?? 0; }
        }

        public RepositoryItem ColumnEdit
        {
            get { return editor; }
            set
            {
                editor = value;
                View?.Enlazar();
            }
        }

        public OptionsColumn OptionsColumn { get; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// The appearances, ShowButtonMode and Summary are only stored, and Aplicar never passes
        /// them to the DataGridView column, while DevExpress paints cells and headers with them.
        /// </summary>
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string ToolTip { get; set; }
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        internal string Titulo => string.IsNullOrEmpty(titulo) ? campo : titulo;

        /// <summary>Makes the DataGridView column: a button (or the button's image) for a button editor, else a text column.</summary>
        internal DataGridViewColumn Crear()
        {
            var boton = (editor as RepositoryItemButtonEdit)?.Buttons.FirstOrDefault();
            if (editor is RepositoryItemButtonEdit && campo == "" && boton?.ImageOptions.Image != null)
                Celda = new DataGridViewImageColumn { Image = boton.ImageOptions.Image, DefaultCellStyle = { NullValue = boton.ImageOptions.Image } };
            else if (editor is RepositoryItemButtonEdit)
                Celda = new DataGridViewButtonColumn { Text = string.IsNullOrEmpty(boton?.Caption) ? "..." : boton.Caption, UseColumnTextForButtonValue = campo == "" };
            else
                Celda = new DataGridViewTextBoxColumn();
            Celda.Name = Name;
            Celda.DataPropertyName = campo;
            Celda.Tag = this;
            Aplicar();
            return Celda;
        }

        internal void Aplicar()
        {
            if (Celda == null) return;
            Celda.HeaderText = Titulo;
            Celda.Width = ancho;
            Celda.FillWeight = Math.Max(ancho, 1);
            Celda.Visible = Visible;
            Celda.ReadOnly = !OptionsColumn.AllowEdit || OptionsColumn.ReadOnly || View?.SoloLectura(campo) == true;
            Celda.DefaultCellStyle.Format = DisplayFormat.FormatString;
            Celda.ToolTipText = ToolTip ?? "";
            View?.Ordenar();
        }
    }

    public class GridColumnSortInfo
    {
        /// <summary>
        /// The sort order is dropped and only the column is kept, unlike DevExpress, whose
        /// GridColumnSortInfo also exposes the SortOrder.
        /// </summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView vista;

        internal GridColumnCollection(GridView vista)
        {
            this.vista = vista;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var columna in columns) Items.Add(columna);
            Cambio();
        }

        /// <summary>
        /// Only insertion re-binds the view; removing or replacing a column here leaves the
        /// DataGridView as it was, while DevExpress updates the view on any change to Columns.
        /// </summary>
        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            Cambio();
        }

        private void Cambio()
        {
            foreach (var columna in this) columna.View = vista;
            vista.Enlazar();
        }
    }
}
