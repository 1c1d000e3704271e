/*
 * Key for the SATRASLADO table. The Navegacion attribute ties Columna1 to Tras_Num with type Char,
 * and the transfer number is sent under three parameter names according to the operation.
 */
using System;
using System.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("SATRASLADO")]
    [Navegacion("Columna1", SqlDbType.Char, "Tras_Num")]
    public class PKTrasladoBO : PKManejaConcurrenciaBO, IPKTrasladoBO
    {
        #region Datos
        /// <summary>
        /// Protected, so subclasses can set the number directly. Neither constructor body assigns
        /// it.
        /// </summary>
        protected string _pk_Tras_Num;
        #endregion
        #region Propiedades
        public PKTrasladoBO()
        {
        }

        /// <summary>
        /// The transfer object goes only to the base constructor; nothing else happens here.
        /// </summary>
        public PKTrasladoBO(ITrasladoBO objTrasladoBO) : base(objTrasladoBO)
        {
        }

        /// <summary>
        /// The old value goes in Tras_NumOri on update. CampoClave1 is used on navigation. Tras_Num
        /// is used on read and line search. All allow 20 characters.
        /// </summary>
        [DatabaseColumn("Tras_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Tras_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        public string Pk_Tras_Num
        {
            get
            {
                return _pk_Tras_Num;
            }
            set
            {
                // Stores only when the value differs and sends no change notification.
                if (_pk_Tras_Num != value)
                {
                    _pk_Tras_Num = value;
                }
            }
        }
        #endregion
    }
}
