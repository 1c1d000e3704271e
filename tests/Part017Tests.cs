/*
 * Checks payroll helper functions: date and period arithmetic and loan formulas on
 * FuncionesNomina, text and date utilities on FuncionesBase, string packaging of user objects, and
 * accounting lookups that read XML held in Dis_Cen. The pure functions run on a FuncionesNomina
 * built by Nomina() without its constructor, while one test runs the real constructor to see it
 * reach the database. FuncionesContabilizacion takes the payroll and receipt objects and reads one
 * or the other's XML according to the table argument.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Nomina.Exceptions;
using Drarara.Nomina.Objeto.Usuario;
using Drarara.Nomina.Objeto.Usuario.Funciones;
using Drarara.Nomina.Objeto.Usuario.Funciones.Contabilizacion;
using Drarara.Nomina.Objeto.Usuario.Funciones.Nomina;
using Xunit;
using Tabla = Drarara.Nomina.Objeto.Usuario.Funciones.Contabilizacion.FuncionesContabilizacion.TablasContabilizacion;

namespace Drarara.Tests
{
    public class Part017Tests
    {
        // The constructors of FuncionesNomina read the company's working hours (par_emp) from the
        // database; the date and loan functions below use none of that, so the object is made without them.
        private static FuncionesNomina Nomina()
        {
            // GetUninitializedObject runs no constructor and no field initializers, so every field
            // is zero or null, and a function that used them would fail here.
            return (FuncionesNomina)FormatterServices.GetUninitializedObject(typeof(FuncionesNomina));
        }

        [Fact]
        public void QuincenasYLimitesDeMes()
        {
            var f = Nomina();
            // The 15th still belongs to the first half, and the 16th starts the second.
            Assert.True(f.primera_quincena(new DateTime(2024, 3, 15)));
            Assert.True(f.segunda_quincena(new DateTime(2024, 3, 16)));
            // A null date is in neither half.
            Assert.False(f.primera_quincena(null) || f.segunda_quincena(null));
            Assert.Equal(new DateTime(2024, 3, 1), f.pri_mes(new DateTime(2024, 3, 17)));
            // The start of the previous month crosses the year, from January back to December.
            Assert.Equal(new DateTime(2023, 12, 1), f.ini_mes_ant(new DateTime(2024, 1, 10)));
            // The last day follows leap years, so February ends on the 29th here.
            Assert.Equal(new DateTime(2024, 2, 29), f.ult_mes(new DateTime(2024, 2, 10)));
            Assert.Equal(new DateTime(2023, 12, 31), f.fin_mes_ant(new DateTime(2024, 1, 10)));
            Assert.Null(f.fin_mes_act(null));
            // September 2024 starts on a Sunday and March 2024 ends on one.
            Assert.Equal(new DateTime(2024, 8, 26), f.inicio_primera_semana(new DateTime(2024, 9, 1), new DateTime(2024, 9, 30)));
            // A month that ends on a Sunday ends its last week on that same day.
            Assert.Equal(new DateTime(2024, 3, 31), f.fin_ultima_semana(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)));
        }

        [Fact]
        public void TiempoTranscurridoEntreFechas()
        {
            var f = Nomina();
            // 2024-01-01 is a Monday: one Monday in the week, seven days with Todos, none when reversed.
            Assert.Equal(1, f.dias_transcurridos(new DateTime(2024, 1, 1), new DateTime(2024, 1, 7), FuncionesNomina.DiaDeSemana.Lunes));
            Assert.Equal(7, f.dias_transcurridos(new DateTime(2024, 1, 1), new DateTime(2024, 1, 7), FuncionesNomina.DiaDeSemana.Todos));
            // Reversed dates give 0, not a negative count.
            Assert.Equal(0, f.dias_transcurridos(new DateTime(2024, 1, 7), new DateTime(2024, 1, 1), FuncionesNomina.DiaDeSemana.Todos));
            // From the 31st to the end of a shorter month: only the _31 and _gral forms count the month.
            Assert.Equal(0, f.meses_transcurridos(new DateTime(2024, 1, 31), new DateTime(2024, 2, 29)));
            Assert.Equal(1, f.meses_transcurridos_31(new DateTime(2024, 1, 31), new DateTime(2024, 2, 29)));
            Assert.Equal(1, f.meses_transcurridos_gral(new DateTime(2024, 1, 31), new DateTime(2024, 2, 29)));
            // Whole months across a year boundary: from the 10th of November to the 10th of
            // February gives 3.
            Assert.Equal(3, f.meses_transcurridos(new DateTime(2023, 11, 10), new DateTime(2024, 2, 10)));
            // A year counts on the day before the anniversary.
            Assert.Equal(1, f.anhos_transcurridos(new DateTime(2020, 3, 10), new DateTime(2021, 3, 9)));
            Assert.Equal(0, f.anhos_transcurridos(new DateTime(2020, 3, 10), new DateTime(2021, 3, 8)));
            // The two dates are 371 days apart, which is 53 whole weeks.
            Assert.Equal(53, f.semanas_transcurridas(new DateTime(2023, 1, 10), new DateTime(2024, 1, 16)));
        }

        [Fact]
        public void FuncionesDelServidorConsultanLaBaseDeDatos()
        {
            // The constructor reads the company's par_emp; on the server it goes to the database
            // (nothing listens at the tests' address) and not to the Generico web service.
            var token = new Drarara.Nomina.BusinessObject.DrararaTokenBO { Empresa = new Drarara.Nomina.BusinessObject.EmpresaBO { Pk_Cod_Empresa = "DEMONOM" } };
            var ex = Assert.Throws<TargetInvocationException>(() => new FuncionesNomina("Q002", false, DateTime.Today, DateTime.Today, DateTime.Today,
                new UTrabajador { Pk_Cod_Emp = "T0007" }, new UContrato(), new UVacacion(true), new UNovedadesPorDia(true), new UNovedadesPorHora(true),
                new UPrestamoActual(true), new UControlPrestamo(true), new UControlPrestamoCuota(true), new FuncionesBase(token)));
            Assert.IsType<SqlException>(ex.InnerException);
        }

        [Fact]
        public void CuotaYValoresDeUnPrestamo()
        {
            var f = Nomina();
            // Matches the ordinary annuity formula: 1000 × 0.01 / (1 − 1.01^−12) ≈ 88.85.
            decimal cuota = f.Payment(1000m, 0.01m, 12);
            Assert.Equal(88.85m, Math.Round(cuota, 2));
            // The present value of the instalments is the amount lent.
            Assert.Equal(1000m, Math.Round(f.Pv(cuota, 0.01m, 12), 2));
            // The future value of 12 payments of 100 at 1% is 100 × (1.01^12 − 1) / 0.01 ≈
            // 1268.25.
            Assert.Equal(1268.25m, Math.Round(f.Fv(100m, 0.01m, 12), 2));
            // At zero interest the payment is the amount divided by the instalments.
            Assert.Equal(83.33m, Math.Round(f.Payment(1000m, 0m, 12), 2));
            // At zero interest the future value is just 100 × 12, with no rounding.
            Assert.Equal(1200m, f.Fv(100m, 0m, 12));
        }

        [Fact]
        public void FuncionesDeVisualFox()
        {
            // The parameterless constructor is enough here; these text and range helpers take no
            // token.
            var f = new FuncionesBase();
            Assert.True(f.Between(5, 1, 10));
            Assert.False(f.Between(11, 1, 10));
            // An int tested against decimal bounds gives false, so mixing argument types never
            // matches.
            Assert.False(f.Between(5, 1m, 10m));
            Assert.True(f.Between("b", "a", "c"));
            // Both bounds are inclusive, as a date equal to the upper bound shows.
            Assert.True(f.Between(new DateTime(2024, 1, 2), new DateTime(2024, 1, 1), new DateTime(2024, 1, 2)));
            Assert.Equal("789", f.right("123456789", 3));
            // A count longer than the text returns the whole text.
            Assert.Equal("abc", f.right("abc", 9));
            Assert.Equal("-*-*-*", f.replicate(3, "-*"));
            // Overlapping matches count, so "aa" is found at three positions in "aaaa".
            Assert.Equal(3, f.occurs("aa", "aaaa"));
        }

        [Fact]
        public void FechasConvertidasYSuError()
        {
            var f = new FuncionesBase();
            Assert.Equal(new DateTime(2024, 3, 5), f.ConvertirAFecha("5/3/2024", false));
            // The day comes before the month, and the two-digit year gives the same date as the
            // four-digit one.
            Assert.Equal(new DateTime(2024, 3, 5), f.ConvertirAFecha("05/03/24", false));
            Assert.Equal("05/03/2024", f.ConvertirAStringFormato(5, 3, 2024, FuncionesBase.TipoFormatoFecha.DDMMAAAA, "/"));
            Assert.Equal("2024-03-05", f.ConvertirAStringFormato(5, 3, 2024, FuncionesBase.TipoFormatoFecha.AAAAMMDD, "-"));
            // A year-first string is refused; the exception names the method and carries event id
            // 1.
            var ex = Assert.Throws<DrararaFunctionException>(() => f.ConvertirAFecha("2024-03-05", false));
            Assert.Contains("ConvertirAFecha", ex.Message);
            Assert.Equal(1, ex.IEventId);
            // A day the month does not have throws instead of rolling over into the next month.
            Assert.Throws<DrararaFunctionException>(() => f.ConvertirAStringFormato(31, 2, 2024, FuncionesBase.TipoFormatoFecha.DDMMAAAA, "/"));
        }

        [Fact]
        public void SerializarComprimeYDeserializarDevuelveElObjeto()
        {
            var vacacion = new UVacacion(true) { Cod_Emp = "E001", Dias = 15, Hasta = new DateTime(2024, 8, 15) };
            // Serializar2 returns a string, and Deserializar2 turns that string back into the
            // object.
            string paquete = FuncionesBase.Serializar2(vacacion);
            var copia = (UVacacion)FuncionesBase.Deserializar2(paquete);
            Assert.Equal("E001", copia.Cod_Emp);
            Assert.Equal(15, copia.Dias);
            Assert.Equal(new DateTime(2024, 8, 15), copia.Hasta);
            // Properties that were not set keep the defaults the true-flag constructor gave: Desde
            // today and Motivo empty.
            Assert.Equal(DateTime.Today, copia.Desde);
            Assert.Equal(string.Empty, copia.Motivo);
            // Built with false, Motivo stays null, so the flag decides whether the defaults are
            // filled in.
            Assert.Null(new UVacacion(false).Motivo);
        }

        [Fact]
        public void ContabilizacionLeeLaCarpetaDeLaNominaYDelRecibo()
        {
            var nomina = new UNomina
            {
                Dis_Cen = "<Poliza><Carpeta1><CuentaContable>1105</CuentaContable><CuentaGasto>5105</CuentaGasto>" +
                          "<Monto>250</Monto></Carpeta1><Carpeta2><Descripcion>Sueldos</Descripcion>" +
                          "<DistribucionCentros><C><a>C01</a><b>60</b></C><C><a>C02</a><b>40</b></C><C><a /><b>9</b></C>" +
                          "</DistribucionCentros></Carpeta2></Poliza>"
            };
            var recibo = new URecibo { Dis_Cen = "<Poliza><Carpeta2><Monto /></Carpeta2></Poliza>", Total = 320m };
            var f = new FuncionesContabilizacion(nomina, recibo, null, null, new FuncionesBase());
            // Tabla.snnomi reads the payroll's Dis_Cen, and the number picks the CarpetaN element.
            Assert.Equal("1105", f.CuentaContable(Tabla.snnomi, 1));
            Assert.Equal("5105", f.CuentaGasto(Tabla.snnomi, 1));
            Assert.Equal(250m, f.Monto(Tabla.snnomi, 1));
            Assert.Equal("Sueldos", f.Descripcion(Tabla.snnomi, 2));
            // Each C entry becomes [code;percentage], and the entry with an empty code is dropped.
            Assert.Equal("[C01;60][C02;40]", f.DistribucionCentros(Tabla.snnomi, 2));
            // A missing folder gives an empty string, not an exception.
            Assert.Equal(string.Empty, f.CuentaContable(Tabla.snnomi, 3));
            // Tabla.snrecibo reads the receipt's XML, where an empty Monto gives 0.
            Assert.Equal(0m, f.Monto(Tabla.snrecibo, 2));
            Assert.Equal(string.Empty, f.GetCuentaGasto(string.Empty, 1));
            // The Get forms take the XML text itself instead of a table.
            Assert.Equal("1105", f.GetCuentaContable(nomina.Dis_Cen, 1));
            // The sum equals the receipt's Total of 320, not the 250 in the payroll's XML.
            Assert.Equal(320m, f.SumaNomina());
        }
    }
}
