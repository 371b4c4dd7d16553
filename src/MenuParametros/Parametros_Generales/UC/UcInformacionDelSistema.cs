using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
    // Clase para el mantenimiento de los parametros de informacion del sistema
    internal partial class UcInformacionDelSistema : UserControl
    {
        #region Variables Locales
        /// <summary>
        /// Identifies this control's block of rows inside the shared parameters table. Every filter
        /// and every new row uses it, so changing it moves all reads and writes to another block.
        /// </summary>
        private const int tablaCodigo = 27; //CONSTANTE PARA EL CODIGO DE LA TABLA DEL USER CONTROL
        #endregion
        #region Variables de clase
        /// <summary>
        /// Company and branch pick which rows are read and written. Set them before the control
        /// loads, since Load filters by them. CiaId goes into the filters as a quoted string and
        /// Sucursal as a bare number.
        /// </summary>
        public string CiaId { get; set; } = "POR";
        public long Sucursal { get; set; } = 1;
        #endregion
        #region Constructor

        public UcInformacionDelSistema()
        {
            InitializeComponent();
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Funcion que retorna la tabla de parametrosGenerales
        /// </summary>
        public DataTable ParametrosGenerales { get; set; }

        #endregion
        #region Metodos y Eventos

        // EVENTO QUE CARGA EL FORMULARIO
        // PARAMETROS:
        //     - sender: OBJETO QUE SE ENVIA
        //     - e: INFORMACION DEL EVENTO QUE DISPARA LA EJECUCION
        // OPERACIONES QUE SE REALIZAN:
        //     1 - CARGA LOS DATOS EN LOS CONTROLES 
        private void UcDirectoriosDelSistema_Load(object sender, EventArgs e)
        {
            // With no table assigned, nothing is loaded and the editors keep their designer state.
            if (ParametrosGenerales != null)
            {
                // One view is reused; each RowFilter assignment replaces the previous filter
                // rather than adding to it.
                DataView dv = new DataView(ParametrosGenerales);
                //CODIGO DEL OBJETO EDIFICIO
                dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + 1.ToString();
                // Rows for ids 1, 2, 3, 10, 11, 12 and 20 must already exist for this company and
                // branch, or dv[0] throws. Assigning Value here can also raise the ValueChanged
                // handlers, which write the value back through CambiarValor as an integer string.
                uneCodigoObjetoEdificio.Value = dv[0]["valor"];
                //CODIGO DE LA COBERTURA DE RESPONSABILIDAD CIVIL
                dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + 2.ToString();
                uneCodigoCoberturaResponsabilidadCivil.Value = dv[0]["valor"];
                //CODIGO DEL OBJETO CASCO
                dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + 3.ToString();
                uneCodigoObjetoCasco.Value = dv[0]["valor"];
                //IMPRESION EN CALIENTE
                dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + 10.ToString();
                // The option sets hold the strings "1" and "0". A stored valor must match one of
                // them to select an option.
                uosImpresionEnCaliente.Value = dv[0]["valor"];
                //HABILITAR AUTORIZACIONES
                dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + 11.ToString();
                uosHabilitarAutorizaciones.Value = dv[0]["valor"];
                //HABILITAR INGRESO DE SECUENCIAS
                dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + 12.ToString();
                uosHabilitarIngresoDeSecuencias.Value = dv[0]["valor"];
                //NUMERO MAXIMO DE DIAS PARA MODIFICACION DE POLIZAS EMITIDAS
                dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + 20.ToString();
                // The editor's MinValue is 1, and its handler replaces anything below 1 with 20.
                uneDiasMantenimientoPolizasEmitidas.Value = dv[0]["valor"];
            }
        }

        // METODO QUE MANEJA LA ASIGNACION DE VALORES EN LA TABLA DE PARAMETROS
        // PARAMETROS:
        //     - id: ID DEL REGISTRO EN EL PARAMETRO
        //     - descripcion: DESCRIPCION DEL CAMPO EN EL PARAMETRO
        //     - valor: VALOR DEL CAMPO QUE SE GUARDA
        // OPERACIONES QUE SE REALIZAN:
        //     1 - CAMBIAR EL VALOR DEL CAMPO O CREAR UN REGISTRO NUEVO
        private void CambiarValor(int id, string descripcion, string valor)
        {
            // The filter is expected to match one row at most. Only the first match is updated.
            DataRow[] dr = ParametrosGenerales.Select("ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + id.ToString());
            if (dr.Length == 0)
            {
                // A row is inserted only when none exists. On insert it gets the description.
                // Existing rows keep their description, and only valor changes.
                DataRow nuevoRegistro = ParametrosGenerales.NewRow();
                nuevoRegistro["ciaId"] = CiaId;
                nuevoRegistro["sucursal"] = Sucursal;
                nuevoRegistro["tablaCodigo"] = tablaCodigo;
                nuevoRegistro["id"] = id;
                nuevoRegistro["descripcion"] = descripcion;
                nuevoRegistro["valor"] = valor;
                ParametrosGenerales.Rows.Add(nuevoRegistro);
            }
            else
            {
                // valor is always written as text, for example 15 becomes "15".
                dr[0]["valor"] = valor;
            }
        }

        #endregion



        #region Eventos


        // EVENTO QUE EJECUTA CUANDO SE CAMBIA EL CAMPO DE CODIGO OBJETO EDIFICIO
        // PARAMETROS:
        //     - sender: OBJETO QUE SE ENVIA
        //     - e: INFORMACION DEL EVENTO QUE DISPARA LA EJECUCION
        // OPERACIONES QUE SE REALIZAN:
        //     1 - LLAMA AL METODO CambiarValor PARA ASINGAR EL VALOR AL CAMPO CON LA INFORMACION INDICADA
        private void uneDecimales_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null Value into 0, so a cleared editor stores "0".
            int valor = Convert.ToInt32(uneCodigoObjetoEdificio.Value);
            CambiarValor(1, "CODIGO DEL OBJETO EDIFICIO", valor.ToString());
        }

        // EVENTO QUE EJECUTA CUANDO SE CAMBIA EL CAMPO DE CODIGO COBERTURA RESPONSABILIDAD CIVIL
        // PARAMETROS:
        //     - sender: OBJETO QUE SE ENVIA
        //     - e: INFORMACION DEL EVENTO QUE DISPARA LA EJECUCION
        // OPERACIONES QUE SE REALIZAN:
        //     1 - LLAMA AL METODO CambiarValor PARA ASINGAR EL VALOR AL CAMPO CON LA INFORMACION INDICADA
        private void uneSecuenciaSIB_ValueChanged(object sender, EventArgs e)
        {
            int valor = Convert.ToInt32(uneCodigoCoberturaResponsabilidadCivil.Value);
            CambiarValor(2, "CODIGO DE LA COBERTURA RESPONSABILIDAD CIVIL", valor.ToString());
        }
        
        // EVENTO QUE EJECUTA CUANDO SE CAMBIA EL CAMPO DE CODIGO OBJETO CASCO
        // PARAMETROS:
        //     - sender: OBJETO QUE SE ENVIA
        //     - e: INFORMACION DEL EVENTO QUE DISPARA LA EJECUCION
        // OPERACIONES QUE SE REALIZAN:
        //     1 - LLAMA AL METODO CambiarValor PARA ASINGAR EL VALOR AL CAMPO CON LA INFORMACION INDICADA
        private void uneCodigoObjetoCasco_ValueChanged(object sender, EventArgs e)
        {
            int valor = Convert.ToInt32(uneCodigoObjetoCasco.Value);
            CambiarValor(3, "CODIGO DEL OBJETO CASCO", valor.ToString());
        }

        // EVENTO QUE EJECUTA CUANDO SE CAMBIA EL VALOR IMPRIMIR EN CALIENTE
        // PARAMETROS:
        //     - sender: OBJETO QUE SE ENVIA
        //     - e: INFORMACION DEL EVENTO QUE DISPARA LA EJECUCION
        // OPERACIONES QUE SE REALIZAN:
        //     1 - LLAMA AL METODO CambiarValor PARA ASINGAR EL VALOR AL CAMPO CON LA INFORMACION INDICADA
        private void uosImpresionEnCaliente_ValueChanged(object sender, EventArgs e)
        {
            // Selecting "Si" stores "1" and "No" stores "0".
            int valor = Convert.ToInt32(uosImpresionEnCaliente.Value);
            CambiarValor(10, "IMPRESION EN CALIENTE", valor.ToString());
        }
        
        // EVENTO QUE EJECUTA CUANDO SE CAMBIA EL VALOR HABILITAR AUTORIZACIONES
        // PARAMETROS:
        //     - sender: OBJETO QUE SE ENVIA
        //     - e: INFORMACION DEL EVENTO QUE DISPARA LA EJECUCION
        // OPERACIONES QUE SE REALIZAN:
        //     1 - LLAMA AL METODO CambiarValor PARA ASINGAR EL VALOR AL CAMPO CON LA INFORMACION INDICADA
        private void uosHabilitarAutorizaciones_ValueChanged(object sender, EventArgs e)
        {
            int valor = Convert.ToInt32(uosHabilitarAutorizaciones.Value);
            CambiarValor(11, "HABILITAR AUTORIZACIONES", valor.ToString());
        }

        // EVENTO QUE EJECUTA CUANDO SE CAMBIA EL VALOR HABILITAR INGRESO DE SECUENCIAS
        // PARAMETROS:
        //     - sender: OBJETO QUE SE ENVIA
        //     - e: INFORMACION DEL EVENTO QUE DISPARA LA EJECUCION
        // OPERACIONES QUE SE REALIZAN:
        //     1 - LLAMA AL METODO CambiarValor PARA ASINGAR EL VALOR AL CAMPO CON LA INFORMACION INDICADA
        private void uosHabilitarIngresoDeSecuencias_ValueChanged(object sender, EventArgs e)
        {
            int valor = Convert.ToInt32(uosHabilitarIngresoDeSecuencias.Value);
            CambiarValor(12, "HABILITAR INGRESO DE SECUENCIAS", valor.ToString());
        }

        // EVENTO QUE EJECUTA CUANDO SE CAMBIA EL NUMERO MAXIMO DE DIAS PARA MODIFICACION DE POLIZAS EMITIDAS
        // PARAMETROS:
        //     - sender: OBJETO QUE SE ENVIA
        //     - e: INFORMACION DEL EVENTO QUE DISPARA LA EJECUCION
        // OPERACIONES QUE SE REALIZAN:
        //     1 - LLAMA AL METODO CambiarValor PARA ASINGAR EL VALOR AL CAMPO CON LA INFORMACION INDICADA
        private void uneDiasMantenimientoPolizasEmitidas_ValueChanged(object sender, EventArgs e)
        {
            int valor = Convert.ToInt32(uneDiasMantenimientoPolizasEmitidas.Value);
            // A value below 1, such as 0 from a cleared editor, falls back to 20 days.
            if (valor < 1)
            {
                valor = 20;
                // Writing the value back raises this handler again. That second pass sees 20,
                // stores it, and returns without re-entering the branch, so the recursion ends
                // after one level.
                uneDiasMantenimientoPolizasEmitidas.Value = valor;
            }
            
            CambiarValor(20, "NUMERO MAXIMO DE DIAS PARA MODIFICACION DE POLIZAS EMITIDAS", valor.ToString());
        }
        #endregion
    }
}
