/*
 * Key-only object for table saConvenio that carries the Co_Conv key and derives from
 * PKManejaConcurrenciaBO. The class-level Navegacion attribute ties Columna1 to co_conv as a
 * VarChar.
 */
#region __________               Directivas using

using System;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    #region __________               PKConvenioBO

    [Serializable]
    [DatabaseTable("saConvenio")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_conv")]
    public class PKConvenioBO : PKManejaConcurrenciaBO, IPKConvenioBO
    {

        #region _________        Variables internas

        /// <summary>
        /// Protected, so derived types can set the key directly without going through the property
        /// setter.
        /// </summary>
        protected string pk_co_conv;

        #endregion

        #region _________        Constructores de la clase: IPKConvenioBO

        #region __________               Constructores de la clase

        public PKConvenioBO() : base() { }

        /// <summary>
        /// Passes the full convenio object on to the base constructor; this class adds nothing
        /// further.
        /// </summary>
        public PKConvenioBO(IConvenioBO objConvenioBO) : base(objConvenioBO) { }
        #endregion

        #endregion

        #region _________        Implementacion de Propiedades de la Interfaz

        #region __________               Implementacion de la propiedades de la interfaz

        /// <summary>
        /// The same key maps to three columns by operation: the original value on update,
        /// CampoClave1 for navigation, and Co_Conv on ordinary reads.
        /// </summary>
        [DatabaseColumn("Co_ConvOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_Conv", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_Conv
        {
            get { return pk_co_conv; }
            // A changed key is stored silently, with no property-changed notification, unlike the
            // setters of the row and configuration objects above.
            set
            {
                if (this.pk_co_conv != value)
                {
                    this.pk_co_conv = value;
                }
            }
        }
        #endregion

        #endregion
    }

    #endregion
}
