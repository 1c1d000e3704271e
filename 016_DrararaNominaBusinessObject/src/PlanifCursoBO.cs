/*
 * Client-side business object for one record of table SNPLANIFCURSO with dates, hour strings and a
 * boolean flag, and no row list. Properties raise PropertyChanged on real changes. Every service
 * method first calls IniServicios for a fresh proxy and token, converts the key or the object with
 * ConvertirAXml, calls the proxy and parses the reply with objGeneralBOMetodos.Deserializar.
 * Navigation starts from Original, and ArmarActualizar writes the server's values back into the
 * object passed by reference.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Remoting.Metadata;
using System.Xml;
using Core_ATR = Drarara.Base.DefinicionBO.DatabaseTableATR;
using DatabaseColumnAttribute = Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute;
using DatabaseTableAttribute = Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute;
using DatabaseMethodAttribute = Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseMethodAttribute;
using PlanifCursoBOServices = Drarara.Nomina.BusinessObject.PlanifCursoServices.PlanifCurso;
using Core_PntBusq = Drarara.Nomina.BusinessObject.PantalladeBusqueda;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level Campo column carries the constant co_planifcurso under Navegar, the tag
    /// shared by the four navigation methods with pObtenerTablaStr. The base is TablaBO, so there
    /// is no row list to wire events for.
    /// </summary>
    [System.Serializable]
    [DatabaseTable("SNPLANIFCURSO")]
    [DatabaseColumn("Campo", Core_ATR.ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_planifcurso")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class PlanifCursoBO : TablaBO<PK_PlanifCursoBO, PlanifCursoBO>, IPKPlanifCursoBO
    {
        /// <summary>
        /// Because the field is NonSerialized, a serialized copy has no proxy, so each service
        /// method calls IniServicios before using it.
        /// </summary>
        [NonSerialized]
        private PlanifCursoBOServices objServiciosPlanifCurso;
        /// <summary>
        /// These are the backing fields. ValoresPorDefecto writes some of them directly, which
        /// skips the change notification the setters raise.
        /// </summary>
        private string pk_co_planifcurso;
        private string des_planifcurso;
        private string co_curso;
        private string instructor;
        private string ubic_fis;
        private DateTime fec_inic;
        private string hor_inic;
        private DateTime fec_fin;
        private string hor_fin;
        private bool todo_dia;
        private string comentarios;

        #region constructores

        public PlanifCursoBO()
        { }

        public PlanifCursoBO(PK_PlanifCursoBO objPk_PlanifCurso)
            : base(objPk_PlanifCurso)
        { 
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// The key has two mappings. Co_PlanifCurso is used on insert, select and update, and
        /// Co_PlanifCursoOri, flagged GetObjectOld, only on update, so an update sends both.
        /// IfCombo puts the key at position 0 and Des_Planifcurso at 1.
        /// </summary>
        [DatabaseColumn("Co_PlanifCurso", Core_ATR.ColumnDomain.Char, Size = 8, IsPk = true,
            CRUD = (int)(DatabaseTableATR.CRUD.Insert | DatabaseTableATR.CRUD.Select | DatabaseTableATR.CRUD.Update))]
        [Core_PntBusq.IfCombo(0, "Código Planificación de Curso")]
        [DatabaseColumn("Co_PlanifCursoOri", Core_ATR.ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)DatabaseTableATR.CRUD.Update)]
        public string Pk_Co_PlanifCurso
        {
            get { return pk_co_planifcurso; }
            set
            {
                // The comparison is by value and case-sensitive, so changing 'pc01' to 'PC01'
                // raises PropertyChanged, while assigning the same text again does not.
                if (pk_co_planifcurso != value)
                {
                    pk_co_planifcurso = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_PlanifCurso"));
                }
            }
        }//Pk_Co_PlanifCurso

        [Core_PntBusq.IfCombo(1, "Descripción")]
        [DatabaseColumn("Des_Planifcurso", Core_ATR.ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Planifcurso
        {
            get { return des_planifcurso; }
            set
            {
                if (des_planifcurso != value)
                {
                    des_planifcurso = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Planifcurso"));
                }
            }
        }//Des_Planifcurso

        [DatabaseColumn("Co_Curso", Core_ATR.ColumnDomain.VarChar, Size = 8, Nullable = false)]
        public string Co_Curso
        {
            get { return co_curso; }
            set
            {
                if (co_curso != value)
                {
                    co_curso = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Curso"));
                }
            }
        }//Co_Curso

        [DatabaseColumn("Instructor", Core_ATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Instructor
        {
            get { return instructor; }
            set
            {
                if (instructor != value)
                {
                    instructor = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Instructor"));
                }
            }
        }//Instructor

        [DatabaseColumn("Ubic_Fis", Core_ATR.ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Ubic_Fis
        {
            get { return ubic_fis; }
            set
            {
                if (ubic_fis != value)
                {
                    ubic_fis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Ubic_Fis"));
                }
            }
        }//Ubic_Fis

        [DatabaseColumn("Fec_Inic", Core_ATR.ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fec_Inic
        {
            get { return fec_inic; }
            set
            {
                // DateTime != compares only the tick count and ignores Kind, so swapping a Local
                // value for a Utc value with the same ticks raises no event.
                if (fec_inic != value)
                {
                    fec_inic = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Inic"));
                }
            }
        }//Fec_Inic

        /// <summary>
        /// The start hour is free text of up to 12 characters, not a time type. The default '08:00
        /// a.m.' uses 10 of them.
        /// </summary>
        [DatabaseColumn("Hor_Inic", Core_ATR.ColumnDomain.VarChar, Size = 12, Nullable = true)]
        public string Hor_Inic
        {
            get { return hor_inic; }
            set
            {
                if (hor_inic != value)
                {
                    hor_inic = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hor_Inic"));
                }
            }
        }//Hor_Inic

        [DatabaseColumn("Fec_Fin", Core_ATR.ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fec_Fin
        {
            get { return fec_fin; }
            set
            {
                if (fec_fin != value)
                {
                    fec_fin = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Fin"));
                }
            }
        }//Fec_Fin

        [DatabaseColumn("Hor_Fin", Core_ATR.ColumnDomain.VarChar, Size = 12, Nullable = true)]
        public string Hor_Fin
        {
            get { return hor_fin; }
            set
            {
                if (hor_fin != value)
                {
                    hor_fin = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hor_Fin"));
                }
            }
        }//Hor_Fin

        [DatabaseColumn("Todo_Dia", Core_ATR.ColumnDomain.Boolean, Nullable = true)]
        public bool Todo_Dia
        {
            get { return todo_dia; }
            set
            {
                if (todo_dia != value)
                {
                    todo_dia = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Todo_Dia"));
                }
            }
        }//Todo_Dia

        [DatabaseColumn("Comentarios", Core_ATR.ColumnDomain.VarChar, Nullable = true)]
        public string Comentarios
        {
            get { return comentarios; }
            set
            {
                if (comentarios != value)
                {
                    comentarios = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentarios"));
                }
            }
        }//Comentarios
        #endregion

        #region Metodos
        public override void ValoresPorDefecto()
        {
            pk_co_planifcurso = string.Empty;
            des_planifcurso = string.Empty;
            fec_inic = DateTime.Today;
            fec_fin = DateTime.Today;
            hor_inic = "08:00 a.m.";
            hor_fin = "08:00 a.m.";
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// The base setup runs first. Then come a new proxy, a token for the current
        /// DrararaBO.Instancia that is shared with the inherited objDrararaTokenBOXml, and a
        /// timeout from the TiempoEspera setting.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosPlanifCurso = new PlanifCursoBOServices();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosPlanifCurso.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEspera yields null, for which Convert.ToInt32 returns 0, and
            // non-numeric text throws FormatException.
            objServiciosPlanifCurso.Timeout = System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Cargar planificación de curso.
        /// </summary>
        [DatabaseMethod("pSeleccionarPlanifCurso", TipoOperacion = DatabaseTableATR.Buscar)]
        protected override PlanifCursoBO ArmarObtenerObjeto(PK_PlanifCursoBO ObjPk_PlanifCurso)
        {
            // Only pSeleccionarPlanifCurso is tagged here, with no rows procedure, matching the
            // absence of a row list. The reply is parsed into a new PlanifCursoBO, and this
            // instance is not changed.
            IniServicios();
            string xmlPlanifCurso = objServiciosPlanifCurso.ObtenerObjeto(ObjPk_PlanifCurso.ConvertirAXml());
            PlanifCursoBO objPlanifCursoBO = objGeneralBOMetodos.Deserializar<PlanifCursoBO>(xmlPlanifCurso);
            return objPlanifCursoBO;

        }
        /// <summary>
        /// Cargar planificación de curso.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override PlanifCursoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // No key is sent, because ObtenerPrimero takes no arguments, and the parsed reply is
            // returned as a new object.
            string xmlPlanifCurso = objServiciosPlanifCurso.ObtenerPrimero();
            PlanifCursoBO objPlanifCursoBO = objGeneralBOMetodos.Deserializar<PlanifCursoBO>(xmlPlanifCurso);
            return objPlanifCursoBO;
        }

        /// <summary>
        /// Cargar planificación de curso.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override PlanifCursoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // This is the same as ArmarPrimero, with ObtenerUltimo.
            string xmlPlanifCurso = objServiciosPlanifCurso.ObtenerUltimo();
            PlanifCursoBO objPlanifCursoBO = objGeneralBOMetodos.Deserializar<PlanifCursoBO>(xmlPlanifCurso);
            return objPlanifCursoBO;
        }

        /// <summary>
        /// Cargar planificación de curso.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override PlanifCursoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key is built from Original, not from this instance's fields, in the same
            // expression that serializes it.
            string xmlPlanifCurso = objServiciosPlanifCurso.ObtenerSiguiente(new PK_PlanifCursoBO(Original).ConvertirAXml());
            PlanifCursoBO objPlanifCursoBO = objGeneralBOMetodos.Deserializar<PlanifCursoBO>(xmlPlanifCurso);
            return objPlanifCursoBO;
        }

        /// <summary>
        /// Cargar planificación de curso.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override PlanifCursoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // This mirrors ArmarSiguiente with ObtenerAnterior and the same Original-based key.
            string xmlPlanifCurso = objServiciosPlanifCurso.ObtenerAnterior(new PK_PlanifCursoBO(Original).ConvertirAXml());
            PlanifCursoBO objPlanifCursoBO = objGeneralBOMetodos.Deserializar<PlanifCursoBO>(xmlPlanifCurso);
            return objPlanifCursoBO;
        }

        /// <summary>
        /// Crudear un planificación de curso.
        /// </summary>
        [DatabaseMethod("pInsertarPlanifCurso", TipoOperacion = DatabaseTableATR.Crear)]
        [DatabaseMethod("pActualizarPlanifCurso", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarPlanifCurso", TipoOperacion = DatabaseTableATR.Eliminar)]
        protected override void ArmarActualizar(ref PlanifCursoBO ObjPlanifCursoBO)
        {
            // Insert, update and delete all map to this method and to the one Actualizar call, and
            // which of them runs is not chosen here.
            IniServicios();
            string xmlObjetoBase = objServiciosPlanifCurso.Actualizar(ObjPlanifCursoBO.ConvertirAXml());
            // The reply is a DataBaseBO whose values are copied into the object passed by
            // reference, and then ReiniciarObjetoViejo runs as the last step.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(xmlObjetoBase);
            ObjPlanifCursoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            ObjPlanifCursoBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Obtener próximo valor Pk para planificación de curso.
        /// </summary>
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // The prefix goes to the service unchanged, and its string comes back as is.
            string strProximoCodigo = objServiciosPlanifCurso.ObtenerProximoCodigo(sPrefijo);
            return strProximoCodigo;
        }
        #endregion
    }
}
