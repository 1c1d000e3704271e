/*
 * Composite key of item code and provider code for saArtProveedorReng. Each part is sent under its
 * plain column name for Buscar and BuscarRenglones, and under an Ori column for Actualizar.
 * Neither key property has an attribute flagged for Crear or Eliminar. Setters store only a
 * changed value and raise no PropertyChanged.
 */
using DefinicionBO = Drarara.Administrativo.DefinicionBO;

using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saArtProveedorReng")]
    public class PKArtProveedorBO : PKManejaConcurrenciaBO, IPKArtProveedorBO

    {
        #region Datos
        private string _pkCoArt;
        private string _pkCoProv;
        #endregion
        #region Propiedades
        public PKArtProveedorBO()
        {
            _pkCoArt = string.Empty;
            _pkCoProv = string.Empty;
        }
        /// <summary>
        /// Copies both codes field by field from another key. The object itself is not passed to
        /// the base constructor.
        /// </summary>
        public PKArtProveedorBO(IPKArtProveedorBO objPkBO)
        {
            _pkCoArt = objPkBO.PkCoArt;
            _pkCoProv = objPkBO.PkCoProv;
        }

        /// <summary>
        /// On update, the Ori columns carry the old key values so the row can still be found after
        /// either code changes. On read, the plain columns are used.
        /// </summary>
        [DatabaseColumn("Co_artOri", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("co_art", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        public string PkCoArt
        {
            get
            {
                return _pkCoArt;
            }
            set
            {
                // An equal value is skipped; the setter has no other effect, since it sends no
                // notification.
                if (_pkCoArt != value)
                {
                    _pkCoArt = value;
                }
            }
        }

        /// <summary>
        /// The provider code is limited to 16 characters, while the item code allows 30.
        /// </summary>
        [DatabaseColumn("co_provOri", ColumnDomain.Char, Size = 16, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("co_prov", ColumnDomain.Char, Size = 16, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        public string PkCoProv
        {
            get
            {
                return _pkCoProv;
            }
            set
            {
                if (_pkCoProv != value)
                {
                    _pkCoProv = value;
                }
            }
        }
        #endregion
    }
}
