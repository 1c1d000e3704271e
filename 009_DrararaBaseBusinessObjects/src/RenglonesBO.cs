/*
 * Abstract base for detail rows. It adds a row-number key, two single-character flags and
 * row-state markers to the persistent base, and lets callers set any property by name.
 * Pk_Reng_Num, Revisado and Trasnfe raise PropertyChanged only when their value changes.
 * Subclasses must implement RenglonValido.
 */
using System;
using Drarara.Base.DefinicionBO;
using System.Reflection;

namespace Drarara.Base.BusinessObjects
{
   [Serializable]
   public abstract class RenglonesBO : PersistenteBO, IRenglonesBO
   {
      #region "Campos"
      private int _pkRengNum;
      private char _revisado;
      private char _trasnfe;
      public EventHandler _eventRenglonCambio;
      #endregion

      #region "Propiedades"

      /// <summary>
      /// Declared as both RENG_NUM and RENG_NUMOri; the second is flagged GetObjectOld and has a
      /// different CRUD value.
      /// </summary>
      [DatabaseTableATR.DatabaseColumnAttribute("RENG_NUM", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = 7)]
      [DatabaseTableATR.DatabaseColumnAttribute("RENG_NUMOri", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = 12)]
      public int Pk_Reng_Num
      {
         get
         {
            return _pkRengNum;
         }

         set
         {
            if (_pkRengNum != value)
            {
               _pkRengNum = value;
               OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Reng_Num"));
            }
         }
      }

      public bool Actualizado
      {
         get;
         set;
      }

      public bool EsRenglonHijo { get; set; }

      public bool? EsRenglonRepetido { get; set; }

      [DatabaseTableATR.DatabaseColumnAttribute("REVISADO", DatabaseTableATR.ColumnDomain.Char, Size = 1, Nullable = true)]
      public char Revisado
      {
         get
         {
            return _revisado;
         }

         set
         {
            if (_revisado != value)
            {
               _revisado = value;
               OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Revisado"));
            }
         }
      }

      [DatabaseTableATR.DatabaseColumnAttribute("TRASNFE", DatabaseTableATR.ColumnDomain.Char, Size = 1, Nullable = true)]
      public char Trasnfe
      {
         get
         {
            return _trasnfe;
         }

         set
         {
            if (_trasnfe != value)
            {
               _trasnfe = value;
               OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Trasnfe"));
            }
         }
      }

      public EventHandler EventRenglonCambio
      {
         get
         {
            return _eventRenglonCambio;
         }
         set
         {
            if (_eventRenglonCambio != value)
            {
               _eventRenglonCambio = value;
            }
         }
      }
      #endregion

      #region "Métodos"
      public void ActualizarPKs(object valor, string nombre)
      {
         // GetProperty returns null when no public property has that name, and SetValue then
         // throws NullReferenceException. A value of the wrong type makes SetValue throw
         // ArgumentException.
         PropertyInfo cambio = this.GetType().GetProperty(nombre);
               cambio.SetValue(this, valor, null);  
         // For PadrePorCampo objects, the same value is also written to the same property on
         // Original, so Original receives the new key too.
         if (TipoObjeto == AuxiliarDefinicionBOBase.TipoObjeto.PadrePorCampo)
         {
            cambio.SetValue(Original, valor, null);  
         }
      }

      protected void RenglonCambio(System.ComponentModel.PropertyChangedEventArgs pro)
      {
         // Invokes the delegate directly, with the event args as the sender and null as the
         // EventArgs. If no handler has been assigned, this throws NullReferenceException.
         _eventRenglonCambio(pro, null);
      }
      #endregion 


      public abstract void RenglonValido(object objPadre, int iOriComprobante);
   }
}
