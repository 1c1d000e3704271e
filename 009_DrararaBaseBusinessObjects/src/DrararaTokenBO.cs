/*
 * Carries a copy of session values to send with a call: user, company, version, branch, licence
 * data, demo and database flags, ticks, machine name, a critical flag and a thread priority. The
 * constructors fill it by reflection from an IDrararaBO source or from another token, matching
 * public properties by name. Building from an IDrararaBO also stamps the local machine name. The
 * token can be cloned shallowly, packaged through AuxiliarBaseBO, or used to build two derived
 * tokens with a different user or company. Failures during the copy surface as FaultException of
 * DrararaBusinessExcepcion.
 */
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.DefinicionBO;
using System;
using System.ServiceModel;
using System.Threading;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public sealed class DrararaTokenBO : ICloneable, IDrararaTokenBO
    {
        /// <summary>
        /// Marked NonSerialized, so after binary deserialization the field is null: neither the
        /// constructor nor the field initializer runs. ConvertirAPaquete falls back to a new helper
        /// in that case.
        /// </summary>
        [NonSerialized()]
        private readonly AuxiliarBaseBO _objAuxiliarBaseBOMetodos = new AuxiliarBaseBO();
        private AuxiliarDefinicionBOBase.NroUsuariosPermitidos _nroUsuariosPermitidos;
        private AuxiliarDefinicionBOBase.MaximoEmpresas _maximoempresas;
        private AuxiliarDefinicionBOBase.TipoLicencia _tipoLicencia;
        private IEmpresaBO _empresa;
        /// <summary>
        /// IsDemo and ValidarAutorizacion start true and Prioridad starts Normal until assigned.
        /// </summary>
        private bool _blnIsDemo = true;
        private long _fechaTicket;
        private string _mVersion;
        private string _nombreMaquina;
        private IUsuarioBO _usuario;
        private string _CodSucursal;
        private bool _validarAutorizacion = true;
        private ThreadPriority _tPrioridad = ThreadPriority.Normal;
        /// <summary>
        /// Leaves every field at its default, so NombreMaquina and the version field are null.
        /// </summary>
        public DrararaTokenBO() { }

        public DrararaTokenBO(IDrararaBO objDrararaBO) : this() { ArmardesdeDrararaBO(objDrararaBO); }

        /// <summary>
        /// Copies every matching property of another token, NombreMaquina, Critico and Prioridad
        /// included; the machine name is not refreshed.
        /// </summary>
        public DrararaTokenBO(IDrararaTokenBO objDrararaTokenBO) : this() { ActualizarObjetoActual(objDrararaTokenBO); }

        /// <summary>
        /// Runs the copy through the IDrararaBO constructor first and then sets Critico and
        /// Prioridad, so these two arguments override any copied values.
        /// </summary>
        public DrararaTokenBO(IDrararaBO objDrararaBO, bool critico, ThreadPriority prioridad) : this(objDrararaBO)
        {
            Critico = critico;
            Prioridad = prioridad;
        }

        public IUsuarioBO Usuario
        {
            get { return this._usuario; }
            set
            {
                if (!ReferenceEquals(this._usuario, value))
                {
                    this._usuario = value;
                }
            }
        }

        public IEmpresaBO Empresa
        {
            get { return this._empresa; }
            set
            {
                if (!ReferenceEquals(this._empresa, value))
                {
                    this._empresa = value;
                }
            }
        }

        public string VersionAplicacion
        {
            // Never returns null: a null or empty field reads as an empty string. The Clone calls
            // in ObtenerTokenMasterProfit and CrearTokenContab therefore never meet null here.
            get { return string.IsNullOrEmpty(this._mVersion) ? string.Empty : this._mVersion; }
            set
            {
                if (this._mVersion != value)
                {
                    this._mVersion = value;
                }
            }
        }

        public string Cod_Sucursal
        {
            get { return this._CodSucursal; }
            set
            {
                if (this._CodSucursal != value)
                {
                    this._CodSucursal = value;
                }
            }
        }

        public bool IsDemo
        {
            get { return this._blnIsDemo; }
            set
            {
                if (this._blnIsDemo != value)
                {
                    this._blnIsDemo = value;
                }
            }
        }

        public bool ValidarAutorizacion
        {
            get { return this._validarAutorizacion; }
            set
            {
                if (this._validarAutorizacion != value)
                {
                    this._validarAutorizacion = value;
                }
            }
        }

        public bool BDValida { get; set; }

        public string NombreMaquina
        {
            get { return this._nombreMaquina; }
            set
            {
                if (this._nombreMaquina != value)
                {
                    this._nombreMaquina = value;
                }
            }
        }

        /// <summary>
        /// Plain flag, false unless set by the three-argument constructor or copied from another
        /// token.
        /// </summary>
        public bool Critico { get; set; }

        public ThreadPriority Prioridad
        {
            get { return this._tPrioridad; }
            set
            {
                if (this._tPrioridad != value)
                {
                    this._tPrioridad = value;
                }
            }
        }

        public AuxiliarDefinicionBOBase.NroUsuariosPermitidos UsuariosPermitidos
        {
            get
            {
                return this._nroUsuariosPermitidos;
            }
            set
            {
                if (this._nroUsuariosPermitidos != value)
                {
                    this._nroUsuariosPermitidos = value;
                }
            }
        }

        public AuxiliarDefinicionBOBase.TipoLicencia TipoLicencia
        {
            get { return this._tipoLicencia; }
            set
            {
                if (this._tipoLicencia != value)
                {
                    this._tipoLicencia = value;
                }
            }
        }

        public AuxiliarDefinicionBOBase.MaximoEmpresas MaximoEmpresas
        {
            get { return _maximoempresas; }
            set { if (this._maximoempresas != value) { this._maximoempresas = value; } }
        }

        public long Ticks
        {
            get { return _fechaTicket; }
            set { if (this._fechaTicket != value) { this._fechaTicket = value; } }
        }

        /// <summary>
        /// Copies the matching properties first and then sets the machine name, so the local name
        /// overrides any copied one. Environment.MachineName throws InvalidOperationException when
        /// the name cannot be read, and that exception is rethrown as a FaultException.
        /// </summary>
        private void ArmardesdeDrararaBO(IDrararaBO objDrararaBO)
        {
            ActualizarObjetoActual(objDrararaBO);

            try
            {
                this.NombreMaquina = Environment.MachineName;
            }
            catch (InvalidOperationException ex)
            {
                throw new FaultException<DrararaBusinessExcepcion>(
                    new DrararaBusinessExcepcion(BusinessExcepcion.ExcepcionBO, ex), "Excepción WCF en ArmardesdeDrararaBO()");
            }
        }

        /// <summary>
        /// For each property of this token, finds the source property with the same name and copies
        /// its value. Matching is by name only, so a type mismatch or a failing getter stops the
        /// copy with a FaultException. Object values such as Usuario and Empresa are shared with
        /// the source, not cloned. Reading the Ticks of a DrararaBO source stamps it with the
        /// current time if it was 0.
        /// </summary>
        private void ActualizarObjetoActual(object objDrararaTokenBO)
        {
            // GetProperties returns public instance and static properties. A token property with
            // no same-named source property keeps its value; a DrararaBO source leaves
            // NombreMaquina, Critico, Prioridad and ValidarAutorizacion unchanged.
            System.Reflection.PropertyInfo[] drararaTokenBOPropiedades = GetType().GetProperties();

            foreach (System.Reflection.PropertyInfo propDrararaTokenBO in drararaTokenBOPropiedades)
            {
                // The source property list is read again for each token property.
                System.Reflection.PropertyInfo[] objTokenPropiedades = objDrararaTokenBO.GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo propDrararaBO in objTokenPropiedades)
                {
                    if (Equals(propDrararaTokenBO.Name, propDrararaBO.Name))
                    {
                        try
                        {
                            propDrararaTokenBO.SetValue(this, propDrararaBO.GetValue(objDrararaTokenBO, null), null);
                        }
                        catch (Exception ex)
                        {
                            throw new FaultException<DrararaBusinessExcepcion>(
                            new DrararaBusinessExcepcion(
                            BusinessExcepcion.ExcepcionBO,
                            ex), "Excepción WCF en ActualizarObjetoActual()");
                        }
                        // Stops at the first name match, so each token property is set at most
                        // once.
                        break;
                    }
                }
            }
        }
       
        /// <summary>
        /// MemberwiseClone copies fields shallowly: the clone shares the Usuario, Empresa and
        /// helper objects with this token.
        /// </summary>
        public object Clone()
        { return this.MemberwiseClone(); }

        /// <summary>
        /// The null-coalescing fallback covers the null helper field left by deserialization.
        /// </summary>
        public object[] ConvertirAPaquete()
        { return (this._objAuxiliarBaseBOMetodos ?? new AuxiliarBaseBO()).Serializar(this); }

        
        /// <summary>
        /// Builds a new token from cloned Usuario and Empresa, so both must be non-null and
        /// implement ICloneable, or the casts throw. Cod_Sucursal, MaximoEmpresas, Critico,
        /// Prioridad and ValidarAutorizacion are not copied and stay at their defaults.
        /// </summary>
        public IDrararaTokenBO ObtenerTokenMasterProfit()
        {
            DrararaTokenBO resultado = new DrararaTokenBO();
            resultado.Usuario = (IUsuarioBO)((ICloneable)this.Usuario).Clone();
            resultado.Empresa = (IEmpresaBO)((ICloneable)this.Empresa).Clone();

            // Clears the key on the company object returned by Clone.
            resultado.Empresa.Pk_Cod_Empresa = string.Empty;

            resultado.IsDemo = this.IsDemo;
            // String.Clone returns the same string instance. NombreMaquina must be non-null here,
            // and the IDrararaBO constructors set it from Environment.MachineName.
            resultado.VersionAplicacion = (String)this.VersionAplicacion.Clone();
            resultado.BDValida = this.BDValida;
            resultado.NombreMaquina = (String)this.NombreMaquina.Clone();
            resultado.UsuariosPermitidos = this.UsuariosPermitidos;
            resultado.TipoLicencia = this.TipoLicencia;
            resultado.Ticks = this.Ticks;
            return resultado;
        }

        /// <summary>
        /// Builds a token of the other DrararaTokenBO type with a new user and company taken from
        /// the arguments. The remaining values come from this token.
        /// </summary>
        public Drarara.BusinessObject.DrararaTokenBO CrearTokenContab(string cod_empre, string login, string pass)
        {
            Drarara.BusinessObject.DrararaTokenBO resultado = new Drarara.BusinessObject.DrararaTokenBO();
            // The login and password are stored as given, with no trimming or checks.
            resultado.Usuario = new Drarara.BusinessObject.UsuarioBO() { Pk_Cod_Usuario = login, Pk_Password = pass};
            resultado.Empresa = new Drarara.BusinessObject.EmpresaBO() { Pk_Cod_Emp = cod_empre };

            resultado.IsDemo = this.IsDemo;
            resultado.VersionAplicacion = (String)this.VersionAplicacion.Clone();
            resultado.BDValida = this.BDValida;
            resultado.NombreMaquina = (String)this.NombreMaquina.Clone();
            // Casts between the two enum types by numeric value, like the licence type below.
            resultado.UsuariosPermitidos = (Drarara.BusinessObject.GeneralBO.NroUsuariosPermitidos)this.UsuariosPermitidos;
            // Always set to NoLicenciado. The cast converts between the two enum types by numeric
            // value, so both types must give that member the same number.
            resultado.TipoLicencia = (Drarara.BusinessObject.GeneralBO.TipoLicencia)(AuxiliarDefinicionBOBase.TipoLicencia.NoLicenciado);
            // Cod_Sucursal, MaximoEmpresas, Critico, Prioridad and ValidarAutorizacion are not
            // passed to the new token.
            resultado.Ticks = this.Ticks;
            return resultado;
        }

    }
}
