/*
 * Manages an ISLR tariff: a header with code, description and type, plus a list of lines. Each
 * read or save first rebuilds the web-service proxy, sends the key or the whole object as XML, and
 * deserializes the XML reply into a new object, whose old-state snapshots are then reset. Next and
 * previous navigation start from the key in Old, not from unsaved edits. Custom serialization
 * stores the public properties plus both line lists, and after deserialization each line's change
 * event is wired back to this object's OnPropertyChanged.
 */
using System; // para Exception
using System.Text; // Para StringBuilder System.Text.
using System.Collections.Generic; // Para Generics de .NET
using System.Data;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Drarara.BusinessObject; // Para que Generics reconozca que GeneralBO es BO
using System.Xml.Serialization;
using System.Runtime.Remoting.Metadata;

using static Drarara.BusinessObject.DatabaseTableATR;
namespace Drarara.BusinessObject
{ /// <summary>
 /// Tarifas ISLR
 /// </summary>
    [Serializable, System.Runtime.Remoting.Metadata.SoapTypeAttribute(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableATR.DatabaseTableAttribute("SCTAR_ISLR")]
    [DatabaseTableATR.DatabaseColumnAttribute("Campo", DatabaseTableATR.ColumnDomain.Char, Size = 20, CRUD = 32, ValorCtte = "co_tar")]
    public class TarifaIslrBO : TablaConRenglonesBO<PK_TarifaIslrBO, TarifaIslrBO, PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO>, IPKTarifaIslrBO, INotifyPropertyChanged, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Not serialized, so it is null after deserialization until IniServicios runs. Every
        /// service-calling method calls IniServicios first.
        /// </summary>
        [NonSerialized]
        protected Drarara.BusinessObject.TarifaIslrServices.TarifaISLR objServiciosTarifaIslr;

        /// <summary>
        /// Only pk_co_tar is protected; des_tar and tipo_tar are reachable only through their
        /// properties.
        /// </summary>
        protected string pk_co_tar;
        private string des_tar;
        private int tipo_tar;

        #region Constructores y clase Serializable
        public TarifaIslrBO()
        {
        }

        public TarifaIslrBO(PK_TarifaIslrBO objPk_TarifaIslr)
            : base(objPk_TarifaIslr)
        {
        }

        /// <summary>
        /// Restores the properties through their setters, so each one raises OnPropertyChanged. The
        /// two lists are then read from the fixed keys "lista" and "lista_eliminados". The
        /// renglones and renglones_eliminados wrappers must already exist by this point, since only
        /// their lista is assigned.
        /// </summary>
        protected TarifaIslrBO(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo oProp;
            PropertyInfo[] aProps = GetType().GetProperties();
            for (int i = 0; i < aProps.Length; i++)
            {
                oProp = aProps[i];
                oProp.SetValue(this, info.GetValue(oProp.Name, oProp.PropertyType), null);
            }
            renglones.lista = (BindingList<TarifaIslrRenglonBO>)info.GetValue("lista", typeof(BindingList<TarifaIslrRenglonBO>));
            renglones_eliminados.lista = (BindingList<TarifaIslrRenglonBO>)info.GetValue("lista_eliminados", typeof(BindingList<TarifaIslrRenglonBO>));
        }

        /// <summary>
        /// Metodo que se ejecuta después de la Deserialización.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Runs once the whole object graph is built. Line event handlers are not serialized,
            // so without this loop, edits to lines would no longer notify the header. A missing
            // wrapper or list, which GetObjectData writes as null, skips the loop.
            if (this.renglones != null)
                if (this.renglones.lista != null)
                {
                    for (int i = 0; i < this.renglones.lista.Count; i++)
                    {
                        TarifaIslrRenglonBO objItem = this.ObtenerRenglon(i);
                        // Passes false for bSumaMonto while rewiring the restored lines.
                        this.ArmarEventosAlAgregar_ListaRenglones(objItem, false);
                    }
                }
        }
        #endregion Constructores y clase Serializable

        #region Propiedades que enlazan Modelo con Lo Visual


        /// <summary>
        /// Descripción de la Tarifa ISLR
        /// </summary>
        [DatabaseColumnAttribute("des_tar", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_tar
        {
            get { return des_tar; }
            set
            {
                // Unlike the key, the description is stored exactly as given, with no trimming.
                des_tar = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Des_tar"));
            }
        }

        /// <summary>
        /// Tipo de Tarifa ISLR
        /// </summary>
        [DatabaseColumnAttribute("tipo_tar", ColumnDomain.Integer)]
        public int Tipo_tar
        {
            get { return tipo_tar; }
            set
            {
                tipo_tar = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_tar"));
            }
        }
        #endregion

        #region Declaracion de Propiedades de la Clase Base

        /// <summary>
        /// PropertyPk_Co_Tar: Pk de la Tarifa de Retención ISLR
        /// </summary>
        [DatabaseColumnAttribute("Co_TarOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 4),
        DatabaseColumnAttribute("Co_Tar", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 71)]
        public string Pk_Co_Tar
        {
            get { return pk_co_tar; }
            set
            {
                // The lines are renumbered only when the code really changes and at least one line
                // exists. With no lines, only the trimmed code is stored.
                if (Pk_Co_Tar != value && this.Renglones != null && this.Renglones.lista.Count != 0)
                {
                    // TrimEnd drops trailing spaces only, so "A01   " is stored as "A01". The
                    // trimmed value is in place before ReasignarNumerosARenglones runs.
                    pk_co_tar = value.TrimEnd();
                    this.ReasignarNumerosARenglones(); // Se pone aca xq si no al llenar renglones no se ha llenado Pk_co_tar y tira numeros como cualquier cosa
                }
                else
                {
                    pk_co_tar = value.TrimEnd();
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tar"));
            }
        }

        /// <summary>
        /// Instancia los objetos para los servicios
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy and token are built on every call, so each request carries the token of
            // the current DrararaBO.Instancia.
            this.objServiciosTarifaIslr = new Drarara.BusinessObject.TarifaIslrServices.TarifaISLR();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosTarifaIslr.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // The timeout comes from the TiempoEsperaProcesos setting. A missing key gives 0
            // through Convert.ToInt32, and a non-numeric value throws FormatException.
            objServiciosTarifaIslr.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        /// <summary>
        /// Retorna el Pk del Objeto
        /// </summary>
        public override PK_TarifaIslrBO ObtenerPk()
        {
            // The key is built from this object's current values, not from Old.
            return new PK_TarifaIslrBO(this);
        }

        /// <summary>
        /// Obtiene de la DB el primer objeto en la tabla
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find),
        DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarTarifaISLRRenglon", TipoOperacion = BuscarRenglones)]
        protected override TarifaIslrBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            TarifaIslrBO objTarifaIslrBO = (TarifaIslrBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosTarifaIslr.ObtenerPrimero());
            // Resets the line snapshot of the fetched object, so its loaded lines count as
            // unchanged.
            objTarifaIslrBO.ReiniciarObjetoViejoLista();
            return objTarifaIslrBO;
        }
        /// <summary>
        /// Obtiene de la DB el último objeto en la tabla
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find),
        DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarTarifaISLRRenglon", TipoOperacion = BuscarRenglones)]
        protected override TarifaIslrBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            TarifaIslrBO objTarifaIslrBO = (TarifaIslrBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosTarifaIslr.ObtenerUltimo());
            objTarifaIslrBO.ReiniciarObjetoViejoLista();
            return objTarifaIslrBO;
        }

        /// <summary>
        /// Obtiene el objeto existente siguiente al que esta en el objeto.
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find),
        DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarTarifaISLRRenglon", TipoOperacion = BuscarRenglones)]
        protected override TarifaIslrBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key comes from Old, the last loaded state. Editing Pk_Co_Tar before moving
            // therefore does not change where navigation starts.
            PK_TarifaIslrBO objPk_TarifaIslrBO = new PK_TarifaIslrBO((TarifaIslrBO)this.Old);
            TarifaIslrBO objTarifaIslrBO = new TarifaIslrBO();
            objTarifaIslrBO = (TarifaIslrBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosTarifaIslr.ObtenerSiguiente(objPk_TarifaIslrBO.ConvertirAXml()));
            objTarifaIslrBO.ReiniciarObjetoViejoLista();
            return objTarifaIslrBO;
        }

        /// <summary>
        /// Obtiene el objeto existente anterior al que esta en el objeto.
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find),
        DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarTarifaISLRRenglon", TipoOperacion = BuscarRenglones)]
        protected override TarifaIslrBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Same as ArmarSiguiente: the previous record is found relative to the key in Old.
            PK_TarifaIslrBO objPk_TarifaIslrBO = new PK_TarifaIslrBO((TarifaIslrBO)this.Old);
            TarifaIslrBO objTarifaIslrBO = new TarifaIslrBO();
            objTarifaIslrBO = (TarifaIslrBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosTarifaIslr.ObtenerAnterior(objPk_TarifaIslrBO.ConvertirAXml()));
            objTarifaIslrBO.ReiniciarObjetoViejoLista();
            return objTarifaIslrBO;
        }

        /// <summary>
        /// Selecciona un objeto de la DB.
        /// Se trae los valores que sean Pk y los pasa para traerse a todo el objeto.
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarTarifaISLRRenglon", TipoOperacion = BuscarRenglones),
        DatabaseTableATR.DatabaseMethodAttribute("pSeleccionarTarifaISLR", TipoOperacion = Read)]
        protected override TarifaIslrBO ArmarObtenerObjeto(PK_TarifaIslrBO objPk_TarifaIslr)
        {
            IniServicios();
            TarifaIslrBO objTarifaIslrBO = (TarifaIslrBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosTarifaIslr.ObtenerObjeto(objPk_TarifaIslr.ConvertirAXml()));
            // The returned object, not this one, gets its line snapshot reset.
            objTarifaIslrBO.ReiniciarObjetoViejoLista();
            return objTarifaIslrBO;
        }
        /// <summary>
        /// Hace el update en la DB.
        /// </summary>
        [DatabaseTableATR.DatabaseMethodAttribute("pEliminarTarifaISLR", TipoOperacion = Delete),
        DatabaseTableATR.DatabaseMethodAttribute("pInsertarTarifaISLR", TipoOperacion = Create),
        DatabaseTableATR.DatabaseMethodAttribute("pActualizarTarifaISLR", TipoOperacion = Update)]
        protected override void ArmarActualizar(ref TarifaIslrBO objTarifaIslrBO)
        {
            // Child lines are validated before the proxy is built and before anything is sent.
            ValidarHijos(-1);
            IniServicios();
            // The service returns a DataBaseBO, whose values are merged into the passed object
            // before both snapshots, header and lines, are reset.
            DataBaseBO objDataBaseBO = (DataBaseBO)this.objGeneralBOMetodos.Deserializar(this.objServiciosTarifaIslr.Actualizar(objTarifaIslrBO.ConvertirAXml()));
            objTarifaIslrBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
            objTarifaIslrBO.ReiniciarObjetoViejo();
            objTarifaIslrBO.ReiniciarObjetoViejoLista();
        }

        /// <summary>
        /// Coloca las propiedades en sus valores por defecto
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Writes the field directly, skipping the setter, so no renumbering and no Pk_Co_Tar
            // notification happen. The key is cleared before the lines are replaced with an empty
            // list.
            pk_co_tar = string.Empty;
            Des_tar = string.Empty;
            Tipo_tar = 0;
            Renglones = new ListaRenglonesBO<PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO>();
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Por cada Renglon agregado llama a este método.
        /// </summary>
        public override void ArmarEventosAlAgregar_ListaRenglones(TarifaIslrRenglonBO objTarifaIslrRenglonBO, bool bSumaMonto)
        {
            // Each call adds a new subscription, so calling it twice for the same line makes every
            // change notify twice.
            objTarifaIslrRenglonBO.RenglonCambio += new TarifaIslrRenglonBO.RenglonCambioHandler(OnPropertyChanged);
        }

        /// <summary>
        /// Writes the public properties, then the two lists under the same keys the deserialization
        /// constructor reads. When a wrapper is missing, null is written for its list.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //Sólo se serializan las propiedades del objeto y no los eventos
            PropertyInfo oProp;
            PropertyInfo[] aProps = GetType().GetProperties();
            for (int i = 0; i < aProps.Length; i++)
            {
                oProp = aProps[i];
                info.AddValue(oProp.Name, oProp.GetValue(this, null));
            }
            if (renglones != null)
                info.AddValue("lista", renglones.lista);
            else
                info.AddValue("lista", null);
            if (renglones_eliminados != null)
                info.AddValue("lista_eliminados", renglones_eliminados.lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion Aqui termino Propiedad Modelo BO y Procedimientos de Reglas de Negocios CRUD


    }
}
