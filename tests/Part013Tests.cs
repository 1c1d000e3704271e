/*
 * Checks business objects of the administrative client without a server. It covers the token's XML
 * header round trip and its master variant, and Enterprise Library validation by rule set. It also
 * covers journal totals derived from lines, the month setter of a budget voucher, clearing the
 * totals of a tax form, and line validation.
 */
using System;
using Drarara.BusinessObject;
using Drarara.Exceptions.Business;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Xunit;

namespace Drarara.Tests
{
    public class Part013Tests
    {
        [Fact]
        public void TokenViajaEnLaCabeceraYVuelveIgual()
        {
            var token = new DrararaTokenBO { VersionAplicacion = "3.3", IsDemo = false, Ticks = 42, TipoLicencia = GeneralBO.TipoLicencia.Corporativa };
            token.Usuario = new UsuarioBO { Pk_Cod_Usuario = "ADMIN" };
            token.Empresa = new EmpresaBO { Pk_Cod_Emp = "EMP01" };

            // The header holds the token as XML, and the receiver gets it back by deserializing
            // that XML with GeneralBOMetodos.
            var cabecera = new DrararaTokenBOXml(token);
            var recibido = (DrararaTokenBO)new GeneralBOMetodos().Deserializar(cabecera.XmlObjDrararaTokenBO);

            Assert.Equal("ADMIN", recibido.Usuario.Pk_Cod_Usuario);
            Assert.Equal("EMP01", recibido.Empresa.Pk_Cod_Emp);
            Assert.Equal(42, recibido.Ticks);
            Assert.Equal(GeneralBO.TipoLicencia.Corporativa, recibido.TipoLicencia);
            Assert.False(recibido.IsDemo);
            // The MasterProfit token carries a company without code, leaving the session's intact.
            Assert.Equal(string.Empty, token.ObtenerTokenMasterProfit().Empresa.Pk_Cod_Emp);
            Assert.Equal("EMP01", token.Empresa.Pk_Cod_Emp);
        }

        [Fact]
        public void ValidacionDelCodigoSegunSusAtributos()
        {
            var clasificacion = new ClasificacionBO { Pk_Co_Clasif = "ABC" };
            // Validation applies only the rules tagged with the RuleSet name.
            Assert.True(Validation.Validate(clasificacion, "RuleSet").IsValid);

            clasificacion.Pk_Co_Clasif = "ABCDEFG";
            var resultados = Validation.Validate(clasificacion, "RuleSet");
            // Seven characters break only the length rule, so there is a single result.
            Assert.Equal(1, resultados.Count);
            foreach (var resultado in resultados)
                Assert.Equal("El código para Clasificación debe estar entre 1 y 6 caracteres", resultado.Message);

            clasificacion.Pk_Co_Clasif = string.Empty;
            // An empty code falls outside the same 1-to-6 length range.
            Assert.False(Validation.Validate(clasificacion, "RuleSet").IsValid);
            // Outside its rule set the attribute is not applied.
            Assert.True(Validation.Validate(clasificacion).IsValid);
        }

        [Fact]
        public void TotalesDelComprobanteSiguenALosRenglones()
        {
            var comprobante = new ComprobanteDiarioBO();
            comprobante.Agregar_ListaRenglones(0);
            comprobante.Agregar_ListaRenglones(1);
            comprobante.ObtenerRenglon(0).Monto_D = 100m;
            comprobante.ObtenerRenglon(1).Monto_H = 60m;
            // The totals follow the line edits without any recalculation call.
            Assert.Equal(100m, comprobante.Monto_Tot_D);
            Assert.Equal(60m, comprobante.Monto_Tot_H);
            // Monto_Dif is credit minus debit: 60 − 100 = −40.
            Assert.Equal(-40m, comprobante.Monto_Dif);

            // A credit on a line clears its debit, and a line inserted first renumbers the others.
            comprobante.ObtenerRenglon(0).Monto_H = 30m;
            comprobante.Agregar_ListaRenglones(0);
            // The debit of 100 is gone, and the credit total is 30 + 60 = 90.
            Assert.Equal(0m, comprobante.Monto_Tot_D);
            Assert.Equal(90m, comprobante.Monto_Tot_H);
            // After the insert at 0, the line holding 60 is third and numbered 3.
            Assert.Equal(3, comprobante.ObtenerRenglon(2).Pk_Reng_Num);
        }

        [Fact]
        public void CambiarElMesLlevaElDiaAlUltimoDelMes()
        {
            var presupuesto = new ComprobantePresupuestoBO { Pk_Fecha_Emision = new DateTime(2026, 1, 31) };
            presupuesto.Pk_Mes = 2;
            // The day is clamped to the new month's length, so the 31st becomes the 28th of a
            // February with no leap day.
            Assert.Equal(new DateTime(2026, 2, 28), presupuesto.Pk_Fecha_Emision);
        }

        [Fact]
        public void ValoresPorDefectoVaciaLosTotalesDeLaPlanilla()
        {
            var planilla = new PFiscalEPJ28BO { Credi_ejer = 500m, Total_imp_pagar_desp_comp = 120m };
            // The totals are nullable, and ValoresPorDefecto sets them to null rather than zero.
            planilla.ValoresPorDefecto();
            Assert.Null(planilla.Credi_ejer);
            Assert.Null(planilla.Total_imp_pagar_desp_comp);
        }

        [Fact]
        public void RenglonSinCuentaNoEsValido()
        {
            var renglon = new ComprobanteDiarioRenglonBO();
            // A new line has no account, so validation throws the line exception naming the
            // missing account.
            var error = Assert.Throws<DrararaBORenglonNoValidoException>(() => renglon.RenglonValido(null, 0));
            Assert.Contains("no tiene una cuenta asignada", error.Message);

            // With notifications off, setting the account does not look it up in the service.
            renglon.Desactivar_OnPropertyChanged = true;
            renglon.Co_Cue = "1.1.01";
            renglon.Co_Cen = "01";
            renglon.Co_Mone = "BS";
            renglon.Pk_Reng_Num = 1;
            // With Co_Cue, Co_Cen, Co_Mone and a line number set, validation returns without
            // throwing.
            renglon.RenglonValido(null, 0);
        }
    }
}
