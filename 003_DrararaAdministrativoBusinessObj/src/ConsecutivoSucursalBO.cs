/*
 * Maps a saSucursal row, keyed by Codigo together with EsParEmp, and holds a collection of
 * ConsecutivoSucursalRenglonBO rows through its TablaConRenglonesBO base. It implements
 * ISerializable by hand. GetObjectData writes every public property under its own name, plus the
 * current and deleted row lists, and the protected constructor reads them back in the same shape.
 * The OnDeserialized callback then runs ArmarEventosAlAgregarListaRenglones on each restored row.
 * Renaming, adding or removing a public property changes the set of serialized names, so the
 * writer and the reader must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Reflection;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Esta es la clase BO que se corresponde a la tabla saSucursal.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saSucursal")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.VarChar, CRUD=ProximoCodigo)]
    public class ConsecutivoSucursalBO : TablaConRenglonesBO<ConsecutivoSucursalRenglonBO, IConsecutivoSucursalRenglonBO>, IConsecutivoSucursalBO, ISerializable
    {
        private string _pk_Codigo;
        private string _sucur_Des;
        private bool _esParEmp;

        /// <summary>
        /// Only the key code gets a default. Sucur_Des stays null and EsParEmp false until they are
        /// assigned.
        /// </summary>
        public ConsecutivoSucursalBO()
        {
            _pk_Codigo = string.Empty;
        }
        public ConsecutivoSucursalBO(IPKConsecutivoSucursalBO objPKConsecutivoSucursalBO)
            : base()
        {
        }



        #region propiedades

        /// <summary>
        /// Along with EsParEmp, this is one of the two properties also flagged BuscarRenglones. Its
        /// Ori twin, marked GetObjectOld, is used for Actualizar and Eliminar.
        /// </summary>
        [DatabaseColumnAttribute("CodigoOri", ColumnDomain.VarChar, Size=20, IsPk=true, GetObjectOld=true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("Codigo", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]   
        public string Pk_Codigo
        {
            get
            {
                return _pk_Codigo;
            }
            set
            {
                if (_pk_Codigo != value)
                {
                    _pk_Codigo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Codigo"));
                }
            }
        }
        
        /// <summary>
        /// Both this column and Codigo are IsPk, so the key is the pair. The same Codigo with
        /// EsParEmp true and with EsParEmp false forms two distinct keys.
        /// </summary>
        [DatabaseColumnAttribute("EsParEmpOri", ColumnDomain.Boolean, IsPk=true, GetObjectOld=true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("EsParEmp", ColumnDomain.Boolean,IsPk=true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]  
        public bool EsParEmp
        {
            get
            {
                return _esParEmp;
            }
            set
            {
                if (_esParEmp != value)
                {
                    _esParEmp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("EsParEmp"));
                }
            }
        }
        
        [DatabaseColumnAttribute("Sucur_Des", ColumnDomain.VarChar, Size = 120, Nullable = false, IsDescripcion = true)]  
        public string Sucur_Des
        {
            get
            {
                return _sucur_Des;
            }
            set
            {
                if (_sucur_Des != value)
                {
                    _sucur_Des = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Sucur_Des"));
                }
            }
        }
        #endregion

        #region ISerializable
        /// <summary>
        /// Each public property is read back by name and converted to its property type, so every
        /// property written by GetObjectData must be present. The row lists are restored only after
        /// the properties.
        /// </summary>
        protected ConsecutivoSucursalBO(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo propiedad in GetType().GetProperties())
            {
                propiedad.SetValue(this, info.GetValue(propiedad.Name, propiedad.PropertyType), null);
            }

            Renglones.Lista = (List<IConsecutivoSucursalRenglonBO>)info.GetValue("lista", typeof(List<IConsecutivoSucursalRenglonBO>));
            // ListaCambio is restored alongside the list, so the row collection keeps the change
            // state it had when serialized.
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            RenglonesEliminados.Lista = (List<IConsecutivoSucursalRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IConsecutivoSucursalRenglonBO>));
        }

        /// <summary>
        /// Runs after deserialization has finished and passes each restored row, in index order, to
        /// ArmarEventosAlAgregarListaRenglones. It does nothing when Renglones or its Lista is
        /// null.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (Renglones != null)
                if (Renglones.Lista != null)
                {
                    for (int i = 0; i < Renglones.Lista.Count; i++)
                    {
                        IConsecutivoSucursalRenglonBO r = Renglones.Lista[i];
                        ArmarEventosAlAgregarListaRenglones(r);
                    }
                }
        }

        #region ISerializable Members
        /// <summary>
        /// The keys "lista", "listacambio" and "lista_eliminados" must match those read by the
        /// protected constructor. When Renglones is null, a null "lista" is written and
        /// "listacambio" is omitted.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo propiedad in GetType().GetProperties())
            {
                info.AddValue(propiedad.Name, propiedad.GetValue(this, null));
            }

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
        #endregion

        #endregion
    }
}
