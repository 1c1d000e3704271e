/*
 * Tests business objects of the administrative module without a database. Part003Tests covers how
 * a global discount is spread over purchase and sales order lines, the ContabilizacionBO grouping
 * codes, order keys and status texts, and IgnorarCalculos. Part003ReglasTests covers percentages,
 * rounding, status texts, totals that follow their lines, objects built from their keys, and
 * licence gating. It also covers the column attributes, which it reads by reflection through
 * Columnas and Crud over every type in the assembly holding AlmacenBO. The licence test changes
 * the shared DrararaBO.Instancia and restores it in a finally block so later tests see the
 * original licence.
 */
using System;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Xunit;

namespace Drarara.Tests
{
    public class Part003Tests
    {
        [Fact]
        public void DescuentoGlobalDeCompraNoVaALosRenglonesLineas()
        {
            // The lines are added before their amounts are set. The total asserted below therefore
            // reflects amounts changed after the lines joined the order.
            var orden = new OrdenCompraBO();
            var articulo = new OrdenCompraRenglonBO();
            var linea = new OrdenCompraRenglonBO { TipoLineaFactura = AuxiliarDefinicionBO.TipoLineaFactura.Lineas };
            var otro = new OrdenCompraRenglonBO();
            orden.AgregarListaRenglones(articulo);
            orden.AgregarListaRenglones(linea);
            orden.AgregarListaRenglones(otro);
            articulo.Reng_Neto = 300m;
            linea.Reng_Neto = 100m;
            otro.Reng_Neto = 100m;
            Assert.Equal(500m, orden.Total_Bruto);

            orden.Monto_Desc_Glob = 50m;

            // 50 / 500 = 10% of each taking line; the last taking line absorbs the rest.
            Assert.Equal(30m, articulo.Monto_Desc_Glob);
            // The Lineas line counts toward the 500 of Total_Bruto but receives no share of the
            // discount.
            Assert.Equal(0m, linea.Monto_Desc_Glob);
            // 50 less the 30 already given leaves 20 here, rather than 10% of 100, because the
            // Lineas line's share has nowhere else to go.
            Assert.Equal(20m, otro.Monto_Desc_Glob);
        }

        [Fact]
        public void DescuentoGlobalDeVentaNoVaALosRenglonesLineas()
        {
            var pedido = new PedidoVentaBO();
            var articulo = new PedidoVentaRenglonBO();
            var linea = new PedidoVentaRenglonBO { TipoLineaFactura = AuxiliarDefinicionBO.TipoLineaFactura.Lineas };
            var otro = new PedidoVentaRenglonBO();
            pedido.AgregarListaRenglones(articulo);
            pedido.AgregarListaRenglones(linea);
            pedido.AgregarListaRenglones(otro);
            articulo.Total_NetoReng = 300m;
            linea.Total_NetoReng = 100m;
            otro.Total_NetoReng = 100m;
            Assert.Equal(500m, pedido.Subtotal);

            // Sales orders apply the same rule through Monto_Desc and Subtotal.
            pedido.Monto_Desc = 50m;

            Assert.Equal(30m, articulo.Monto_Desc_Glob);
            Assert.Equal(0m, linea.Monto_Desc_Glob);
            Assert.Equal(20m, otro.Monto_Desc_Glob);
        }

        [Fact]
        public void AgrupamientoDeContabilizacionIdaYVuelta()
        {
            var contabilizacion = new ContabilizacionBO();
            // Codes 2 and 1 map to X_Documento and Consolidado. Code 7 is not one of them, yet it
            // maps to X_Renglones, and TempAgrupam then reads back 5 rather than 7.
            contabilizacion.TempAgrupam = 2;
            Assert.Equal(AuxiliarDefinicionBO.CriterioAgrupamiento.X_Documento, contabilizacion.Agrupam);
            contabilizacion.TempAgrupam = 1;
            Assert.Equal(AuxiliarDefinicionBO.CriterioAgrupamiento.Consolidado, contabilizacion.Agrupam);
            contabilizacion.TempAgrupam = 7;
            Assert.Equal(AuxiliarDefinicionBO.CriterioAgrupamiento.X_Renglones, contabilizacion.Agrupam);
            Assert.Equal(5, contabilizacion.TempAgrupam);
        }

        [Fact]
        public void OrdenDeCompraYSuLlave()
        {
            var orden = new OrdenCompraBO { Pk_Doc_Num = "OC-7" };
            Assert.Equal(AuxiliarDefinicionBO.IdPantalla.OrdenCompra, orden.Contexto);
            // Status '1' shows "Parc. Procesado". An unknown status such as 'X' shows an empty
            // string, not null.
            orden.Status = '1';
            Assert.Equal("Parc. Procesado", orden.StatusMostrar);
            orden.Status = 'X';
            Assert.Equal("", orden.StatusMostrar);
            var fecha = new DateTime(2024, 5, 6);
            // Setting Fec_Emis also sets Fec_Reg to the same value.
            orden.Fec_Emis = fecha;
            Assert.Equal(fecha, orden.Fec_Reg);

            // The key copies Pk_Doc_Num and carries the order's context. The other keys and
            // objects below carry their own screen id, whether or not they are built from an
            // object.
            var llave = new PKOrdenCompraBO(orden);
            Assert.Equal("OC-7", llave.Pk_Doc_Num);
            Assert.Equal(AuxiliarDefinicionBO.IdPantalla.OrdenCompra, llave.Contexto);
            Assert.Equal(AuxiliarDefinicionBO.IdPantalla.PlantillaCompra, new PKPlantillaCompraBO().Contexto);
            Assert.Equal(AuxiliarDefinicionBO.IdPantalla.PlantillaCompra, new PlantillaCompraBO().Contexto);
            Assert.Equal(AuxiliarDefinicionBO.IdPantalla.CotizacionCliente, new PKCotizacionClienteBO().Contexto);
            Assert.Equal(AuxiliarDefinicionBO.IdPantalla.CotizacionCliente, new PKCotizacionClienteBO(new CotizacionClienteBO()).Contexto);
        }

        [Fact]
        public void CantidadEnSegundaUnidadCuentaEnIgnorarCalculos()
        {
            // A document not being edited, whose lines carry no quantity, skips no calculation.
            var pedido = new PedidoVentaBO();
            var renglon = new PedidoVentaRenglonBO();
            pedido.AgregarListaRenglones(renglon);
            // After Stotal_Art gets a value, Estado is assigned again. IgnorarCalculos is then
            // read under the same state, with the only difference being a line that now carries a
            // quantity.
            pedido.Estado = Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase.Estado.Inicial;
            Assert.False(pedido.IgnorarCalculos);
            renglon.Stotal_Art = 2m;
            pedido.Estado = Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase.Estado.Inicial;
            Assert.True(pedido.IgnorarCalculos);
        }
    }
}

namespace Drarara.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    /// <summary>
    /// Rules of 003's business objects that need no database: amounts, rounding, status texts, licence limits and the
    /// column flags and domains the persistence layer reads.
    /// </summary>
    public class Part003ReglasTests
    {
        /// <summary>
        /// Every reflection scan in this class runs over the types of this single assembly.
        /// </summary>
        static readonly Assembly Ensamblado = typeof(AlmacenBO).Assembly;

        /// <summary>
        /// Yields one tuple per DatabaseColumnAttribute on each public instance property declared
        /// by the type itself. An inherited property counts only on the type that declares it, and
        /// a property with several attributes yields several tuples. The scan is redone on each
        /// call.
        /// </summary>
        static IEnumerable<Tuple<Type, PropertyInfo, DatabaseColumnAttribute>> Columnas()
        {
            return from t in Ensamblado.GetTypes()
                   from p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                   from a in p.GetCustomAttributes(typeof(DatabaseColumnAttribute), false).Cast<DatabaseColumnAttribute>()
                   select Tuple.Create(t, p, a);
        }

        /// <summary>
        /// Single throws when no column or more than one column matches the type and name. A
        /// duplicate column name on one type therefore fails the test as well. The name match is
        /// case-sensitive.
        /// </summary>
        static int Crud(Type t, string columna)
        {
            return Columnas().Single(c => c.Item1 == t && c.Item3.ColumnName == columna).Item3.CRUD;
        }

        [Fact]
        public void PorcentajesEncadenadosSeAplicanSobreElSaldo()
        {
            var funciones = new FuncionesBO();
            // "10+5" chains the percentages. With true, 10 of 100 is taken off, then 5% of the
            // remaining 90 adds 4.5, giving 14.5. With false, 10 is added, then 5% of 110 adds
            // 5.5, giving 15.5. An empty string gives 0.
            Assert.Equal(14.5m, AuxiliarBO.CalcularMontoPorcentaje("10+5", 100m, true));
            Assert.Equal(15.5m, AuxiliarBO.CalcularMontoPorcentaje("10+5", 100m, false));
            Assert.Equal(10m, AuxiliarBO.CalcularMontoPorcentaje("10", 100m, true));
            Assert.Equal(0m, AuxiliarBO.CalcularMontoPorcentaje("", 100m, true));
            Assert.Equal(14.5m, funciones.CalcularMontoPorcentaje("10+5", 100m, true));
            Assert.Equal(15.5m, funciones.CalcularMontoPorcentaje("10+5", 100m, false));
        }

        [Theory]
        [InlineData(1234.5, "2", 2, 1300)]   // always up, to hundreds
        [InlineData(1250, "2", 3, 1200)]     // always down, to hundreds
        [InlineData(12.341, "7", 2, 12.35)]  // always up, two decimals
        [InlineData(12.346, "7", 3, 12.34)]  // always down, two decimals
        [InlineData(12.345, "7", 1, 12.35)]  // nearest, the midpoint goes away from zero
        [InlineData(12.34, "7", 2, 12.34)]   // already on the step: no adjustment
        public void RedondeoDelTotalIgualEnAmbasImplementaciones(double monto, string valor, int tipo, double esperado)
        {
            // InlineData cannot hold decimals, so doubles are cast here. Each list is the
            // adjustment followed by the rounded total; for example 1234.5 rounded to 1300 gives
            // {65.5, 1300}.
            decimal m = (decimal)monto, e = (decimal)esperado;
            List<decimal> estatico = AuxiliarBO.RedondeoMontoTotal(m, valor, tipo);
            List<decimal> instancia = new FuncionesBO().RedondeoMontoTotal(m, valor, tipo);
            Assert.Equal(new[] { e - m, e }, estatico);
            Assert.Equal(estatico, instancia);
        }

        [Fact]
        public void StatusDeCotizacionSeMuestraComoEnLosDemasProcesos()
        {
            var cotizacion = new CotizacionClienteBO();
            var pedido = new PedidoVentaBO();
            // For each of the four statuses, the quote's text must match the sales order's. Status
            // '1' then reads "Parc. Procesada.", unlike the purchase order's "Parc. Procesado".
            foreach (var status in new[] { '0', '1', '2', 'X' })
            {
                cotizacion.Status = status;
                pedido.Status = status;
                Assert.Equal(pedido.StatusMostrar, cotizacion.StatusMostrar);
            }
            cotizacion.Status = '1';
            Assert.Equal("Parc. Procesada.", cotizacion.StatusMostrar);
        }

        [Fact]
        public void ColumnasDeLlaveSiguenSuPapel()
        {
            // Business object: the key is inserted, read and updated; its Ori twin finds the row on update and
            // delete; the key of a document with lines also goes to BuscarRenglones.
            Assert.Equal(Crear | Buscar | Actualizar, Crud(typeof(AlmacenBO), "Co_Alma"));
            Assert.Equal(Actualizar | Eliminar, Crud(typeof(AlmacenBO), "Co_AlmaOri"));
            // Pago and Cobro objects must give the key column and its Ori twin identical flags.
            Assert.Equal(Crud(typeof(PagoABO), "Cob_Num"), Crud(typeof(CobroABO), "Cob_Num"));
            Assert.Equal(Crud(typeof(PagoABO), "Cob_NumOri"), Crud(typeof(CobroABO), "Cob_NumOri"));
            // Key object: read by the key, updated through Ori, navigated through CampoClave1.
            Assert.Equal(Buscar, Crud(typeof(PKCajaBO), "Cod_Caja"));
            Assert.Equal(Actualizar, Crud(typeof(PKCajaBO), "Cod_CajaOri"));
            Assert.Equal(Navegar, Crud(typeof(PKCajaBO), "CampoClave1"));
            // On a line key, the Ori column is used only for delete.
            Assert.Equal(Eliminar, Crud(typeof(PKChequeraRenglonBO), "Co_CheqOri"));
            // ArmarCodigoPk keys on the key columns sent to the update.
            Assert.Equal("cod_cajaori=C1", AuxiliarBaseBO.ArmarCodigoPk(new PKCajaBO { PkCodCaja = "C1" }));
        }

        [Fact]
        public void ColumnasDeDocumentoSoloSeLeenComoEnSuGemelo()
        {
            // These six line columns must carry identical flags on the payment and collection
            // twins. Neto is read-only (Buscar).
            foreach (var columna in new[] { "Neto", "Co_Mone", "Tasa", "Saldo_Pend", "Monto", "Autorizado" })
                Assert.Equal(Crud(typeof(PagoDocRenglonABO), columna), Crud(typeof(CobroDocRenglonABO), columna));
            Assert.Equal(Buscar, Crud(typeof(CobroDocRenglonABO), "Neto"));
        }

        [Fact]
        public void TodaColumnaDeNavegacionYOriginalLlegaASuOperacion()
        {
            // Any column whose name starts with CampoClave must include Navegar. The offending
            // columns are listed as Type.Column so the failure message names them.
            var sinNavegar = Columnas().Where(c => c.Item3.ColumnName.StartsWith("CampoClave") && (c.Item3.CRUD & Navegar) == 0)
                                       .Select(c => c.Item1.Name + "." + c.Item3.ColumnName).ToList();
            Assert.Empty(sinNavegar);
            // Any column marked GetObjectOld must take part in an update or a delete; otherwise
            // its old value would be loaded but never used.
            var oriSinWhere = Columnas().Where(c => c.Item3.GetObjectOld && (c.Item3.CRUD & (Actualizar | Eliminar)) == 0)
                                        .Select(c => c.Item1.Name + "." + c.Item3.ColumnName).ToList();
            Assert.Empty(oriSinWhere);
        }

        [Fact]
        public void DominioDeLaColumnaCorrespondeAlTipoDeLaPropiedad()
        {
            // Allowed CLR types per domain, each with its nullable form. DateTime and
            // SmallDateTime both map to DateTime. Domains missing from this map, such as text, are
            // not checked.
            var tipos = new Dictionary<ColumnDomain, Type[]>
            {
                { ColumnDomain.Integer, new[] { typeof(int), typeof(int?) } },
                { ColumnDomain.BigInteger, new[] { typeof(long), typeof(long?) } },
                { ColumnDomain.Decimal, new[] { typeof(decimal), typeof(decimal?) } },
                { ColumnDomain.Boolean, new[] { typeof(bool), typeof(bool?) } },
                { ColumnDomain.DateTime, new[] { typeof(DateTime), typeof(DateTime?) } },
                { ColumnDomain.SmallDateTime, new[] { typeof(DateTime), typeof(DateTime?) } },
                { ColumnDomain.Guid, new[] { typeof(Guid), typeof(Guid?) } },
            };
            // The Integer domain also accepts an enum property. Every mismatch is gathered so one
            // failure reports all of them.
            var errores = Columnas().Where(c => tipos.ContainsKey(c.Item3.DataType) && !tipos[c.Item3.DataType].Contains(c.Item2.PropertyType)
                                             && !(c.Item3.DataType == ColumnDomain.Integer && c.Item2.PropertyType.IsEnum))
                                    .Select(c => c.Item1.Name + "." + c.Item2.Name + " " + c.Item3.DataType + "/" + c.Item2.PropertyType.Name).ToList();
            Assert.True(errores.Count == 0, string.Join("; ", errores));
        }

        [Fact]
        public void TotalesDelDepositoAlQuitarRenglones()
        {
            // The card line nets 100 − 2 − 1 = 97. The deposit total is 50 cash + 97 card + 40
            // cheque = 187.
            var deposito = new DepositoBancoBO { Total_Efec = 50m };
            var tarjeta = new DepositoBancoRenglonBO { Forma_Pag = "TJ", Monto = 100m, Comision = 2m, Impuesto = 1m };
            var cheque = new DepositoBancoRenglonBO { Forma_Pag = "CH", Monto = 40m };
            deposito.AgregarListaRenglones(tarjeta);
            deposito.AgregarListaRenglones(cheque);
            Assert.Equal(97m, deposito.Total_Tarj);
            Assert.Equal(187m, deposito.Total_Deposito);

            // Clearing the card line takes off what was added for it: the net, the commission and the tax.
            tarjeta.Monto = 0m;
            Assert.Equal(0m, deposito.Total_Tarj);
            Assert.Equal(0m, deposito.Total_Comision);
            Assert.Equal(0m, deposito.Total_Impuesto);
            deposito.EliminarListaRenglones(cheque);
            Assert.Equal(50m, deposito.Total_Deposito);
        }

        [Fact]
        public void ImpuestosDelDocumentoSeConservan()
        {
            // Monto_Imp is set twice. At Tasa 2, Monto_Imp_OM is 160 / 2 = 80, so only the last
            // value counts.
            var venta = new DocumentoVentaBO { Tasa = 2m };
            venta.Monto_Imp = 152m;
            venta.Monto_Imp = 160m;
            Assert.Equal(80m, venta.Monto_Imp_OM);

            // The data layer loads with notifications off; the second and third tax still arrive.
            var compra = new DocumentoCompraBO { Desactivar_OnPropertyChanged = true };
            // With notifications off, the setters still store the second and third tax.
            compra.Monto_Imp2 = 12m;
            compra.Monto_Imp3 = 3m;
            venta.Desactivar_OnPropertyChanged = true;
            venta.Monto_Imp2 = 12m;
            Assert.Equal(new[] { 12m, 3m, 12m }, new[] { compra.Monto_Imp2, compra.Monto_Imp3, venta.Monto_Imp2 });
        }

        [Fact]
        public void SaldoDelRenglonDeCobroSobreviveLaCopia()
        {
            // Clonar keeps Saldo at 40 instead of deriving it from Mont_Doc.
            var renglon = new CobroTPRenglonABO { Mont_Doc = 100m, Saldo = 40m };
            Assert.Equal(40m, ((CobroTPRenglonABO)renglon.Clonar()).Saldo);
        }

        [Fact]
        public void RetencionDeLaOrdenDePagoSigueALosRenglones()
        {
            var orden = new OrdenPagoBO();
            // Total_MontoReten is 140 = (100 − 10) + 50. After otro becomes 80 it is 90 + 80 =
            // 170, and after debito is removed both totals are 80.
            var debito = new OrdenPagoRenglonBO { Monto_D = 100m, Monto_Reten = 10m };
            var otro = new OrdenPagoRenglonBO { Monto_D = 50m };
            orden.AgregarListaRenglones(debito);
            orden.AgregarListaRenglones(otro);
            Assert.Equal(140m, orden.Total_MontoReten);

            otro.Monto_D = 80m;
            Assert.Equal(170m, orden.Total_MontoReten);

            orden.EliminarListaRenglones(debito);
            Assert.Equal(80m, orden.Total_Monto);
            Assert.Equal(80m, orden.Total_MontoReten);
        }

        [Fact]
        public void IvaDelRenglonDeOrdenDePagoCalculadoAntesDeAgregarlo()
        {
            var detalle = new DetalleOrdenPagoBO();
            // The line works out its VAT before joining a document: 116 − 116 / 1.16 = 16. The
            // blank line adds nothing, and removing the first line brings the total back to 0.
            var renglon = new DetalleOrdenPagoRenglonBO { Porc_IVA = 16m, Monto_A = 116m };
            var otro = new DetalleOrdenPagoRenglonBO();
            Assert.Equal(16m, renglon.Total_Reng_IVA);
            detalle.AgregarListaRenglones(renglon);
            detalle.AgregarListaRenglones(otro);
            Assert.Equal(16m, detalle.TotalIva);
            detalle.EliminarListaRenglones(renglon);
            Assert.Equal(0m, detalle.TotalIva);
        }

        [Fact]
        public void ObjetosCreadosDesdeSuLlaveLaConservan()
        {
            // Each constructor that takes a key copies the key's fields into the new object.
            var giro = new GiroVentaBO(new PKGiroVentaBO { Pk_Co_Giro = "G-1" });
            Assert.Equal("G-1", giro.Pk_Co_Giro);
            var nota = new NotaEntregaBO(new PKNotaEntregaBO { Pk_Doc_Num = "NE-1" });
            Assert.Equal("NE-1", nota.Pk_Doc_Num);
            Assert.Equal(AuxiliarDefinicionBO.IdPantalla.NotaEntrega, nota.Contexto);
            // The delivery note starts with Dis_Cen as an empty string, not null.
            Assert.Equal(string.Empty, nota.Dis_Cen);
            var transferencia = new TransferirAlAdminBO(new PKTransferirAlAdminBO { Pk_Inte_Num = 7 }, "EMP");
            Assert.Equal(7, transferencia.Pk_Inte_Num);
            Assert.Equal(7, new PKTransferirAlAdminBO(transferencia).Pk_Inte_Num);
            // The key copies a movement number of nine characters whole.
            var movimiento = new ConcBancariaRenglonBO { Pk_Co_Auto_Con = "CA1", Pk_Mov_Num = "M-1234567" };
            var llave = new PKConcBancariaRenglonBO(movimiento);
            Assert.Equal("M-1234567", llave.Pk_Mov_Num);
            Guid renglon = Guid.NewGuid();
            Assert.Equal(renglon, new LoteSalidaRenglonBO(new PKLoteSalidaRenglonBO { Pk_RowGuid_Reng = renglon }).Pk_RowGuid_Reng);
        }

        [Fact]
        public void LoteDeEntradaUsaLaTablaDeSusRenglones()
        {
            // Single fails if a type has no DatabaseTableAttribute or has more than one. Both lot
            // types and the key must name the same table.
            Func<Type, string> tabla = t => t.GetCustomAttributes(typeof(DatabaseTableAttribute), false).Cast<DatabaseTableAttribute>().Single().TableName;
            Assert.Equal(tabla(typeof(LoteRenglonBO)), tabla(typeof(LoteBO)));
            Assert.Equal(tabla(typeof(PKLoteBO)), tabla(typeof(LoteBO)));
        }

        [Fact]
        public void MovimientoBancarioCargadoPorSuLlaveAceptaLaFecha()
        {
            // On a movement built from its key, setting Fecha also sets Fecha_Che.
            var movimiento = new MovimientoBancoBO(new PKMovimientoBancoBO { Pk_Mov_Num = "M-1" });
            var fecha = new DateTime(2024, 5, 6);
            movimiento.Fecha = fecha;
            Assert.Equal(fecha, movimiento.Fecha_Che);
        }

        [Fact]
        public void ProgramacionDePagoGuardaLaMarcaDePagar()
        {
            var orden = new ProgramacionPagoOrdenPagoBO();
            // The bool CheckPagar is stored in the integer Pagar as 1, and reads back true.
            orden.CheckPagar = true;
            Assert.Equal(1, orden.Pagar);
            Assert.True(orden.CheckPagar);
        }

        [Fact]
        public void PreciosDescuentosYCotizacionesGuardanLoQueSeLesDa()
        {
            // A bracket's lower bound reads back as assigned; the upper limit below it is one less.
            var descuento = new DescuentoLineaBO { HastaSegunda = 101m, HastaSexta = 501m };
            Assert.Equal(new[] { 100m, 101m, 500m, 501m }, new[] { descuento.Hasta1, descuento.HastaSegunda, descuento.Hasta5, descuento.HastaSexta });
            // The price line key sends its currency flag as PrecioOm, as the line does; the line finds its row by the old flag.
            Assert.Equal("PrecioOm", Columnas().Single(c => c.Item1 == typeof(PKPrecioArticuloRenglonBO) && c.Item2.Name == "Pk_Precio_Om").Item3.ColumnName);
            Assert.True(Columnas().Single(c => c.Item1 == typeof(PrecioRenglonBO) && c.Item3.ColumnName == "precioOmOri").Item3.GetObjectOld);
            // A changed supplier configuration code is saved; the configuration is built from its own key.
            Assert.Equal(Crear | Buscar | Actualizar, Crud(typeof(ConfigProveedorBO), "Co_Config"));
            Assert.Equal("C1", new ConfigProveedorBO(new PKConfigProveedorBO { Pk_Co_Config = "C1" }).Pk_Co_Config);
            // A quote line belongs to the customer quote screen.
            Assert.Equal(AuxiliarDefinicionBO.IdPantalla.CotizacionCliente, new CotizacionClienteRenglonBO().Contexto);
            // At rate 1 the VAT withholding entered in the original currency is kept.
            Assert.Equal(12m, new CobroDocRenglonABO { Monto_Retencion_Iva_OM = 12m }.Monto_Retencion_Iva);
        }

        [Fact]
        public void SucursalesYMultimonedaSeApaganEnLasLicenciasMenores()
        {
            // Both flags are stored true. The getters below return false under the lower licences
            // and true again under Corporativa, so the stored values are not overwritten.
            var parametros = new ParametrosEmpresaBO { V_Maneja_Sucursales = true, I_Multiple_Moneda = true };
            // The singleton is shared with every other test, so its licence is saved here and put
            // back in finally, even if an assertion fails.
            var drarara = Drarara.Base.BusinessObjects.DrararaBO.Instancia;
            var anterior = drarara.TipoLicencia;
            try
            {
                foreach (var menor in new[] { AuxiliarDefinicionBOBase.TipoLicencia.NoLicenciado, AuxiliarDefinicionBOBase.TipoLicencia.Home, AuxiliarDefinicionBOBase.TipoLicencia.Lite })
                {
                    drarara.TipoLicencia = menor;
                    Assert.False(parametros.V_Maneja_Sucursales);
                    Assert.False(parametros.I_Multiple_Moneda);
                }
                drarara.TipoLicencia = AuxiliarDefinicionBOBase.TipoLicencia.Corporativa;
                Assert.True(parametros.V_Maneja_Sucursales);
                Assert.True(parametros.I_Multiple_Moneda);
            }
            finally
            {
                drarara.TipoLicencia = anterior;
            }
        }
    }
}
