/*
 * Declares shared delegates and enums: policy event handlers, policy-state search flags,
 * general-parameter and geographic-location states, and text-editor styles.
 */
using System;
using System.Data;

namespace MdlPolizasEmisionUI.Emision
{
	public delegate void PolizaHandler(object sender, MenuMovimientos.Dialogos.PolizaEventArgs e);
}

namespace MdlPolizasEmisionUI.MenuMovimientos.Dialogos
{
	[Flags]
	public enum BuscarEstadosDePoliza
	{
		None = 0,
		Temporal = 1,
		Impaga = 2,
		Pagada = 4,
		Emitidas = 6,
		Todos = 7
	}

	public delegate void PolizaHandler(object sender, PolizaEventArgs e);
}

namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
	public interface IParametrosGenerales
	{
		DataTable ParametrosGenerales { get; set; }
	}

	public enum TipoDeDato
	{
		Entero,
		Decimal
	}
}

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
	internal enum UbicacionGeograficaEstados
	{
		/// <summary>
		/// Starting at 1 numbers the rest Modificar = 2, Guardar = 3, Cancelar = 4.
		/// </summary>
		Nuevo = 1,
		Modificar,
		Guardar,
		Cancelar
	}
}

namespace MdlPolizasEmisionUI.UIControles
{
	public enum UcTextEditorStyles
	{
		Default,
		None,
		VistaPrevia,
		Edicion,
		Consulta,
		/// <summary>
		/// These aliases share their targets' values, so NoEdit equals Consulta and Edit equals
		/// Edicion.
		/// </summary>
		NoEdit = Consulta,
		Edit = Edicion
	}

	public delegate void VistaPreviaHandler(UcTextEditor2 UcTextEditor);
}
