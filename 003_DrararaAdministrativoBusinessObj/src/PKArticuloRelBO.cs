/*
 * Key object for table saArtRelacionadoReng, identified by an article code of up to 30 characters.
 * One property maps to three columns: co_art for search and line search, Co_artOri for update and
 * CampoClave1 for navigation.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saArtRelacionadoReng")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_art")]
    public class PKArticuloRelBO : PKManejaConcurrenciaBO, IPKArticuloRelBO
    {
        private string _pkCoArt;

        public PKArticuloRelBO()
        {
        }

        public PKArticuloRelBO(IPKArticuloRelBO objArticuloBO)
        {
            // Copies only PkCoArt, straight into the field, without calling a base constructor
            // with the source object.
            _pkCoArt = objArticuloBO.PkCoArt;
        }
        [DatabaseColumnAttribute("co_art", ColumnDomain.String, CRUD = Buscar | BuscarRenglones, IsPk = true, Size = 30)]
        [DatabaseColumnAttribute("Co_artOri", ColumnDomain.String, CRUD = Actualizar, IsPk = true, Size = 30)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.String, CRUD = Navegar, IsPk = true, Size = 30)]
        public string PkCoArt
        {
            get { return _pkCoArt; }
            // Assigns only on change and raises no change event.
            set
            {
                if (_pkCoArt != value)
                {
                    _pkCoArt = value;
                }
            }
        }  
    }
}
