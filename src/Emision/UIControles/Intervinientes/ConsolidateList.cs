using System.Collections.Generic;
using System.Xml.Serialization;

namespace MdlPolizasEmisionUI.Emision.UIControles.Intervinientes
{
    /// <summary>
    /// Lista consolidada de sanciones (XML CONSOLIDATED_LIST, archivo "XML" de las listas de vigilancia) en que
    /// UcIntervinientes busca el nombre de una entidad.
    /// </summary>
    [XmlRoot("CONSOLIDATED_LIST")]
    public class ConsolidateList
    {
        [XmlArray("INDIVIDUALS"), XmlArrayItem("INDIVIDUAL")]
        public List<Registro> Individuals { get; set; } = new List<Registro>();

        [XmlArray("ENTITIES"), XmlArrayItem("ENTITY")]
        public List<Registro> Entities { get; set; } = new List<Registro>();

        public class Registro
        {
            public string FIRST_NAME { get; set; }
            public string SECOND_NAME { get; set; }
        }
    }
}
