/*
 * Binds an SNNOVEDAD_DIA row to a remote service while keeping every column value inside one
 * UNovedadesPorDia object. Each mapped property reads from and writes to that object and raises
 * PropertyChanged only when the value differs. ObjetoNovedadPorDia hands out that same instance,
 * so edits made through it skip those events. Every remote method first calls IniServicios to
 * rebuild the client and token. It then sends a key or the whole object as XML and deserializes
 * the reply into a new NovedadesPorDiaBO; for saves, the reply is a DataBaseBO that is copied back
 * into the object.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using Drarara.Nomina.Objeto.Usuario;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Objeto de negocio de la tabla SNNOVEDAD_DIA; sus datos los guarda el objeto de usuario UNovedadesPorDia que se
    /// entrega a los conceptos.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNNOVEDAD_DIA")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_novedad_dia")]
    public class NovedadesPorDiaBO : TablaBO<PK_NovedadesPorDiaBO, NovedadesPorDiaBO>, IPKNovedadesPorDiaBO, INovedadesPorDiaBO
    {
        /// <summary>
        /// Kept out of serialization. IniServicios recreates it before every call, so on a freshly
        /// deserialized object it is null until the first remote method runs.
        /// </summary>
        [NonSerialized]
        private NovedadesPorDiaServices.NovedadesPorDia objServiciosNovedadesPorDia;
        /// <summary>
        /// Created by the field initializer, which runs for both constructors, so the property
        /// getters have a target before ValoresPorDefecto is ever called.
        /// </summary>
        private UNovedadesPorDia objNovedadesPorDia = new UNovedadesPorDia(true);

        public NovedadesPorDiaBO()
        {
        }

        public NovedadesPorDiaBO(PK_NovedadesPorDiaBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// This integer is the only key. The class-level Campo column used for Navegar names it by
        /// the text co_novedad_dia, so renaming the column means changing both attributes.
        /// </summary>
        [DatabaseColumn("co_novedad_dia", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("co_novedad_diaOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public int Pk_Co_Novedad_Dia
        {
            get { return this.objNovedadesPorDia.Pk_Co_Novedad_Dia; }
            set
            {
                // Equal values are ignored, so reassigning the current code raises no event; every
                // property below follows the same pattern.
                if (this.objNovedadesPorDia.Pk_Co_Novedad_Dia != value)
                {
                    this.objNovedadesPorDia.Pk_Co_Novedad_Dia = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Novedad_Dia"));
                }
            }
        }

        [DatabaseColumn("des_novedad_dia", ColumnDomain.VarChar, Nullable = true)]
        public string Des_Novedad_Dia
        {
            get { return this.objNovedadesPorDia.Des_Novedad_Dia; }
            set
            {
                // String inequality compares text, so a new string with the same content raises no
                // event, while null versus empty does raise one.
                if (this.objNovedadesPorDia.Des_Novedad_Dia != value)
                {
                    this.objNovedadesPorDia.Des_Novedad_Dia = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Novedad_Dia"));
                }
            }
        }

        [DatabaseColumn("causa", ColumnDomain.Integer)]
        public int Causa
        {
            get { return this.objNovedadesPorDia.Causa; }
            set
            {
                if (this.objNovedadesPorDia.Causa != value)
                {
                    this.objNovedadesPorDia.Causa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Causa"));
                }
            }
        }

        [DatabaseColumn("fecha_registro", ColumnDomain.SmallDateTime)]
        public DateTime Fecha_Registro
        {
            get { return this.objNovedadesPorDia.Fecha_Registro; }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs just in Kind
                // counts as equal and raises no event.
                if (this.objNovedadesPorDia.Fecha_Registro != value)
                {
                    this.objNovedadesPorDia.Fecha_Registro = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Registro"));
                }
            }
        }

        [DatabaseColumn("desde", ColumnDomain.SmallDateTime)]
        public DateTime Desde
        {
            get { return this.objNovedadesPorDia.Desde; }
            set
            {
                if (this.objNovedadesPorDia.Desde != value)
                {
                    this.objNovedadesPorDia.Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Desde"));
                }
            }
        }

        [DatabaseColumn("hasta", ColumnDomain.SmallDateTime)]
        public DateTime Hasta
        {
            get { return this.objNovedadesPorDia.Hasta; }
            set
            {
                if (this.objNovedadesPorDia.Hasta != value)
                {
                    this.objNovedadesPorDia.Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta"));
                }
            }
        }

        [DatabaseColumn("remunerado", ColumnDomain.Boolean)]
        public bool Remunerado
        {
            get { return this.objNovedadesPorDia.Remunerado; }
            set
            {
                if (this.objNovedadesPorDia.Remunerado != value)
                {
                    this.objNovedadesPorDia.Remunerado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Remunerado"));
                }
            }
        }

        /// <summary>
        /// cod_emp here is a plain nullable column, not part of the key as it is in
        /// GrupoFamiliarBO.
        /// </summary>
        [DatabaseColumn("cod_emp", ColumnDomain.VarChar, Nullable = true)]
        public string Cod_emp
        {
            get { return this.objNovedadesPorDia.Cod_emp; }
            set
            {
                if (this.objNovedadesPorDia.Cod_emp != value)
                {
                    this.objNovedadesPorDia.Cod_emp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_emp"));
                }
            }
        }

        [DatabaseColumn("dias", ColumnDomain.Integer)]
        public int Dias
        {
            get { return this.objNovedadesPorDia.Dias; }
            set
            {
                if (this.objNovedadesPorDia.Dias != value)
                {
                    this.objNovedadesPorDia.Dias = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dias"));
                }
            }
        }

        [DatabaseColumn("autorizado_por", ColumnDomain.VarChar, Nullable = true)]
        public string Autorizado_Por
        {
            get { return this.objNovedadesPorDia.Autorizado_Por; }
            set
            {
                if (this.objNovedadesPorDia.Autorizado_Por != value)
                {
                    this.objNovedadesPorDia.Autorizado_Por = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Autorizado_Por"));
                }
            }
        }

        [DatabaseColumn("co_tipoaus", ColumnDomain.VarChar, Nullable = true)]
        public string Co_Tipoaus
        {
            get { return this.objNovedadesPorDia.Co_Tipoaus; }
            set
            {
                if (this.objNovedadesPorDia.Co_Tipoaus != value)
                {
                    this.objNovedadesPorDia.Co_Tipoaus = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Tipoaus"));
                }
            }
        }

        [DatabaseColumn("reportar_ss", ColumnDomain.Boolean)]
        public bool Reportar_ss
        {
            get { return this.objNovedadesPorDia.Reportar_ss; }
            set
            {
                if (this.objNovedadesPorDia.Reportar_ss != value)
                {
                    this.objNovedadesPorDia.Reportar_ss = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Reportar_ss"));
                }
            }
        }

        [DatabaseColumn("comentario", ColumnDomain.VarChar, Nullable = true)]
        public string Comentario
        {
            get { return this.objNovedadesPorDia.Comentario; }
            set
            {
                if (this.objNovedadesPorDia.Comentario != value)
                {
                    this.objNovedadesPorDia.Comentario = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        /// <summary>
        /// Returns the live backing object, not a copy, so changes made through it show up in this
        /// BO's properties but raise no PropertyChanged.
        /// </summary>
        public UNovedadesPorDia ObjetoNovedadPorDia()
        {
            return this.objNovedadesPorDia;
        }

        public override void ValoresPorDefecto()
        {
            // Replaces the backing object instead of clearing it, so an instance obtained earlier
            // from ObjetoNovedadPorDia stays detached and keeps its old values.
            this.objNovedadesPorDia = new UNovedadesPorDia(true);
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            this.objServiciosNovedadesPorDia = new NovedadesPorDiaServices.NovedadesPorDia();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosNovedadesPorDia.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // A missing TiempoEspera setting yields Convert.ToInt32(null), which is 0, and a
            // non-numeric one throws FormatException before any call is made.
            this.objServiciosNovedadesPorDia.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarNovedadesPorDia", TipoOperacion = Buscar)]
        protected override NovedadesPorDiaBO ArmarObtenerObjeto(PK_NovedadesPorDiaBO objPk)
        {
            IniServicios();
            // The key is serialized with ConvertirAXml, and the XML reply becomes a new
            // NovedadesPorDiaBO; this object itself is left unchanged.
            return objGeneralBOMetodos.Deserializar<NovedadesPorDiaBO>(this.objServiciosNovedadesPorDia.ObtenerObjeto(objPk.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override NovedadesPorDiaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // First and last send no key at all, and iContextoMenu is not passed on to the
            // service.
            return objGeneralBOMetodos.Deserializar<NovedadesPorDiaBO>(this.objServiciosNovedadesPorDia.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override NovedadesPorDiaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<NovedadesPorDiaBO>(this.objServiciosNovedadesPorDia.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override NovedadesPorDiaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key sent is built from Original rather than from this, the same source
            // ArmarAnterior uses, so both moves start from the same point.
            return objGeneralBOMetodos.Deserializar<NovedadesPorDiaBO>(this.objServiciosNovedadesPorDia.ObtenerSiguiente(new PK_NovedadesPorDiaBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override NovedadesPorDiaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<NovedadesPorDiaBO>(this.objServiciosNovedadesPorDia.ObtenerAnterior(new PK_NovedadesPorDiaBO(Original).ConvertirAXml()));
        }

        /// <summary>
        /// A single Actualizar call backs all three procedure attributes: the whole object goes out
        /// as XML, and the reply is read as a DataBaseBO.
        /// </summary>
        [DatabaseMethod("pInsertarNovedadesPorDia", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarNovedadesPorDia", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarNovedadesPorDia", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref NovedadesPorDiaBO objeto)
        {
            IniServicios();
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosNovedadesPorDia.Actualizar(objeto.ConvertirAXml()));
            // Server values are copied into objeto first, and ReiniciarObjetoViejo is called only
            // after that copy.
            objeto.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
            objeto.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // Unlike the other calls, the reply comes back as the raw string with no
            // deserialization, and sPrefijo goes to the server unchanged.
            return this.objServiciosNovedadesPorDia.ObtenerProximoCodigo(sPrefijo);
        }
    }
}
