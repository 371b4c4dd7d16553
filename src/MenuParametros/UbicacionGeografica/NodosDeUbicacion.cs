/*
 * Defines four tree node types for a country, province, canton and parish hierarchy. Each node is
 * built from a DataRow whose "codigo", "descripcion" and "estado" columns, plus any parent codes,
 * are read as strings. The row is kept in Tag, the code goes to DataKey and the description
 * becomes the node Text. Key joins the parent codes and the node's own code with hyphens, so the
 * same local code under different parents gives different keys. Setting Codigo or Descripcion
 * later keeps Key and Text in step with the stored fields.
 */
namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    using System;
    using System.Data;

    using Infragistics.Win.UltraWinTree;

    public class Canton : UltraTreeNode
    {
        /// <summary>
        /// The parent codes are read before Key is built. For example, country "EC", province "09"
        /// and code "01" give the key "EC-09-01". Convert.ToString turns a DBNull column into an
        /// empty string.
        /// </summary>
        public Canton(DataRow source)
        {
            this.Tag = source;
            this.codigo = Convert.ToString(source["codigo"]);
            this.descripcion = Convert.ToString(source["descripcion"]);
            this.CodigoPais = Convert.ToString(source["codigoPais"]);
            this.CodigoProvincia = Convert.ToString(source["codigoProvincia"]);
            this.Key = CodigoPais + "-" + CodigoProvincia + "-" + codigo;
            this.Text = descripcion;
            this.DataKey = codigo;
            this.Estado = Convert.ToString(source["estado"]);
        }

        public string CodigoPais { get; set; }
        public string CodigoProvincia { get; set; }

        private string codigo;
        /// <summary>
        /// The setter rebuilds Key from the current CodigoPais and CodigoProvincia, so change those
        /// first. Changing only a parent code leaves Key as it was.
        /// </summary>
        public string Codigo
        {
            get { return codigo; }
            set
            {
                codigo = value;
                this.Key = this.CodigoPais + "-" + this.CodigoProvincia + "-" + codigo;
            }
        }

        private string descripcion;
        public string Descripcion
        {
            get { return descripcion; }
            // One chained assignment updates both the field and the node Text.
            set { this.Text = descripcion = value; }
        }

        public string Estado { get; set; }
    }

    public class Pais : UltraTreeNode
    {
        private string codigo;
        private string descripcion;

        /// <summary>
        /// A null row returns at once, leaving Tag, Key, Text, DataKey and Estado unset.
        /// </summary>
        public Pais(DataRow source)
        {
            if (source == null)
                return;
            this.Tag = source;
            this.codigo = Convert.ToString(source["codigo"]);
            this.descripcion = Convert.ToString(source["descripcion"]);
            this.Key = codigo;
            this.Text = descripcion;
            this.DataKey = codigo;
            this.Estado = Convert.ToString(source["estado"]);
        }

        /// <summary>
        /// This constructor sets no Tag or DataKey, so Source returns null for such nodes. Key and
        /// Text are filled through the property setters.
        /// </summary>
        public Pais(string codigo, string descripcion, string estado)
        {
            this.Codigo = codigo;
            this.Descripcion = descripcion;
            this.Estado = estado;
        }

        /// <summary>
        /// Reads Tag with an "as" cast, so it yields null whenever Tag holds anything other than a
        /// DataRow.
        /// </summary>
        public DataRow Source
        {
            get { return Tag as DataRow; }
            private set { Tag = value; }
        }

        public string Codigo
        {
            get { return codigo; }
            // A country has no parent, so its Key is the bare code.
            set { this.Key = codigo = value; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { this.Text = descripcion = value; }
        }

        public string Estado { get; set; }
    }

    public class Parroquia : UltraTreeNode
    {
        /// <summary>
        /// The canton code comes from the "codigoCiudad" column. The key has four parts, for
        /// example "EC-09-01-05".
        /// </summary>
        public Parroquia(DataRow source)
        {
            this.Tag = source;
            this.codigo = Convert.ToString(source["codigo"]);
            this.descripcion = Convert.ToString(source["descripcion"]);
            this.CodigoPais = Convert.ToString(source["codigoPais"]);
            this.CodigoProvincia = Convert.ToString(source["codigoProvincia"]);
            this.CodigoCanton = Convert.ToString(source["codigoCiudad"]);
            this.Key = CodigoPais + "-" + CodigoProvincia + "-" + CodigoCanton + "-" + codigo;
            this.Text = descripcion;
            this.DataKey = codigo;
            this.Estado = Convert.ToString(source["estado"]);
        }

        public string CodigoPais { get; set; }
        public string CodigoProvincia { get; set; }
        public string CodigoCanton { get; set; }

        private string codigo;
        /// <summary>
        /// As with Canton, the parent code properties must already hold their final values before
        /// Codigo is set.
        /// </summary>
        public string Codigo
        {
            get { return codigo; }
            set
            {
                codigo = value;
                this.Key = this.CodigoPais + "-" + this.CodigoProvincia + "-" + this.CodigoCanton + "-" + codigo;
            }
        }

        private string descripcion;
        public string Descripcion
        {
            get { return descripcion; }
            set { this.Text = descripcion = value; }
        }

        public string Estado { get; set; }
    }

    public class Provincia : UltraTreeNode
    {
        /// <summary>
        /// The key has two parts, country and code, for example "EC-09".
        /// </summary>
        public Provincia(DataRow source)
        {
            this.Tag = source;
            this.codigo = Convert.ToString(source["codigo"]);
            this.descripcion = Convert.ToString(source["descripcion"]);
            this.CodigoPais = Convert.ToString(source["codigoPais"]);
            this.Key = CodigoPais + "-" + codigo;
            this.Text = descripcion;
            this.DataKey = codigo;
            this.Estado = Convert.ToString(source["estado"]);
        }

        public string CodigoPais { get; set; }

        private string codigo;
        public string Codigo
        {
            get { return codigo; }
            set
            {
                codigo = value;
                this.Key = this.CodigoPais + "-" + codigo;
            }
        }

        private string descripcion;
        public string Descripcion
        {
            get { return descripcion; }
            set { this.Text = descripcion = value; }
        }

        public string Estado { get; set; }
    }
}
