/*
 * Holds the licensing record of a product and runs its validation against a remote licensing
 * service. Each service operation first calls IniServicios to build a fresh proxy that carries a
 * token taken from the DrararaBO.Instancia singleton. It then sends serialized data and copies the
 * outcome into that singleton, so license state is read from there rather than from this object.
 * ValidarLicenciamiento fills the singleton, and Licenciar clears its demo flag after a successful
 * activation. ValidarNumRecibos later uses the stored license type to cap how many rows the
 * snrecibo table may hold.
 */
using System;
using System.Data;
using Drarara.Administrativo.BusinessObject.LicenciamientoServices;
using Drarara.Exceptions.Business;
using Drarara.Exceptions.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Configuration;
using System.Runtime.Remoting.Metadata;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Clase que se usa para emular una tabla de la base de datos.
    /// </summary>
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class LicenciamientoBO : BaseBO, IPKLicenciamientoBO
    {
        /// <summary>
        /// Marked NonSerialized so the proxy is not carried with the object; IniServicios creates
        /// it anew, so any member that uses it must call IniServicios first.
        /// </summary>
        [NonSerialized]
        protected Drarara.Administrativo.BusinessObject.LicenciamientoServices.Licenciamiento objServiciosLicenciamiento;

        private string pk_producto;
        private string serial;
        private string empresa;
        private string num_clave;
        /// <summary>
        /// The four authorization parts; Autorizacion joins them in order 1 to 4, and only the
        /// first is trimmed on assignment.
        /// </summary>
        private string seguridad1;
        private string seguridad2;
        private string seguridad3;
        private string seguridad4;

        /// <summary>
        /// Kept apart from the four parts above, although both Seguridad and Autorizacion map to
        /// the SEGURIDAD column.
        /// </summary>
        private string seguridad;

        /// <summary>
        /// License details taken from the service reply; ValoresPorDefecto sets them to
        /// NoLicenciado, Express, a valid edition and one user.
        /// </summary>
        private GeneralBO.TipoLicencia tipo_licencia;
        private GeneralBO.EdicionBD edicionBD;
        private GeneralBO.NroUsuariosPermitidos nroUsuariosPermitidos;
        private bool edicionBDvalida;

        // variable que almacena la url del servidor web:
        private string urlservidorweb;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public LicenciamientoBO()
        {
            ValoresPorDefecto();
        }

        // campos db con sus propiedades:

        [DatabaseColumnAttribute("Producto", ColumnDomain.Char, Size = 6, IsPk = true,CRUD = 7)]
        public string Pk_Producto
        {
            get
            {
                return pk_producto;
            }
            set
            {
                // TrimEnd runs before the comparison and the store, so trailing blanks, such as
                // those of a fixed-width Char column, are dropped; value must not be null, because
                // TrimEnd is called on it.
                if (pk_producto != value.TrimEnd())
                {
                    pk_producto = value.TrimEnd();
                }
            }
        }

        [DatabaseColumnAttribute("SERIAL", ColumnDomain.Char, Size = 50, Nullable = true)]
        public string Serial
        {
            get
            {
                return serial;
            }
            set
            {
                if (serial != value.TrimEnd())
                {
                    serial = value.TrimEnd();
                }
            }
        }

        [DatabaseColumnAttribute("EMPRESA", ColumnDomain.Char, Size = 128, Nullable = true)]
        public string Empresa
        {
            get
            {
                return empresa;
            }
            set
            {
                if (empresa != value.TrimEnd())
                {
                    empresa = value.TrimEnd();
                }
            }
        }

        /// <summary>
        /// Esta propiedad no se almacena en bd, es de uso 
        /// temporal para obtener el serial y  la 
        /// autorizacion
        /// </summary>
        public string Num_Clave
        {
            get
            {
                return num_clave;
            }
            set
            {
                if (num_clave != value.TrimEnd())
                {
                    num_clave = value.TrimEnd();
                }
            }
        }

		/// <summary>
		/// Read-only and built from the four parts: "AB", "CD", "EF" and "GH" give "ABCDEFGH". It
		/// shares the SEGURIDAD column with Seguridad, but carries CRUD = 1 where Seguridad carries
		/// CRUD = 2.
		/// </summary>
		[DatabaseColumnAttribute("SEGURIDAD", ColumnDomain.VarChar, Size = 36, Nullable = true, CRUD = 1)]
        public string Autorizacion
        {
            get
            {
                return Num_Aut1 + Num_Aut2 + Num_Aut3 + Num_Aut4;
            }
        }

        [DatabaseColumnAttribute("SEGURIDAD", ColumnDomain.VarChar, Size = 36, Nullable = true, CRUD = 2)]
        public string Seguridad
        {
        	get
            {
            	return seguridad;
            }
            set
            {
                if (seguridad != value.TrimEnd())
                {
                    seguridad = value.TrimEnd();
                }
            }
        }

        public string Num_Aut1
        {
            get
            {
                return seguridad1;
            }
            set
            {
                if (seguridad1 != value.TrimEnd())
                {
                    seguridad1 = value.TrimEnd();
                }
            }
        }

        public string Num_Aut2
        {
            get
            {
                return seguridad2;
            }
            set
            {
                // Unlike Num_Aut1, parts 2 to 4 are stored as given, without trimming, so any
                // trailing blanks here end up inside Autorizacion.
                if (seguridad2 != value)
                {
                    seguridad2 = value;
                }
            }
        }

        public string Num_Aut3
        {
            get
            {
                return seguridad3;
            }
            set
            {
                if (seguridad3 != value)
                {
                    seguridad3 = value;
                }
            }
        }

        public string Num_Aut4
        {
            get
            {
                return seguridad4;
            }
            set
            {
                if (seguridad4 != value)
                {
                    seguridad4 = value;
                }
            }
        }

        public GeneralBO.TipoLicencia Tipo_Licencia
        {
            get
            {
                return tipo_licencia;
            }
            set
            {
                if (tipo_licencia != value)
                {
                    tipo_licencia = value;
                }
            }
        }

        public GeneralBO.EdicionBD EdicionBD
        {
            get
            {
                return edicionBD;
            }
            set
            {
                if (edicionBD != value)
                {
                    edicionBD = value;
                }
            }
        }

        public bool EdicionBDValida
        {
            get
            {
                return edicionBDvalida;
            }
            set
            {
                if (edicionBDvalida != value)
                {
                    edicionBDvalida = value;
                }
            }
        }

        public GeneralBO.NroUsuariosPermitidos UsuariosPermitidos
        {
            get
            {
                return nroUsuariosPermitidos;
            }
            set
            {
                if (nroUsuariosPermitidos != value)
                {
                    nroUsuariosPermitidos = value;
                }
            }
        }

        [DatabaseColumnAttribute("URLSERVIDORWEB", ColumnDomain.VarChar, Size = 100, CRUD = 2)]
        public string UrlServidorWeb
        {
            get
            {
                return urlservidorweb;
            }
            set
            {
                // Stored without trimming, unlike the Char-backed string properties above.
                if (urlservidorweb != value)
                {
                    urlservidorweb = value;
                }
            }
        }


        // implementacion del metodo de la clase base
        protected override void IniServicios()
        {
            // Base initialization runs first. A new proxy is then created and given a token
            // wrapper built from the DrararaBO.Instancia singleton, and ValidarLicenciamiento
            // later reads that token back through DrararaTokenBOXmlValue.
            base.IniServicios();
            objServiciosLicenciamiento = new Drarara.Administrativo.BusinessObject.LicenciamientoServices.Licenciamiento();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosLicenciamiento.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // A missing TiempoEsperaProcesos key makes AppSettings.Get return null, which
            // Convert.ToInt32 turns into 0; a non-numeric value throws FormatException.
            objServiciosLicenciamiento.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        // otros metodos

        /// <summary>
        /// Asigna los valores por defecto al crear un objeto en memoria.
        /// </summary>
        public void ValoresPorDefecto()
        {
            // Assigning through the properties leaves every string field non-null, so Autorizacion
            // returns an empty string on a fresh object.
            Pk_Producto = "NOMI";
            Serial = string.Empty;
            Empresa = string.Empty;
            Num_Clave = string.Empty;
            Num_Aut1 = string.Empty;
            Num_Aut2 = string.Empty;
            Num_Aut3 = string.Empty;
            Num_Aut4 = string.Empty;
            this.Seguridad = string.Empty;
            
            EdicionBD = GeneralBO.EdicionBD.Express;
            Tipo_Licencia = GeneralBO.TipoLicencia.NoLicenciado;
            EdicionBDValida = true;
            UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
        }


        /// <summary>
        /// Valida el licenciamiento del producto de software.
        /// </summary>
        /// <returns>
        /// Retorna un objeto con todos los datos descifrados.
        /// </returns>
        [DatabaseMethod("pSeleccionarLicenciamiento", TipoOperacion = 2)]
        public LicenciamientoBO ValidarLicenciamiento()
        {
            // Stays null if the SOAP call fails before the assignment and ArrojarError returns
            // normally.
            LicenciamientoBO objLicenciamiento = null;

            try
            {
                this.IniServicios();
                // The product code and the fixed text "30" are each serialized and sent, and the
                // reply is deserialized into a new LicenciamientoBO that carries the license data.
                objLicenciamiento = objGeneralBOMetodos.Deserializar<LicenciamientoBO>
                    (objServiciosLicenciamiento.ValidarLicenciamiento
                    (objGeneralBOMetodos.Serializar(this.Pk_Producto),
                    objGeneralBOMetodos.Serializar("30")));

                // The token is read back from the proxy's DrararaTokenBOXmlValue after the call,
                // so it holds what the service left there. Demo status, database validity and user
                // count come from it rather than from the reply object.
                DrararaTokenBO objSouftechTokenBO = new DrararaTokenBO
                    (objGeneralBOMetodos.Deserializar<DrararaTokenBO>
                    (this.objServiciosLicenciamiento.DrararaTokenBOXmlValue.XmlObjDrararaTokenBO));

                DrararaBO.Instancia.IsDemo = objSouftechTokenBO.IsDemo;

                // In demo mode the reply is ignored and fixed values are used: the
                // Enterprise_Developer edition, NoLicenciado, one user, and "N/A" for both company
                // and serial.
                if (DrararaBO.Instancia.IsDemo)
                {
                    DrararaBO.Instancia.BDValida = true;
                    DrararaBO.Instancia.EdicionBD = GeneralBO.EdicionBD.Enterprise_Developer;
                    DrararaBO.Instancia.TipoLicencia = GeneralBO.TipoLicencia.NoLicenciado;
                    DrararaBO.Instancia.EdicionBDValida = true;
                    DrararaBO.Instancia.UsuariosPermitidos = GeneralBO.NroUsuariosPermitidos.Uno;
                    DrararaBO.Instancia.EmpresaLicencia = "N/A";
                    DrararaBO.Instancia.SerialLicencia = "N/A";

                }
                else
                {
                    DrararaBO.Instancia.BDValida = objSouftechTokenBO.BDValida;
                    DrararaBO.Instancia.EdicionBD = objLicenciamiento.EdicionBD;
                    DrararaBO.Instancia.TipoLicencia = objLicenciamiento.Tipo_Licencia;
                    DrararaBO.Instancia.EdicionBDValida = objLicenciamiento.EdicionBDValida;
                    DrararaBO.Instancia.UsuariosPermitidos = objSouftechTokenBO.UsuariosPermitidos;
                    DrararaBO.Instancia.EmpresaLicencia = objLicenciamiento.Empresa;
                    DrararaBO.Instancia.SerialLicencia = objLicenciamiento.Serial;
                }
                // Set on both paths, so it records the time of each validation that gets this far.
                DrararaBO.Instancia.FechaStartUp = DateTime.Now;

            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // Only SoapException is caught here; any other exception passes to the caller.
                ArrojarError(e, "LicenciamientoBO", "ValidarLicenciamiento", 4000);
            }
            return objLicenciamiento;
        }


        /// <summary>
        /// Licencia un producto Profit.
        /// </summary>
        [DatabaseMethod("pActualizarInsertarLicenciamiento", TipoOperacion = 1)]
        public void Licenciar()
        {
            try
            {
                // Sends this object's XML form to the service. A true reply takes the singleton
                // out of demo mode, while the other license fields keep their values until the
                // next ValidarLicenciamiento.
                this.IniServicios();
                // Verificar que la autorizacion sea valido 
                // y enviar el resultado en IsDemo                
                if (objServiciosLicenciamiento.Licenciar(ConvertirAXml()))
                {
                    DrararaBO.Instancia.IsDemo = false;
                }
                else
                {
                    // Aplicar mensaje desplegable
                    new DrararaBusinessException("LicenciamientoBO", "El número de autorización es inválido", 4010);
                }
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                ArrojarError(e, "LicenciamientoBO", "Licenciar", 4000);
            }
        }

        public LicenciamientoBO RegistrarLicenciamiento(string sSolicitante, string sCargo, string sEmail)
        {
            LicenciamientoBO objLicenciamiento = new LicenciamientoBO();

            return objLicenciamiento;
        }

        public GeneralBO.TipoMensaje ValidarNumRecibos()
        {
            int iNumLimite = 0;
            int iNumAdvertencia = 0;
            // Corporativa licenses skip the count and get Ninguno.
            if (DrararaBO.Instancia.TipoLicencia != GeneralBO.TipoLicencia.Corporativa)
            {
              GenericoBO objEmpleado = new GenericoBO("SELECT COUNT(*) FROM snrecibo", false);
              DataSet objds = objEmpleado.ObtenerDataset();
                if (objds.Tables.Count > 0)
                {
                    // The total is in the first row of the first table, and COUNT(*) arrives as a
                    // boxed int that is unboxed here.
                    int iTotalReconocimientos = (int)objds.Tables[0].Rows[0][0];
                    // Limits depend on the license type. A Desktop license with 72,000 rows is
                    // past 70,000 but below 75,000, so Advertencia is returned; at 75,000 the
                    // result becomes Error. Any other non-corporate type, such as NoLicenciado, is
                    // limited to 150 rows, with a warning from 130.
                    switch (DrararaBO.Instancia.TipoLicencia)
                {
                    case GeneralBO.TipoLicencia.Profesional:
                        iNumLimite = 150000;
                        iNumAdvertencia = 140000;
                        break;
                    case GeneralBO.TipoLicencia.Desktop:
                        iNumLimite = 75000;
                        iNumAdvertencia = 70000;
                        break;
                    default:
                        iNumLimite = 150;
                        iNumAdvertencia = 130;
                        break;
                    }
                    if (iTotalReconocimientos >= iNumLimite)
                    {
                        return GeneralBO.TipoMensaje.Error;
                    }
                    if (iTotalReconocimientos >= iNumAdvertencia && iTotalReconocimientos < iNumLimite)
                    {
                        return GeneralBO.TipoMensaje.Advertencia;
                    }
                }
            }
            // Also reached when the query returns no table or when the count is below the warning
            // threshold.
            return GeneralBO.TipoMensaje.Ninguno;
        }
    }
}
