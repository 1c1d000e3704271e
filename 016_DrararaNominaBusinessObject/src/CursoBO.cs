/*
 * Represents one SNCURSO course row on the client and reaches the data only through a SOAP service
 * proxy. Attributes on the class and properties bind each property to stored-procedure parameters
 * per CRUD operation, and attributes on each Armar method name the procedure for that operation.
 * Each Armar method first calls IniServicios to build a fresh proxy that carries a session token.
 * It then sends either a key or the whole object serialized to XML, and deserializes the XML reply
 * into a CursoBO or a DataBaseBO. Next and previous navigation build their key from Original
 * rather than from the fields being edited.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Nomina.Exceptions;
using System.ComponentModel;
using System.Xml.Schema;
using System.Threading;
using Drarara.Nomina.BusinessObject.CursoServices;
using System.Configuration;
using System.Web.Services;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase encargada de representar SNCURSO
    /// </summary>
    [Serializable]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_curso")]
    [DatabaseTable("SNCURSO")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CursoBO : TablaBO<PK_CursoBO, CursoBO>, IPKCursoBO
    {
        /// <summary>
        /// Excluded from serialization, so a deserialized CursoBO has a null proxy until
        /// IniServicios runs again; every Armar method here calls IniServicios before using it.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.CursoServices.Curso objServiciosCurso;
        /// <summary>
        /// Backing field for the course code. Its property binds it twice: as Co_Curso for insert,
        /// select, update and delete, and as Co_CursoOri for update and delete only, with
        /// GetObjectOld set.
        /// </summary>
        private string pk_co_curso;
        /// <summary>
        /// Course description, declared VarChar 60, non-nullable and marked as the description
        /// column shown in search screens.
        /// </summary>
        private string des_curso;
        private string co_tipocurso;
        /// <summary>
        /// Integer mode value in a non-nullable column; ValoresPorDefecto resets it to 0.
        /// </summary>
        private int modalidad;
        /// <summary>
        /// Content text, declared VarChar and non-nullable with no Size given.
        /// </summary>
        private string contenido;

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public CursoBO()
            : base ()
        {

        }

        /// <summary>
        /// Constructor Con Parámetros
        /// </summary>
        /// <param name="objPk_Curso"></param>
        public CursoBO(PK_CursoBO objPk_Curso)
            : base(objPk_Curso)
        {
        }

        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// PK_Co_Curso
        /// </summary>
        [DatabaseColumnAttribute("Co_CursoOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, 
            CRUD = (int)(CRUD.Update | CRUD.Delete)),
         PantalladeBusqueda.IfCombo(0, "Código Curso"),
        DatabaseColumnAttribute("Co_Curso", ColumnDomain.Char, Size = 8, IsPk = true,
            CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update | CRUD.Delete))]
        public string Pk_Co_Curso
        {
            get { return pk_co_curso; }
            set
            {
                // Strings compare by value, so assigning the same text raises no PropertyChanged
                // and listeners see only real changes.
                if (pk_co_curso != value)
                {
                    pk_co_curso = value;
                    // The literal must match the property name, because the compiler does not
                    // check it and a mismatch would notify the wrong property.
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Curso"));
                }
            }
        }

        /// <summary>
        /// Des_Curso.
        /// </summary>
        [DatabaseColumnAttribute("des_curso", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true),
         PantalladeBusqueda.IfCombo(1, "Descripción")]
        public string Des_Curso
        {
            get { return des_curso; }
            set
            {
                // Same guard as the other setters: no event when the new description equals the
                // current one.
                if (des_curso != value)
                {
                    des_curso = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Curso"));
                }
            }
        }

        /// <summary>
        /// Co_TipoCurso
        /// </summary>
        [DatabaseColumnAttribute("co_tipocurso", ColumnDomain.VarChar, Size = 8, Nullable = false)]
        public string Co_TipoCurso
        {
            get { return co_tipocurso; }
            set
            {
                // An unchanged type code is ignored, so no notification is raised for it.
                if (co_tipocurso != value)
                {
                    co_tipocurso = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_TipoCurso"));
                }
            }
        }

        /// <summary>
        /// Modalidad
        /// </summary>
        [DatabaseColumnAttribute("modalidad", ColumnDomain.Integer, Nullable = false)]
        public int Modalidad
        {
            get { return modalidad; }
            set
            {
                // Integer comparison: writing the current mode again is a no-op with no event.
                if (modalidad != value)
                {
                    modalidad = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Modalidad"));
                }
            }
        }

        /// <summary>
        /// Contenido
        /// </summary>
        [DatabaseColumnAttribute("contenido", ColumnDomain.VarChar, Nullable = false)]
        public string Contenido
        {
            get { return contenido; }
            set
            {
                // Contenido follows the same compare-then-notify pattern as the other properties.
                if (contenido != value)
                {
                    contenido = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Contenido"));
                }
            }
        }
        #endregion Propiedades

        #region Funciones
        /// <summary>
        /// Método para inicializar los valores por defecto de la entidad.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // The fields are written directly rather than through the setters, so resetting to
            // defaults raises no PropertyChanged events. base.ValoresPorDefecto runs after the
            // fields are cleared.
            pk_co_curso = string.Empty;
            des_curso = String.Empty;
            co_tipocurso = string.Empty;
            modalidad = 0;
            contenido = string.Empty;
            base.ValoresPorDefecto();
        }
        /// <summary>
        /// Iniciar Los Servicios
        /// </summary>
        protected override void IniServicios()
        {
            // The base setup runs first. objDrararaTokenBOXml is an inherited field, and it is
            // overwritten on every call below.
            base.IniServicios();
            // A new proxy and a token from DrararaBO.Instancia are built per call and assigned
            // before any request. The timeout comes from TiempoEspera: 0 if the key is missing,
            // FormatException if it is not numeric.
            this.objServiciosCurso = new Drarara.Nomina.BusinessObject.CursoServices.Curso();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosCurso.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosCurso.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        #endregion Funciones

        #region Funciones de la Clase Abstracta
        /// <summary>
        /// Metodo Que Obtiene El Objeto
        /// </summary>
        /// <param name="ObjPk_Curso">Objeto de tipo PK</param>
        /// <returns>Retorna El Curso</returns>
        [DatabaseMethod("pSeleccionarCurso", TipoOperacion = Buscar)]
        protected override CursoBO ArmarObtenerObjeto(PK_CursoBO ObjPk_Curso)
        {
                // The key is serialized with ConvertirAXml and sent to ObtenerObjeto. The XML
                // reply is deserialized into a new CursoBO, which is returned; this instance is
                // not filled.
                IniServicios();
                CursoBO objCursoBOReturned = objGeneralBOMetodos.Deserializar<CursoBO>(objServiciosCurso.ObtenerObjeto(ObjPk_Curso.ConvertirAXml()));
                return objCursoBOReturned;
        }
        /// <summary>
        /// Metodo Que Arma El Primero
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CursoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
                IniServicios();
                // Fetching the first record needs no key, because the service call takes no
                // arguments; its XML reply becomes a new CursoBO.
                CursoBO res = objGeneralBOMetodos.Deserializar<CursoBO>(objServiciosCurso.ObtenerPrimero());
                return res;
        }
        /// <summary>
        /// Método Que Arma El Ultimo
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CursoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
                IniServicios();
                // Mirrors ArmarPrimero, but calls ObtenerUltimo for the last record.
                CursoBO res = objGeneralBOMetodos.Deserializar<CursoBO>(objServiciosCurso.ObtenerUltimo());
                return res;
        }
        /// <summary>
        /// Método que Arma El Siguiente
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CursoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
                IniServicios();
                // The key is built from Original, not from this instance's current fields, so an
                // edited Pk_Co_Curso does not move the navigation point.
                PK_CursoBO objCursoPK = new PK_CursoBO (Original);
                // The key goes out as XML, and the service's reply for the next record is
                // deserialized into a separate CursoBO.
                CursoBO res = objGeneralBOMetodos.Deserializar<CursoBO>(objServiciosCurso.ObtenerSiguiente(objCursoPK.ConvertirAXml()));
                return res;
        }
        /// <summary>
        /// Método que Arma el Anterior
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CursoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
                IniServicios();
                // Same key source as ArmarSiguiente, but ObtenerAnterior returns the preceding
                // record.
                PK_CursoBO objCursoPK = new PK_CursoBO(Original);
                CursoBO res = objGeneralBOMetodos.Deserializar<CursoBO>(objServiciosCurso.ObtenerAnterior(objCursoPK.ConvertirAXml()));
                return res;
        }

        /// <summary>
        /// Metodo de Actualizar
        /// </summary>
        /// <param name="ObjCursoBO">Objeto de tipo Curso</param>
        [DatabaseMethod("pEliminarCurso", TipoOperacion = Eliminar)]
        [DatabaseMethod("pInsertarCurso", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarCurso", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref CursoBO ObjCursoBO)
        {
                // One method serves delete, insert and update. Its three DatabaseMethod attributes
                // name the procedure for each operation, and the whole object goes through the
                // single Actualizar call.
                IniServicios();
                DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO> (objServiciosCurso.Actualizar(ObjCursoBO.ConvertirAXml()));
                // The DataBaseBO reply is copied back into the caller's object, with the flag
                // passed as true. ReiniciarObjetoViejo then runs on that object, so both steps act
                // on the ref argument and not on this.
                ObjCursoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
                ObjCursoBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Metodo que Arma el Proximo Codigo
        /// </summary>
        /// <param name="sPrefijo">String Prefijo</param>
        /// <returns>Devuelve El Próximo Código</returns>
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // The prefix is passed to the service unchanged, and the service's string is returned
            // as is with no deserialization.
            IniServicios();
            return objServiciosCurso.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion
    }
}
