using System;
using System.CodeDom.Compiler;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Compilador de la librería de conceptos en el cliente (editor y prueba de conceptos), para la
    /// empresa de la sesión.
    /// </summary>
    public sealed class CompiladorCliente : Compilador
    {
        /// <summary>
        /// Se marca al guardar un concepto: la librería del cliente quedó vieja hasta que
        /// GenerarDllConceptosCliente la compile de nuevo.
        /// </summary>
        public static bool _conceptoCambio;

        private static CompiladorCliente _compiladorbo;
        private static readonly object _bloquearLlamadaConstructor = new object();

        private static CompiladorCliente CompiladorBO
        {
            get
            {
                lock (_bloquearLlamadaConstructor)
                {
                    if (object.Equals(_compiladorbo, null))
                        _compiladorbo = new CompiladorCliente();
                    return _compiladorbo;
                }
            }
        }

        /// <summary>
        /// Las clases generadas usan los objetos de usuario y las funciones de nómina.
        /// </summary>
        protected override void CargarParametrosAdicionales(ref CompilerParameters compiladorParametros)
        {
            string objetoUsuario = typeof(Drarara.Nomina.Objeto.Usuario.Funciones.FuncionesBase).Assembly.Location;
            if (!compiladorParametros.ReferencedAssemblies.Contains(objetoUsuario))
                compiladorParametros.ReferencedAssemblies.Add(objetoUsuario);
        }

        /// <summary>
        /// Arma el fuente de la librería con pClase como fuente del concepto pPkConcepto y devuelve
        /// los parámetros de compilación con ese fuente.
        /// </summary>
        public static GeneralBOMetodos.DatosCompilador GenerarConceptosCliente(string pClase, string pPkConcepto, string pClaseConceptos)
        {
            CompiladorBO.GenerarConcepto(pClase, pPkConcepto, pClaseConceptos);
            return new GeneralBOMetodos.DatosCompilador(CompiladorBO.CompiladorParametros, CompiladorBO.ClaseConceptos.ToString());
        }

        /// <summary>
        /// Compila el fuente armado por GenerarConceptosCliente en Compilador.DllConceptos.
        /// </summary>
        public static void GenerarDllConceptosCliente()
        {
            CompiladorBO.Compilar(true);
            _conceptoCambio = false;
        }
    }
}
