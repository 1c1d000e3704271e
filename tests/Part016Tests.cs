/*
 * Tests for the nómina business objects, checked through what they compute and not through
 * storage: receipt totals and line numbering, calendar day counts, contract and accounting dates,
 * cheque numbering, loan counters and a serialization round trip. The concept tests share static
 * state: they set DrararaBO.Instancia.Empresa to "PRUEBA016", call GenerarConceptosCliente and
 * then GenerarDllConceptosCliente, and find the compiled assembly in Compilador.DllConceptos under
 * that company code. The contract read test reaches the private static AgregarParametros of
 * DataEstatica by reflection and checks the parameters it adds to a SqlCommand.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using Drarara.Nomina.Objeto.Usuario;
using Xunit;

namespace Drarara.Tests
{
    public class Part016Tests
    {
        /// <summary>
        /// Sets only the concept type and the amount, the two fields the receipt and insertion
        /// tests rely on.
        /// </summary>
        private static NominaBO Linea(int tipo, decimal monto)
        {
            NominaBO linea = new NominaBO();
            linea.Tipo_Concepto = tipo;
            linea.Monto_Concepto = monto;
            return linea;
        }

        [Fact]
        public void ReciboSumaSusRenglonesPorTipoDeConcepto()
        {
            ReciboBO recibo = new ReciboBO();
            // Passing NumeroDeHijos() as the index appends each line after the ones already added.
            foreach (NominaBO linea in new[] { Linea(1, 1000m), Linea(2, 150m), Linea(3, 50m), Linea(9, 30m) })
                recibo.Agregar_ListaRenglones(recibo.NumeroDeHijos(), linea);

            recibo.Calcular();

            Assert.Equal(1000m, recibo.Asignaciones);
            Assert.Equal(150m, recibo.Deducciones);
            Assert.Equal(50m, recibo.Retenciones);
            Assert.Equal(30m, recibo.Otros);
            // Total is 1000 − 150 − 50 = 800, so the type-9 amount counted in Otros is left out of
            // it.
            Assert.Equal(800m, recibo.Total);
        }

        [Fact]
        public void ReciboNuevoConservaSuEstadoYElGuardadoQuedaModificado()
        {
            ReciboBO recibo = new ReciboBO();
            GeneralBO.Estado inicial = recibo.Estado;
            recibo.Calcular();
            // On a new receipt Calcular leaves the state as it was.
            Assert.Equal(inicial, recibo.Estado);

            // Once ReiniciarObjetoViejo has run, Calcular moves the state to Modificado.
            recibo.ReiniciarObjetoViejo();
            recibo.Calcular();
            Assert.Equal(GeneralBO.Estado.Modificado, recibo.Estado);
        }

        [Fact]
        public void InsertarUnRenglonEnMedioRenumeraLosRenglones()
        {
            ReciboBO recibo = new ReciboBO();
            NominaBO primera = Linea(1, 10m), segunda = Linea(1, 20m), intermedia = Linea(2, 5m);
            recibo.Agregar_ListaRenglones(0, primera);
            recibo.Agregar_ListaRenglones(1, segunda);
            // Inserting at index 1 pushes segunda down, and the numbers follow position counting
            // from 1: primera 1, intermedia 2, segunda 3.
            recibo.Agregar_ListaRenglones(1, intermedia);

            Assert.Equal(3, recibo.NumeroDeHijos());
            Assert.Equal(1, primera.Pk_Reng_Num);
            Assert.Equal(2, intermedia.Pk_Reng_Num);
            Assert.Equal(3, segunda.Pk_Reng_Num);
        }

        /// <summary>
        /// Builds a day in March 2024; a guardada day goes through ReiniciarObjetoViejo, so it is
        /// treated as already stored, while the others stay new.
        /// </summary>
        private static FechaCalendarioRotativoBO Fecha(int dia, bool feriado, bool descanso, bool guardada)
        {
            FechaCalendarioRotativoBO fecha = new FechaCalendarioRotativoBO();
            fecha.Pk_Fecha = new DateTime(2024, 3, dia);
            fecha.Feriado = feriado;
            fecha.Descanso = descanso;
            if (guardada) fecha.ReiniciarObjetoViejo();
            return fecha;
        }

        [Fact]
        public void CalendarioRotativoDescuentaSoloLosFeriadosSinTurno()
        {
            CalendarioRotativoBO calendario = new CalendarioRotativoBO { Mes = 3, Anho = 2024 };
            calendario.Lista_Fechas.Add(Fecha(1, true, false, true));
            // The same holiday is added twice but DiasFeriados comes out as 1, so a repeated date
            // is counted once.
            calendario.Lista_Fechas.Add(Fecha(1, true, false, true));
            FechaCalendarioRotativoBO conTurno = Fecha(2, true, false, true);
            // A holiday with Turno1 set is worked, so it is not subtracted.
            conTurno.Turno1 = true;
            calendario.Lista_Fechas.Add(conTurno);
            calendario.Lista_Fechas.Add(Fecha(3, false, true, true));

            // With no range the whole month counts: 31 days − 1 holiday = 30, and the rest day on
            // the 3rd does not reduce DiasLaborables here.
            calendario.CalcularDiasHorasAsignadas(null, null);
            Assert.Equal(1m, calendario.DiasFeriados);
            Assert.Equal(30m, calendario.DiasLaborables);

            // From the 1st to the 15th: 15 days − the holiday on the 1st = 14.
            calendario.CalcularDiasHorasAsignadas(new DateTime(2024, 3, 1), new DateTime(2024, 3, 15));
            Assert.Equal(14m, calendario.DiasLaborables);

            // From the 2nd to the 15th: 14 days, and the holiday on the 1st falls outside the
            // range.
            calendario.CalcularDiasHorasAsignadas(new DateTime(2024, 3, 2), new DateTime(2024, 3, 15));
            Assert.Equal(14m, calendario.DiasLaborables);
        }

        [Fact]
        public void ContratoQuincenalQueEmpiezaEl31CierraEl15()
        {
            // A contract that starts on the 31st, asked for the date after February 10, closes on
            // the 15th.
            Assert.Equal(new DateTime(2014, 2, 15), ContratoBO.GenerarFechaSiguiente(2, new DateTime(2014, 1, 31), new DateTime(2014, 2, 10)));
        }

        [Fact]
        public void ContabilizacionLlevaHastaAlFinDelMesDeDesde()
        {
            ContabilizacionBO contabilizacion = new ContabilizacionBO();
            contabilizacion.Desde = new DateTime(2024, 1, 31);
            // A Desde on January 31 gives a Hasta on the same day, the last day of that month.
            Assert.Equal(new DateTime(2024, 1, 31), contabilizacion.Hasta);
        }

        [Fact]
        public void TransferenciaDeBeneficiosNumeraLosChequesEnOrden()
        {
            TransferirAlAdminBO transferencia = new TransferirAlAdminBO();
            transferencia.Tipo_Transf = 1;
            transferencia.ConseId01 = "1000";
            transferencia.ConseNu01 = 3;
            transferencia.BeneficioSocial = new List<GenBeneficioSocialRenglonesBO>();
            // Each of the three benefit lines is paid by "CH".
            for (int i = 0; i < 3; i++)
                transferencia.BeneficioSocial.Add(new GenBeneficioSocialRenglonesBO { Forma_Pag = "CH" });

            // Each cheque number follows from ConseId01 in list order: "1000", "1001", "1002".
            var ordenes = transferencia.ObtenerTransferirNominaAlAdmin(transferencia).OrdenesDePago;
            Assert.Equal(new[] { "1000", "1001", "1002" }, ordenes.ConvertAll(o => o.Cheq_Num).ToArray());
        }

        [Fact]
        public void CalendarioDelTrabajadorCuentaLosDescansosNuevosDelConfigurador()
        {
            CalendarioTrabajadorBO calendario = new CalendarioTrabajadorBO { Mes = 3, Anho = 2024 };
            calendario.Lista_Fechas.Add(Fecha(1, true, false, true));
            calendario.Lista_Fechas.Add(Fecha(2, false, true, true));
            calendario.Lista_Fechas.Add(Fecha(9, false, true, true));
            // A new rest day that has a configurator object.
            FechaCalendarioRotativoBO configurada = Fecha(16, false, true, false);
            configurada.ObjetoConfigurador = new LaboralRecurrenteBO();
            calendario.Lista_Fechas.Add(configurada);
            // A new rest day with no configurator is not counted.
            calendario.Lista_Fechas.Add(Fecha(23, false, true, false));

            calendario.CalcularDiasHorasAsignadas(null, null);

            // Counts the two stored rest days and the configured one: 3.
            Assert.Equal(3, calendario.DiasDescanso);
            // 31 days − 1 holiday − 3 rest days = 27.
            Assert.Equal(27m, calendario.DiasLaborables);
        }

        /// <summary>
        /// Builds a January 2024 loan row with its type, due date, amortization and paid flag.
        /// </summary>
        private static PrestamoDetalladoRenglonBO Cuota(UControlPrestamoCuota.TipoRenglonPrestamo tipo, int dia, decimal amortizacion, bool pagado)
        {
            PrestamoDetalladoRenglonBO cuota = new PrestamoDetalladoRenglonBO();
            cuota.Tipo = tipo;
            cuota.FechaVencimiento = new DateTime(2024, 1, dia);
            cuota.Amortizacion = amortizacion;
            cuota.Pagado = pagado;
            return cuota;
        }

        [Fact]
        public void PrestamoDetalladoCuentaCuotasYAbonosPagados()
        {
            PrestamoDetalladoBO prestamo = new PrestamoDetalladoBO();
            prestamo.Monto = 1000m;
            prestamo.Agregar_ListaRenglones(0, Cuota(UControlPrestamoCuota.TipoRenglonPrestamo.Cuota, 15, 250m, true));
            prestamo.Agregar_ListaRenglones(1, Cuota(UControlPrestamoCuota.TipoRenglonPrestamo.Cuota, 30, 250m, true));
            prestamo.Agregar_ListaRenglones(2, Cuota(UControlPrestamoCuota.TipoRenglonPrestamo.Cuota, 31, 250m, false));
            prestamo.Agregar_ListaRenglones(3, Cuota(UControlPrestamoCuota.TipoRenglonPrestamo.Abono, 20, 100m, true));

            Assert.Equal(3, prestamo.CantidadCuotasEnLista);
            Assert.Equal(2, prestamo.CantidadCuotasCanceladasEnLista);
            Assert.Equal(1, prestamo.CantidadAbonosCanceladosEnLista);
            // The latest paid installment is the one on the 30th; the unpaid one on the 31st and
            // the payment on the 20th do not count.
            Assert.Equal(new DateTime(2024, 1, 30), prestamo.FechaUltimaCuotaCancelada);
            // 1000 − 250 − 250 for the paid installments − 100 for the paid payment = 400.
            Assert.Equal(400m, prestamo.SaldoCapital);
        }

        [Fact]
        public void ConceptoDeLaPlantillaCompilaYDevuelveSuFormula()
        {
            DrararaBO.Instancia.Empresa = new EmpresaBO { Pk_Cod_Empresa = "PRUEBA016" };
            ConceptoBO concepto = new ConceptoBO();
            concepto.Pk_Co_Conce = "Q001";
            concepto.InicializarCamposCodigo(false);
            concepto.Expresion = "public static Decimal ValorConcepto()\n{\nreturn C_Q002.ValorConcepto() * 2;\n}\n";
            string fuente = concepto.Encabezado + concepto.Aplica_Cuando + concepto.Expresion + concepto.Auxiliar + concepto.Comentario;
            // C_Q002 is passed as the other concepts' source so that the call inside Q001's
            // expression resolves when compiled.
            string otro = "public class C_Q002 : ConceptoBase { public static Decimal ValorConcepto() { return 1250.5m; } }";

            GeneralBOMetodos.DatosCompilador datos = CompiladorCliente.GenerarConceptosCliente(fuente, "Q001", otro);
            // The generated source includes the ConceptoBase class that each concept class
            // inherits from.
            Assert.Contains("public class ConceptoBase", datos.ClaseACompilar);
            CompiladorCliente.GenerarDllConceptosCliente();

            Type clase = Compilador.DllConceptos["PRUEBA016"].GetType("C_Q001");
            // 1250.5 × 2 = 2501.
            Assert.Equal(2501m, clase.GetMethod("ValorConcepto").Invoke(null, null));
            // With only Expresion replaced, Aplicar returns false and ValorAuxiliar returns an
            // empty string.
            Assert.Equal(false, clase.GetMethod("Aplicar").Invoke(null, null));
            Assert.Equal(string.Empty, clase.GetMethod("ValorAuxiliar").Invoke(null, null));
        }

        [Fact]
        public void LosParametrosDelConstructorCalzanConInicializarValores()
        {
            DrararaBO.Instancia.Empresa = new EmpresaBO { Pk_Cod_Empresa = "PRUEBA016" };
            // No concept source and no code, only another class, so the assembly still holds
            // ConceptoBase.
            CompiladorCliente.GenerarConceptosCliente(string.Empty, string.Empty, "public class C_Q003 : ConceptoBase { }");
            CompiladorCliente.GenerarDllConceptosCliente();
            // The expected signature comes from the compiled ConceptoBase, so the test follows
            // whatever the generator writes.
            ParameterInfo[] firma = Compilador.DllConceptos["PRUEBA016"].GetType("ConceptoBase").GetMethod("InicializarValores").GetParameters();

            ParametrosConstructorBO parametros = new ParametrosConstructorBO("Q003", true, DateTime.Today, DateTime.Today, DateTime.Today,
                new UTrabajador(), new UContrato(), new UVacacion(true), new UNovedadesPorDia(true), new UNovedadesPorHora(true),
                new UPrestamoActual(true), new UControlPrestamo(true), new UControlPrestamoCuota(true), null);
            object[] valores = parametros.ObtenerParametrosConcepto();

            // ObtenerParametrosConcepto must give exactly one value for each parameter of
            // InicializarValores, in the same order.
            Assert.Equal(firma.Length, valores.Length);
            for (int i = 0; i < firma.Length - 1; i++)
                Assert.IsAssignableFrom(firma[i].ParameterType, valores[i]);
        }

        [Fact]
        public void ConceptoQueNoCompilaInformaElError()
        {
            DrararaBO.Instancia.Empresa = new EmpresaBO { Pk_Cod_Empresa = "PRUEBA016" };
            // The expression stops after "return", so the source cannot compile.
            CompiladorCliente.GenerarConceptosCliente("public class C_Q004 : ConceptoBase { public static Decimal ValorConcepto() { return ; ", "Q004", "public class C_Q005 : ConceptoBase { }");
            // Generating the source does not throw; the failure shows up only when the DLL is
            // compiled.
            Exception ex = Assert.Throws<Exception>(() => CompiladorCliente.GenerarDllConceptosCliente());
            Assert.Contains("Error compilando la expresión", ex.Message);
        }

        [Fact]
        public void LaLecturaDelContratoEnviaSuCodigo()
        {
            // The parameters DataEstatica.ObtenerObjeto gives pSeleccionarContrato for the key.
            MethodInfo agregarParametros = typeof(DataEstatica).GetMethod("AgregarParametros", BindingFlags.NonPublic | BindingFlags.Static);
            SqlCommand comando = new SqlCommand("pSeleccionarContrato");
            // Passes the contract key with 2 and true, as ObtenerObjeto does for
            // pSeleccionarContrato.
            agregarParametros.Invoke(null, new object[] { comando, new PK_ContratoBO { Pk_Co_Cont = "CQUIN01" }, 2, true });
            Assert.Equal("CQUIN01", comando.Parameters["@sCo_Cont"].Value);

            // A value table's key sends its code to the select and to the delete.
            SqlCommand tabla = new SqlCommand("pSeleccionarTabla");
            PK_ValorBO clave = new PK_ValorBO { Pk_Co_Tabla = "SUELDOS" };
            agregarParametros.Invoke(null, new object[] { tabla, clave, 2, true });
            // The same command is used for both calls, so the parameters from the 2 call and the 8
            // call build up on it.
            agregarParametros.Invoke(null, new object[] { tabla, clave, 8, true });
            Assert.Equal("SUELDOS", tabla.Parameters["@sCo_Tabla"].Value);
            Assert.Equal("SUELDOS", tabla.Parameters["@sCo_TablaOri"].Value);
        }

        [Fact]
        public void UnObjetoViajaSerializadoYVuelveIgual()
        {
            PK_CargoBO clave = new PK_CargoBO { Pk_Co_Cargo = "GERENTE" };
            GeneralBOMetodos metodos = new GeneralBOMetodos();
            // Serializar and then Deserializar on one GeneralBOMetodos instance give a new key
            // with the same code.
            PK_CargoBO copia = metodos.Deserializar<PK_CargoBO>(metodos.Serializar(clave));
            Assert.Equal("GERENTE", copia.Pk_Co_Cargo);
        }
    }
}
