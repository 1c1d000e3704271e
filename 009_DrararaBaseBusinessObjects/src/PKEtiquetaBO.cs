/*
 * Serializable primary key for rows of the MPIDIOMAETIQUETA table, made of Co_Etiqueta, Co_Idioma
 * and producto. Each part maps to two columns: the Ori one only for UPDATE and the plain one only
 * for INSERT. No part is flagged for SELECT or DELETE here. No constructor is declared, so all
 * three parts start null.
 */
using System;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Base.BusinessObjects
{
    [Serializable()]
    
    [DatabaseTableAttribute("MPIDIOMAETIQUETA")]
    public sealed class PKEtiquetaBO : PKPersistenteBO, IPKEtiquetaBO
    {
        /// <summary>
        /// The setters store values without raising change notification, and Pk_Producto is a plain
        /// auto-property, so changes to the key are never announced.
        /// </summary>
        private string _pkCoEtiqueta;       
        private string _pkCoIdioma;
       
        /// <summary>
        /// The Size values are the declared column lengths: 12 for this code, 6 for language and
        /// product.
        /// </summary>
        [DatabaseColumnAttribute("Co_EtiquetaOri", ColumnDomain.VarChar, Size = 12, IsPk = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumnAttribute("Co_Etiqueta", ColumnDomain.VarChar, Size = 12, IsPk = true, CRUD = (int)CRUD.Insert)]
        public string Pk_Co_Etiqueta
        {
            get
            {
                return this._pkCoEtiqueta;
            }
            set
            {
                if (this._pkCoEtiqueta != value)
                {
                    this._pkCoEtiqueta = value;
                }
            }
        }
       

        [DatabaseColumnAttribute("Co_IdiomaOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumnAttribute("Co_Idioma", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = (int)CRUD.Insert)]
        public string Pk_Co_Idioma
        {
            get
            {
                return this._pkCoIdioma;
            }
            set
            {
                if (this._pkCoIdioma != value)
                {
                    this._pkCoIdioma = value;
                }
            }
        }

        [DatabaseColumnAttribute("productoOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumnAttribute("producto", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = (int)CRUD.Insert)]
        public string Pk_Producto { get; set; }
        
    }  
}
