/*
 * Drives the approval queue form for ramo 942 as each user would. Each test saves temporary
 * policies with Anexos.Guardar (emitido: false) and opens one queue per user through Cola. It then
 * presses the grid buttons through Accion, which focuses the policy's row and runs the form's
 * handler by name with Movimiento.Llamar. Outcomes are read from the last shown message, from the
 * approvals table, and from Estado, which joins the policy's status and authorization state as
 * "status|estado".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using MdlPolizas.Tests.Movimientos;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Otros
{
    /// <summary>
    /// Cola de aprobación de pólizas temporales (Busqueda_Polizas_Autorizacion) con la jerarquía de la semilla: admin es
    /// SUSCRIPTOR (desde 0) y jefe JEFE DE SUSCRIPCIÓN (desde 100.000), en el ramo 942.
    /// </summary>
    public class AprobacionTests : IDisposable
    {
        /// <summary>
        /// Fila and Estado filter by this ramo, so queue rows and policies of other ramos never
        /// match.
        /// </summary>
        private const int Ramo = 942;

        /// <summary>
        /// xUnit builds a new instance per test, so this runs before every test; Preparar calls
        /// Limpiar first, which removes approvals left by an earlier run.
        /// </summary>
        public AprobacionTests()
        {
            Anexos.Preparar(Ramo);
        }

        /// <summary>
        /// Closes every form but the main one and deletes this ramo's approvals, so the next test's
        /// COUNT(*) and Single() see only its own rows.
        /// </summary>
        public void Dispose()
        {
            Anexos.Limpiar(Ramo);
        }

        [Fact]
        public void ElSuscriptorApruebaConSuComentarioYLaPolizaQuedaEmitidaConSuAprobador()
        {
            // 10,000 is below the 100,000 at which the summary places JEFE DE SUSCRIPCIÓN, so
            // admin's single approval is enough to emit the policy.
            var p = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000, emitido: false);
            var cola = Cola("admin");

            Aprobar(cola, p, "Revisada");

            Assert.Equal("Póliza Aprobada con Exito", Pantallas.Mensajes.Last());
            Assert.Equal("E|APO", Estado(p));
            // Single() also proves exactly one approval row was written; estadoDeuda "00"
            // contrasts with the "01" recorded when the client owes overdue payments.
            var aprobacion = Bd.Tabla("SELECT usuario, comentarios, estadoDeuda FROM SOL_SEGURO_POLIZAS_APROBACIONES WHERE ramo = @p0", Ramo).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "admin", "Revisada", "00" }, aprobacion.ItemArray);
            // Fila reads the grid's own DataTable, so this shows the queue row changed after
            // approving without another Buscar.
            Assert.Equal("Aprobado", Fila(cola, p)["APROBACION"]);
            // The handlers are invoked by name with null sender and arguments; the row click fills
            // lstAprobadores for the focused row, whose third column holds the comment.
            Movimiento.Llamar(cola, "gvPolizas_RowClick", null, null);
            var aprobador = Pantallas.Control<ListView>(cola, "lstAprobadores").Items.Cast<ListViewItem>().Single();
            Assert.Equal("admin", aprobador.Text);
            Assert.Equal("Revisada", aprobador.SubItems[2].Text);
            // The double click opens the policy in a PolizaVista while the queue stays visible
            // behind it.
            Movimiento.Llamar(cola, "gvPolizas_DoubleClick", null, EventArgs.Empty);
            var consulta = Application.OpenForms.OfType<PolizaVista>().Single();
            Assert.Equal(p.AnexoPrincipal.Poliza, ((Poliza)consulta.Tag).AnexoPrincipal.Poliza);
            Assert.True(cola.Visible);
        }

        [Fact]
        public void LaJerarquiaPideElPerfilAnteriorYUnPerfilInferiorNoDeshaceLaAprobacionDelSuperior()
        {
            // 200,000 is over 100,000, so both SUSCRIPTOR and JEFE DE SUSCRIPCIÓN must approve, in
            // that order.
            var p = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 200000, emitido: false);
            var suscriptor = Cola("admin");
            var jefe = Cola("jefe");

            Accion(suscriptor, p, "btnRevocar_ButtonClick");
            Assert.Equal("La póliza todavia no ha sido aprobada", Pantallas.Mensajes.Last());
            Accion(jefe, p, "btnAgregar_ButtonClick");
            Assert.Equal("La póliza requiere aprobación previa del perfil SUSCRIPTOR", Pantallas.Mensajes.Last());
            // Both refused actions leave the approvals table empty for the ramo.
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS_APROBACIONES WHERE ramo = @p0", Ramo));

            Aprobar(suscriptor, p, "Sin observaciones");
            Assert.Equal("T|PEN", Estado(p));
            Aprobar(jefe, p, "Aprobada por jefatura");
            Assert.Equal("E|APO", Estado(p));

            // Reloads the suscriptor's grid so the row reflects the jefe's approval before trying
            // to revoke or reject it.
            suscriptor.Buscar();
            Accion(suscriptor, p, "btnRevocar_ButtonClick");
            Assert.Equal("La póliza ya fue aprobada por un perfil superior, por lo tanto no puede quitar aprobación", Pantallas.Mensajes.Last());
            Accion(suscriptor, p, "btnRechazar_ButtonClick");
            Assert.Equal("La póliza ya fue aprobada por un perfil superior, por lo tanto no puede ser rechazada", Pantallas.Mensajes.Last());
            Assert.Equal("E|APO", Estado(p));

            jefe.Buscar();
            // A rejection by the top approver returns the policy to T|PEN, and the suscriptor's
            // reloaded row reads "Pendiente" again.
            Accion(jefe, p, "btnRechazar_ButtonClick");
            Assert.Equal("Se ha regresado la póliza a emisión para su modificación", Pantallas.Mensajes.Last());
            Assert.Equal("T|PEN", Estado(p));
            suscriptor.Buscar();
            Assert.Equal("Pendiente", Fila(suscriptor, p)["APROBACION"]);
        }

        [Fact]
        public void LaDeudaVencidaDelClienteSeAvisaYQuedaEnLaAprobacion()
        {
            var vencida = Anexos.Guardar(Ramo, DateTime.Today.AddDays(-60), DateTime.Today.AddDays(305), 10000);
            // Moves every payment date in the ramo 30 days into the past so the emitted policy's
            // instalments count as overdue.
            Bd.Ejecutar("UPDATE SOL_SEGURO_PLAN_PAGOS_DETALLE SET fecha = @p1 WHERE ramo = @p0", Ramo, DateTime.Today.AddDays(-30));
            // Summed before the second policy is saved, so the expected debt covers only the first
            // policy's plan.
            var deuda = Convert.ToDecimal(Bd.Escalar("SELECT SUM(valor) FROM SOL_SEGURO_PLAN_PAGOS_DETALLE WHERE ramo = @p0", Ramo));
            var p = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000, emitido: false);
            var cola = Cola("admin");
            // Answering No to the debt warning stops the approval, so the policy stays T|PEN.
            Pantallas.Respuesta = DialogResult.No;

            Accion(cola, p, "btnAgregar_ButtonClick");

            Assert.StartsWith("Deudas Pendientes", Pantallas.Mensajes.Last());
            // Invariant formatting gives the decimal point the message is expected to use.
            Assert.Contains("Cliente:     $" + deuda.ToString(System.Globalization.CultureInfo.InvariantCulture), Pantallas.Mensajes.Last());
            Assert.Equal("T|PEN", Estado(p));
            // With Yes the approval goes on, and the comment is stored with the client and group
            // debts appended and estadoDeuda "01".
            Pantallas.Respuesta = DialogResult.Yes;
            Aprobar(cola, p, "Cliente al día la próxima semana");
            Assert.Equal(new object[] { "01", "Cliente al día la próxima semana -  Deuda Cliente : " + deuda + " Deuda Grupo Empresarial : 0" },
                Bd.Tabla("SELECT estadoDeuda, comentarios FROM SOL_SEGURO_POLIZAS_APROBACIONES WHERE ramo = @p0", Ramo).Rows[0].ItemArray);
        }

        // La cola del usuario: la del menú, con el usuario que ingresó.
        private static Busqueda_Polizas_Autorizacion Cola(string usuario)
        {
            // Usuario must be set before Buscar, which loads the grid for that user's profile.
            var cola = (Busqueda_Polizas_Autorizacion)Pantallas.Abrir("Aprobación de pólizas");
            cola.Usuario = usuario;
            cola.Buscar();
            return cola;
        }

        private static void Aprobar(Busqueda_Polizas_Autorizacion cola, Poliza p, string comentario)
        {
            // Registered before the click because the comment dialog opens inside the button
            // handler.
            Respuestas.Al<DlgComentariosAprobacion>(d =>
            {
                Pantallas.Control<TextBox>(d, "txtComentarios").Text = comentario;
                Pantallas.Control<Button>(d, "btnGuardar").PerformClick();
            });
            Accion(cola, p, "btnAgregar_ButtonClick");
        }

        // Enfoca la fila del anexo y pulsa el botón de la grilla (Aprobar, Revocar o Rechazar).
        private static void Accion(Busqueda_Polizas_Autorizacion cola, Poliza p, string boton)
        {
            // The GridControl hosts a DataGridView; the row is found by matching its bound DataRow
            // to Fila's, and focusing its first visible cell makes it the current row the handler
            // acts on.
            var grilla = Pantallas.Descendiente<DataGridView>(Pantallas.Control<GridControl>(cola, "gcPolizas"));
            var fila = grilla.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row == Fila(cola, p));
            grilla.CurrentCell = fila.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Movimiento.Llamar(cola, boton, null, null);
        }

        /// <summary>
        /// Single() throws if the policy is missing from the queue or listed twice.
        /// </summary>
        private static DataRow Fila(Busqueda_Polizas_Autorizacion cola, Poliza p) =>
            ((DataTable)Pantallas.Control<GridControl>(cola, "gcPolizas").DataSource).Rows.Cast<DataRow>()
            .Single(r => Convert.ToInt32(r["ramoId"]) == Ramo && Convert.ToInt32(r["poliza"]) == p.AnexoPrincipal.Poliza);

        /// <summary>
        /// Reads the row of anexo "0" of the policy.
        /// </summary>
        private static string Estado(Poliza p) =>
            Movimiento.Valor(Ramo, p.AnexoPrincipal.Poliza, "0", "CONCAT(status, '|', estado_autorizacion)").ToString();
    }
}
