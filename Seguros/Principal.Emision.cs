using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Common_UI.Estilos;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasEmisionUI.Emision.UIControles.ContraGarantias;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Patrones.Observer;
using MdlPolizasReportes.Impresion.Clases;
using static Utilidad.Enumeradores;

namespace Seguros
{
    /// <summary>Emisión: pólizas nuevas, consultadas y endosadas en PolizaVista, cuyos botones guardan, eliminan e imprimen
    /// con MdlPolizasProcesos.Poliza y MdlPolizasReportes.</summary>
    public partial class Principal
    {
        private static readonly string[] ClavesDePoliza = { "ciaId", "sucursal", "ramo", "poliza", "anexo" };

        partial void MenuEmision()
        {
            Agregar("Emisión", "Nueva póliza", NuevaPoliza);
            Agregar("Emisión", "Consultar póliza", () => BuscarPoliza(false));
            Agregar("Emisión", "Endoso de póliza", () => BuscarPoliza(true));
            Agregar("Emisión", "Ajuste de impuestos", AjustarImpuestos);
            // Con PolizaVista maximizada Mono maximiza también las búsquedas que sus controles acoplan al pie (Dock), y
            // maximizar y acoplar se deshacen uno a otro sin fin: esas se muestran maximizadas, como las demás ventanas.
            Controls.OfType<MdiClient>().First().ControlAdded += (s, e) =>
            {
                var hija = (Form)e.Control;
                hija.Shown += (o, a) => { if (hija.WindowState == FormWindowState.Maximized) hija.Dock = DockStyle.None; };
            };
        }

        /// <summary>Ramo y sucursal, vigencia (DlgVencimiento), datos iniciales (DlgDatosInicialesDePoliza) y, en coaseguro,
        /// sus compañías (DlgInformacionDeReaseguro); luego la póliza en PolizaVista.</summary>
        private Form NuevaPoliza()
        {
            var eleccion = ElegirRamo();
            if (eleccion == null) return null;
            var ci = eleccion.Item1;
            var poliza = new Poliza(ci, eleccion.Item2, (int)TipoDeAnexo.Emision);
            var referencias = poliza.Referencias;
            DateTime? desde, hasta;
            using (var vencimiento = new DlgVencimiento(EsVida(referencias), ci, referencias) { TipoDocumento = (int)TipoDeAnexo.Emision })
            {
                if (vencimiento.ShowDialog(this) != DialogResult.OK) return null;
                desde = vencimiento.Desde;
                hasta = vencimiento.Hasta;
            }
            // Como en PolizaVista: el parámetro 34 da los días máximos de vigencia (CONTENIDO2 en fidelidad).
            var parametro = ci.TraerFiltrado("SOL_GEN_PARAMETROS_C", ci.SeguroAcceso.CodigoEmpresa, 1, 34).Tables[0].Rows[0];
            var diasMaximos = int.Parse(parametro[referencias.Ramo.GrupoDeRamo == GruposDeRamos.Fidelidad ? "CONTENIDO2" : "CONTENIDO1"].ToString());
            using (var datos = new DlgDatosInicialesDePoliza(ci, referencias, poliza.ParametrosGenerales, diasMaximos))
            {
                datos.SetVigencia((int)TipoDeAnexo.Emision, desde, hasta);
                if (datos.ShowDialog(this) != DialogResult.OK || !datos.Desde.HasValue) return null;
                poliza.Nuevo(0, datos.Desde.Value, datos.Hasta ?? datos.HastaLimite(datos.Desde.Value.AddDays(datos.Dias ?? 365)).Value);
                // El transporte del ramo 7 (vía y modalidad del diálogo) es una fila de PolizaTransporte.
                if (referencias.Ramo.Id == 7)
                    NuevaFila(poliza, "PolizaTransporte")["secuencia"] = 1;
                // El contrato de una fianza (y su descripción, que UcItemFianzas escribe) es la fila de PolizaFianzas.
                if (referencias.Ramo.GrupoDeRamo == GruposDeRamos.FIANZAS)
                    NuevaFila(poliza, "PolizaFianzas");
                poliza.ReestructurarPoliza(datos.Desde.Value, poliza.AnexoPrincipal.VigenciaHasta, datos.Dias, datos.Negocio, datos.Sector, datos.ViaDeTransporte,
                    datos.Modalidad, datos.TipoDeContrato, datos.DiasAnio);
            }
            if (poliza.AnexoPrincipal.TipoContrato == "CA" || poliza.AnexoPrincipal.TipoContrato == "CC")
                Coaseguro(poliza);
            return MostrarPoliza(poliza, EstadosAcciones.Nuevo);
        }

        /// <summary>La sucursal (la de la sesión, por omisión) y uno de sus ramos activos.</summary>
        private Tuple<ConnectionInformation, int> ElegirRamo()
        {
            var acceso = Conexion.SeguroAcceso;
            using (var dialogo = new Form { Text = "Nueva póliza", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                       StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 110) })
            {
                var sucursal = new NumericUpDown { Name = "nudSucursal", Left = 90, Top = 12, Width = 80, Maximum = 99999, Value = acceso.CodigoSucursal };
                var ramo = new ComboBox { Name = "cmbRamo", Left = 90, Top = 42, Width = 255, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "titulo", ValueMember = "id" };
                var aceptar = new Button { Name = "btnAceptar", Text = "Aceptar", DialogResult = DialogResult.OK, Left = 190, Top = 75 };
                var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 270, Top = 75 };
                void Ramos() => ramo.DataSource = Conexion.TraerFiltrado("SOL_SEGURO_RAMOS_DESCRIPCION_C", acceso.CodigoEmpresa, (long)sucursal.Value).Tables[0];
                sucursal.ValueChanged += (s, e) => Ramos();
                dialogo.Controls.AddRange(new Control[]
                {
                    new Label { Text = "Sucursal", Left = 10, Top = 15, Width = 75 }, sucursal, new Label { Text = "Ramo", Left = 10, Top = 45, Width = 75 }, ramo,
                    aceptar, cancelar
                });
                dialogo.AcceptButton = aceptar;
                dialogo.CancelButton = cancelar;
                Ramos();
                if (dialogo.ShowDialog(this) != DialogResult.OK || ramo.SelectedValue == null) return null;
                var numero = (long)sucursal.Value;
                var ci = numero == acceso.CodigoSucursal ? Conexion : new ConnectionInformation(ConfigurationManager.ConnectionStrings["sc"].ConnectionString,
                    new SeguroAcceso { CodigoEmpresa = acceso.CodigoEmpresa, CodigoSucursal = numero, SucursalMatriz = acceso.SucursalMatriz, NombreSucursal = numero.ToString(), Usuario = acceso.Usuario });
                return Tuple.Create(ci, Convert.ToInt32(ramo.SelectedValue));
            }
        }

        /// <summary>Coaseguro aceptado (la cedente, su póliza y la participación) o cedido (las coaseguradoras participantes).</summary>
        private void Coaseguro(Poliza poliza)
        {
            var aceptado = poliza.AnexoPrincipal.TipoContrato == "CA";
            using (var dialogo = new DlgInformacionDeReaseguro(poliza.ConnectionInformation, poliza) { TipoContrato = poliza.AnexoPrincipal.TipoContrato })
            {
                dialogo.utcPaneles.SelectedTab = dialogo.utcPaneles.Tabs[aceptado ? "aceptado" : "cedido"];
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                var coaseguros = poliza.DatosDePoliza.Tables["PolizaAseguros"];
                coaseguros.Rows.Clear();
                if (!aceptado)
                {
                    foreach (var origen in ((DataTable)dialogo.uwgSecurity.DataSource).Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted))
                    {
                        var fila = NuevaFila(poliza, "PolizaAseguros");
                        foreach (DataColumn columna in origen.Table.Columns)
                            if (coaseguros.Columns.Contains(columna.ColumnName) && !ClavesDePoliza.Contains(columna.ColumnName))
                                fila[columna.ColumnName] = origen[columna];
                        fila["tipoContrato"] = "CC";
                    }
                    return;
                }
                var cedente = NuevaFila(poliza, "PolizaAseguros");
                cedente["codigo_compania"] = int.Parse(dialogo.uteCedente.Tag.ToString());
                cedente["razonSocial"] = dialogo.uteCedente.Text;
                cedente["tipoContrato"] = "CA";
                cedente["polizaCedente"] = dialogo.utePoliza.Text;
                cedente["anexoCedente"] = dialogo.uteAnexo.Text;
                cedente["documento"] = dialogo.uteDocumento.Text;
                cedente["numero_aplicacion"] = dialogo.uteNumeroAplicacion.Text;
                cedente["participacion"] = dialogo.uneParticipacion.Value;
                cedente["comision_manejo"] = dialogo.uneComisionManejo.Value;
                cedente["comision_broker"] = dialogo.uneComisionBroker.Value ?? 0m;
                cedente["impuesto_comision_manejo"] = dialogo.uneImpuestocomisionmanejo.Value ?? DBNull.Value;
                cedente["iva_comision_manejo"] = dialogo.uneIvacomisionmanejo.Value ?? DBNull.Value;
                cedente["renta_comision_broker"] = dialogo.uneRentacomisionbroker.Value ?? DBNull.Value;
                cedente["fecha_negociacion"] = cedente["fecha_aceptacion"] = DateTime.Today;
            }
            // Los valores de la participación y de las comisiones, que UcCoaseguroAceptado muestra.
            poliza.CalcularTablaCoaseguros();
        }

        /// <summary>La póliza elegida en la búsqueda de pólizas de la sucursal: en consulta o para un endoso.</summary>
        private Form BuscarPoliza(bool endoso)
        {
            var acceso = Conexion.SeguroAcceso;
            DataRow elegida = null;
            using (var busqueda = new Busqueda_Polizas(acceso.CodigoEmpresa, acceso.CodigoSucursal, Conexion.TraerFiltrado))
            {
                busqueda.Exportar += filas => elegida = filas.Rows[0];
                if (busqueda.ShowDialog(this) != DialogResult.OK || elegida == null) return null;
            }
            var ramo = Convert.ToInt32(elegida["ramoId"]);
            var numero = Convert.ToInt32(elegida["poliza"]);
            if (endoso)
                return Endoso(ramo, numero, Convert.ToDateTime(elegida["Vigencia Desde"]), Convert.ToDateTime(elegida["Vigencia Hasta"]));
            var poliza = new Poliza(Conexion, ramo, Convert.ToInt32(elegida["tipoDocumento"]));
            poliza.Cargar(numero, elegida["anexo"].ToString());
            return MostrarPoliza(poliza, EstadosAcciones.Consultar);
        }

        /// <summary>Adición o disminución (FrmTipoDocumento) con su vigencia dentro de la de la póliza (DlgVencimiento).</summary>
        private Form Endoso(int ramo, int numero, DateTime desde, DateTime hasta)
        {
            int tipo;
            using (var tipoDocumento = new FrmTipoDocumento())
            {
                tipoDocumento.ShowDialog(this);
                if (!tipoDocumento.Selecciono) return null;
                tipo = tipoDocumento.IdTipoDoc;
            }
            var poliza = new Poliza(Conexion, ramo, tipo);
            using (var vencimiento = new DlgVencimiento(EsVida(poliza.Referencias), Conexion, poliza.Referencias) { FechaPolizaOriginal = desde.Date })
            {
                vencimiento.SetVigencia(tipo, DateTime.Today > desde ? DateTime.Today : desde, hasta);
                if (vencimiento.ShowDialog(this) != DialogResult.OK || vencimiento.Desde == null) return null;
                poliza.Nuevo(numero, vencimiento.Desde.Value, vencimiento.Hasta ?? hasta);
            }
            return MostrarPoliza(poliza, EstadosAcciones.Nuevo);
        }

        /// <summary>PolizaVista con sus botones conectados a la póliza; los controles que observan la póliza se suscriben.</summary>
        private Form MostrarPoliza(Poliza poliza, EstadosAcciones modo)
        {
            // Band 1: la primera botonera (solo Guardar) de una póliza que se edita; 0: la de consulta. Los controles
            // toman de Poliza.Modo si se da de alta (emisión), se aumenta (endoso) o se consulta.
            PolizaVista.Band = modo == EstadosAcciones.Consultar ? 0 : 1;
            poliza.Modo = modo == EstadosAcciones.Consultar ? Modos.Consultar
                : poliza.AnexoPrincipal.TipoDocumento == (int)TipoDeAnexo.Emision ? Modos.Alta : Modos.Aumentar;
            // La póliza acumulada (sus anexos guardados y sus items hasta este anexo), que los controles leen, como en
            // frmAnexoLiqFlotante: dos copias, la que los controles cambian y la de solo lectura.
            poliza.ListaPolizaAcumulada = poliza.ConsultaPolizaAcumulada();
            poliza.PolizaAcumuladaSoloLectura = poliza.ConsolidarAcumulado();
            poliza.PolizaAcumulada = poliza.ConsolidarAcumulado();
            var vista = new PolizaVista(poliza, modo) { Tag = poliza };
            foreach (var observador in Controles(vista).OfType<IObserver>())
                poliza.Attach(observador);
            foreach (var contragarantias in Controles(vista).OfType<UcContragarantias>())
                Contragarantias(contragarantias, poliza);
            vista.NuevoClick += (s, e) => BeginInvoke((Func<Form>)NuevaPoliza);
            vista.ModificarClick += (s, e) => Reabrir(vista, e.Poliza, EstadosAcciones.Modificar);
            vista.LimpiarClick += (s, e) => Reabrir(vista, Releer(e.Poliza), vista.Estilo);
            vista.BuscarClick += (s, e) => BeginInvoke((Func<Form>)(() => BuscarPoliza(false)));
            vista.GuardarClick += (s, e) =>
            {
                e.Poliza.Guardar();
                vista.UpdateIdentificacionPoliza();
                MessageBox.Show(this, $"Se guardó la póliza {e.Poliza.AnexoPrincipal.Poliza}, anexo {e.Poliza.AnexoPrincipal.Anexo}.", vista.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            vista.EliminarClick += (s, e) =>
            {
                var a = e.Poliza.AnexoPrincipal;
                if (MessageBox.Show(this, $"¿Desea eliminar la póliza {a.Poliza}, anexo {a.Anexo}?", vista.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                if (Guardada(e.Poliza))
                    e.Poliza.Eliminar();
                BeginInvoke((Action)vista.Close);
            };
            // Imprimir y Vista Previa llegan como ImprimirClick: la vista previa del anexo guardado, desde donde se imprime.
            vista.ImprimirClick += (s, e) =>
            {
                var a = e.Poliza.AnexoPrincipal;
                if (!Guardada(e.Poliza))
                {
                    MessageBox.Show(this, "Guarde la póliza antes de imprimirla.", vista.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                var ci = e.Poliza.ConnectionInformation;
                new ImpresionPolizas(ci.TraerFiltrado, ci.Transaction) { Polizas = { new CodigoPoliza(a.CiaId, a.Sucursal, a.Ramo, a.Poliza, a.Anexo) } }.VistaPrevia(true);
            };
            return Mostrar(vista);
        }

        /// <summary>El panel de contragarantías lista las del anexo (PolizaContragarantias, que se guardan con él) y agrega las
        /// del afianzado que la póliza tiene cuando el panel se muestra.</summary>
        private static void Contragarantias(UcContragarantias panel, Poliza poliza)
        {
            var a = poliza.AnexoPrincipal;
            var tabla = poliza.DatosDePoliza.Tables["PolizaContragarantias"];
            // Cargar le agrega la columna accion (otra vez, si la póliza se muestra de nuevo); la lista muestra el estado de la póliza.
            if (tabla.Columns.Contains("accion"))
                tabla.Columns.Remove("accion");
            if (!tabla.Columns.Contains("estadoPoliza"))
                tabla.Columns.Add("estadoPoliza", typeof(string));
            tabla.Columns["estadoPoliza"].DefaultValue = a.DrAnexo["estado"];
            foreach (DataRow fila in tabla.Rows)
                fila["estadoPoliza"] = a.DrAnexo["estado"];
            panel.TraerFiltrado = poliza.Traer_Filtrado;
            panel.CiaId = a.CiaId;
            panel.Sucursal = a.Sucursal;
            panel.Ramo = a.Ramo;
            panel.Poliza = a.Poliza;
            panel.DtPolizasContraGarantias = tabla;
            panel.Cargar();
            panel.VisibleChanged += (s, e) => panel.CodigoAfianzado = poliza.AnexoPrincipal.AfianzadoCodigo ?? 0;
        }

        /// <summary>Los impuestos de la póliza de la ventana activa (DlgAjusteDeImpuestos); lo aceptado pasa al anexo.</summary>
        private Form AjustarImpuestos()
        {
            if (!(ActiveMdiChild is PolizaVista vista))
            {
                MessageBox.Show(this, "Abra la póliza cuyos impuestos desea ajustar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            var poliza = (Poliza)vista.Tag;
            var a = poliza.AnexoPrincipal;
            var dialogo = new DlgAjusteDeImpuestos(poliza)
            {
                Tasa_sib = (decimal)a.TasaSib, Tasa_ssc = (decimal)a.TasaSsc, Tasa_iva = (decimal)a.TasaIva, Otros_servicios_IVA = (decimal)a.OtrosServiciosIva
            };
            // Los importes del anexo se escriben en los editores, como los escribiría el usuario.
            foreach (var valor in new Dictionary<string, decimal>
                     {
                         ["uneDCPrimaNeta"] = (decimal)a.PrimaNeta, ["uneDCDerechosEmision"] = a.DerechoDeEmision,
                         ["uneDCOtrosServicios"] = (decimal)a.OtrosServicios, ["uneDCCargosFinanciacion"] = a.CargosFinanciacion
                     })
                ((UltraNumericEditor)dialogo.Controls.Find(valor.Key, true)[0]).Value = valor.Value;
            using (dialogo)
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK) return dialogo;
                a.OtrosServicios = (double)dialogo.Otros_servicios;
                a.DrAnexo["otros_servicios_IVA"] = (double)dialogo.Otros_servicios_IVA;
                a.CargosFinanciacion = dialogo.Cargos_financiamiento;
                vista.UpdateDerechoEmision(dialogo.Derechos_emision);
            }
            Reabrir(vista, poliza, vista.Estilo);
            return dialogo;
        }

        /// <summary>La póliza en una ventana nueva (en el modo dado), cerrada la actual.</summary>
        private void Reabrir(PolizaVista vista, Poliza poliza, EstadosAcciones modo)
        {
            BeginInvoke((Action)(() =>
            {
                vista.Close();
                MostrarPoliza(poliza, modo);
            }));
        }

        /// <summary>La póliza otra vez: la guardada, o el anexo nuevo en blanco con su vigencia.</summary>
        private static Poliza Releer(Poliza poliza)
        {
            var a = poliza.AnexoPrincipal;
            var nueva = new Poliza(poliza.ConnectionInformation, a.Ramo, a.TipoDocumento);
            if (Guardada(poliza))
                nueva.Cargar(a.Poliza, a.Anexo);
            else
                nueva.Nuevo(a.Poliza, a.VigenciaDesde.Value, a.VigenciaHasta.Value);
            return nueva;
        }

        private static bool Guardada(Poliza poliza) => poliza.AnexoPrincipal.Poliza > 0 && poliza.AnexoPrincipal.Anexo != "-1";

        // Como DlgDatosInicialesDePoliza: todo ramo que no es de tipo GENERALES es de vida.
        private static bool EsVida(Referencias referencias) => referencias.Ramo.Tipo1.Trim().ToUpper() != "GENERALES";

        private static DataRow NuevaFila(Poliza poliza, string tabla)
        {
            var fila = poliza.DatosDePoliza.Tables[tabla].NewRow();
            foreach (var clave in ClavesDePoliza)
                fila[clave] = poliza.AnexoPrincipal.DrAnexo[clave];
            poliza.DatosDePoliza.Tables[tabla].Rows.Add(fila);
            return fila;
        }

        private static IEnumerable<Control> Controles(Control raiz) => raiz.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controles(c)));
    }
}
