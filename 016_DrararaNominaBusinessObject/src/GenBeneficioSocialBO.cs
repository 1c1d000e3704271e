/*
 * Keeps the header record of a social-benefit generation on the client and passes every load,
 * navigation, save, generate and close/reopen operation to a SOAP proxy as XML. Each proxy-calling
 * method first runs IniServicios, sends either a key object or the whole record as XML, and
 * deserializes the reply into a fresh GenBeneficioSocialBO. The mapped properties raise
 * PropertyChanged only when the value really changes. Saving validates the child rows, sends the
 * record, then copies the returned key into the header and into each row. Changes raised by rows
 * reach the header through the handler hooked up when a row is added.
 */
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using Drarara.Nomina.BusinessObject.GenBeneficioSocialServices;
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Configuration;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level column "Campo" carries the constant co_genbensocial. Together with the table
    /// attribute, it ties this record to SNGENBENSOCIAL.
    /// </summary>
    [Serializable, DatabaseTable("SNGENBENSOCIAL")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseColumn("Campo", DatabaseTableATR.ColumnDomain.Integer, CRUD = 32, ValorCtte = "co_genbensocial")]
    public class GenBeneficioSocialBO : TablaConRenglonesBO<PK_GenBeneficioSocialBO, GenBeneficioSocialBO, PK_GenBeneficioSocialRenglonesBO,GenBeneficioSocialRenglonesBO>, IPKGenBeneficioSocialBO
    {
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.GenBeneficioSocialServices.GenBeneficioSocial objServiciosGenBeneficioSocial;

        /// <summary>
        /// All setters in this class follow the same pattern: they store the value and raise
        /// PropertyChanged only when it differs from the current one. Assigning an equal value
        /// therefore triggers nothing. The key is mapped twice: as Co_GenBenSocial with the Insert,
        /// Select and Update flags plus ProximoCodigo, and as Co_GenBenSocialOri flagged
        /// GetObjectOld.
        /// </summary>
        private int pk_co_genbensocial;
        [IfCombo((short)0, "Código Generación Beneficio Social")]
        [DatabaseColumn("Co_GenBenSocial", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Co_GenBenSocialOri", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public int Pk_Co_GenBenSocial
        {
            get { return pk_co_genbensocial; }
            set
            {
                if (pk_co_genbensocial != value)
                {
                    pk_co_genbensocial = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_GenBenSocial"));
                }
            }
        }

        private string descripcion;
        [DatabaseColumn("descripcion", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, IsDescripcion = true, Nullable = false)]
        [IfCombo(1, "Descripción")]
        public string Descripcion
        {
            get { return descripcion; }
            set
            {
                if (descripcion != value)
                {
                    descripcion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Descripcion"));
                }
            }
        }

        private string co_cont;
        [DatabaseColumn("co_cont", DatabaseTableATR.ColumnDomain.Char, Size = 12, Nullable = false)]
        public string Co_Cont
        {
            get { return co_cont; }
            set
            {
                if (co_cont != value)
                {
                    co_cont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont"));
                }
            }
        }

        private string co_depart;
        [DatabaseColumn("co_depart", DatabaseTableATR.ColumnDomain.Char, Size = 12, Nullable = true)]
        public string Co_Depart
        {
            get { return co_depart; }
            set
            {
                if (co_depart != value)
                {
                    co_depart = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Depart"));
                }
            }
        }

        private string co_ubicacion;
        [DatabaseColumn("co_ubicacion", DatabaseTableATR.ColumnDomain.Char, Size = 8, Nullable = true)]
        public string Co_Ubicacion
        {
            get { return co_ubicacion; }
            set
            {
                if (co_ubicacion != value)
                {
                    co_ubicacion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ubicacion"));
                }
            }
        }

        private string cod_emp;
        [DatabaseColumn("cod_emp", DatabaseTableATR.ColumnDomain.Char, Size = 17, Nullable = true)]
        public string Cod_Emp
        {
            get { return cod_emp; }
            set
            {
                if (cod_emp != value)
                {
                    cod_emp = value;
                    // After the assignment cod_emp equals value, so this test is false only when
                    // the new value is null. Setting null raises no event, while setting an empty
                    // string does.
                    if (cod_emp != null || !string.IsNullOrEmpty(value))
                        OnPropertyChanged(new PropertyChangedEventArgs("Cod_Emp"));
                }
            }
        }

        private string co_tipobensoc;
        [DatabaseColumn("co_tipobensoc", DatabaseTableATR.ColumnDomain.Char, Size = 8, Nullable = true)]
        public string Co_TipoBenSoc
        {
            get { return co_tipobensoc; }
            set
            {
                if (co_tipobensoc != value)
                {
                    co_tipobensoc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_TipoBenSoc"));
                }
            }
        }
        
        private int inte_num;
        [DatabaseColumn("inte_num", DatabaseTableATR.ColumnDomain.Integer, Nullable = true)]
        public int Inte_Num
        {
            get { return inte_num; }
            set
            {
                if (inte_num != value)
                {
                    inte_num = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Inte_Num"));
                } 
            }
        }

        private DateTime fec_emis;
        [DatabaseColumn("fec_emis", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get { return fec_emis; }
            set
            {
                if (fec_emis != value)
                {
                    fec_emis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                } 
            }
        }

        private bool cerrado;
        [DatabaseColumn("cerrado", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Cerrado
        {
            get { return cerrado; }
            set
            {
                if (cerrado != value)
                {
                    cerrado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cerrado"));
                } 
            }
        }

        /// <summary>
        /// Total has no DatabaseColumn attribute, unlike the other stored fields.
        /// </summary>
        private decimal total;
        public decimal Total
        {
            get { return total; }
            set
            {
                if (total != value)
                {
                    total = value;
                    // Desactivar_OnPropertyChanged is true only while this one event is raised and
                    // is set back to false right after. Any handler that checks it sees true only
                    // for Total changes.
                    Desactivar_OnPropertyChanged = true;
                    OnPropertyChanged(new PropertyChangedEventArgs("Total"));
                    Desactivar_OnPropertyChanged = false;
                }
            }
        }

        private Nullable<System.DateTime> feccom;
        [DatabaseColumn("feccom", DatabaseTableATR.ColumnDomain.SmallDateTime, Nullable = true)]
        public Nullable<System.DateTime> FecCom
        {
            get { return feccom; }
            set
            {
                if (feccom != value)
                {
                    feccom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
                }
            }
        }

        private int numcom;
        [DatabaseColumn("numcom", DatabaseTableATR.ColumnDomain.Integer, Nullable = false)]
        public int NumCom
        {
            get { return numcom; }
            set
            {
                if (numcom != value)
                {
                    numcom = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
                }
            }
        }

        public GenBeneficioSocialBO()
            : base()
        { }

        public GenBeneficioSocialBO(PK_GenBeneficioSocialBO objPk_GenBeneficioSocial)
            : base(objPk_GenBeneficioSocial)
        { }

        /// <summary>
        /// Resets the header to a blank record before the base class does its own reset.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_GenBenSocial = 0;
            Descripcion = string.Empty;
            Co_Cont = string.Empty;
            Co_Depart = string.Empty;            
            Cod_Emp = string.Empty;
            Co_Ubicacion = string.Empty;
            Co_TipoBenSoc = string.Empty;
            // Builds today's date from its year, month and day parts, so the time is midnight. For
            // example, a call at 15:42 stores today at 00:00.
            Fec_Emis = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Inte_Num = 0;
            Cerrado = false;
            Total = 0;
            // feccom and numcom are written through their fields, not their properties, so
            // resetting them raises no PropertyChanged.
            feccom = null;
            numcom = 0;           
            base.ValoresPorDefecto();
        }

        public override PK_GenBeneficioSocialBO ObtenerPk()
        {
            return new PK_GenBeneficioSocialBO(this);
        }

        protected override void IniServicios()
        {
            // The base setup runs first. The token built below reads DrararaBO.Instancia at the
            // moment of each call.
            base.IniServicios();
            // A new proxy on every call, with a token built from the current DrararaBO.Instancia.
            objServiciosGenBeneficioSocial = new GenBeneficioSocialServices.GenBeneficioSocial();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosGenBeneficioSocial.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // The timeout comes from the TiempoEspera app setting. If the key is missing, Get
            // returns null and Convert.ToInt32 turns that into 0. A non-numeric value throws a
            // FormatException.
            objServiciosGenBeneficioSocial.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarGenBenSocial", TipoOperacion = Buscar)]
        [DatabaseMethod("pSeleccionarRenglonesBeneficioSocial", TipoOperacion = BuscarRenglones)]
        protected override GenBeneficioSocialBO ArmarObtenerObjeto(PK_GenBeneficioSocialBO ObjPk_GenBeneficioSocial)
        {
            IniServicios();
            GenBeneficioSocialBO objtemporal = objGeneralBOMetodos.Deserializar<GenBeneficioSocialBO>((objServiciosGenBeneficioSocial.ObtenerObjeto(ObjPk_GenBeneficioSocial.ConvertirAXml())));
            objtemporal.ReiniciarObjetoViejoLista();
            return objtemporal;
        }

        /// <summary>
        /// Sends the whole current record to the service's Generar operation and returns the object
        /// it sends back. The current instance is left unchanged.
        /// </summary>
        public GenBeneficioSocialBO Generar()
        {
            GenBeneficioSocialBO lstcTipoPrestamoConsultada = null;
            try
            {                
                IniServicios();
                lstcTipoPrestamoConsultada = objGeneralBOMetodos.Deserializar<GenBeneficioSocialBO>(objServiciosGenBeneficioSocial.Generar(this.ConvertirAXml()));
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // Only SoapException is caught here. If ArrojarError returns instead of throwing,
                // the method returns null, so callers must handle a null result.
                ArrojarError(ex, "TablaBO", "Primero", 4000);
            }
            return lstcTipoPrestamoConsultada;
        }

        /// <summary>
        /// Sends the whole record to CerrarReabrir and returns the deserialized reply. Error
        /// handling matches Generar: a SoapException leads to ArrojarError, and otherwise null is
        /// returned.
        /// </summary>
        public GenBeneficioSocialBO CerrarReabrir()
        {
            GenBeneficioSocialBO lstcTipoPrestamoConsultada = null;
            try
            {
                IniServicios();
                lstcTipoPrestamoConsultada = objGeneralBOMetodos.Deserializar<GenBeneficioSocialBO>(objServiciosGenBeneficioSocial.CerrarReabrir(this.ConvertirAXml()));
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                ArrojarError(ex, "TablaBO", "Primero", 4000);
            }
            return lstcTipoPrestamoConsultada;
        }

        [DatabaseMethod("pobtenertablaint", TipoOperacion = Navegar)]
        [DatabaseMethod("pSeleccionarRenglonesBeneficioSocial", TipoOperacion = BuscarRenglones)]
        protected override GenBeneficioSocialBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            GenBeneficioSocialBO objtemporal = objGeneralBOMetodos.Deserializar<GenBeneficioSocialBO>(objServiciosGenBeneficioSocial.ObtenerPrimero());
            objtemporal.ReiniciarObjetoViejoLista();
            return objtemporal;
        }

        [DatabaseMethod("pobtenertablaint", TipoOperacion = Navegar)]
        [DatabaseMethod("pSeleccionarRenglonesBeneficioSocial", TipoOperacion = BuscarRenglones)]
        protected override GenBeneficioSocialBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            GenBeneficioSocialBO objtemporal = objGeneralBOMetodos.Deserializar<GenBeneficioSocialBO>(objServiciosGenBeneficioSocial.ObtenerUltimo());
            objtemporal.ReiniciarObjetoViejoLista();
            return objtemporal;
        }

        [DatabaseMethod("pobtenertablaint", TipoOperacion = Navegar)]
        [DatabaseMethod("pSeleccionarRenglonesBeneficioSocial", TipoOperacion = BuscarRenglones)]
        protected override GenBeneficioSocialBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key for the next record is taken from Original, not from the fields currently
            // being edited. Moving forward starts from the record's key as loaded, even if
            // Pk_Co_GenBenSocial was changed since.
            PK_GenBeneficioSocialBO objPkTemporal = new PK_GenBeneficioSocialBO(Original);
            GenBeneficioSocialBO objRetorno = new GenBeneficioSocialBO();
            objRetorno = objGeneralBOMetodos.Deserializar<GenBeneficioSocialBO>(objServiciosGenBeneficioSocial.ObtenerSiguiente(objPkTemporal.ConvertirAXml()));
            objRetorno.ReiniciarObjetoViejoLista();
            return objRetorno;
        }

        [DatabaseMethod("pobtenertablaint", TipoOperacion = Navegar)]
        [DatabaseMethod("pSeleccionarRenglonesBeneficioSocial", TipoOperacion = BuscarRenglones)]
        protected override GenBeneficioSocialBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // ArmarAnterior mirrors ArmarSiguiente: it takes its key from Original and calls
            // ObtenerAnterior.
            PK_GenBeneficioSocialBO objPkTemporal = new PK_GenBeneficioSocialBO(Original);
            GenBeneficioSocialBO objRetorno = new GenBeneficioSocialBO();
            objRetorno = objGeneralBOMetodos.Deserializar<GenBeneficioSocialBO>(objServiciosGenBeneficioSocial.ObtenerAnterior(objPkTemporal.ConvertirAXml()));
            objRetorno.ReiniciarObjetoViejoLista();
            return objRetorno;
        }

        [DatabaseMethod("pObtenerProximoConsecutivo", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        [DatabaseMethod("pInsertarGenbensocial", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarGenBenSocial", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarGenBenSocial", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref GenBeneficioSocialBO ObjGenBeneficioSocialBO)
        {
            // ValidarHijos(-1) runs before IniServicios and before any service call, so any
            // exception it throws stops the save with nothing sent.
            ValidarHijos(-1);
            IniServicios();
            DataBaseProcBO res = objGeneralBOMetodos.Deserializar<DataBaseProcBO>(objServiciosGenBeneficioSocial.Actualizar(ObjGenBeneficioSocialBO.ConvertirAXml()));
            // ActualizarObjetoBaseDesdeObjeto copies the returned database object onto the saved
            // record before the key is assigned.
            ObjGenBeneficioSocialBO.ActualizarObjetoBaseDesdeObjeto(res.ObjDataBaseBO, true);
            // The key the service returns overrides the header's key. For a new record with key 0,
            // a returned Pk_Objeto of 15 becomes the header key.
            ObjGenBeneficioSocialBO.Pk_Co_GenBenSocial = res.Pk_Objeto;
            // Every row receives the same returned key, so each row points at the header's final
            // key. With Pk_Objeto 15 and three rows, all three get 15.
            for (int i = 0; i < ObjGenBeneficioSocialBO.Renglones.lista.Count; i++)
                ObjGenBeneficioSocialBO.Renglones.lista[i].Pk_Co_GenBenSocial = res.Pk_Objeto;
            // The two resets run last, after the header key and every row key have been assigned.
            ObjGenBeneficioSocialBO.ReiniciarObjetoViejo();
            ObjGenBeneficioSocialBO.ReiniciarObjetoViejoLista();
        }

        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Subscribes the header's EventHandlerOnPropertyChanged to the new row's
        /// eventRenglonCambio, so a change in a row reaches the header's handler.
        /// </summary>
        public override void ArmarEventosAlAgregar_ListaRenglones(GenBeneficioSocialRenglonesBO objGenBeneficioSocialRenglonesBO, bool bSumaMonto)
        {
            objGenBeneficioSocialRenglonesBO.eventRenglonCambio += EventHandlerOnPropertyChanged;
        }
    }
}
