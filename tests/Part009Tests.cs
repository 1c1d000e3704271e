/*
 * Exercises several base business-object services with no database. A compiler subclass turns
 * source text into an assembly, and the peripheral factory picks a printer driver from a static
 * model setting. Change tracking keeps an original copy and a trail of edits, and line collections
 * renumber and keep removed read lines. Packages round-trip through AuxiliarBaseBO. The nested
 * classes adapt abstract bases so the tests can reach protected members or build a concrete
 * document, and the printer test sets the static PerifericosBO.ModeloImpresora twice, in order.
 */
using System;
using System.Data;
using System.Reflection;
using System.ServiceModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Xunit;

namespace Drarara.Tests
{
    public class Part009Tests
    {
        /// <summary>
        /// Exposes the protected GenerarAsembly with only System.dll referenced, so the compiled
        /// source can use nothing outside that library.
        /// </summary>
        class CompiladorFormula : Compilador
        {
            protected override string[] Referencias { get { return new[] { "System.dll" }; } }

            public Assembly Generar(string fuente) { return GenerarAsembly(new[] { fuente }); }
        }

        [Serializable]
        public class LineaPrueba : RenglonesBO
        {
            /// <summary>
            /// Accepts every line, so no document operation in these tests is stopped by line
            /// validation.
            /// </summary>
            public override void RenglonValido(object objPadre, int iOriComprobante) { }
        }

        [Serializable]
        public class DocumentoPrueba : TablaConRenglonesBO<LineaPrueba, LineaPrueba> { }

        [Fact]
        public void CompiladorCompilaYEjecutaUnaFormula()
        {
            Assembly dll = new CompiladorFormula().Generar(
                "public static class Formula { public static decimal Calcular(decimal monto, decimal tasa) { return monto * tasa / 100m; } }");
            // The formula is reached by reflection because its type exists only in the generated
            // assembly; 250 × 12 / 100 gives 30.
            object resultado = dll.GetType("Formula").GetMethod("Calcular").Invoke(null, new object[] { 250m, 12m });
            Assert.Equal(30m, resultado);

            // Bad source makes Generar throw a plain Exception whose message names the assembly
            // compilation, rather than a compiler-specific type.
            Exception ex = Assert.Throws<Exception>(() => new CompiladorFormula().Generar("public class Mala { int x = ; }"));
            Assert.Contains("compilando el assembly", ex.Message);
        }

        [Fact]
        public void PerifericosEligeElControladorDelModeloConfigurado()
        {
            // An unknown model code makes the ImpresoraFiscal getter throw, and setting a known
            // code afterwards gives its driver, so the getter reads the setting on access.
            PerifericosBO.ModeloImpresora = "99";
            Assert.Throws<Exception>(() => PerifericosBO.ImpresoraFiscal);
            PerifericosBO.ModeloImpresora = "4";
            Assert.IsType<Impresora.BMCCAMEL>(PerifericosBO.ImpresoraFiscal);
        }

        [Fact]
        public void CambiosDejanPistaFrenteAlOriginal()
        {
            var ut = new UnidadTributaria { Uni_Gact = "A" };
            // Marks the object as read from storage and takes its current values as the snapshot
            // that later edits are compared against.
            ut.ReiniciarObjetoViejo();
            Assert.Equal(AuxiliarDefinicionBOBase.TipoObjeto.Viejo, ut.TipoObjeto);
            Assert.Equal(AuxiliarDefinicionBOBase.Estado.Inicial, ut.Estado);

            ut.Uni_Gact = "B";
            ut.Uni_Gact = "C";
            Assert.Equal(AuxiliarDefinicionBOBase.Estado.Modificado, ut.Estado);
            // Two edits to one property leave one tracked attribute, and the trail goes from the
            // snapshot value straight to the latest one.
            Assert.Single(ut.Lista_Atributos);
            Assert.Equal("A", ((UnidadTributaria)ut.Original).Uni_Gact);
            Assert.Equal("[Uni_Gact]=A -> C", ut.ObtenerCamposdePista());
        }

        [Fact]
        public void RenglonesSeNumeranYSoloLosLeidosQuedanParaBorrar()
        {
            var doc = new DocumentoPrueba();
            var leido = new LineaPrueba { TipoObjeto = AuxiliarDefinicionBOBase.TipoObjeto.Viejo };
            var nuevo = new LineaPrueba();
            doc.AgregarListaRenglones(leido);
            doc.AgregarListaRenglones(nuevo);
            // Inserting at position 0 renumbers the lines after it, so the read line moves from 1
            // to 2.
            doc.AgregarListaRenglones(0, new LineaPrueba());
            Assert.Equal(new[] { 1, 2, 3 }, doc.Renglones.Lista.ConvertAll(r => r.Pk_Reng_Num));
            Assert.Equal(2, leido.Pk_Reng_Num);

            // Only the line marked Viejo goes to RenglonesEliminados; the new line is dropped
            // without a trace.
            doc.EliminarListaRenglones(leido);
            doc.EliminarListaRenglones(nuevo);
            Assert.Single(doc.RenglonesEliminados.Lista);
            Assert.Same(leido, doc.RenglonesEliminados.Lista[0]);
            Assert.Equal(1, doc.Renglones.Lista[0].Pk_Reng_Num);
            // Removing the last remaining line is refused with a business fault.
            Assert.Throws<FaultException<DrararaBusinessExcepcion>>(() => doc.EliminarListaRenglones(doc.Renglones.Lista[0]));
        }

        [Fact]
        public void PaquetesSerializadosVuelvenIguales()
        {
            var aux = new AuxiliarBaseBO();
            var ut = new UnidadTributaria { Uni_Gact = "Unidad 2024", Valor = 9.5m };
            var copia = aux.Deserializar<UnidadTributaria>(ut.ConvertirAPaquete());
            Assert.Equal("Unidad 2024", copia.Uni_Gact);
            Assert.Equal(9.5m, copia.Valor);

            // A 5000-character string checks that the string form keeps long text whole.
            string texto = new string('x', 5000);
            Assert.Equal(texto, aux.DeserializarStr<string>(aux.SerializarAStr(texto)));

            // A token that came in as a package goes on as one again.
            var token = aux.Deserializar<DrararaTokenBO>(new DrararaTokenBO { VersionAplicacion = "8.0.0.0" }.ConvertirAPaquete());
            Assert.Equal("8.0.0.0", aux.Deserializar<DrararaTokenBO>(token.ConvertirAPaquete()).VersionAplicacion);
        }

        [Fact]
        public void PaqueteConImagenesDevuelveCadaImagenEnSuColumna()
        {
            // The package Serializar falls back to when a table with images does not fit in memory.
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("t");
            t.Columns.Add("id", typeof(int));
            t.Columns.Add("picture", typeof(byte[]));
            t.Columns.Add("picture1", typeof(byte[]));
            t.Rows.Add(1, new byte[] { 1 }, new byte[] { 2 });
            t.Rows.Add(2, DBNull.Value, new byte[] { 3 });

            var aux = new AuxiliarBaseBO();
            // SerializarImg is private, so it is called by reflection with the whole DataSet, and
            // its result is the package that Deserializar takes.
            var paquete = (object[])typeof(AuxiliarBaseBO).GetMethod("SerializarImg", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(aux, new object[] { ds });
            DataTable copia = aux.Deserializar<DataSet>(paquete).Tables[0];

            Assert.Equal(2, copia.Rows.Count);
            Assert.Equal(new byte[] { 1 }, copia.Rows[0]["picture"]);
            Assert.Equal(new byte[] { 2 }, copia.Rows[0]["picture1"]);
            // A null image stays DBNull in its own column, while the row's other image column
            // still comes back.
            Assert.Equal(DBNull.Value, copia.Rows[1]["picture"]);
            Assert.Equal(new byte[] { 3 }, copia.Rows[1]["picture1"]);
        }
    }
}
