/*
 * Gives persistable business objects a common life cycle. A subclass supplies how to fetch an
 * object by key and how to save it, and ObtenerObjeto and Actualizar wrap those calls, turning
 * SOAP faults into exceptions. Each object records whether it is new or existing and keeps a
 * shallow snapshot in Old, which is retaken whenever the object is reset. Reflection helpers copy
 * same-named properties from a key or another object onto this one.
 */
using System;
using System.Reflection;
using System.Data;
using System.Web.Services.Protocols;
using Drarara.Seguridad;
using Drarara.Exceptions.Business;

namespace Drarara.BusinessObject
{
    [Serializable()]
    public abstract class ProfitPlusPersistenteBO<PK, OBJ> : BaseBO
        where PK : ProfitPlusPkBaseBO<PK>, new() where OBJ:new()
    {

        protected GeneralBO.TipoObjeto tipoObjeto;
        protected object old;

        protected abstract OBJ ArmarObtenerObjeto(PK ObjetoPk);

        protected abstract void ArmarActualizar(ref OBJ objeto);
        public ProfitPlusPersistenteBO()
        {
            ValoresPorDefecto();
        }
        public virtual void ValoresPorDefecto()
        {
            // The handler does nothing; each call to this method adds another subscription.
            this.PropertyChanged+= new System.ComponentModel.PropertyChangedEventHandler(ProfitPlusPersistenteBO_PropertyChanged);
            this.Desactivar_OnPropertyChanged = false;
            this.ReiniciarListaAtributos();
            this.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TipoObjeto"));
            // The snapshot is a shallow copy taken after TipoObjeto is set to Nuevo. Clearing the
            // snapshot's own Old keeps snapshots from nesting.
            this.Old = this.MemberwiseClone();
            ((ProfitPlusPersistenteBO<PK, OBJ>)this.Old).Old = null;
            this.Estado = GeneralBO.Estado.Inicial;
            this.objGeneralBOMetodos = new GeneralBOMetodos();
        }
        protected void ProfitPlusPersistenteBO_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// Defaults come first so the snapshot reflects an empty object. The key's properties are
        /// then copied with bTodos true, so a key property this type lacks throws.
        /// </summary>
        public ProfitPlusPersistenteBO(PK objPK)
        {
            this.ValoresPorDefecto();                                                
            this.ActualizarObjetoBaseDesdeObjeto(objPK, true);

        }

        public GeneralBO.TipoObjeto TipoObjeto
        {
            get { return tipoObjeto; }
            set
            {
                tipoObjeto = value;
            }
        }

        public object Old
        {
            get { return old; }
            set
            {

                old = value;
            }
        }

        public OBJ ObtenerObjeto(PK ObjetoPk)
        {
            OBJ ObjetoBO = default(OBJ) != null ? default(OBJ) : Activator.CreateInstance<OBJ>();
            try
            {
                ObjetoBO = this.ArmarObtenerObjeto(ObjetoPk);
                return ObjetoBO;
            }
            catch (SoapException s)
            {
                // Detail text is treated as a serialized exception and rethrown; otherwise the
                // fault becomes a business exception with code 4000.
                if (!string.IsNullOrEmpty(s.Detail.InnerText))
                    throw (Exception)objGeneralBOMetodos.Deserializar(s.Detail.InnerText);
                else
                    throw new DrararaBusinessException("ProfitPlusPersistenteBO", "ObtenerObjeto", s.Message, 4000);
            }
        }

        public void Actualizar(OBJ ObjetoBO)
        {
            try
            {
                // If the override reassigns ObjetoBO, the new reference is not passed back to the
                // caller.
                this.ArmarActualizar(ref ObjetoBO);
            }
            catch (SoapException s)
            {
                if (!string.IsNullOrEmpty(s.Detail.InnerText))
                    throw (Exception)objGeneralBOMetodos.Deserializar(s.Detail.InnerText);
                else
                    throw new DrararaBusinessException("ProfitPlusPersistenteBO", "Actualizar", s.Message, 4000);
            }
        }

        public void ReiniciarObjetoViejo()
        {
            ReiniciarObjeto(GeneralBO.TipoObjeto.Viejo);
            // This virtual hook runs after the snapshot is taken, so subclasses can reset their
            // line items.
            ReiniciarObjetoConRenglones();
        }

        public void ReiniciarObjeto(GeneralBO.TipoObjeto pEstadoObjeto)
        {
            this.TipoObjeto = pEstadoObjeto;
            // Only the Viejo case raises PropertyChanged for TipoObjeto.
            if(pEstadoObjeto==GeneralBO.TipoObjeto.Viejo)
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TipoObjeto"));

            // Clone comes from the base class; the cast throws InvalidCastException if it returns
            // anything other than an OBJ.
            this.Old = (OBJ)this.Clone();
            ((ProfitPlusPersistenteBO<PK, OBJ>)this.Old).Old = null;
            this.ReiniciarListaAtributos();
            this.Estado = GeneralBO.Estado.Inicial;
        }

        
        public virtual void ReiniciarObjetoConRenglones()
        { }
        
        public void ReiniciarObjetoNuevo()
        {
            ReiniciarObjeto(GeneralBO.TipoObjeto.Nuevo);
        }


        /// <summary>
        /// Despite their names, sourcePropInfo lists objPK's public properties, and sourceType is
        /// this object's type, the one written to. Pk_Dia, Pk_Mes and Pk_Anho are never copied,
        /// even when both types have them.
        /// </summary>
        public void ActualizarObjetoBaseDesdeObjeto(object objPK, bool bTodos)
        {
            Type sourceType = GetType();
            Type targetType = objPK.GetType();
            PropertyInfo[] sourcePropInfo = targetType.GetProperties();
            foreach (PropertyInfo spi in sourcePropInfo)
            {
                // Getter failures happen outside the try and always propagate.
                object value = spi.GetValue(objPK, null);
                try
                {
                    PropertyInfo tpi = sourceType.GetProperty(spi.Name);
                    if (!spi.Name.Equals("Pk_Dia") && !spi.Name.Equals("Pk_Mes") && !spi.Name.Equals("Pk_Anho"))
                        tpi.SetValue(this, value, null);
                }
                catch (NullReferenceException ne)
                {
                    // When this type lacks the property, GetProperty returns null and SetValue
                    // throws here; with bTodos false such properties are skipped instead.
                    if (bTodos)
                        throw ne;
                }
                catch (ArgumentNullException ae)
                {
                    if (bTodos)
                        throw ae;
                }
                catch (Exception e)
                {
                    // Other failures, such as a type mismatch or a target property without a
                    // setter, are always rethrown.
                    throw e;
                }
            }
        }

        /// <summary>
        /// Copies only the five named properties. Unlike the overload above, a named property
        /// missing on this type always throws, as does any other failure.
        /// </summary>
        public void ActualizarObjetoBaseDesdeObjeto(object objPK)
        {
            Type sourceType = GetType();
            Type targetType = objPK.GetType();
            PropertyInfo[] sourcePropInfo = targetType.GetProperties();
            foreach (PropertyInfo spi in sourcePropInfo)
            {
                if (spi.Name.Equals("Monto_No_Efectivo") || spi.Name.Equals("Afecta_Efectivo")
                        || spi.Name.Equals("Afecta_Pm") ||spi.Name.Equals("Monto_Exc_Pm")
                            || spi.Name.Equals("Fec_Doc"))
                {
                    object value = spi.GetValue(objPK, null);
                    try
                    {
                        PropertyInfo tpi = sourceType.GetProperty(spi.Name);
                        tpi.SetValue(this, value, null);
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
            }
        }

    }
}
