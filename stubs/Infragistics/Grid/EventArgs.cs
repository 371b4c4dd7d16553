// Stand-in for Infragistics.Win.UltraWinGrid's event arguments and handlers.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void InitializeTemplateAddRowEventHandler(object sender, InitializeTemplateAddRowEventArgs e);
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { this.Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    /// <summary>
    /// The library's InitializeRowEventArgs also tells, through ReInitialize, whether the row was
    /// initialized before. This stub's gives only the row.
    /// </summary>
    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row) { this.Row = row; }
        public UltraGridRow Row { get; }
    }

    /// <summary>
    /// The library's AfterSelectChangeEventArgs carries a Type naming the kind of object whose
    /// selection changed. This stub's has no members.
    /// </summary>
    public class AfterSelectChangeEventArgs : EventArgs
    {
    }

    public class BeforeSelectChangeEventArgs : CancelEventArgs
    {
        public BeforeSelectChangeEventArgs(Selected newSelections) { this.NewSelections = newSelections; }
        public Selected NewSelections { get; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { this.Cell = cell; }
        public UltraGridCell Cell { get; }
    }


    public class ClickCellEventArgs : CellEventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public class DoubleClickCellEventArgs : CellEventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue)
        {
            this.Cell = cell;
            this.NewValue = newValue;
        }
        public UltraGridCell Cell { get; }
        public object NewValue { get; }
    }

    public class CancelableRowEventArgs : CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow row) { this.Row = row; }
        public UltraGridRow Row { get; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { this.Row = row; }
        public UltraGridRow Row { get; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows) { this.Rows = rows; }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; } = true;
    }

    public class InitializeTemplateAddRowEventArgs : EventArgs
    {
        public InitializeTemplateAddRowEventArgs(UltraGridRow row) { this.TemplateAddRow = row; }
        public UltraGridRow TemplateAddRow { get; }
    }

    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(DataErrorInfo dataErrorInfo) { this.DataErrorInfo = dataErrorInfo; }
        public DataErrorInfo DataErrorInfo { get; }
    }

    /// <summary>Where a data error happened: the cell and row whose value could not be taken.</summary>
    public class DataErrorInfo
    {
        public DataErrorInfo(UltraGridCell cell) { this.Cell = cell; }
        public UltraGridCell Cell { get; }
        public UltraGridRow Row { get { return this.Cell?.Row; } }
    }
}
