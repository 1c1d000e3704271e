using Drarara.Base.DefinicionBO;
using System;

namespace Drarara.Base.DefinicionBO
{    
    /// <summary>
    /// Sealed container for attributes that describe search screen columns.
    /// </summary>
    public sealed class PantalladeBusqueda
    {
        #region Pantalla de Busqueda

        /// <summary>
        /// Placed on interface properties to describe one column of the search grid; only one per
        /// property.
        /// </summary>
        [AttributeUsage(
      AttributeTargets.Property,
      Inherited = true,
      AllowMultiple = false)]
        public class IfCombo : Attribute
        {
            /// <summary>
            /// Columna del DataSet para mostrar en pantalla
            /// </summary>
            public readonly short IndiceColumna;

            /// <summary>
            /// Caption para la columna en la pantalla
            /// </summary>
            public readonly string Descripcion;

            /// <summary>
            /// Determina si la columna de la base de datos a usar es la primary key de la tabla.
            /// </summary>
            public readonly bool EsPk;

            /// <summary>
            /// Determina si la columna de la base de datos a usar es la descripción de la tabla.
            /// </summary>
            public readonly bool EsDescripcion;

            /// <summary>
            /// Nombre de la columna en base de datos de SQL server.
            /// </summary>
            public readonly string NombreCampo;

            /// <summary>
            /// Largo del tamaño de la columna de la base de datos
            /// </summary>
            public readonly short MaxLenght;
            /// <summary>
            /// Ancho de la columna en la Pantalla
            /// </summary>
            public short Ancho;
            /// <summary>
            /// Dominio del campo en la base de datos
            /// </summary>
            public readonly DatabaseTableATR.ColumnDomain TipoDeDato;
            /// <summary>
            /// Determina si es una llave foranea de otra tabla en BD (Columnas sin uso)
            /// </summary>
            private bool esForeing;
            /// <summary>
            /// Objeto de la entidad de la relación de llave foranea en la BD
            /// </summary>
            private Type iforeing;

            /// <summary>
            /// Label identifier for the column; the shorter constructors pass an empty string.
            /// </summary>
            private string idLabel;
            /// <summary>
            /// Determina si esta oculta la columna de la fila en pantalla.
            /// </summary>
            private bool ocultarColumna;

            /// <summary>
            /// Foreign key flag and type are kept together; the shorter constructors always leave
            /// them false and null.
            /// </summary>
            public bool EsForeing
            {
                get { return this.esForeing; }
                set { this.esForeing = value; }
            }
            public Type IForeing
            {
                get { return this.iforeing; }
                set { this.iforeing = value; }
            }

            public string IdLabel
            {
                get { return this.idLabel; }
                set { this.idLabel = value; }
            }

            /// <summary>
            /// Mostrar u ocultar la columna
            /// </summary>
            public bool OcultarColumna
            {
                get { return this.ocultarColumna; }
                set { this.ocultarColumna = value; }
            }

            /// <summary>
            /// Full constructor; every other overload delegates here. OcultarColumna is never set
            /// by a constructor and stays false unless assigned by name.
            /// </summary>
            public IfCombo(short indiceColumna, string nombreCampo, string descripcion, bool esPk, bool esDescripcion, DatabaseTableATR.ColumnDomain tipoDeDato, string idLabel, short ancho, Type iForeing, bool esForeing)
            {
                this.Descripcion = descripcion;
                this.IndiceColumna = indiceColumna;
                this.NombreCampo = nombreCampo;
                this.EsPk = esPk;
                this.EsDescripcion = esDescripcion;
                this.TipoDeDato = tipoDeDato;

                // Shorter overloads pass string.Empty here and VarChar as the data type, so
                // non-text columns need the full constructor.
                this.IdLabel = idLabel;
                // Width 0 is what the overloads without an ancho argument pass.
                this.Ancho = ancho;

                this.IForeing = iForeing;
                this.EsForeing = esForeing;
            }

            /// <summary>
            /// Primary key or plain column with default width 0.
            /// </summary>
            public IfCombo(short indiceColumna, string nombreCampo, string descripcion, bool esPk)
                : this(indiceColumna, nombreCampo, descripcion, esPk, false, DatabaseTableATR.ColumnDomain.VarChar, string.Empty, 0, null, false)
            { }

            /// <summary>
            /// Same as above with an explicit width.
            /// </summary>
            public IfCombo(short indiceColumna, string nombreCampo, string descripcion, bool esPk, short ancho)
                : this(indiceColumna, nombreCampo, descripcion, esPk, false, DatabaseTableATR.ColumnDomain.VarChar, string.Empty, ancho, null, false)
            { }

            /// <summary>
            /// Argument order differs from the esPk overload (bool before description), which lets
            /// the two be told apart; this one marks a description column.
            /// </summary>
            public IfCombo(short indiceColumna, string nombreCampo, bool esDescripcion, string descripcion)
                : this(indiceColumna, nombreCampo, descripcion, false, esDescripcion, DatabaseTableATR.ColumnDomain.VarChar, string.Empty, 0, null, false)
            { }
            /// <summary>
            /// Description column with an explicit width.
            /// </summary>
            public IfCombo(short indiceColumna, string nombreCampo, bool esDescripcion, string descripcion, short ancho)
                : this(indiceColumna, nombreCampo, descripcion, false, esDescripcion, DatabaseTableATR.ColumnDomain.VarChar, string.Empty, ancho, null, false)
            { }

            /// <summary>
            /// Neither key nor description, with an explicit width.
            /// </summary>
            public IfCombo(short indiceColumna, string nombreCampo, string descripcion, short ancho)
                : this(indiceColumna, nombreCampo, descripcion, false, false, DatabaseTableATR.ColumnDomain.VarChar, string.Empty, ancho, null, false)
            { }

        }

        #endregion
    }
}
