/*
 * Holds a single string key, Pk_Producto, in a sealed key object whose setter stores only when the
 * value changes.
 */
using System;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
   [Serializable]
   [DatabaseTableATR.DatabaseColumn("Columna1", DatabaseTableATR.ColumnDomain.Char, Size = 6, CRUD = (int)DatabaseTableATR.CRUD.Update)]
   public sealed class PKListaReportesBO : PKPersistenteBO, IPKListaReportesBO
   {
      #region Declaracion de variables

      private string _pkProducto;

      #endregion

      #region Propiedades

      /// <summary>
      /// The one property is declared under three key column names, CampoClave1, Producto and
      /// ProductoOri. ProductoOri has a different CRUD value from the other two, and the class
      /// itself also carries a Columna1 column attribute.
      /// </summary>
      [DatabaseTableATR.DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)DatabaseTableATR.CRUD.Update)]
      [DatabaseTableATR.DatabaseColumnAttribute("Producto", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)DatabaseTableATR.CRUD.Update)]
      [DatabaseTableATR.DatabaseColumnAttribute("ProductoOri", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 8)]
      public string Pk_Producto
      {
         get
         {
            return _pkProducto;
         }

         set
         {
            if (_pkProducto != value)
            {
               _pkProducto = value;
            }
         }
      }
      #endregion
   }
}
