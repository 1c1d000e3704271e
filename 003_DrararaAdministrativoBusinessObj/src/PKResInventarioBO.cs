/*
 * Holds the key of a row in the saResInventario table as a single string mapped to three key
 * columns, on top of the inherited PKManejaConcurrenciaBO members.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Nombre de la Tabla: saResInventario
    /// Descripción:        Clase tipo PKBO que permite manipular los datos de la tabla saResInventario.
    ///                     Su fecha de creación es: 9/19/2016 4:15:46 PM
    /// </summary>
    [Serializable()]
    [DatabaseTableAttribute("saResInventario"), Navegacion("Columna1", SqlDbType.VarChar, "Num_ResInv")]
    public class PKResInventarioBO : PKManejaConcurrenciaBO, IPKResInventarioBO
    {
        #region Variables
        /// <summary>
        /// Protected, so subclasses can write the key directly and bypass the setter.
        /// </summary>
        protected String _pk_Num_ResInv;
        #endregion

        #region Constructores

        /// <summary>
        /// Leaves the key null; no constructor here gives it a default value.
        /// </summary>
        public PKResInventarioBO()
            : base()
        {

        }

        public PKResInventarioBO(IResInventarioBO objResInventarioBO)
            : base(objResInventarioBO)
        {

        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Three column mappings share the one key: Num_ResInv, Num_ResInvOri and CampoClave1, each
        /// with its own CRUD value.
        /// </summary>
        [DatabaseColumnAttribute("Num_ResInv", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 66),
        DatabaseColumnAttribute("Num_ResInvOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 4)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 32)]
        public new String Pk_Num_ResInv
        {
            get
            {
                return this._pk_Num_ResInv;
            }
            set
            {
                // Assigns only when the value differs and raises no change notification.
                if (this._pk_Num_ResInv != value)
                {
                    this._pk_Num_ResInv = value;
                }
            }
        }
        #endregion
    }
} 
