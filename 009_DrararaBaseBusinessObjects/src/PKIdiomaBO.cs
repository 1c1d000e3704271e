/*
 * Wraps the co_idioma key of the MPIDIOMA table as the only primary-key property of a sealed key
 * object; the setter stores only on change and raises no notification.
 */
using System;

using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
   [Serializable]
   [DatabaseTableATR.DatabaseTable("MPIDIOMA")]
   public sealed class PKIdiomaBO : PKPersistenteBO, IPKIdiomaBO
   {
      #region Declaracion de variables

      private string _pkCoIdioma;

      #endregion

      #region Propiedades
      [DatabaseTableATR.DatabaseColumnAttribute("co_idioma", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)DatabaseTableATR.CRUD.Update)]
      public string Pk_Co_Idioma
      {
         get
         {
            return _pkCoIdioma;
         }

         set
         {
            if (_pkCoIdioma != value)
            {
               _pkCoIdioma = value;
            }
         }
      }

      #endregion

   }
}
