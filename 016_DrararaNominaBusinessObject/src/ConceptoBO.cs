using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.Runtime.Remoting.Metadata;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using Drarara.Nomina.Objeto.Usuario;



namespace Drarara.Nomina.BusinessObject
{
    /// <overview>
    /// Clase ConceptoBO
    /// Maneja las propiedades y las funciones básicas del objeto de Concepto.
    /// </overview>
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_conce")]
    [DatabaseTable("SNCONCEP")]
    [Serializable]
    public class ConceptoBO : TablaBO<PK_ConceptoBO, ConceptoBO>, IPKConceptoBO, IConceptoBO
    {
        #region Atributos

        /// <summary>
        /// Not serialized with the object; IniServicios recreates it before every service call.
        /// </summary>
        [NonSerialized]
        ConceptoServices.Concepto objServiciosConcepto;
        /// <summary>
        /// Every mapped property reads and writes this single instance. ObjetoConcepto exposes it
        /// directly, so changes made through it raise no PropertyChanged.
        /// </summary>
        private readonly Drarara.Nomina.Objeto.Usuario.UConcepto objetoConcepto = new Drarara.Nomina.Objeto.Usuario.UConcepto();
        
        #endregion

        #region Constructores


        public ConceptoBO()
        {

        }

        public ConceptoBO(PK_ConceptoBO objPk_Concepto)
            : base(objPk_Concepto)
        {

        }
        #endregion

        #region Propiedades

        public UConcepto ObjetoConcepto
        {
            get { return objetoConcepto; }

        }

        #region Datos Maestros

        /// <summary>
        /// Obtiene o establece la descripción del concepto. Propiedad tomada de usuario.
        /// </summary>
        /// <value>
        /// Descripcion Concepto = objetoConcepto.Des_Conce
        /// </value>
        [PantalladeBusqueda.IfCombo(1, "Descripción")]
        [DatabaseColumn("des_conce", ColumnDomain.VarChar, Size = 100, Nullable = false, IsDescripcion = true)]
        public string Des_Conce
        {
            get { return objetoConcepto.Des_Conce; }

            // This setter raises PropertyChanged on every assignment, even when the value is
            // unchanged, as do the other setters that have no comparison.
            set
            {
                objetoConcepto.Des_Conce = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Des_Conce"));
            }
        }


        #endregion

        #region Expr1

        /// <summary>
        /// Obtiene o establece el nombre de la función pactada para el concepto. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("funcion", ColumnDomain.VarChar, Nullable = true)]
        public string Funcion
        {
            get { return objetoConcepto.Funcion; }

            set
            {
                objetoConcepto.Funcion = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Funcion"));
            }
        }


        /// <summary>
        /// Obtiene o establece un enum del el tipo de concepto. Propiedad tomada de usuario.
        /// </summary>
        /// <value>
        /// [Devengo, Deduccion, Patronal ]
        /// Tipo_Concepto = int
        /// </value>
        [DatabaseColumn("tipo", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Concepto
        {
            get { return objetoConcepto.Tipo_Concepto; }
            set
            {
                objetoConcepto.Tipo_Concepto = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Concepto"));
            }
        }


        /// <summary>
        /// Obtiene o establece un flag que indica que no se debe enviar el concepto a contabilidad o nómina. Propiedad tomada de usuario.
        /// </summary>
        [DatabaseColumn("noenviar", ColumnDomain.Boolean, Nullable = false)]
        public bool No_Enviar
        {
            get { return objetoConcepto.No_Enviar; }
            set
            {
                objetoConcepto.No_Enviar = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("No_Enviar"));
            }
        }


        /// <summary>
        /// Obtiene o establece un enum del el ejecutar concepto. Propiedad tomada de usuario.
        /// </summary>
        /// <value>
        /// [1,2,3 ][Siempre, Primera Quincena, Segunda Quincena]
        /// Ejecutar_Concepto = int
        /// </value>
        [DatabaseColumn("ejecutar", ColumnDomain.Integer, Nullable = false)]
        public int Ejecutar_Concepto
        {
            get { return objetoConcepto.Ejecutar_Concepto; }

            set
            {
                objetoConcepto.Ejecutar_Concepto = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Ejecutar_Concepto"));
            }
        }


        /// <summary>
        /// Obtiene o establece la expresión logica que controla la evaluacion del concepto. Propiedad tomada de usuario.
        /// </summary>
        [DatabaseColumn("aplica", ColumnDomain.VarChar, Nullable = true)]
        public string Aplica_Cuando
        {
            get { return objetoConcepto.Aplica_Cuando; }

            set
            {
                objetoConcepto.Aplica_Cuando = value;

                this.OnPropertyChanged(new PropertyChangedEventArgs("Aplica_Cuando"));
            }
        }


        /// <summary>
        /// Obtiene o establece la expresión aritmética que indica el valor del concepto. Propiedad tomada de usuario.
        /// </summary>
        [DatabaseColumn("expresion", ColumnDomain.VarChar, Nullable = true)]
        public string Expresion
        {
            get { return objetoConcepto.Expresion; }

            set
            {
                objetoConcepto.Expresion = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Expresion"));
            }
        }


        /// <summary>
        /// Obtiene o establece la expresión alfanumérica que indica un valor auxiliar. Propiedad tomada de usuario.
        /// </summary>
        [DatabaseColumn("auxiliar", ColumnDomain.VarChar, Nullable = true)]
        public string Auxiliar
        {
            get { return objetoConcepto.Auxiliar; }

            set
            {
                objetoConcepto.Auxiliar = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Auxiliar"));
            }
        }


        /// <summary>
        /// Obtiene o establece la variable global que contiene las librerias, using, clases, etc. Propiedad tomada de usuario.
        /// </summary>
        [DatabaseColumn("encabezado", ColumnDomain.VarChar, Nullable = true)]
        public string Encabezado
        {
            get { return objetoConcepto.Encabezado; }

            set
            {
                objetoConcepto.Encabezado = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Encabezado"));
            }
        }


        /// <summary>
        /// Obtiene o establece la expresión donde se definen los comentarios sobre de como se realizó el cálculo. Propiedad tomada de usuario.
        /// </summary>
        [DatabaseColumn("comentario", ColumnDomain.VarChar, Nullable = true)]
        public string Comentario
        {
            get { return objetoConcepto.Comentario; }

            set
            {
                objetoConcepto.Comentario = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
            }
        }


        /// <summary>
        /// Obtiene o establece un valor si el concepto esta inhabilitado. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("inhabilitado", ColumnDomain.Boolean, Nullable = false)]
        public bool Inhabilitar_Concepto
        {
            get { return objetoConcepto.Inhabilitar_Concepto; }
            set
            {
                // The event is raised only when the value actually changes.
                if (objetoConcepto.Inhabilitar_Concepto != value)
                {
                    objetoConcepto.Inhabilitar_Concepto = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Inhabilitar_Concepto"));
                }
            }
        }


        /// <summary>
        /// Obtiene o establece un valor si ControlPrestamo acumula. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("otros5", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros5
        {
            get { return objetoConcepto.Otros5; }
            set
            {
                objetoConcepto.Otros5 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros5"));
            }
        }


        /// <summary>
        /// Obtiene o establece un valor si Vacaciones acumula. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("vacacion", ColumnDomain.Boolean, Nullable = false)]
        public bool Vacaciones
        {
            get { return objetoConcepto.Vacaciones; }
            set
            {
                objetoConcepto.Vacaciones = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Vacaciones"));
            }
        }


        /// <summary>
        /// Obtiene o establece un valor si Prestaciones acumula. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("prestaciones", ColumnDomain.Boolean, Nullable = false)]
        public bool Prestaciones
        {
            get { return objetoConcepto.Prestaciones; }
            set
            {
                objetoConcepto.Prestaciones = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Prestaciones"));

            }
        }


        /// <summary>
        /// Obtiene o establece un valor si Acumulados acumula. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("acumula", ColumnDomain.Boolean, Nullable = false)]
        public bool Acumulados
        {
            get { return objetoConcepto.Acumulados; }
            set
            {
                objetoConcepto.Acumulados = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Acumulados"));
            }
        }


        /// <summary>
        /// Obtiene o establece un valor si Utilidades acumula. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("utilidad", ColumnDomain.Boolean, Nullable = false)]
        public bool Utilidades
        {
            get { return objetoConcepto.Utilidades; }
            set
            {
                objetoConcepto.Utilidades = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Utilidades"));
            }
        }


        /// <summary>
        /// Obtiene o establece un valor si Salario_Art133 acumula. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("salarioArt", ColumnDomain.Boolean, Nullable = false)]
        public bool Salario_Art133
        {
            get { return objetoConcepto.Salario_Art133; }
            set
            {
                objetoConcepto.Salario_Art133 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Salario_Art133"));
            }
        }


        /// <summary>
        /// Obtiene o establece un valor si Otros1 acumula. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("otros1", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros1
        {
            get { return objetoConcepto.Otros1; }
            set
            {
                objetoConcepto.Otros1 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros1"));
            }
        }


        /// <summary>
        /// Obtiene o establece un valor si Otros2 acumula. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("otros2", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros2
        {
            get { return objetoConcepto.Otros2; }
            set
            {
                objetoConcepto.Otros2 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros2"));
            }
        }


        /// <summary>
        /// Obtiene o establece un valor si Otros3 acumula. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("otros3", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros3
        {
            get { return objetoConcepto.Otros3; }
            set
            {
                objetoConcepto.Otros3 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros3"));
            }
        }


        /// <summary>
        /// Obtiene o establece un valor si Otros4 acumula. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("otros4", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros4
        {
            get { return objetoConcepto.Otros4; }
            set
            {
                objetoConcepto.Otros4 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros4"));
            }
        }

        [DatabaseColumn("otros6", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros6
        {
            get { return objetoConcepto.Otros6; }
            set
            {
                objetoConcepto.Otros6 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros6"));
            }
        }

        [DatabaseColumn("otros7", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros7
        {
            get { return objetoConcepto.Otros7; }
            set
            {
                objetoConcepto.Otros7 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros7"));
            }
        }

        [DatabaseColumn("otros8", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros8
        {
            get { return objetoConcepto.Otros8; }
            set
            {
                objetoConcepto.Otros8 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros8"));
            }
        }

        [DatabaseColumn("otros9", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros9
        {
            get { return objetoConcepto.Otros9; }
            set
            {
                objetoConcepto.Otros9 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros9"));
            }
        }

        [DatabaseColumn("otros10", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros10
        {
            get { return objetoConcepto.Otros10; }
            set
            {
                objetoConcepto.Otros10 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros10"));
            }
        }

        [DatabaseColumn("otros11", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros11
        {
            get { return objetoConcepto.Otros11; }
            set
            {
                objetoConcepto.Otros11 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros11"));
            }
        }

        [DatabaseColumn("otros12", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros12
        {
            get { return objetoConcepto.Otros12; }
            set
            {
                objetoConcepto.Otros12 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros12"));
            }
        }

        [DatabaseColumn("otros13", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros13
        {
            get { return objetoConcepto.Otros13; }
            set
            {
                objetoConcepto.Otros13 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros13"));
            }
        }

        [DatabaseColumn("otros14", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros14
        {
            get { return objetoConcepto.Otros14; }
            set
            {
                objetoConcepto.Otros14 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros14"));
            }
        }

        [DatabaseColumn("otros15", ColumnDomain.Boolean, Nullable = false)]
        public bool Otros15
        {
            get { return objetoConcepto.Otros15; }
            set
            {
                objetoConcepto.Otros15 = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Otros15"));
            }
        }




        /// <summary>
        /// Obtiene o establece una variable tomada del usuario con el valor del concepto para visualizar en el Discriminado por Centro de Costo.
        /// </summary>
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return objetoConcepto.Dis_Cen; }
            set
            {
                objetoConcepto.Dis_Cen = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }



        /// <summary>
        /// Obtiene o establece dos tipos de valores dependiendo de lo que contenga el concepto (Devengado, Deducción)
        /// </summary>
        [DatabaseColumn("co_tipo", ColumnDomain.Char, Size = 8, Nullable = false)]
        public string Co_Tipo
        {
            get { return objetoConcepto.Co_Tipo; }

            set
            {
                objetoConcepto.Co_Tipo = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Tipo"));
            }
        }

        /// <summary>
        /// Devuelve un valor indicando si el concepto afecta a los prestamos.
        /// </summary>
        [DatabaseColumn("re_prestamo", ColumnDomain.Boolean, Nullable = false)]
        public bool Re_Prestamo
        {
            get { return objetoConcepto.Re_Prestamo; }
            set
            {
                objetoConcepto.Re_Prestamo = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Re_Prestamo"));
            }
        }


        /// <summary>
        /// Devuelve un valor indicando si el concepto afecta a las vacaciones.
        /// </summary>
        [DatabaseColumn("re_vacacion", ColumnDomain.Boolean, Nullable = false)]
        public bool Re_Vacacion
        {
            get { return objetoConcepto.Re_Vacacion; }
            set
            {
                objetoConcepto.Re_Vacacion = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Re_Vacacion"));
            }
        }


        /// <summary>
        /// Obtiene o establece si el concepto afecta a nominas por dia.
        /// </summary>
        [DatabaseColumn("Re_NovedadDia", ColumnDomain.Boolean, Nullable = false)]
        public bool Re_NovedadDia
        {
            get { return objetoConcepto.Re_NovedadDia; }
            set
            {
                objetoConcepto.Re_NovedadDia = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Re_NovedadDia"));
            }
        }


        /// <summary>
        /// Obitne o establece si el concepto afecta a nominas por hora.
        /// </summary>
        [DatabaseColumn("Re_NovedadHora", ColumnDomain.Boolean, Nullable = false)]
        public bool Re_NovedadHora
        {
            get { return objetoConcepto.Re_NovedadHora; }
            set
            {
                objetoConcepto.Re_NovedadHora = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Re_NovedadHora"));
            }
        }


        /// <summary>
        /// Obitne o establece si el concepto afecta al control de prestamos.
        /// </summary>
        [DatabaseColumn("re_controlprestamo", ColumnDomain.Boolean, Nullable = false)]
        public bool Re_ControlPrestamo
        {
            get { return objetoConcepto.Re_ControlPrestamo; }
            set
            {
                objetoConcepto.Re_ControlPrestamo = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Re_ControlPrestamo"));
            }
        }


        /// <summary>
        /// Obtiene o establece el nombre de la función alfanumérico en el Campo 1. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("campo1", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo1
        {
            get { return objetoConcepto.Campo1; }
            set
            {
                // The value is trimmed before comparing and storing, so re-setting the same text
                // with extra spaces raises no event. A null value is stored as null. Campo2 to
                // Campo8 follow the same rule.
                if (objetoConcepto.Campo1 != value?.Trim())
                {
                    objetoConcepto.Campo1 = value?.Trim();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Campo1"));
                }
            }
            }



        

        /// <summary>
        /// Obtiene o establece el nombre de la función alfanumérico en el Campo 2. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("campo2", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo2
        {
            get { return objetoConcepto.Campo2; }
            set
            {
                if (objetoConcepto.Campo2 != value?.Trim())
                {
                    objetoConcepto.Campo2 = value?.Trim();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Campo2"));
                }
            }
        }



        /// <summary>
        /// Obtiene o establece el nombre de la función alfanumérico en el Campo 3. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("campo3", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo3
        {
            get { return objetoConcepto.Campo3; }
            set
            {
                if (objetoConcepto.Campo3 != value?.Trim())
                {
                    objetoConcepto.Campo3 = value?.Trim();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Campo3"));
                }
            }
        }




        /// <summary>
        /// Obtiene o establece el nombre de la función alfanumérico en el Campo 4. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("campo4", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo4
        {
            get { return objetoConcepto.Campo4; }
            set
            {
                if (objetoConcepto.Campo4 != value?.Trim())
                {
                    objetoConcepto.Campo4 = value?.Trim();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Campo4"));
                }
            }
        }





        /// <summary>
        /// Obtiene o establece el nombre de la función alfanumérico en el Campo 5. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("campo5", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo5
        {
            get { return objetoConcepto.Campo5; }
            set
            {
                if (objetoConcepto.Campo5 != value?.Trim())
                {
                    objetoConcepto.Campo5 = value?.Trim();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Campo5"));
                }
            }
        }





        /// <summary>
        /// Obtiene o establece el nombre de la función alfanumérico en el Campo 6. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("campo6", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo6
        {
            get { return objetoConcepto.Campo6; }
            set
            {
                if (objetoConcepto.Campo6 != value?.Trim())
                {
                    objetoConcepto.Campo6 = value?.Trim();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Campo6"));
                }
            }
        }




        /// <summary>
        /// Obtiene o establece el nombre de la función alfanumérico en el Campo 7. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("campo7", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo7
        {
            get { return objetoConcepto.Campo7; }
            set {
                if (objetoConcepto.Campo7 != value?.Trim())
                {
                    objetoConcepto.Campo7 = value?.Trim();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Campo7"));
                }
            }
        }




        /// <summary>
        /// Obtiene o establece el nombre de la función alfanumérico en el Campo 8. Propiedad tomada del usuario.
        /// </summary>
        [DatabaseColumn("campo8", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo8
        {
            get { return objetoConcepto.Campo8; }
            set {
                if (objetoConcepto.Campo8 != value?.Trim())
                {
                    objetoConcepto.Campo8 = value?.Trim();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Campo8"));
                }
            }
        }



        #endregion

        /// <summary>
        /// Propiedad llave del objeto
        /// </summary>
        /// <value>
        /// <para>Obtiene o establece el objeto clave del ConceptoBO</para>
        /// <para>Pk_Co_Conce</para>
        /// </value>
        [DatabaseColumn("Co_ConceOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumn("Co_Conce", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [PantalladeBusqueda.IfCombo(0, "Código Concepto")]
        public string Pk_Co_Conce
        {
            get { return objetoConcepto.Pk_Co_Conce; }
            set
            {
                objetoConcepto.Pk_Co_Conce = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Conce"));
            }
        }




        #endregion
        #region Sobrecarga

        /// <summary>
        /// The concept's own defaults are set before the base defaults run. Ejecutar_Concepto 1 is
        /// the first option in its list, Siempre.
        /// </summary>
        public override void ValoresPorDefecto()
        {

            Pk_Co_Conce = String.Empty;
            Des_Conce = String.Empty;
            Funcion = String.Empty;

            Tipo_Concepto = 1;
            Ejecutar_Concepto = 1;
            Dis_Cen = String.Empty;
            
            base.ValoresPorDefecto();
        }
        #endregion

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosConcepto = new ConceptoServices.Concepto();
            // The token is built from DrararaBO.Instancia on each call, so the client always
            // carries the current session.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosConcepto.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // TiempoEspera is read as the client timeout, which the ASMX client takes in
            // milliseconds. A missing key converts to 0, and a non-numeric value throws
            // FormatException.
            objServiciosConcepto.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }


        #region Funciones para BO 


        /// <summary>
        /// Obtiene un objeto de la base de datos
        /// </summary>
        /// <param name="ObjPk_Concepto">Dato clave que identifica objeto</param>
        /// <returns>Retorna un objeto tipo BO</returns>
        [DatabaseMethod("pSeleccionarConcepto", TipoOperacion = Buscar)]
        protected override ConceptoBO ArmarObtenerObjeto(PK_ConceptoBO ObjPk_Concepto)
        {
            // IniServicios runs on every call. The client field is NonSerialized and is null in a
            // deserialized copy, and rebuilding it also picks up the current session token.
            IniServicios();
            ConceptoBO objConceptoBO =
                objGeneralBOMetodos.Deserializar<ConceptoBO>(objServiciosConcepto.ObtenerObjeto(ObjPk_Concepto.ConvertirAXml()));
            return (objConceptoBO);
        }
        /// <summary>
        /// Obtiene el primero elemento de la tabla de la clase que esta heredando de TablaBO.
        /// </summary>
        /// <returns>Retorna el primer objeto tipo TablaBO</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ConceptoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            ConceptoBO objConceptoBO =
                objGeneralBOMetodos.Deserializar<ConceptoBO>(objServiciosConcepto.ObtenerPrimero());
            return (objConceptoBO);
        }
        /// <summary>
        /// Obtiene el ultimo elemento de la tabla de la clase que esta heredando de TablaBO.
        /// </summary>
        /// <returns>Retorna el ultimo objeto tipo TablaBO</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ConceptoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            ConceptoBO objConceptoBO =
                objGeneralBOMetodos.Deserializar<ConceptoBO>(objServiciosConcepto.ObtenerUltimo());
            return (objConceptoBO);
        }

        /// <summary>
        /// Obtiene el siguiente elemento de la tabla de la clase que esta heredando de TablaBO.
        /// </summary>
        /// <returns>Retorna el siguiente objeto dependiendo del objeto seleccionado tipo TablaBO</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ConceptoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The navigation key is built from Original rather than from the current property
            // values.
            PK_ConceptoBO objPk_ConceptoBO = new PK_ConceptoBO(Original);
            ConceptoBO objConceptoBO =
                objGeneralBOMetodos.Deserializar<ConceptoBO>(objServiciosConcepto.ObtenerSiguiente(objPk_ConceptoBO.ConvertirAXml()));
            return (objConceptoBO);
        }
        /// <summary>
        /// Obtiene el anterior elemento de la tabla de la clase que esta heredando de TablaBO.
        /// </summary>
        /// <returns>Retorna el anterior objeto dependiendo del objeto seleccionado tipo TablaBO</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ConceptoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_ConceptoBO objPk_ConceptoBO = new PK_ConceptoBO(Original);
            ConceptoBO objConceptoBO =
                objGeneralBOMetodos.Deserializar<ConceptoBO>(objServiciosConcepto.ObtenerAnterior(objPk_ConceptoBO.ConvertirAXml()));
            return (objConceptoBO);
        }

        /// <summary>
        /// añade, actualiza, elimina un elemento de la base de datos
        /// </summary>
        [DatabaseMethod("pEliminarConcepto", TipoOperacion = Eliminar)]
        [DatabaseMethod("pInsertarConcepto", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarConcepto", TipoOperacion = DatabaseTableATR.Actualizar)]

        protected override void ArmarActualizar(ref ConceptoBO ObjConceptoBO)
        {
            IniServicios();
            // One service call covers insert, update and delete, as the three stored procedures
            // declared on this method show.
            DataBaseBO objDataBaseBO =
                objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosConcepto.Actualizar(ObjConceptoBO.ConvertirAXml()));
            // The flag is set only after the service call returns, so a failed save leaves it as
            // it was.
            CompiladorCliente._conceptoCambio = true;
            // The result returned by the service is merged into the object first, and only then is
            // the old-object snapshot reset. The snapshot therefore reflects the saved state.
            ObjConceptoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
            ObjConceptoBO.ReiniciarObjetoViejo();
        }
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            return objServiciosConcepto.ObtenerProximoCodigo(sPrefijo);
        }

        #endregion

        public GeneralBOMetodos.DatosCompilador ObtenerLibreriaConcepto(string pClase, string ClaseConceptos)
        {
            // pClase and ClaseConceptos pass straight through, together with this concept's key.
            return CompiladorCliente.GenerarConceptosCliente(pClase, Pk_Co_Conce, ClaseConceptos);
        }

        /// <summary>
        /// Procesa un trabajador dado por param para probar un concepto.
        /// </summary>
        /// <param name="objTrabajador"></param>
        /// <param name="pClase"></param>
        /// <param name="ClaseConcepto"></param>
        /// <param name="ClaseCambio"></param>
        /// 
        /// <returns>Un mensaje con los valores que devolvieron las funciones del concepto</returns>
        /// 
        public string PruebaDeConcepto(PK_TrabajadorBO objTrabajador, string pClase, string ClaseConcepto, bool ClaseCambio)
        {
            /*Sirve para añadir los cambios del encabezzado de este concepto si no se han guardado*/
            CompiladorCliente.GenerarConceptosCliente(pClase, Pk_Co_Conce, string.Empty);
            
            // The DLL is rebuilt after the sources are regenerated and before the test runs. The
            // private overload creates its types from Compilador.DllConceptos, so skipping either
            // step tests stale code.
            CompiladorCliente.GenerarDllConceptosCliente();
            return PruebaDeConcepto(objTrabajador);
        }


        /// <summary>
        /// Procesa los datos de un trabajador en particular para obtener los datos de la prueba del concepto.
        /// </summary>
        /// <param name="objPkTrabajador">Un trabajador con los datos a procesar.</param>
        /// <returns>Un mensaje con los valores que devolvieron las funciones del concepto</returns>
        private string PruebaDeConcepto(PK_TrabajadorBO objPkTrabajador)
        {
            // The contract is found through the worker's Co_Cont, so a worker without a contract
            // cannot be tested.
            TrabajadorBO objTrabajador = new TrabajadorBO().ObtenerObjeto(objPkTrabajador);
            PK_ContratoBO objPKContrato = new PK_ContratoBO();
            GenericoBO objGeneralBO;
            DataSet objDataSet;

            objPKContrato.Pk_Co_Cont = objTrabajador.Co_Cont;
            ContratoBO objContrato = new ContratoBO().ObtenerObjeto(objPKContrato);
            // Fec_Ant is copied from the BO onto the object returned by ObjetoContrato(). That
            // object is what paramsBO passes to the compiled concept.
            objContrato.ObjetoContrato().Fec_Ant = objContrato.Fec_Ant;

            StringWriter mensaje = new StringWriter();

            VacacionBO objVacacionBO = new VacacionBO();
            NovedadesPorDiaBO objConceptoFijoDias = new NovedadesPorDiaBO();
            NovedadesPorHoraBO objConceptoFijoHoras = new NovedadesPorHoraBO();
            PrestamoActualBO objPrestamoActualBO = new PrestamoActualBO();
            PrestamoDetalladoBO objPrestamoDetalladoBO = new PrestamoDetalladoBO();
            PrestamoDetalladoRenglonBO objPrestamoDetalladoRenglonBO = new PrestamoDetalladoRenglonBO();

            // codEmp is concatenated into the SQL literals below. A null code becomes empty, and
            // each single quote is doubled so the text stays inside the quoted literal.
            string codEmp = (objTrabajador.Pk_Cod_Emp ?? String.Empty).Replace("'", "''");

            #region Datos del argumento

            if (Re_Vacacion)
            {
                // A worker matches a vacation either through its cod_emp column or by appearing in
                // the trabajadores XML list. Each Trabajador node there is read as char(17) and
                // compared with the code. Only the first row returned is loaded.
                objGeneralBO = new GenericoBO("Select top(1) co_vacaci from snvacaci where cod_emp = '" + codEmp + "'  or '" + codEmp + "' in (select R.i.value('.','char(17)')   [Codigo]\r\n" +
                                            "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tfrom snvacaci.trabajadores.nodes('/Trabajadores/Trabajador') R(i))", false);
                objDataSet = objGeneralBO.ObtenerDataset();

                // When no row is found, objVacacionBO stays the empty instance created above and a
                // warning goes into mensaje instead of the test stopping. The blocks for daily
                // entries, hourly entries and both kinds of loans below follow the same pattern.
                if (objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows.Count > 0)
                {
                    objVacacionBO.Pk_Co_vacaci = Int32.Parse(objDataSet.Tables[0].Rows[0]["co_vacaci"].ToString());
                    objVacacionBO = new VacacionBO().ObtenerObjeto(new PK_VacacionBO(objVacacionBO));
                }
                else
                {
                    mensaje.WriteLine("Los datos mostrados a continuación, pueden ser erroneos porque el concepto evaluado tiene");
                    mensaje.WriteLine("relación con con vacación y el trabajador no posee vacaciones.");
                }
            }



            if (Re_NovedadDia)
            {
                objGeneralBO = new GenericoBO("Select top(1) co_novedad_dia from snnovedad_dia where cod_emp = '" + codEmp + "'", false);
                objDataSet = objGeneralBO.ObtenerDataset();

                if (objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows.Count > 0)
                {
                    objConceptoFijoDias.Pk_Co_Novedad_Dia = Int32.Parse(objDataSet.Tables[0].Rows[0]["co_novedad_dia"].ToString());
                    objConceptoFijoDias = new NovedadesPorDiaBO().ObtenerObjeto(new PK_NovedadesPorDiaBO(objConceptoFijoDias));
                }
                else
                {
                    mensaje.WriteLine("Los datos mostrados a continuación, pueden ser erroneos porque el concepto evaluado tiene");
                    mensaje.WriteLine("relación con  novedades diarias y el trabajador no posee novedades diarias registradas.");
                }
            }



            if (Re_NovedadHora)
            {
                objGeneralBO = new GenericoBO("Select top(1) co_novedad_hora from snnovedad_hora where cod_emp = '" + codEmp + "'", false);
                objDataSet = objGeneralBO.ObtenerDataset();

                if (objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows.Count > 0)
                {
                    objConceptoFijoHoras.Pk_Co_Novedad_Hora = Int32.Parse(objDataSet.Tables[0].Rows[0]["co_novedad_hora"].ToString());
                    objConceptoFijoHoras = new NovedadesPorHoraBO().ObtenerObjeto(new PK_NovedadesPorHoraBO(objConceptoFijoHoras));
                }
                else
                {
                    mensaje.WriteLine("Los datos mostrados a continuación, pueden ser erroneos porque el concepto evaluado tiene");
                    mensaje.WriteLine("relación con novedades por hora y el trabajador no posee novedades por hora registradas.");
                }
            }



            if (Re_Prestamo)
            {
                objGeneralBO = new GenericoBO("Select top(1) co_presta from snpresta where cod_emp = '" + codEmp + "'", false);
                objDataSet = objGeneralBO.ObtenerDataset();

                if (objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows.Count > 0)
                {
                    objPrestamoActualBO.Pk_Co_presta = Int32.Parse(objDataSet.Tables[0].Rows[0]["co_presta"].ToString());
                    objPrestamoActualBO = new PrestamoActualBO().ObtenerObjeto(new PK_PrestamoActualBO(objPrestamoActualBO));
                }
                else
                {
                    mensaje.WriteLine("Los datos mostrados a continuación, pueden ser erroneos porque el concepto evaluado tiene");
                    mensaje.WriteLine("relación con prestamo y el trabajador no posee prestamos registrados.");
                }
            }



            if (Re_ControlPrestamo)
            {
                // The inner join keeps only detailed loans that have at least one line in
                // snren_pd. Only co_presdet from the result is used.
                objGeneralBO = new GenericoBO("Select top(1) pd.co_presdet , rpd.reng_num from " +
                                         " snpresdet pd " +
                                         "\tinner join snren_pd rpd on pd.co_presdet = rpd.co_presdet" +
                                         " where pd.cod_emp = '" + codEmp + "'", false);
                objDataSet = objGeneralBO.ObtenerDataset();

                if (objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows.Count > 0)
                {
                    objPrestamoDetalladoBO.Pk_Co_presdet = Int32.Parse(objDataSet.Tables[0].Rows[0]["co_presdet"].ToString());
                    objPrestamoDetalladoBO = new PrestamoDetalladoBO().ObtenerObjeto(new PK_PrestamoDetalladoBO(objPrestamoDetalladoBO));
                }
                else
                {
                    mensaje.WriteLine("Los datos mostrados a continuación, pueden ser erroneos porque el concepto evaluado tiene");
                    mensaje.WriteLine("relación con control de prestamos y el trabajador no posee prestamos.");
                }
            }




            // The test period starts the day after Fec_Ult and ends at Fec_Sig, and Fec_Sig is
            // passed for both of the last two dates. Example: Fec_Ult 15 March and Fec_Sig 31
            // March give 16 March to 31 March. Both dates are read with .Value, so a contract
            // missing either one throws InvalidOperationException. Any lookup above that found
            // nothing still passes its freshly constructed BO, which the warning lines in mensaje
            // account for.
            ParametrosConstructorBO paramsBO = new ParametrosConstructorBO(
                    Pk_Co_Conce.Trim(),
                    true,
                    objContrato.Fec_Ult.Value.AddDays(1),
                    objContrato.Fec_Sig.Value,
                    objContrato.Fec_Sig.Value,
                    objTrabajador.ObjetoUsuario(),
                    objContrato.ObjetoContrato(),
                    objVacacionBO.ObjetoVacacion(),
                    objConceptoFijoDias.ObjetoNovedadPorDia(),
                    objConceptoFijoHoras.ObjetoNovedadPorHora(),
                    objPrestamoActualBO.ObjetoPrestamoActual(),
                    objPrestamoDetalladoBO.ObjetoPrestamoDetallado(),
                    objPrestamoDetalladoRenglonBO.ObjetoPrestamoDetalladoRenglon(),
                    new Drarara.Nomina.Objeto.Usuario.Funciones.FuncionesBase(new DrararaTokenBO(DrararaBO.Instancia)));

            #endregion

            #region Invocar al constructor de la clase

            // The compiled assembly for the current company is asked for a "ConceptoBase"
            // instance. ignoreCase is false, so the name must match exactly. If no type has that
            // name, Assembly.CreateInstance returns null rather than throwing, and InvocarMetodo
            // on the next line then fails with NullReferenceException.
            object objCodConcepto = Compilador.DllConceptos[DrararaBO.Instancia.Empresa.Pk_Cod_Empresa].CreateInstance("ConceptoBase", false, System.Reflection.BindingFlags.SuppressChangeType, null, null, null, null);
            // InicializarValores must run on the ConceptoBase instance before any concept method
            // is invoked below. It receives the argument list built from paramsBO, so every lookup
            // above has to finish first.
            InvocarMetodo<object>("InicializarValores", paramsBO.ObtenerParametrosConcepto(), objCodConcepto);

            #endregion

            #region Mensaje para la prueba del concepto.

            // The type name must be "C_" plus the trimmed code, the same name
            // InicializarCamposCodigo writes into the class header. The name is case sensitive,
            // and an unknown name makes CreateInstance return null, so the first InvocarMetodo
            // call below fails.
            object objConcepto = (Compilador.DllConceptos[DrararaBO.Instancia.Empresa.Pk_Cod_Empresa].CreateInstance("C_" + Pk_Co_Conce.Trim(), false, System.Reflection.BindingFlags.CreateInstance, null, null, null, null));

            // A blank line separates the warnings from the results, and it is written only when at
            // least one warning exists.
            if (!String.IsNullOrEmpty(mensaje.ToString())) mensaje.WriteLine();

            // Aplicar, ValorConcepto, ValorAuxiliar and Comentario are the names written by the
            // templates in InicializarCamposCodigo. They are invoked with no arguments, so a user
            // edit that renames a method or adds parameters breaks this test.
            mensaje.WriteLine("El valor de la expresión 'Aplica cuando' (Lógica): " + (InvocarMetodo<bool>("Aplicar", null, objConcepto) == true ? "Si" : "No"));
            mensaje.WriteLine("El valor de la expresión 'Valor concepto' (Numérico): " + InvocarMetodo<Decimal>("ValorConcepto", null, objConcepto));
            mensaje.WriteLine("El valor de la expresión 'Valor auxiliar' (Alfanumérico): " + InvocarMetodo<string>("ValorAuxiliar", null, objConcepto));
            mensaje.WriteLine("El valor de la expresión 'Valor comentario' (Alfanumérico): " + InvocarMetodo<string>("Comentario", null, objConcepto));

            #endregion

            return mensaje.ToString();
        }


        #region Prueba de concepto

        /// <summary>
        /// Invoca un metodo en concreto desde la clase del concepto actualmente seleccionado.
        /// </summary>
        /// <typeparam name="R">El tipo de dato a retornar por el metodo.</typeparam>
        /// <param name="pNombreMetodo">El nombre del metodo a invocar</param>
        /// <param name="pParametros">Los parámetros a enviarle al metodo.</param>
        /// <param name="pObjClase">En el caso que sea la clase auxiliar esta debe estar instanciada previamente.</param>
        /// <returns>El resultado obtenido de la invocacion al metodo.</returns>
        public R InvocarMetodo<R>(String pNombreMetodo, object[] pParametros, object pObjClase)
        {
            // GetMethod finds public methods only, static or instance. An unknown name returns
            // null and the call throws NullReferenceException. An overloaded name throws
            // AmbiguousMatchException. For a static method, Invoke ignores pObjClase. The cast
            // unboxes, so R must match the return type exactly: reading a method that returns
            // double as Decimal throws InvalidCastException. Exceptions raised inside the method
            // arrive wrapped in TargetInvocationException.
            return (R)(pObjClase.GetType().GetMethod(pNombreMetodo).Invoke(pObjClase, pParametros));
        }

        #endregion

        /// <summary>
        /// Este metodo inicializa los campos de codigo del concepto en caso de ser null.
        /// </summary>
        /// <param name="pSoloEncabezado">False si queremos reinicializar todos los campos, o true si solo el encabezado.</param>
        public void InicializarCamposCodigo(bool pSoloEncabezado)
        {
            StringWriter mensajeHelper = new StringWriter();
            mensajeHelper.WriteLine("using System;");
            mensajeHelper.WriteLine("using System.Globalization;");

            mensajeHelper.WriteLine("using Drarara.Nomina.Objeto.Usuario;");
            mensajeHelper.WriteLine("using Drarara.Nomina.Objeto.Usuario.Funciones;");
            mensajeHelper.WriteLine("using Drarara.Nomina.Objeto.Usuario.Funciones.Nomina;");
            // The header leaves the class body open so the method templates below go inside it.
            // The class name must stay "C_" plus the trimmed code because PruebaDeConcepto creates
            // the type by that name. Pk_Co_Conce must be set before calling; a null code throws on
            // Trim.
            mensajeHelper.WriteLine("public class C_" + Pk_Co_Conce.Trim() + ": ConceptoBase {");
            mensajeHelper.WriteLine("public C_" + Pk_Co_Conce.Trim() + "()");
            mensajeHelper.WriteLine("{} ");
            

            // Encabezado is overwritten every time, whatever it held. With pSoloEncabezado true,
            // the other code fields are left untouched.
            Encabezado = mensajeHelper.ToString();

            if (pSoloEncabezado)
                return;

            #region Aplica Cuando
            mensajeHelper = new StringWriter();
            mensajeHelper.WriteLine("public static bool Aplicar()");
            mensajeHelper.WriteLine("{");
            // A new concept never applies until its expression is edited.
            mensajeHelper.WriteLine("return false;");

            mensajeHelper.WriteLine("}");
            Aplica_Cuando = mensajeHelper.ToString();
            #endregion
            #region Expresion
            mensajeHelper = new StringWriter();
            mensajeHelper.WriteLine("public static Decimal ValorConcepto()");
            mensajeHelper.WriteLine("{");
            mensajeHelper.WriteLine("return 0;");
            mensajeHelper.WriteLine("}");
            Expresion = mensajeHelper.ToString();
            #endregion

            #region Auxiliar
            mensajeHelper = new StringWriter();
            mensajeHelper.WriteLine("public static String ValorAuxiliar()");
            mensajeHelper.WriteLine("{");
            mensajeHelper.WriteLine("return string.Empty;");
            mensajeHelper.WriteLine("}");
            Auxiliar = mensajeHelper.ToString();
            #endregion

            #region Comentario
            mensajeHelper = new StringWriter();
            mensajeHelper.WriteLine("public static String Comentario()");
            mensajeHelper.WriteLine("{");
            mensajeHelper.WriteLine("return string.Empty;");
            mensajeHelper.WriteLine("}");
            Comentario = mensajeHelper.ToString();
            #endregion
        }


    }
}
