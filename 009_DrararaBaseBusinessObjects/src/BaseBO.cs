using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Root of the business objects: change notice with the list of changed properties, state,
    /// object kind, the copy kept as Original and the table mapping read from the attributes.
    /// </summary>
    [Serializable]
    public abstract class BaseBO : IBaseBO
    {
        [NonSerialized()]
        private AuxiliarBaseBO _objAuxiliarBaseBO;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public AuxiliarDefinicionBOBase.TipoObjeto TipoObjeto { get; set; }

        public AuxiliarDefinicionBOBase.Estado Estado { get; set; }

        public string IdProceso { get; set; }

        public ArrayList Lista_Atributos { get; set; }

        public bool Desactivar_OnPropertyChanged { get; set; }

        public bool PropiedadNoPersistente { get; set; }

        public IPersistenteBO Original { get; set; }

        protected BaseBO()
        {
            Lista_Atributos = new ArrayList();
        }

        /// <summary>
        /// Raises PropertyChanged, marks the object as modified and records the property name once
        /// in Lista_Atributos; does nothing while Desactivar_OnPropertyChanged is set.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            if (Desactivar_OnPropertyChanged)
                return;

            if (Estado != AuxiliarDefinicionBOBase.Estado.Eliminado)
                Estado = AuxiliarDefinicionBOBase.Estado.Modificado;

            if (Lista_Atributos == null)
                Lista_Atributos = new ArrayList();
            if (!Lista_Atributos.Contains(args.PropertyName))
                Lista_Atributos.Add(args.PropertyName);

            if (PropertyChanged != null)
                PropertyChanged(this, args);
        }

        public void ReiniciarListaAtributos()
        {
            Lista_Atributos = new ArrayList();
        }

        /// <summary>
        /// Deep copy through binary serialization, so lists of lines are copied too.
        /// </summary>
        public object Clonar()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter binF = new BinaryFormatter();
                binF.Serialize(ms, this);
                ms.Seek(0, SeekOrigin.Begin);
                return binF.Deserialize(ms);
            }
        }

        public object Clone()
        {
            return Clonar();
        }

        /// <summary>
        /// The object now stands for a stored record: it keeps a copy of itself as Original (whose
        /// own Original is cleared) and starts with no changes.
        /// </summary>
        public virtual void ReiniciarObjetoViejo()
        {
            ReiniciarObjeto(AuxiliarDefinicionBOBase.TipoObjeto.Viejo);
        }

        protected void ReiniciarObjeto(AuxiliarDefinicionBOBase.TipoObjeto tipoObjeto)
        {
            TipoObjeto = tipoObjeto;
            Original = null;
            Original = Clonar() as IPersistenteBO;
            ReiniciarListaAtributos();
            Estado = AuxiliarDefinicionBOBase.Estado.Inicial;
            ReiniciarObjetoConRenglonesEliminados();
        }

        /// <summary>
        /// Objects with lines empty their list of deleted lines here.
        /// </summary>
        protected virtual void ReiniciarObjetoConRenglonesEliminados()
        {
        }

        public string ObtenerNombredeTabla()
        {
            DatabaseTableAttribute atr = GetType().GetCustomAttributes(true).OfType<DatabaseTableAttribute>().FirstOrDefault();
            return atr == null ? string.Empty : atr.TableName;
        }

        public bool EsMasterProfit()
        {
            DatabaseTableAttribute atr = GetType().GetCustomAttributes(true).OfType<DatabaseTableAttribute>().FirstOrDefault();
            return atr != null && atr.IsMasterProfit;
        }

        /// <summary>
        /// Copies each readable property of objeto onto the writable property of the same name
        /// here; properties this type lacks are skipped.
        /// </summary>
        public void ActualizarObjetoBaseDesdeObjeto<T>(T objeto)
        {
            foreach (PropertyInfo propOrigen in objeto.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                PropertyInfo propDestino = GetType().GetProperty(propOrigen.Name);
                if (propDestino != null && propDestino.CanWrite)
                    propDestino.SetValue(this, propOrigen.GetValue(objeto, null), null);
            }
        }

        /// <summary>
        /// The property mapped to the given column, compared without case; null when none is.
        /// </summary>
        public PropertyInfo ObtenerPropiedadSegunCampo(string nombreCampo)
        {
            return GetType().GetProperties().FirstOrDefault(p => p.GetCustomAttributes(true).OfType<DatabaseColumnAttribute>()
                .Any(a => string.Equals(a.ColumnName, nombreCampo, StringComparison.OrdinalIgnoreCase)));
        }

        public object[] ConvertirAPaquete()
        {
            if (_objAuxiliarBaseBO == null)
                _objAuxiliarBaseBO = new AuxiliarBaseBO();
            return _objAuxiliarBaseBO.Serializar(this);
        }
    }
}
