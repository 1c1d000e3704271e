/*
 * ConciliacionAutoDetBO is the header of an automatic reconciliation, keyed by a conciliation
 * code, an account code and a status, and holding a list of ConciliacionAutoDetRenglonBO rows seen
 * as IConciliacionDetRenglonBO. The three key properties store changes without raising property
 * notices. Custom serialization writes every public property by name, then the row list, its
 * change flag and the list of removed rows. After deserialization each row is passed back through
 * ArmarEventosAlAgregarListaRenglones.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;


using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
  [Serializable]
  public class ConciliacionAutoDetBO : TablaConRenglonesBO<ConciliacionAutoDetRenglonBO, IConciliacionDetRenglonBO>, IConciliacionDetBO, ISerializable
  {
    #region Atributos
    private string _pk_Co_Auto_Con;
    private string _status;
    private string _cod_Cuenta;
    #endregion
    #region Constructores
    public ConciliacionAutoDetBO()
    {
      _pk_Co_Auto_Con = string.Empty;
      _status = string.Empty;
      _cod_Cuenta = string.Empty;
    }

    /// <summary>
    /// Fills this header from the key object through ActualizarObjetoBaseDesdeObjeto, and does not
    /// set the fields to empty strings first.
    /// </summary>
    public ConciliacionAutoDetBO(IPKConciliacionAutoBO objPK)
    {
      this.ActualizarObjetoBaseDesdeObjeto<IPKConciliacionAutoBO>(objPK);
    }
    #endregion Constructores
    #region Serialization
    /// <summary>
    /// Properties are read back by name, so the order GetProperties returns does not matter. The
    /// three list entries must follow the names used in GetObjectData exactly.
    /// </summary>
    protected ConciliacionAutoDetBO(SerializationInfo info, StreamingContext context)
      : base()
    {
      System.Reflection.PropertyInfo p;

      System.Reflection.PropertyInfo[] lstPropertyInfo = this.GetType().GetProperties();
      for (int i = 0; (i < lstPropertyInfo.Length); i++)
      {
        p = (System.Reflection.PropertyInfo)lstPropertyInfo[i];
        p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
      }
      Renglones.Lista = (List<IConciliacionDetRenglonBO>)info.GetValue("lista", typeof(List<IConciliacionDetRenglonBO>));
      Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
      RenglonesEliminados.Lista = (List<IConciliacionDetRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IConciliacionDetRenglonBO>));
    }

    /// <summary>
    /// Runs once the whole object graph has been rebuilt, so Renglones.Lista is populated by the
    /// time each row is passed to ArmarEventosAlAgregarListaRenglones.
    /// </summary>
    [System.Runtime.Serialization.OnDeserialized()]
    private void OnDeserialized(StreamingContext context)
    {
      if (Renglones != null)
        if (Renglones.Lista != null)
        {
          for (int i = 0; i < Renglones.Lista.Count; i++)
          {
            IConciliacionDetRenglonBO renglon = Renglones.Lista[i];
            ArmarEventosAlAgregarListaRenglones(renglon);
          }
        }
    }

    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      System.Reflection.PropertyInfo p;

      System.Reflection.PropertyInfo[] lstPropertyInfo = this.GetType().GetProperties();

      for (int i = 0; (i < lstPropertyInfo.Length); i++)
      {
        p = (System.Reflection.PropertyInfo)lstPropertyInfo[i];
        info.AddValue(p.Name, p.GetValue(this, null));
      }

      // The change flag is written only when a row collection exists.
      if (Renglones != null)
      {
        info.AddValue("lista", Renglones.Lista);
        info.AddValue("listacambio", Renglones.ListaCambio);
      }
      else
        info.AddValue("lista", null);

      if (RenglonesEliminados != null)
        info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
      else
        info.AddValue("lista_eliminados", null);
    }
    #endregion Serialization
    #region Propiedades

    /// <summary>
    /// All three key columns carry BuscarRenglones, so the full triple of conciliation code,
    /// account and status is available when the rows are loaded.
    /// </summary>
    [DatabaseColumn("Co_Auto_Con", ColumnDomain.String, 6, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
    [DatabaseColumn("Co_Auto_ConOri", ColumnDomain.String, 6, GetObjectOld = true, IsPk = true, CRUD = Actualizar | Eliminar),]
    public string Pk_Co_Auto_Con
    {
      get { return _pk_Co_Auto_Con; }
      set
      {
        // Unlike most setters in these objects, none of the three key setters raises a
        // property-changed notice.
        if (_pk_Co_Auto_Con == value)
          return;
        _pk_Co_Auto_Con = value;
      }
    }

    [DatabaseColumn("Cod_Cta", ColumnDomain.String, 6, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
    public string Cod_Cuenta
    {
      get { return _cod_Cuenta; }
      set
      {
        if (_cod_Cuenta == value)
          return;
        _cod_Cuenta = value;
      }
    }

    [DatabaseColumn("Status", ColumnDomain.String, 3, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones), DatabaseColumn("StatusOri", ColumnDomain.String, 3, GetObjectOld = true, IsPk = true, CRUD = Actualizar | Eliminar)]
    public string Status
    {
      get { return _status; }
      set
      {
        if (_status == value)
          return;
        _status = value;
      }
    }
    #endregion
  }
}
