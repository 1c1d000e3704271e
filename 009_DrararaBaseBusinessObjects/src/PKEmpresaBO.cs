/*
 * Primary-key object for a company, mapped by attributes to a table and to a six-character varchar
 * column marked as primary key. The setter stores a new value only when it differs from the
 * current one.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    [DatabaseTableAttribute("MPEMPRESA")]
    [Serializable]
    public sealed class PKEmpresaBO : PKPersistenteBO, IPKEmpresaBO
    {
        private string _pkCodEmpresa;

        [DatabaseColumnAttribute("COD_EMPRESA", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = (int)CRUD.Update)]
        
        public string Pk_Cod_Empresa
        {
            get { return _pkCodEmpresa; }
            set
            {
                if (_pkCodEmpresa != value)
                {
                    _pkCodEmpresa = value;
                }
            }
        }
    }
}
