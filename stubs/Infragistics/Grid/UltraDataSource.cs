// Stand-in for Infragistics.Win.UltraWinDataSource (UltraDataSource, its band and columns) and Infragistics.Win.UltraWinCalcManager.UltraCalcManager.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>A designer-made data source: its band's columns are the columns of a DataTable, whose view a grid binds to.</summary>
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private readonly DataTable tabla = new DataTable("Band 0");

        public UltraDataSource() { this.Band = new UltraDataBand(this.tabla); }
        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        public UltraDataBand Band { get; }
        public bool ContainsListCollection { get { return false; } }
        public IList GetList() { return this.tabla.DefaultView; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraDataBand
    {
        private readonly DataTable tabla;

        internal UltraDataBand(DataTable tabla)
        {
            this.tabla = tabla;
            this.Columns = new UltraDataColumnsCollection(tabla);
        }

        public string Key { get { return this.tabla.TableName; } set { this.tabla.TableName = value; } }
        public UltraDataColumnsCollection Columns { get; }
    }

    public class UltraDataColumnsCollection
    {
        private readonly DataTable tabla;

        internal UltraDataColumnsCollection(DataTable tabla) { this.tabla = tabla; }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn c in columns)
            {
                this.tabla.Columns.Add(c.Columna);
            }
        }
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { this.Columna = new DataColumn(key); }

        internal DataColumn Columna { get; }
        public Type DataType { get { return this.Columna.DataType; } set { this.Columna.DataType = value; } }

        public DefaultableBoolean ReadOnly
        {
            // Reads back only True or Default: a column set to False reports Default here, whereas
            // Infragistics keeps the False that was set.
            get { return this.Columna.ReadOnly ? DefaultableBoolean.True : DefaultableBoolean.Default; }
            set { this.Columna.ReadOnly = value == DefaultableBoolean.True; }
        }
    }
}

namespace Infragistics.Win.UltraWinCalcManager
{
    /// <summary>The calculation manager a grid names; the grid computes its column formulas itself.</summary>
    public class UltraCalcManager : Component
    {
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { container?.Add(this); }
    }
}
