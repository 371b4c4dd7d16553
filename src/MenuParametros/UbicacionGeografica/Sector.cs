/*
 * Turns one data row into a geographic tree node: the row is kept in Tag, the description is shown
 * as the node text, and the key joins the country, province and canton codes with the node's own
 * code.
 */
using Infragistics.Win.UltraWinTree;
using System;
using System.Data;

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    public class Sector : UltraTreeNode
    {
        public Sector(DataRow source)
        {
            this.Tag = source;
            codigo = Convert.ToString(source["codigo"]);
            descripcion = Convert.ToString(source["descripcion"]);
            CodigoPais = Convert.ToString(source["codigoPais"]);
            CodigoProvincia = Convert.ToString(source["codigoProvincia"]);
            CodigoCanton = Convert.ToString(source["codigoCanton"]);
            // With codes "1", "2", "3" and "4", the key becomes "1-2-3-4".
            Key = CodigoPais + "-" + CodigoProvincia + "-" + CodigoCanton + "-" + codigo;
            Text = descripcion;
            DataKey = codigo;
            Estado = Convert.ToString(source["estado"]);
        }

        public string CodigoPais { get; set; }
        public string CodigoProvincia { get; set; }
        public string CodigoCanton { get; set; }

        private string codigo;
        public string Codigo
        {
            get { return codigo; }
            set
            {
                codigo = value;
                // The key is rebuilt only here, so setting the parent codes alone leaves it
                // unchanged.
                Key = CodigoPais + "-" + CodigoProvincia + "-" + CodigoCanton + "-" + codigo;
            }
        }

        private string descripcion;
        public string Descripcion
        {
            get { return descripcion; }
            // Also updates the displayed text.
            set { Text = descripcion = value; }
        }


        public String Estado { get; set; }


    }
}
