/*
 * Registers the Movimientos entries of the main menu and runs the floating policy liquidation.
 * Each entry's lambda runs on every click, so each click builds a new form; most are shown as
 * child windows. The floating liquidation instead chains modal dialogs: the search dialog raises
 * Exportar, LiquidarFlotante asks for the declaration, then opens the annex form, whose
 * GuardarClick handler saves.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MdlPolizasEmisionUI.MenuMovimientos;
using MdlPolizasEmisionUI.MenuMovimientos.Dialogos;
using MdlPolizasEmisionUI.MenuMovimientos.Garantias;

namespace Seguros
{
    /// <summary>Movimientos: operations on issued policies.</summary>
    public partial class Principal
    {
        partial void MenuMovimientos()
        {
            // Built once while the menu is set up, not per click, so every form below that
            // receives it shares the same access object.
            var acceso = Program.CrearAcceso(this.Conexion.SeguroAcceso);
            var ci = this.Conexion;
            Agregar("Movimientos", "Recuotificación", () => Mostrar(new Recuotificacion(ci)));
            // One form serves both liberation and reactivation; the mode string passed decides
            // which it performs.
            Agregar("Movimientos", "Liberación de pólizas", () => Mostrar(new frmLiberacionPolizas(ci, "LIBERACION")));
            Agregar("Movimientos", "Reactivación de pólizas", () => Mostrar(new frmLiberacionPolizas(ci, "REACTIVACION")));
            // These forms get the connection's query method and transaction rather than the
            // connection itself.
            Agregar("Movimientos", "Eliminar póliza", () => Mostrar(new FrmEliminarPoliza(acceso, ci.TraerFiltrado, ci.Transaction)));
            Agregar("Movimientos", "Anular endosos", () => Mostrar(new FrmInactivarEndosos(acceso, ci.TraerFiltrado, ci.Transaction)));
            Agregar("Movimientos", "Cambio de fecha de emisión", () => Mostrar(new frmCambioFecha(acceso, ci.TraerFiltrado, ci.Transaction)));
            Agregar("Movimientos", "Textos de pólizas", () => Mostrar(new FrmTextosPolizas(ci.TraerFiltrado, ci.Transaction, acceso)));
            Agregar("Movimientos", "Documentos adjuntos de pólizas", () => Mostrar(new FrmAdjuntosPolizas(acceso, ci.TraerFiltrado)));
            Agregar("Movimientos", "Análisis de pólizas", () => Mostrar(new FrmAnalisisPolizas(acceso, ci.TraerFiltrado)));
            // The statement runner is accepted but never used by the form.
            Agregar("Movimientos", "Listado de asegurados de accidentes personales",
                () => Mostrar(new FrmActualizaListadosAp(acceso, ci.TraerFiltrado, ci.Transaction, null)));
            // The search receives the session's company and branch codes, not the whole
            // connection.
            Agregar("Movimientos", "Facturación de pólizas",
                () => Mostrar(new Busqueda_Polizas_Sin_Facturar(ci.SeguroAcceso.CodigoEmpresa, ci.SeguroAcceso.CodigoSucursal, ci.TraerFiltrado)));
            Agregar("Movimientos", "Liquidación de pólizas flotantes", () =>
            {
                var busqueda = new FrmBusquedaFlotante(ci.SeguroAcceso.CodigoEmpresa, ci.SeguroAcceso.CodigoSucursal, ci.TraerFiltrado);
                // Subscribed on the new search instance each time, so handlers do not pile up
                // across openings.
                busqueda.Exportar += LiquidarFlotante;
                // Modal: the entry returns the search form only after it closes.
                return Dialogo(busqueda);
            });
            Agregar("Movimientos", "Garantías personales", () => Mostrar(new frmGarantias(ci, "PERSONAL")));
            Agregar("Movimientos", "Garantías reales", () => Mostrar(new frmGarantias(ci, "REAL")));
            Agregar("Movimientos", "Contragarantías de pólizas", () => Mostrar(new FrmPolizasGarantias(ci)));
        }

        /// <summary>
        /// Liquidation annex of the floating policy chosen in the search: the user declares the item, period, rate and premium,
        /// frmAnexoLiqFlotante computes the annex and its GuardarClick saves it through MdlPolizasProcesos.
        /// </summary>
        private void LiquidarFlotante(DataTable anexo)
        {
            // Only the first row is read; an empty table makes Rows[0] throw before any dialog
            // opens.
            var fila = anexo.Rows[0];
            // Ítem starts at 1 and cannot go below it; NumericUpDown keeps its default maximum of
            // 100.
            var secuencia = new NumericUpDown { Name = "numSecuencia", Minimum = 1, Value = 1 };
            // Desde defaults to one month before today and Hasta to today, so an untouched form
            // declares the last month.
            var desde = new DateTimePicker { Name = "dtpDesde", Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(-1) };
            var hasta = new DateTimePicker { Name = "dtpHasta", Format = DateTimePickerFormat.Short, Value = DateTime.Today };
            // Tasa accepts 0 to 100 with four decimals; Prima accepts 0 to 999999999 with two.
            var tasa = new NumericUpDown { Name = "numTasa", DecimalPlaces = 4, Maximum = 100 };
            var prima = new NumericUpDown { Name = "numPrima", DecimalPlaces = 2, Maximum = 999999999 };
            var aceptar = new Button { Name = "btnAceptar", Text = "Aceptar", DialogResult = DialogResult.OK };
            var campos = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            // Each pair adds a label and then its control, so the two-column panel puts them side
            // by side; the empty caption leaves the button's label cell blank.
            foreach (var campo in new (string, Control)[] { ("Ítem:", secuencia), ("Desde:", desde), ("Hasta:", hasta), ("Tasa:", tasa), ("Prima:", prima), ("", aceptar) })
            {
                campos.Controls.Add(new Label { Text = campo.Item1, AutoSize = true });
                campos.Controls.Add(campo.Item2);
            }
            // AcceptButton lets Enter press Aceptar, and the button's DialogResult closes the form
            // with OK.
            var declaracion = new Form { Name = "FrmDeclaracionFlotante", Text = "Liquidación de la póliza " + fila["poliza"], AcceptButton = aceptar, Width = 320, Height = 260 };
            declaracion.Controls.Add(campos);
            // Closing the declaration any other way returns without creating the annex form.
            if (declaracion.ShowDialog(this) != DialogResult.OK)
                return;
            // Sucursal, Ramo and Poliza are converted from the row's columns; VigenciaDias is the
            // whole-day difference of the two dates, e.g. Desde on the 1st and Hasta on the 31st
            // of a month give 30, and a Hasta before Desde gives a negative count.
            var liquidacion = new frmAnexoLiqFlotante
            {
                Cn = this.Conexion, CiaId = this.Conexion.SeguroAcceso.CodigoEmpresa, Sucursal = Convert.ToInt64(fila["sucursalId"]),
                Ramo = Convert.ToInt32(fila["ramoId"]), Poliza = Convert.ToInt32(fila["poliza"]), Anexo = fila["anexo"].ToString(),
                Secuencia = (int)secuencia.Value, VigenciaDesde = desde.Value.Date, VigenciaHasta = hasta.Value.Date,
                VigenciaDias = (hasta.Value.Date - desde.Value.Date).Days, Tasa = tasa.Value, Prima = prima.Value
            };
            // The save happens only in this handler, through the Poliza its event arguments carry.
            liquidacion.GuardarClick += (s, e) => e.Poliza.Guardar();
            // Modal over the main window; the method returns once the annex form closes.
            Dialogo(liquidacion);
        }
    }
}
