/*
 * Represents an automatic reconciliation header with a list of rows, keyed by a code, a status and
 * an account code, and handles its own serialization. GetObjectData writes each public property
 * under its name, plus the row list, its change flag and the removed rows. The protected
 * constructor reads those same names back. The OnDeserialized callback then passes each restored
 * row through ArmarEventosAlAgregarListaRenglones.
 */
using System;
using System.Runtime.Serialization;


using Drarara.Base.DefinicionBO;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// SIRVE PARA ALMACENAR CUALES SON LAS CONCILIACIONES QUE DEBEN REALIZARSE EN FORMA AUTOMATICA
    /// HAY TRES CONCILIACIONES AUTOMATICAS.
    /// </summary>
    [Serializable]
    public class ConciliacionAutoBO : TablaConRenglonesBO<ConciliacionAutoRenglonBO, IConciliacionAutoRenglonBO>, IConciliacionAutoBO
    {
        #region Constructores
        /// <summary>
        /// Starts all three key parts as empty strings rather than null.
        /// </summary>
        public ConciliacionAutoBO()
        {
            _pk_Co_Auto_Con = string.Empty;
            _status = string.Empty;
            _cod_Cuenta = string.Empty;
        }

        /// <summary>
        /// Copies the key from the given object. The empty-string defaults of the parameterless
        /// constructor are not applied first.
        /// </summary>
        public ConciliacionAutoBO(IPKConciliacionAutoBO objPK)
        {
            ActualizarObjetoBaseDesdeObjeto(objPK);
        } 
        #endregion

        #region PKs
        #region Atributos
        private string _pk_Co_Auto_Con;
        private string _status;
        private string _cod_Cuenta; 
        #endregion

        #region Propiedades

        /// <summary>
        /// CODIGO QUE SIGNIFICA LA CONCILIACIÓN.
        /// </summary>
        [DatabaseColumnAttribute("Co_Auto_ConOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("Co_Auto_Con", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 7)]
        public string Pk_Co_Auto_Con
        {
            get { return _pk_Co_Auto_Con; }
            set
            {
                // The key setters skip the store on an equal value but raise no PropertyChanged
                // event, unlike setters elsewhere.
                if (_pk_Co_Auto_Con == value) return;
                _pk_Co_Auto_Con = value;
            }
        }

        /// <summary>
        /// STATUS DE LAS CONCILIACIONES.-CXC CXP O BAN.
        /// </summary>
        [DatabaseColumnAttribute("StatusOri", ColumnDomain.VarChar, Size = 3, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("Status", ColumnDomain.VarChar, Size = 3, IsPk = true, CRUD = 7)]
        public string Status
        {
            get { return _status; }
            set
            {
                if (_status == value) return;
                _status = value;
            }
        }

        /// <summary>
        /// Maps to column Cod_Cta as a further key part, with a Size of 3 and its own CRUD value.
        /// </summary>
        [DatabaseColumnAttribute("Cod_Cta", ColumnDomain.VarChar, Size = 3, IsPk = true, CRUD = 71)]
        public string Cod_Cuenta
        {
            get { return _cod_Cuenta; }
            set
            {
                if (_cod_Cuenta == value) return;
                _cod_Cuenta = value;
            }
        }

        #endregion 
        #endregion

        #region Region Deserializacion-Serializacion
        /// <summary>
        /// Constructor usado para la deserializacion
        /// </summary>
        protected ConciliacionAutoBO(SerializationInfo info, StreamingContext context)
        {
            //Deserializamos solo las propiedades, el estado no se deserializa                       
            foreach (var prop in GetType().GetProperties())
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);

            // The names and types read here must match what GetObjectData wrote: "lista",
            // "listacambio" and "lista_eliminados". Renglones and RenglonesEliminados must already
            // exist at this point, since only their Lista and ListaCambio are assigned.
            Renglones.Lista = (System.Collections.Generic.List<IConciliacionAutoRenglonBO>)info.GetValue("lista", typeof(System.Collections.Generic.List<IConciliacionAutoRenglonBO>));
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));

            RenglonesEliminados.Lista = (System.Collections.Generic.List<IConciliacionAutoRenglonBO>)info.GetValue("lista_eliminados", typeof(System.Collections.Generic.List<IConciliacionAutoRenglonBO>));
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Runs once the whole object graph is deserialized. The guards let an object with no
            // row list finish without work.
            if (Renglones == null) return;
            if (Renglones.Lista == null) return;

            for (int i = 0; i < Renglones.Lista.Count; i++)
            {
                IConciliacionAutoRenglonBO item = Renglones.Lista[i];
                // Row event hookup is not among the values written by GetObjectData, so each row
                // is wired again here.
                ArmarEventosAlAgregarListaRenglones(item);
            }
        }

        /// <summary>
        /// Serializmos la informacion del objeto
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //Serializamos las propiedades
            foreach (var prop in GetType().GetProperties())
                info.AddValue(prop.Name, prop.GetValue(this, null));

            // Saves the row list with its change flag, so the restored object keeps whether the
            // list was modified.
            if (Renglones != null)
            {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            // Removed rows go under their own name, so they come back separately from the live
            // list.
            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion
    }
}
