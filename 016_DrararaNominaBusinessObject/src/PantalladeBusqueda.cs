using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contiene los atributos usados por la pantalla de búsqueda.
    /// </summary>
    public sealed class PantalladeBusqueda
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PantalladeBusqueda()
        {
        }

        /// <summary>
        /// Clase que contiene los criterios para búsqueda que se asignan a las propiedades de BO
        /// </summary>
        [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
        public class IfCombo : Attribute
        {
            /// <summary>
            /// Indice de la columna en donde se mostrará la descripción en la lista.
            /// El índice por defecto es (0)
            /// </summary>
            public readonly short IndiceColumna;
            /// <summary>
            /// Descripción que se mostrará en la lista
            /// </summary>
            public readonly string Descripcion;
            /// <summary>
            /// Nombre del campo de tabla en la fuente de datos
            /// </summary>
            public readonly string NombreCampo;
            /// <summary>
            /// Indica si la columna pertenece es parte de la clave primaria del objeto
            /// </summary>
            public readonly bool EsPk;
            /// <summary>
            /// Indica si la columna es la que contiene la descripción del objeto
            /// </summary>
            public readonly bool EsDescripcion;
            /// <summary>
            /// Tipo del objeto que se usará en la lista de criterios de busquueda.
            /// Los tipos posibles son "Char" y "Numeric"
            /// </summary>
            public readonly Type Foreing;
            /// <summary>
            /// Tipo de la columna en la fuente de datos
            /// </summary>
            public readonly ColumnDomain TipoDeDato;

            /// <summary>
            /// Identificador de la etiqueta en el caso de que se use el combo como lista de busquedas.
            /// </summary>
            public readonly string IdLabel;

            /// <summary>
            /// Tipo del BO al cual se le realiza la busqueda
            /// </summary>
            public readonly Type TipoBO;

            /// <summary>
            /// Constructor
            /// </summary>
            public IfCombo(short indiceColumna, string nombreCampo, string descripcion,
                bool esPk, bool esDescripcion, ColumnDomain tipoDeDato, Type foreing, Type tipoBO, string idLabel)
            {
                // Every other constructor chains down to this one, so a field added here needs a
                // default in each shorter overload.
                this.Descripcion = descripcion;
                this.IndiceColumna = indiceColumna;
                this.NombreCampo = nombreCampo;
                this.EsPk = esPk;
                this.EsDescripcion = esDescripcion;
                this.TipoDeDato = tipoDeDato;
                this.Foreing = foreing;
                this.IdLabel = idLabel;
                this.TipoBO = tipoBO;
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public IfCombo(string nombreCampo, string descripcion,
                bool esPk, bool esDescripcion, ColumnDomain tipoDeDato, Type foreing, Type tipoBO, string idLabel)
                : this(0, nombreCampo, descripcion, esPk, esDescripcion, tipoDeDato, foreing, tipoBO, idLabel)
            { }

            /// <summary>
            /// Constructor
            /// </summary>
            public IfCombo(short indiceColumna, string descripcion, Type tipoBO, string idLabel) :
                this(indiceColumna, descripcion, descripcion, false, false, ColumnDomain.VarChar, null, tipoBO, idLabel)
            { }


            /// <summary>
            /// TipoBO defaults to typeof(BaseBO) when no BO type is given.
            /// </summary>
            public IfCombo(short indiceColumna, string descripcion, string idLabel) :
                        this(indiceColumna, descripcion, typeof(BaseBO), idLabel)
            { }

            /// <summary>
            /// IfCombo(0, "Código Empresa de Servicio") yields index 0. NombreCampo and Descripcion
            /// both hold that text, EsPk and EsDescripcion are false, TipoDeDato is VarChar,
            /// Foreing is null, TipoBO is BaseBO and IdLabel is empty. AllowMultiple is false, so a
            /// property takes only one IfCombo.
            /// </summary>
            public IfCombo(short indiceColumna, string descripcion) :
                        this(indiceColumna, descripcion, string.Empty)
            { }
        }
    }
}
