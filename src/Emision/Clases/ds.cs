using System.Data;

namespace MdlPolizasEmisionUI.Emision.Clases
{
    /// <summary>
    /// Conjunto tipado de la carga de subrubros (SubCargarRubros): la tabla dtObjetosSubRubro con los subrubros de un
    /// objeto del item y el valor que disminuye cada uno.
    /// </summary>
    public class ds : DataSet
    {
        public ds()
        {
            DataSetName = "ds";
            var subRubros = Tables.Add("dtObjetosSubRubro");
            subRubros.Columns.Add("ciaId", typeof(string));
            subRubros.Columns.Add("sucursal", typeof(long));
            foreach (var columna in new[] { "ramo", "poliza" })
                subRubros.Columns.Add(columna, typeof(int));
            subRubros.Columns.Add("anexo", typeof(string));
            foreach (var columna in new[] { "secuenciaItem", "objetoId", "secuencia" })
                subRubros.Columns.Add(columna, typeof(int));
            subRubros.Columns.Add("descripcion", typeof(string));
            foreach (var columna in new[] { "valor", "disminucion" })
                subRubros.Columns.Add(columna, typeof(decimal));
        }
    }
}
