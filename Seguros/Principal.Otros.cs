/*
 * Registers the Consultas, Documentos, Impresión, Entidades, Facturación and Primas Anticipadas
 * entries and builds the lookup tables the cumulus queries need. Each cumulus entry fills a query
 * control with the connection's query method, transaction, company and branch, plus catalogues
 * from Sucursales, Ramos and Ciudades, and Cumulos places it in a new child window. Those
 * catalogues are read again from the database on every click, since they are fetched inside each
 * entry's lambda.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MdlPolizasEmisionUI.Consultas;
using MdlPolizasEmisionUI.Documentos;
using MdlPolizasEmisionUI.EmisionFactura;
using MdlPolizasEmisionUI.Entidad;
using MdlPolizasEmisionUI.Impresion;
using MdlPolizasEmisionUI.Primas_Anticipadas;
using MdlPolizasEmisionUI.UIControles;
using MdlPolizasProcesos;

namespace Seguros
{
    /// <summary>Consultas (a policy by its invoice, the cumulus queries), Documentos, Impresión, Entidades, Facturación and
    /// Primas Anticipadas.</summary>
    public partial class Principal
    {
        partial void MenuConsultas()
        {
            var ci = this.Conexion;
            Agregar("Consultas", "Póliza por factura", () => Mostrar(new PolizaPorFactura(ci)));
            // The object initializer runs before Cumulos, so every catalogue is loaded before the
            // window appears.
            Agregar("Consultas", "Cúmulos de fianzas", () => Cumulos("Cúmulos de fianzas", new UcConsultaCumulosFianzas
            {
                Traer_Filtrado = ci.TraerFiltrado, Transaction = ci.Transaction, CiaId = ci.SeguroAcceso.CodigoEmpresa,
                Sucursal = ci.SeguroAcceso.CodigoSucursal, DtSucursal = Sucursales(), DtRamos = Ramos()
            }));
            // Only this query also needs cities, and Ciudades issues one query per province, so
            // opening it makes more round trips than the other two.
            Agregar("Consultas", "Cúmulos de incendio y terremoto", () => Cumulos("Cúmulos de incendio y terremoto", new UcConsultaCumulosIncendioTerremoto
            {
                Traer_Filtrado = ci.TraerFiltrado, Transaction = ci.Transaction, CiaId = ci.SeguroAcceso.CodigoEmpresa,
                Sucursal = ci.SeguroAcceso.CodigoSucursal, DtSucursal = Sucursales(), DtRamos = Ramos(), DtCiudad = Ciudades()
            }));
            Agregar("Consultas", "Cúmulos por asegurado", () => Cumulos("Cúmulos por asegurado", new UcConsultaCumulosNormal
            {
                Traer_Filtrado = ci.TraerFiltrado, Transaction = ci.Transaction, CiaId = ci.SeguroAcceso.CodigoEmpresa,
                Sucursal = ci.SeguroAcceso.CodigoSucursal, DtSucursal = Sucursales(), DtRamos = Ramos()
            }));
        }

        partial void MenuDocumentos()
        {
            var ci = this.Conexion;
            Agregar("Documentos", "Control de documentos",
                () => Mostrar(new ControlDeDocumentos(ci.SeguroAcceso.CodigoEmpresa, ci.SeguroAcceso.CodigoSucursal, ci.TraerFiltrado, ci.Transaction)));
        }

        // ColaDeImpresion2 is the same queue without "Agregar Póliza" nor the section and copies dialog: the fuller one serves.
        partial void MenuImpresion()
        {
            Agregar("Impresión", "Cola de impresión", () => Mostrar(new ColaDeImpresion(this.Conexion)));
        }

        partial void MenuEntidades()
        {
            var ci = this.Conexion;
            // A new Referencias object is made for each opening.
            Agregar("Entidades", "Contragarantías de clientes", () => Mostrar(new Contragarantías(ci, new Referencias())));
            Agregar("Entidades", "Creación rápida de clientes", () => Mostrar(new CreacionRapidaDeEntidades(ci.TraerFiltrado, ci.Transaction)));
        }

        partial void MenuFacturacion()
        {
            // Modal, unlike the other entries added in this file.
            Agregar("Facturación", "Cambio de factura en póliza", () => Dialogo(new CambioDeFacturaEnPoliza(this.Conexion)));
        }

        partial void MenuPrimasAnticipadas()
        {
            var ci = this.Conexion;
            // The access object is built on each click here, from the session's SeguroAcceso.
            Agregar("Primas Anticipadas", "Asientos de primas anticipadas",
                () => Mostrar(new frmPrimasAnticipadas(Program.CrearAcceso(ci.SeguroAcceso), ci.TraerFiltrado, ci.Transaction)));
        }

        /// <summary>Shows a cumulus query control in a window of its own.</summary>
        private Form Cumulos(string titulo, UserControl consulta)
        {
            // Docked to fill, the control grows and shrinks with the window.
            consulta.Dock = DockStyle.Fill;
            var ventana = new Form { Text = titulo, Size = new Size(960, 560) };
            ventana.Controls.Add(consulta);
            // Shown as a child window; the window, not the control, is what AbrirEntrada returns.
            return Mostrar(ventana);
        }

        private DataTable Sucursales()
        {
            // First result table of the procedure, queried with the session's company code only.
            return this.Conexion.TraerFiltrado("SEGURI_METODOTRABAJO_C", this.Conexion.SeguroAcceso.CodigoEmpresa).Tables[0];
        }

        /// <summary>The ramos catalogue with the columns the cumulus controls read: id, grupo and descripcion.</summary>
        private DataTable Ramos()
        {
            // The one-element array passes a single null argument to the procedure.
            var ramos = this.Conexion.TraerFiltrado("SOL_SEGURO_REF_RAMOS_C", new object[] { null }).Tables[0];
            // Renaming changes the column of the returned table itself; a result without a titulo
            // column makes the indexer return null and this line throw.
            ramos.Columns["titulo"].ColumnName = "descripcion";
            return ramos;
        }

        /// <summary>The country's cities (id, nombre) for the fire and earthquake cumulus.</summary>
        private DataTable Ciudades()
        {
            // Each province's codigo feeds a second query for its cities, so one call makes one
            // query per province plus one.
            var consultas = new ConsultasDAL(this.Conexion.TraerFiltrado);
            var ciudades = new DataTable();
            // Only each city's codigo and descripcion are copied, as id and nombre; codigo must
            // convert to int.
            ciudades.Columns.Add("id", typeof(int));
            ciudades.Columns.Add("nombre", typeof(string));
            foreach (DataRow provincia in consultas.DetalleDeLasProvincias("EC", null).Rows)
                foreach (DataRow ciudad in consultas.DetalleDeLasCiudades("EC", Convert.ToInt32(provincia["codigo"]), null).Rows)
                    ciudades.Rows.Add(ciudad["codigo"], ciudad["descripcion"]);
            return ciudades;
        }
    }
}
