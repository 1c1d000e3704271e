/*
 * Models a payroll receipt whose rows are NominaBO concept lines. Every mapped property keeps its
 * value in the shared URecibo instance objRecibo, and most setters raise PropertyChanged only on a
 * real change. A change to Pk_Reci_Num, Cod_Emp or Fec_Emis also runs ReasignarNumerosARenglones
 * on any loaded rows. Calcular and ObtenerMontoTotal group row amounts by Tipo_Concepto into the
 * five totals. Loading, navigating and saving each start with IniServicios, send XML to the Recibo
 * service proxy, and deserialize the reply into a separate ReciboBO whose old-object tracking is
 * then reset.
 */
using System;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using Drarara.Compresor;
using System.Runtime.Remoting.Metadata;
using System.Xml.Serialization;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

using Drarara.Nomina.BusinessObject.ReciboServices;

using Drarara.Nomina.Objeto.Usuario;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level attributes tie the object to table SNRECIBO and add a constant "Campo"
    /// column entry. The generic arguments pair the receipt and its key PK_ReciboBO with rows of
    /// type NominaBO keyed by PK_NominaBO.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("SNRECIBO")]
    [DatabaseColumn("Campo", ColumnDomain.Integer, ValorCtte = "reci_num", CRUD = 32)]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ReciboBO : TablaConRenglonesBO<PK_ReciboBO, ReciboBO, PK_NominaBO, NominaBO>,
                            IPKReciboBO, IReciboBO
    {

        /// <summary>
        /// Marked NonSerialized, so a receipt rebuilt by a serializer holds null here. Each method
        /// in this class that calls the service runs IniServicios first, which builds a new proxy.
        /// </summary>
        [NonSerialized]
        private Recibo objServiciosRecibo;

        #region CAMPOS QUE SON XML
        /// <summary>
        /// Kept on this object and not in objRecibo, so ObjetoUsuario does not carry it.
        /// </summary>
        private ContextoMenu contexto;
        #endregion CAMPOS QUE SONXML  

        /// <summary>
        /// Public and returned as-is by ObjetoUsuario. Code that writes to it directly skips the
        /// change checks, the row renumbering and the events of the setters below.
        /// </summary>
        public URecibo objRecibo = new URecibo();

        public ReciboBO()
            : base()
        { }

        public ReciboBO(PK_ReciboBO objPk_Recibo)
            : base(objPk_Recibo)
        { }

        /// <summary>
        /// Mapped twice: Reci_NumOri is flagged GetObjectOld and Reci_Num is not. Both are key
        /// columns, with different CRUD values.
        /// </summary>
        [DatabaseColumnAttribute("Reci_NumOri", ColumnDomain.Integer, CRUD = 4, IsPk = true, GetObjectOld = true)]
        [DatabaseColumnAttribute("Reci_Num", ColumnDomain.Integer, CRUD = 1031, IsPk = true)]
        public int Pk_Reci_Num
        {
            get
            {
                return objRecibo.Pk_Reci_Num;
            }
            set
            {
                if (objRecibo.Pk_Reci_Num != value)
                {
                    objRecibo.Pk_Reci_Num = value;

                    // Renglones is checked for null before its list count is read.
                    // ReasignarNumerosARenglones runs only when the list holds at least one row,
                    // so an empty or missing list skips it.
                    if (Renglones != null)
                    {
                        if (this.Renglones.lista.Count != 0)
                            ReasignarNumerosARenglones();
                    }

                    // The event is raised after the row step, so a listener sees the rows already
                    // processed.
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Reci_Num"));
                }
            }
        }

        [DatabaseColumnAttribute("co_gennomi", ColumnDomain.Char, Size = 12, Nullable = true)]
        public string Co_GenNomi
        {
            get
            {
                return objRecibo.Co_GenNomi;
            }
            set
            {
                if (objRecibo.Co_GenNomi != value)
                {
                    objRecibo.Co_GenNomi = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_GenNomi"));
                }
            }
        }

        /// <summary>
        /// Unlike Cod_Emp, a change here does not touch the rows.
        /// </summary>
        [DatabaseColumnAttribute("co_cont", ColumnDomain.Char, Size = 12, Nullable = false)]
        public string Co_Cont
        {
            get
            {
                return objRecibo.Co_Cont;
            }
            set
            {
                if (objRecibo.Co_Cont != value)
                {
                    objRecibo.Co_Cont = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Cont"));
                }
            }
        }

        /// <summary>
        /// Part of the group of three properties whose change reprocesses loaded rows. It is also
        /// the employee filter that the navigation methods send in DatosParaObtener.
        /// </summary>
        [DatabaseColumnAttribute("cod_emp", ColumnDomain.Char, Size = 17, CRUD = 23)]
        public string Cod_Emp
        {
            get
            {
                return objRecibo.Cod_Emp;
            }
            set
            {
                if (objRecibo.Cod_Emp != value)
                {
                    objRecibo.Cod_Emp = value;

                    // Same guard as in Pk_Reci_Num: a null Renglones or an empty list skips the
                    // row step.
                    if (Renglones != null)
                    {
                        if (this.Renglones.lista.Count != 0)
                            ReasignarNumerosARenglones();
                    }

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Emp"));
                }
            }
        }

        /// <summary>
        /// Only the value and the event change; rows are left alone, unlike Fec_Emis.
        /// </summary>
        [DatabaseColumnAttribute("fec_inic", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fec_Inic
        {
            get
            {
                return objRecibo.Fec_Inic;
            }
            set
            {
                if (objRecibo.Fec_Inic != value)
                {
                    objRecibo.Fec_Inic = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Inic"));
                }
            }
        }

        /// <summary>
        /// Flagged IsDescripcion. ArmarPrimero sends this date to the service along with Cod_Emp.
        /// </summary>
        [DatabaseColumnAttribute("fec_emis", ColumnDomain.SmallDateTime, Nullable = false, IsDescripcion = true)]
        public DateTime Fec_Emis
        {
            get
            {
                return objRecibo.Fec_Emis;
            }
            set
            {
                if (objRecibo.Fec_Emis != value)
                {
                    objRecibo.Fec_Emis = value;

                    // Same null-then-empty guard before the row step as in the other two
                    // key-related setters.
                    if (this.Renglones != null)
                    {
                        if (this.Renglones.lista.Count != 0)
                            ReasignarNumerosARenglones();
                    }

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

        [DatabaseColumnAttribute("dis_cen", ColumnDomain.VarChar, Nullable = false)]
        public string Dis_Cen
        {
            get
            {
                return objRecibo.Dis_Cen;
            }
            set
            {
                if (objRecibo.Dis_Cen != value)
                {
                    objRecibo.Dis_Cen = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// Plain pass-through to objRecibo with a change check and an event, like most mapped
        /// columns.
        /// </summary>
        [DatabaseColumnAttribute("inte_num", ColumnDomain.Integer, Nullable = false)]
        public int Inte_Num
        {
            get
            {
                return objRecibo.Inte_Num;
            }
            set
            {
                if (objRecibo.Inte_Num != value)
                {
                    objRecibo.Inte_Num = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Inte_Num"));
                }
            }
        }

        [DatabaseColumnAttribute("orde_num", ColumnDomain.Integer, Nullable = false)]
        public int Orde_Num
        {
            get
            {
                return objRecibo.Orde_Num;
            }
            set
            {
                if (objRecibo.Orde_Num != value)
                {
                    objRecibo.Orde_Num = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Orde_Num"));
                }
            }
        }

        /// <summary>
        /// Has no column attribute, no change check and no event. It only passes the string through
        /// to objRecibo.Orde_num2.
        /// </summary>
        public string Orde_Num2
        {
            get { return objRecibo.Orde_num2; }
            set { objRecibo.Orde_num2 = value; }
        }

        [DatabaseColumnAttribute("cod_ben", ColumnDomain.Char, Size = 10, Nullable = false)]
        public string Cod_Ben
        {
            get
            {
                return objRecibo.Cod_Ben;
            }
            set
            {
                if (objRecibo.Cod_Ben != value)
                {
                    objRecibo.Cod_Ben = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Ben"));
                }
            }
        }

        /// <summary>
        /// ObtenerValoresAdminRecibo fills this from the CO_INGR column of its stored-procedure
        /// result.
        /// </summary>
        [DatabaseColumnAttribute("co_ingr", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Ingr
        {
            get
            {
                return objRecibo.Co_Ingr;
            }
            set
            {
                if (objRecibo.Co_Ingr != value)
                {
                    objRecibo.Co_Ingr = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Ingr"));
                }
            }
        }

        /// <summary>
        /// ObtenerValoresAdminRecibo fills this from COD_CTA. ValoresPorDefecto leaves it as it is.
        /// </summary>
        [DatabaseColumnAttribute("cod_cta", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Cod_Cta
        {
            get
            {
                return objRecibo.Cod_Cta;
            }
            set
            {
                if (objRecibo.Cod_Cta != value)
                {
                    objRecibo.Cod_Cta = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Cta"));
                }
            }
        }

        [DatabaseColumnAttribute("cod_caja", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Cod_Caja
        {
            get
            {
                return objRecibo.Cod_Caja;
            }
            set
            {
                if (objRecibo.Cod_Caja != value)
                {
                    objRecibo.Cod_Caja = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Caja"));
                }
            }
        }
        /// <summary>
        /// The department code is stored. Its text, Des_Depart, is a separate column with its own
        /// CRUD value.
        /// </summary>
        [DatabaseColumnAttribute("co_depart", ColumnDomain.Char, Size = 12, Nullable = false)]
        public string Co_Depart
        {
            get
            {
                return objRecibo.Co_Depart;
            }
            set
            {
                if (objRecibo.Co_Depart != value)
                {
                    objRecibo.Co_Depart = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Depart"));
                }
            }
        }
        /// <summary>
        /// ObtenerValoresAdminRecibo fills this from FORMA_PAG. Its declared size is 2 characters.
        /// </summary>
        [DatabaseColumnAttribute("forma_pag", ColumnDomain.Char, Size = 2, Nullable = false)]
        public string Forma_Pag
        {
            get
            {
                return objRecibo.Forma_Pag;
            }
            set
            {
                if (objRecibo.Forma_Pag != value)
                {
                    objRecibo.Forma_Pag = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Forma_Pag"));
                }
            }
        }
        /// <summary>
        /// VarChar of up to 20 characters, declared non-nullable. ValoresPorDefecto sets it to an
        /// empty string.
        /// </summary>
        [DatabaseColumnAttribute("cheq_num", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Cheq_Num
        {
            get
            {
                return objRecibo.Cheq_Num;
            }
            set
            {
                if (objRecibo.Cheq_Num != value)
                {
                    objRecibo.Cheq_Num = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cheq_Num"));
                }
            }
        }
        /// <summary>
        /// ValoresPorDefecto sets this to 1 January 1900 instead of today, unlike Fec_Emis and
        /// Fec_Inic.
        /// </summary>
        [DatabaseColumnAttribute("feccom", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime FecCom
        {
            get
            {
                return objRecibo.FecCom;
            }
            set
            {
                if (objRecibo.FecCom != value)
                {
                    objRecibo.FecCom = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FecCom"));
                }
            }
        }
        [DatabaseColumnAttribute("numcom", ColumnDomain.Integer, Nullable = false)]
        public int NumCom
        {
            get
            {
                return objRecibo.NumCom;
            }
            set
            {
                if (objRecibo.NumCom != value)
                {
                    objRecibo.NumCom = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NumCom"));
                }
            }
        }
        /// <summary>
        /// ObtenerValoresAdminRecibo fills this from COD_SUC.
        /// </summary>
        [DatabaseColumnAttribute("cod_suc", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Cod_Suc
        {
            get
            {
                return objRecibo.Cod_Suc;
            }
            set
            {
                if (objRecibo.Cod_Suc != value)
                {
                    objRecibo.Cod_Suc = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Suc"));
                }
            }
        }

        // Campos Calculados
        public decimal Asignaciones
        {
            // This total and the four after it have no column attribute. Their values come from
            // Calcular or ObtenerMontoTotal, or from a direct assignment.
            get
            {
                return objRecibo.Asignaciones;
            }
            set
            {
                if (objRecibo.Asignaciones != value)
                {
                    objRecibo.Asignaciones = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Asignaciones"));
                }
            }
        }

        public decimal Deducciones
        {
            get
            {
                return objRecibo.Deducciones;
            }
            set
            {
                if (objRecibo.Deducciones != value)
                {
                    objRecibo.Deducciones = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Deducciones"));
                }
            }
        }

        public decimal Retenciones
        {
            get
            {
                return objRecibo.Retenciones;
            }
            set
            {
                if (objRecibo.Retenciones != value)
                {
                    objRecibo.Retenciones = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Retenciones"));
                }
            }
        }

        public decimal Otros
        {
            get
            {
                return objRecibo.Otros;
            }
            set
            {
                if (objRecibo.Otros != value)
                {
                    objRecibo.Otros = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Otros"));
                }
            }
        }

        /// <summary>
        /// Both totalling methods set this to Asignaciones − Deducciones − Retenciones, so Otros
        /// never enters it.
        /// </summary>
        public decimal Total
        {
            get
            {
                return objRecibo.Total;
            }
            set
            {
                if (objRecibo.Total != value)
                {
                    objRecibo.Total = value;

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Total"));
                }
            }
        }

        /// <summary>
        /// The only mapped column here with CRUD = 2. Its setter stores the value with no change
        /// check and no event.
        /// </summary>
        [DatabaseColumnAttribute("des_depart", ColumnDomain.VarChar, Size = 60, CRUD = 2, Nullable = false)]
        public string Des_Depart
        {
            get
            {
                return objRecibo.Des_Depart;
            }
            set
            {
                objRecibo.Des_Depart = value;
            }
        }
        #region CAMPOS QUE SON XML
        /// <summary>
        /// An equality check on the enum guards the assignment. No PropertyChanged is raised.
        /// </summary>
        public ContextoMenu Contexto
        {
            get
            {
                return contexto;
            }
            set
            {
                if (contexto != value)
                {
                    contexto = value;
                }
            }
        }
        #endregion CAMPOS QUE SON XML

        [DatabaseColumnAttribute("campo1", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo1
        {
            get
            {
                return objRecibo.Campo1;
            }
            set
            {
                // A null value is stored as null. The comparison uses the trimmed text, so a
                // change in padding only neither stores anything nor raises an event.
                if (objRecibo.Campo1 != value?.Trim())
                {
                    objRecibo.Campo1 = value?.Trim();

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo1"));
                }
            }
        }

        /// <summary>
        /// Campo2 to Campo8 use the same trimming setter as Campo1, so reads return the trimmed
        /// text that was stored.
        /// </summary>
        [DatabaseColumnAttribute("campo2", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo2
        {
            get
            {
                return objRecibo.Campo2;
            }
            set
            {
                if (objRecibo.Campo2 != value?.Trim())
                {
                    objRecibo.Campo2 = value?.Trim();

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo2"));
                }
            }
        }

        [DatabaseColumnAttribute("campo3", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo3
        {
            get
            {
                return objRecibo.Campo3;
            }
            set
            {
                if (objRecibo.Campo3 != value?.Trim())
                {
                    objRecibo.Campo3 = value?.Trim();

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo3"));
                }
            }
        }

        [DatabaseColumnAttribute("campo4", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo4
        {
            get
            {
                return objRecibo.Campo4;
            }
            set
            {
                if (objRecibo.Campo4 != value?.Trim())
                {
                    objRecibo.Campo4 = value?.Trim();

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo4"));
                }
            }
        }

        [DatabaseColumnAttribute("campo5", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo5
        {
            get
            {
                return objRecibo.Campo5;
            }
            set
            {
                if (objRecibo.Campo5 != value?.Trim())
                {
                    objRecibo.Campo5 = value?.Trim();

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo5"));
                }
            }
        }

        [DatabaseColumnAttribute("campo6", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo6
        {
            get
            {
                return objRecibo.Campo6;
            }
            set
            {
                if (objRecibo.Campo6 != value?.Trim())
                {
                    objRecibo.Campo6 = value?.Trim();

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo6"));
                }
            }
        }

        [DatabaseColumnAttribute("campo7", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo7
        {
            get
            {
                return objRecibo.Campo7;
            }
            set
            {
                if (objRecibo.Campo7 != value?.Trim())
                {
                    objRecibo.Campo7 = value?.Trim();

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo7"));
                }
            }
        }

        [DatabaseColumnAttribute("campo8", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo8
        {
            get
            {
                return objRecibo.Campo8;
            }
            set
            {
                if (objRecibo.Campo8 != value?.Trim())
                {
                    objRecibo.Campo8 = value?.Trim();

                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo8"));
                }
            }
        }

        /// <summary>
        /// Every reset goes through a setter, so each real change raises PropertyChanged. With rows
        /// loaded, the resets of Pk_Reci_Num and Fec_Emis also reprocess them. Cod_Emp, Co_GenNomi,
        /// Cod_Cta, Des_Depart, Orde_Num2, Campo1–Campo8 and Contexto are not set here. The base
        /// implementation runs last, after all of these.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Reci_Num = 0;
            Co_Cont = string.Empty;
            Co_Depart = string.Empty;
            Asignaciones = 0M;
            Cheq_Num = string.Empty;
            Co_Ingr = string.Empty;
            Cod_Ben = string.Empty;
            Cod_Caja = string.Empty;
            Cod_Suc = string.Empty;
            Deducciones = 0M;
            Dis_Cen = string.Empty;
            Fec_Emis = DateTime.Today;
            Fec_Inic = DateTime.Today;
            FecCom = new DateTime(1900, 1, 1);
            Forma_Pag = string.Empty;
            Inte_Num = 0;
            NumCom = 0;
            Orde_Num = 0;
            Otros = 0M;
            Retenciones = 0M;
            Total = 0M;
            base.ValoresPorDefecto();
        }

        /// <summary>
        ///	Metodo para obtener los totales de los diferentes conceptos
        /// </summary>
        public void ObtenerMontoTotal() 
        {
            // Zeroes the totals through their setters, then adds each row's Monto_Concepto by
            // Tipo_Concepto: 1 goes to Asignaciones, 2 to Deducciones, 3 to Retenciones, and any
            // other code to Otros. Example: rows (1, 1000), (2, 150), (3, 50), (7, 20) give Otros
            // 20 and Total 1000 − 150 − 50 = 800. Each += goes through a setter, so a change event
            // may fire per row, and Estado is not restored as it is in Calcular.
            Asignaciones = 0;
            Deducciones = 0;
            Retenciones = 0;
            Otros = 0;
            Total = 0;

            // Reads this.Renglones.lista directly. An empty list leaves all five totals at zero.
            foreach (NominaBO ObjNominaBO in this.Renglones.lista)
            {
                switch (ObjNominaBO.Tipo_Concepto)
                {
                    case 1: Asignaciones += ObjNominaBO.Monto_Concepto;
                        break;
                    case 2: Deducciones += ObjNominaBO.Monto_Concepto;
                        break;
                    case 3: Retenciones += ObjNominaBO.Monto_Concepto;
                        break;
                    default: Otros += ObjNominaBO.Monto_Concepto;
                        break;
                }
            }

            Total = Asignaciones - Deducciones - Retenciones;
        }

        /// <summary>
        /// Returns a new key object built from this receipt, not a cached one.
        /// </summary>
        public override PK_ReciboBO ObtenerPk()
        {
            PK_ReciboBO objPK_ReciboBO = new PK_ReciboBO(this);
            return objPK_ReciboBO;
        }

        #region FUNCIONES O PROCEDIMIENTOS

        #region ACCESO A LOS WEB SERVICE

        /// <summary>
        /// The base set-up runs before the receipt proxy is created. The proxy timeout comes from
        /// the TiempoEspera app setting through Convert.ToInt32: a missing key gives 0, and
        /// non-numeric text throws FormatException.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();

            objServiciosRecibo = new Recibo();
            // A fresh token, wrapped from DrararaBO.Instancia, goes with every set of calls.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));

            objServiciosRecibo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosRecibo.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        #endregion ACCESO A LOS WEB SERVICE

        #region METODOS OBTENER
        /// <summary>
        /// The key goes to the service as XML. The reply becomes a new ReciboBO, and
        /// ReiniciarObjetoViejoLista is called on that new object, not on this one.
        /// </summary>
        [DatabaseMethodAttribute("pSeleccionarRecibo", TipoOperacion = Buscar)]
        [DatabaseMethodAttribute("pSeleccionarNomina", TipoOperacion = BuscarRenglones)]
        protected override ReciboBO ArmarObtenerObjeto(PK_ReciboBO ObjPk_Recibo)
        {
            IniServicios();

            ReciboBO objReciboBO = objGeneralBOMetodos.Deserializar<ReciboBO>(objServiciosRecibo.ObtenerObjeto(ObjPk_Recibo.ConvertirAXml()));
            objReciboBO.ReiniciarObjetoViejoLista();

            return objReciboBO;
        }

        /// <summary>
        /// Armar el primer recibo
        /// </summary>
        /// <param name="iContextoMenu">El contexto del menu</param>
        [DatabaseMethodAttribute("pSeleccionarNomina", TipoOperacion = BuscarRenglones)]
        [DatabaseMethodAttribute("pObtenerTablaIntStr", TipoOperacion = Navegar)]
        protected override ReciboBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            // Always uses the context call, whatever iContextoMenu is. It sends this receipt's
            // Cod_Emp and Fec_Emis, while Pk_Reci_Num keeps the struct default of 0.
            DatosParaObtener Datos = new DatosParaObtener();
            Datos.Contexto = iContextoMenu;
            Datos.Cod_Emp = this.Cod_Emp;
            Datos.Fec_Emis = this.Fec_Emis;

            IniServicios();
            string xml = objGeneralBOMetodos.Serializar(Datos);

            ReciboBO objReciboBO = objGeneralBOMetodos.Deserializar<ReciboBO>(objServiciosRecibo.ObtenerPrimeroContext(xml));
            objReciboBO.ReiniciarObjetoViejoLista();

            return objReciboBO;
        }

        /// <summary>
        /// Armar el ultimo recibo
        /// </summary>
        /// <param name="iContextoMenu">El contexto del menu</param>
        [DatabaseMethodAttribute("pSeleccionarNomina", TipoOperacion = BuscarRenglones)]
        [DatabaseMethodAttribute("pObtenerTablaIntStr", TipoOperacion = Navegar)]
        protected override ReciboBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            IniServicios();
            string xml = "";

            ReciboBO objReciboBO = null;
            
            // Only the Pantalla context filters by Cod_Emp, and no date is sent, so Fec_Emis stays
            // at default(DateTime). Any other context calls ObtenerUltimo with no arguments.
            if (iContextoMenu == ContextoMenu.Pantalla)
            {
                DatosParaObtener Datos = new DatosParaObtener();
                Datos.Contexto = iContextoMenu;
                Datos.Cod_Emp = this.Cod_Emp;

                xml = objGeneralBOMetodos.Serializar(Datos);
                objReciboBO = objGeneralBOMetodos.Deserializar<ReciboBO>(objServiciosRecibo.ObtenerUltimoContext(xml));
            }
            else
            {
                objReciboBO = objGeneralBOMetodos.Deserializar<ReciboBO>(objServiciosRecibo.ObtenerUltimo());
            }
            
            objReciboBO.ReiniciarObjetoViejoLista();

            return objReciboBO;
        }

        /// <summary>
        /// Obtener el siguiente recibo
        /// </summary>
        /// <param name="iContextoMenu">El contexto del menu</param>
        [DatabaseMethodAttribute("pObtenerTablaIntStr", TipoOperacion = Navegar)]
        [DatabaseMethodAttribute("pSeleccionarNomina", TipoOperacion = BuscarRenglones)]
        protected override ReciboBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            IniServicios();
            ReciboBO objReciboBO = null;

            // In the Pantalla context the starting number comes from Original, not from this
            // object. An unsaved edit to Pk_Reci_Num therefore does not move the navigation point.
            if (iContextoMenu == ContextoMenu.Pantalla)
            {
                DatosParaObtener Datos = new DatosParaObtener();
                Datos.Contexto = iContextoMenu;
                Datos.Cod_Emp = this.Cod_Emp;
                Datos.Pk_Reci_Num = this.Original.Pk_Reci_Num;

                string xml = objGeneralBOMetodos.Serializar(Datos);

                objReciboBO = objGeneralBOMetodos.Deserializar<ReciboBO>(objServiciosRecibo.ObtenerSiguienteContext(xml));
            }
            else
                objReciboBO = objGeneralBOMetodos.Deserializar<ReciboBO>(objServiciosRecibo.ObtenerSiguiente(new PK_ReciboBO(Original).ConvertirAXml()));

            objReciboBO.ReiniciarObjetoViejoLista();

            return objReciboBO;
        }

        /// <summary>
        /// Armar el recibo previo
        /// </summary>
        /// <param name="iContextoMenu">El contexto del menu</param>
        [DatabaseMethodAttribute("pObtenerTablaIntStr", TipoOperacion = Navegar)]
        [DatabaseMethodAttribute("pSeleccionarNomina", TipoOperacion = BuscarRenglones)]
        protected override ReciboBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            // Mirrors ArmarSiguiente. Pantalla sends Cod_Emp with Original's receipt number; other
            // contexts send Original's key as XML.
            IniServicios();
            ReciboBO objReciboBO = null;

            if (iContextoMenu == ContextoMenu.Pantalla)
            {
                DatosParaObtener Datos = new DatosParaObtener();
                Datos.Contexto = iContextoMenu;
                Datos.Cod_Emp = this.Cod_Emp;
                Datos.Pk_Reci_Num = this.Original.Pk_Reci_Num;

                string xml = objGeneralBOMetodos.Serializar(Datos);

                objReciboBO = objGeneralBOMetodos.Deserializar<ReciboBO>(objServiciosRecibo.ObtenerAnteriorContext(xml));
            }
            else
                objReciboBO = objGeneralBOMetodos.Deserializar<ReciboBO>(objServiciosRecibo.ObtenerAnterior(new PK_ReciboBO(Original).ConvertirAXml()));

            objReciboBO.ReiniciarObjetoViejoLista();

            return objReciboBO;
        }
        #endregion METODOS OBTENER

        #region METODO ACTUALIZAR
        /// <summary>
        /// Metodo para guardar el recibo
        /// </summary>
        /// <param name="ObjReciboBO">El objeto recibo</param>
        [DatabaseMethodAttribute("pInsertarRecibo", TipoOperacion = Crear)]
        [DatabaseMethodAttribute("pActualizarRecibo", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethodAttribute("pObtenerProximoConsecutivo", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        [DatabaseMethodAttribute("pEliminarRecibo", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref ReciboBO ObjReciboBO)
        {
            // The checks run before IniServicios and the service call, so anything
            // ValidarHijos(-1) throws stops the save before the server is contacted.
            ValidarPorcesada();
            ValidarHijos(-1);//verificar si existe alguna nomina
            
            IniServicios();

            // The service reply is a DataBaseProcBO. Its ObjDataBaseBO is copied into the receipt,
            // and then the number it returns in Pk_Objeto is applied through the setter. A changed
            // number therefore reprocesses the rows and raises an event before both Reiniciar
            // calls run last. These steps act on the ref argument, which need not be this
            // instance.
            DataBaseProcBO objDataBaseProcBO = objGeneralBOMetodos.Deserializar<DataBaseProcBO>(objServiciosRecibo.Actualizar(ObjReciboBO.ConvertirAXml()));

            ObjReciboBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseProcBO.ObjDataBaseBO, true);
            ObjReciboBO.Pk_Reci_Num = objDataBaseProcBO.Pk_Objeto;
            ObjReciboBO.ReiniciarObjetoViejo();
            ObjReciboBO.ReiniciarObjetoViejoLista();
        }
        #endregion METODO ACTUALIZAR

        #region METODO PROXIMO CODIGO
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion METODO PROXIMO CODIGO

        /// <summary>
        /// Metodo que se ejecuta en el metodo que agrega un objeto a la lista de renglones
        /// </summary>
        /// <param name="objNominaBO">El objeto recien agregado a la lista</param>
        public override void ArmarEventosAlAgregar_ListaRenglones(NominaBO objNominaBO, bool bSumaMonto)
        {
            // Wires the added row's eventRenglonCambio to this receipt's
            // EventHandlerOnPropertyChanged. Adding the same row twice would subscribe twice and
            // call the handler twice per event.
            objNominaBO.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
        }


        #endregion FUNCIONES O PROCEDIMIENTOS

        #region FUNCIONES Y PROCEDIMIENTOS DE IReciboBO

        /// <summary>
        /// Returns the live objRecibo field, not a copy.
        /// </summary>
        public URecibo ObjetoUsuario()
        {
                return objRecibo;
        }

        /// <summary>
        /// Este Metodo se utiliza para calcular los totales de las sumas
        /// </summary>
        public void Calcular()
        {
            // Calcular saves the state before touching the totals and puts it back at the end,
            // because the property setters below raise change notifications. A receipt still new
            // (TipoObjeto Nuevo) keeps its state. Any other always ends as Modificado, even when no total
            // changed.
            Estado Estado = this.TipoObjeto == TipoObjeto.Nuevo ? this.Estado : GeneralBO.Estado.Modificado;
            // The sums go into locals that shadow the properties, so each total setter runs once
            // at the end instead of once per row. Example: rows (1, 2500), (1, 300), (2, 400), (4,
            // 75) give Asignaciones 2800, Deducciones 400, Retenciones 0, Otros 75 and Total 2400.
            decimal Asignaciones = 0;
            decimal Deducciones = 0;
            decimal Retenciones = 0;
            decimal Otros = 0;

            for (int i = 0; i < Renglones.lista.Count; i++)
            {
                switch (Renglones.lista[i].Tipo_Concepto)
                {
                    case 1: Asignaciones += Renglones.lista[i].Monto_Concepto;
                        break;
                    case 2: Deducciones += Renglones.lista[i].Monto_Concepto;
                        break;
                    case 3: Retenciones += Renglones.lista[i].Monto_Concepto;
                        break;
                    default: Otros += Renglones.lista[i].Monto_Concepto;
                        break;
                }
            }
                                              
            this.Asignaciones = Asignaciones;
            this.Deducciones = Deducciones;
            this.Retenciones = Retenciones;
            this.Otros = Otros;
            this.Total = Asignaciones - Deducciones - Retenciones;
            // Must stay last: the setters above can change Estado through their notifications, and
            // this restores the value chosen at the start.
            this.Estado = Estado;            
        }

        /// <summary>
        /// Metodo para obtener los datos administrativos.
        /// </summary>
        public void ObtenerValoresAdminRecibo()
        {
            // Runs pObtenerDatosAdministrativo with the receipt number, Cod_Emp and Co_Cont, and
            // reads the first result table. Only its first row is used, and only when a row
            // exists; with no row, all six fields keep their values. A DBNull column converts to
            // an empty string through ToString.
            GenericoBO objGenericoBO = new GenericoBO();

            DataTable tblValoresAdmin = objGenericoBO.EjecutarSpDataSet("pObtenerDatosAdministrativo",
                   new ParametroSql("@sReci_num", Pk_Reci_Num),
                   new ParametroSql("@sCo_Emple", Cod_Emp),
                   new ParametroSql("@sCo_Cont", Co_Cont)).Tables[0];

            
            if (tblValoresAdmin.Rows.Count > 0)
            {
                Cod_Ben = tblValoresAdmin.Rows[0]["COD_BEN"].ToString();
                Co_Ingr = tblValoresAdmin.Rows[0]["CO_INGR"].ToString();
                Forma_Pag = tblValoresAdmin.Rows[0]["FORMA_PAG"].ToString();
                Cod_Cta = tblValoresAdmin.Rows[0]["COD_CTA"].ToString();
                Cod_Caja = tblValoresAdmin.Rows[0]["COD_CAJA"].ToString();
                Cod_Suc = tblValoresAdmin.Rows[0]["COD_SUC"].ToString();
            }
        }

        #endregion FUNCIONES Y PROCEDIMIENTOS DE IReciboBO

        # region FUNCIONES Y PROCEDIMIENTOS PRIVADOS

        private void ValidarPorcesada()
        {

        }

        /// <summary>
        /// Se valida si la nomina esta cerrada
        /// </summary>
        /// <returns>retorna verdadero si la nomina esta cerrada falso en caso contrario</returns>
        private bool ValidarNominaCerrada()
        {
            // Counts receipts matching this receipt's number and emission date that join SNCERNOMI
            // on FEC_FIN = FEC_EMIS and the same contract, with C.ESTADO = 1. It returns true only
            // when the count is above zero. Single quotes in Co_Cont are doubled before the text
            // is placed inside the quoted literal. A null Co_Cont concatenates as empty text.
            GenericoBO objGenericoBO = new GenericoBO();
            string sCo_Cont = Co_Cont == null ? Co_Cont : Co_Cont.Replace("'", "''");
            objGenericoBO.Query.Append("SELECT COUNT(*) as numero FROM SNRECIBO R " + 
                " INNER JOIN SNCERNOMI C ON C.FEC_FIN = R.FEC_EMIS AND C.CO_CONT = R.CO_CONT " +
                " WHERE R.FEC_EMIS = " + GeneralBOMetodos.ObtenerFechaSql(Fec_Emis) + 
                "  AND C.ESTADO = 1 AND C.CO_CONT = '" + sCo_Cont + "' AND R.RECI_NUM =" + Pk_Reci_Num.ToString());

            DataTable tblValoresAdmin = objGenericoBO.ObtenerDataset().Tables[0];

            if (tblValoresAdmin.Rows.Count > 0)
                if (Int32.Parse(tblValoresAdmin.Rows[0]["numero"].ToString()) > 0)
                    return true;

            return false;
        }

        #endregion FUNCIONES Y PROCEDIMIENTOS PRIVADOS

        #region ESTRUCTURAS

        /// <summary>
        /// The request payload that the navigation methods serialize. Fields a caller does not set
        /// keep their struct defaults: a null Cod_Emp, 0 for Pk_Reci_Num and default(DateTime) for
        /// Fec_Emis. ArmarPrimero sets the date, while ArmarSiguiente and ArmarAnterior set the
        /// number.
        /// </summary>
        [Serializable]
        public struct DatosParaObtener
        {
            private String cod_emp;
            private ContextoMenu contexto;
            private int pk_Reci_Num;
            private DateTime fec_Emis;

            public String Cod_Emp
            {
                get { return cod_emp; }
                set { cod_emp = value; }
            }
            public ContextoMenu Contexto
            {
                get { return contexto; }
                set { contexto = value; }
            }
            public int Pk_Reci_Num
            {
                get { return pk_Reci_Num; }
                set { pk_Reci_Num = value; }
            }
            public DateTime Fec_Emis
            {
                get { return fec_Emis; }
                set { fec_Emis = value; }
            }
        }
        #endregion ESTRUCTURAS

    }

}
