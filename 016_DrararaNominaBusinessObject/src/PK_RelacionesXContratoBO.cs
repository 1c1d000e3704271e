/*
 * Defines the contract key for table SNCONT and RelacionesXContratoBO, which holds a contract
 * code, its description and its list of ContratoGrupoBO relations. Each Armar* method first
 * rebuilds the RelacionesXContrato service proxy through IniServicios. It then sends a key or the
 * whole object as XML and deserializes the XML reply. Changes to the group list are tracked by two
 * flags. The first add, remove or clear copies the current list into
 * Original.RelacionesGrupoContrato, and after an update ReiniciarObjetoViejo clears both flags so
 * the next edit takes a new copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Xml.Serialization;

using Drarara.Nomina.BusinessObject.RelacionesXContratoServices;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_cont")]
    [DatabaseTable("SNCONT")]
    public class PK_RelacionesXContratoBO : ProfitPlusPkBO<PK_RelacionesXContratoBO>, IPKRelacionesXContratoBO
    {
        #region Variables Privadas
        private string pk_co_cont;
        #endregion

        #region Constructores
        public PK_RelacionesXContratoBO() { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Cont = string.Empty;
            // A new zeroed 8-byte array, reset together with the code.
            Marca_Tiempo = new byte[8];
        }

        public PK_RelacionesXContratoBO(RelacionesXContratoBO objRelacionesXContratoBO) : base(objRelacionesXContratoBO)
        {
        }
        #endregion

        #region Propiedades Publicas
        /// <summary>
        /// Same three-column pattern as the other keys: Ori for select, CampoClave1 for next-code
        /// generation, Co_Cont for insert, select and update.
        /// </summary>
        [DatabaseColumn("Co_ContOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Cont
        {
            get { return pk_co_cont; }
            set
            {
                if (pk_co_cont != value)
                {
                    pk_co_cont = value;
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Clase que contiene los datos de un Contrato, con la definición de la tabla
    /// y la nomenclatura de sus campos, así como las operaciones predefinidas
    /// </summary>
    [Serializable]

    [DatabaseTable("SNCONT")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class RelacionesXContratoBO : TablaBO<PK_RelacionesXContratoBO, RelacionesXContratoBO>, IPKRelacionesXContratoBO
    {
        #region Variables Privadas
        /// <summary>
        /// Excluded from serialization, so a deserialized object has no proxy until IniServicios
        /// runs again.
        /// </summary>
        [NonSerialized()]
        private RelacionesXContrato objServiciosRelacionesXContrato;

        private string pk_co_cont;
        private string des_cont;

        /// <summary>
        /// Null until ValoresPorDefecto, the setter or deserialization supplies a list;
        /// AgregarALista, EliminarALista, VaciarListaGrupoContrato and RelacionesGrupoContratoPK
        /// all dereference it.
        /// </summary>
        private List<ContratoGrupoBO> lstGrupoContrato;

        /// <summary>
        /// Set by the first addition and cleared by ReiniciarObjetoViejo; together with the
        /// deletion flag it decides whether Original still needs its copy of the list.
        /// </summary>
        private bool bHayNuevasRelGrupoContrato = false;
        private bool bHayEliminadasRelGrupoContrato = false;        
        #endregion

        #region Constructores

        public RelacionesXContratoBO() 
        {
        }

        public RelacionesXContratoBO(PK_RelacionesXContratoBO objPk_RelacionesXContratoBO) : base(objPk_RelacionesXContratoBO)
        {
        }

        #endregion

        #region Propiedades Publicas

        #region Columnas
        #region pk_co_cont
        /// <summary>
        /// The Ori mapping carries GetObjectOld = true, while Co_Cont is the column used for
        /// insert, select and update. The setter raises PropertyChanged only when the code actually
        /// changes.
        /// </summary>
        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_ContOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select, GetObjectOld = true)]
        [IfCombo(0, "Código Contrato")]        
        public string Pk_Co_Cont
        {
            get { return pk_co_cont; }
            set
            {
                if (pk_co_cont != value)
                {
                    pk_co_cont = value;
                    
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Cont"));
                }
            }
        }
        #endregion

        #region des_cont
        /// <summary>
        /// Required description of up to 60 characters, marked as the record's descriptive column.
        /// </summary>
        [DatabaseColumn("des_cont", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [IfCombo(1, "Descripción")]
        public string Des_Cont
        {
            get { return des_cont; }
            set
            {
                if (des_cont != value)
                {
                    des_cont = value;

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Cont"));
                }
            }
        }
        #endregion
        #endregion

        // Propiedades para Lineas del detalle
        public bool HayNuevasRelGrupoContrato
        {
            // Unlike the column properties, these flag setters raise no PropertyChanged.
            get { return bHayNuevasRelGrupoContrato; }
            set
            {
                if (bHayNuevasRelGrupoContrato != value)
                {
                    bHayNuevasRelGrupoContrato = value;
                }
            }
        }

        public bool HayEliminadasRelGrupoContrato
        {
            get { return bHayEliminadasRelGrupoContrato; }
            set
            {
                if (bHayEliminadasRelGrupoContrato != value)
                {
                    bHayEliminadasRelGrupoContrato = value;
                }
            }
        }

        /// <summary>
        /// Loaded through the Personalizado1 operation, the same operation type that
        /// ArmarObtenerObjeto declares for pSeleccionarGruposSelXContrato.
        /// </summary>
        [DatabaseList("RelacionesGrupoContrato", SqlCommandOperation.Personalizado1)]
        public List<ContratoGrupoBO> RelacionesGrupoContrato
        {
            get
            {
                return lstGrupoContrato;
            }
            set
            {
                // The comparison is by reference, so assigning the same list instance again raises
                // no event.
                if (lstGrupoContrato != value)
                {
                    lstGrupoContrato = value;

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RelacionesGrupoContrato"));
                }
            }
        }

        public List<PK_ContratoGrupoBO> RelacionesGrupoContratoPK
        {
            get
            {
                // Builds a fresh key list on every read, one key per group. For example, three
                // groups give three PK_ContratoGrupoBO objects, and an empty list gives an empty
                // result.
                List<PK_ContratoGrupoBO> lstRet = new List<PK_ContratoGrupoBO>();
                foreach (ContratoGrupoBO obj in RelacionesGrupoContrato)
                {
                    lstRet.Add(new PK_ContratoGrupoBO(obj));
                }
                return lstRet;
            }
        }


        /// <summary>
        /// Example: with the list [g1, g2] and both flags false, adding g3 sets the addition flag,
        /// copies [g1, g2] into Original and then makes the list [g1, g2, g3]. A later add or
        /// remove skips the copy because a flag is already set.
        /// </summary>
        public void AgregarALista(ContratoGrupoBO obj)
        {
            if (!HayNuevasRelGrupoContrato)
            {
                // Sets the field directly, not through the property; since that setter only
                // assigns, the effect is the same.
                bHayNuevasRelGrupoContrato = true;
                if (!HayEliminadasRelGrupoContrato)
                    Original.RelacionesGrupoContrato = new List<ContratoGrupoBO>(RelacionesGrupoContrato);
            }
            // List.Add does not check for duplicates, so adding the same group twice stores it
            // twice.
            lstGrupoContrato.Add(obj);
        }

        public void EliminarALista(ContratoGrupoBO obj)
        {
            if (!HayEliminadasRelGrupoContrato)
            {
                // The copy into Original is taken only when no addition has already taken it, so
                // the saved list stays the one from before the first edit.
                bHayEliminadasRelGrupoContrato = true;
                if (!HayNuevasRelGrupoContrato)
                    Original.RelacionesGrupoContrato = new List<ContratoGrupoBO>(RelacionesGrupoContrato);
            }
            // List.Remove drops only the first matching entry. If the group is absent, nothing is
            // removed, but the deletion flag stays set.
            lstGrupoContrato.Remove(obj);
        }

        /// <summary>
        /// Takes the snapshot only when no addition or deletion has been recorded yet, then empties the list.
        /// </summary>
        public void VaciarListaGrupoContrato()
        {
            if (!HayEliminadasRelGrupoContrato)
            {
                HayEliminadasRelGrupoContrato = true;
                if (!HayNuevasRelGrupoContrato)
                    Original.RelacionesGrupoContrato = new List<ContratoGrupoBO>(RelacionesGrupoContrato);
            }
            // Clear empties the same list instance in place, so no PropertyChanged for
            // RelacionesGrupoContrato is raised.
            lstGrupoContrato.Clear();
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Gives the object an empty list so the add, remove and clear methods have something to
        /// work on. Des_Cont is not reset here.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Cont = string.Empty;
            RelacionesGrupoContrato = new List<ContratoGrupoBO>();

            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Creates a new proxy on every call and attaches a token built from DrararaBO.Instancia.
        /// Timeout is read from the TiempoEspera app setting. Convert.ToInt32 gives 0 when the
        /// setting is missing and throws FormatException when it is not numeric.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosRelacionesXContrato = new RelacionesXContrato();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosRelacionesXContrato.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosRelacionesXContrato.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        #endregion

        #region Metodos Privados

        /// <summary>
        /// Serializes the key to XML, asks the service for the matching contract, and deserializes
        /// the reply into a new object rather than filling this one.
        /// </summary>
        [DatabaseMethod("pSeleccionarContrato",TipoOperacion=Buscar)]
        [DatabaseMethod("pSeleccionarGruposSelXContrato", TipoOperacion = (int)SqlCommandOperation.Personalizado1)]
        protected override RelacionesXContratoBO ArmarObtenerObjeto(PK_RelacionesXContratoBO ObjPk_RelacionesXContrato)
        {
            IniServicios();
            RelacionesXContratoBO ObjRetorno = objGeneralBOMetodos.Deserializar<RelacionesXContratoBO>
                                    (objServiciosRelacionesXContrato.ObtenerObjeto(ObjPk_RelacionesXContrato.ConvertirAXml()));

            return ObjRetorno;
        }

        /// <summary>
        /// iContextoMenu is not used, and the service call takes no key.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionesXContratoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            RelacionesXContratoBO ObjRetorno = objGeneralBOMetodos.Deserializar<RelacionesXContratoBO>(objServiciosRelacionesXContrato.ObtenerPrimero());
            return ObjRetorno;
        }
        
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionesXContratoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            RelacionesXContratoBO ObjRetorno = objGeneralBOMetodos.Deserializar<RelacionesXContratoBO>(objServiciosRelacionesXContrato.ObtenerUltimo());
            return ObjRetorno;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionesXContratoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key is built from Original, not from the current fields, so navigation starts
            // from the last loaded state even if Pk_Co_Cont has been edited since.
            PK_RelacionesXContratoBO pkObjXml = new PK_RelacionesXContratoBO(this.Original);
            RelacionesXContratoBO ObjRetorno = objGeneralBOMetodos.Deserializar<RelacionesXContratoBO>(objServiciosRelacionesXContrato.ObtenerSiguiente(pkObjXml.ConvertirAXml()));
            return ObjRetorno;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionesXContratoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_RelacionesXContratoBO pkObjXml = new PK_RelacionesXContratoBO(this.Original);
            RelacionesXContratoBO ObjRetorno = objGeneralBOMetodos.Deserializar<RelacionesXContratoBO>(objServiciosRelacionesXContrato.ObtenerAnterior(pkObjXml.ConvertirAXml()));
            return ObjRetorno;
        }

        /// <summary>
        /// Sends the whole object, group list included, as XML. It merges the returned DataBaseBO
        /// back into the object and only then resets the old-object state and flags. If the service
        /// call throws, neither step runs and the flags stay set.
        /// </summary>
        protected override void ArmarActualizar(ref RelacionesXContratoBO ObjRelacionContratoGrupoBO)
        {
            IniServicios();

            DataBaseBO ObjDataBase = objGeneralBOMetodos.Deserializar<DataBaseBO>
                                    (objServiciosRelacionesXContrato.Actualizar(ObjRelacionContratoGrupoBO.ConvertirAXml()));
            ObjRelacionContratoGrupoBO.ActualizarObjetoBaseDesdeObjeto(ObjDataBase, true);
            ObjRelacionContratoGrupoBO.ReiniciarObjetoViejo();
        }

        public override void ReiniciarObjetoViejo()
        {
            base.ReiniciarObjetoViejo();
            // The flags are cleared after the base reset, so the next list edit copies the list
            // into Original again.
            HayEliminadasRelGrupoContrato = false;
            HayNuevasRelGrupoContrato = false;
        }

        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

    }
}
