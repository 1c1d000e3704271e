/*
 * Defines a user record as an Entity Framework entity: each column is a private field behind a
 * public property, and each setter runs the same sequence of hook, change notice, null check,
 * assignment, notice and hook, so an attached ObjectContext sees every edit and other parts of
 * this partial class can react. A static factory builds a detached instance with every required
 * column filled in. Navigation properties reach related company, map and profile entities only
 * through the RelationshipManager, using relationship name strings that must match the model.
 * Attributes mark the key column, nullability, and which members take part in DataContract, XML
 * and SOAP serialization.
 */
using System;

namespace Drarara.Base.Data
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpUsuario")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MpUsuario : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a new, detached user from the 23 values the model declares non-nullable, so
        /// callers need not remember which columns are required. Each assignment goes through the
        /// public setter, so a null string for a required column throws during construction.
        /// Password, Usuario_Nodo, Sucursal, Serie, Fec_Prox, Fec_Ult_FA, Ad_Login, the campo
        /// fields, co_sucu_in, co_sucu_mo, revisado, trasnfe and validador are not parameters and
        /// start as null; set them afterwards if they need values.
        /// </summary>
        public static MpUsuario CreateMpUsuario(global::System.String cod_Usuario, global::System.String desc_Usuario, global::System.Decimal prioridad, global::System.String id_Grupo, global::System.Boolean camb_Sucu, global::System.Boolean pide_Sucu, global::System.String id_Idioma, global::System.Boolean pcontrol_1, global::System.Boolean pcontrol_2, global::System.DateTime fec_Ult, global::System.Int32 veces, global::System.String estado, global::System.Boolean sel_Emp, global::System.Boolean sel_Emp_Nomi, global::System.Boolean sel_Emp_Admi, global::System.Boolean acceso_Todas_Empresa, global::System.Boolean acceso_Todas_Empresa_Nomi, global::System.Boolean acceso_Todas_Empresa_Admi, global::System.String co_us_in, global::System.DateTime fe_us_in, global::System.String co_us_mo, global::System.DateTime fe_us_mo, global::System.Guid rowguid)
        {
            // The instance belongs to no context yet, so the setter notifications below raise
            // events but no tracked change is recorded until the object is added or attached.
            MpUsuario mpUsuario = new MpUsuario();
            // The key is assigned through its setter like any other column; because the entity is
            // not yet tracked with an EntityKey, setting the key is allowed here.
            mpUsuario.Cod_Usuario = cod_Usuario;
            mpUsuario.Desc_Usuario = desc_Usuario;
            mpUsuario.Prioridad = prioridad;
            mpUsuario.Id_Grupo = id_Grupo;
            mpUsuario.Camb_Sucu = camb_Sucu;
            mpUsuario.Pide_Sucu = pide_Sucu;
            mpUsuario.Id_Idioma = id_Idioma;
            mpUsuario.Pcontrol_1 = pcontrol_1;
            mpUsuario.Pcontrol_2 = pcontrol_2;
            mpUsuario.Fec_Ult = fec_Ult;
            mpUsuario.Veces = veces;
            mpUsuario.Estado = estado;
            mpUsuario.Sel_Emp = sel_Emp;
            mpUsuario.Sel_Emp_Nomi = sel_Emp_Nomi;
            mpUsuario.Sel_Emp_Admi = sel_Emp_Admi;
            mpUsuario.Acceso_Todas_Empresa = acceso_Todas_Empresa;
            mpUsuario.Acceso_Todas_Empresa_Nomi = acceso_Todas_Empresa_Nomi;
            mpUsuario.Acceso_Todas_Empresa_Admi = acceso_Todas_Empresa_Admi;
            // The lowercase co_us_in, fe_us_in, co_us_mo and fe_us_mo keep their names as they
            // stand. All four are required, so both strings must be non-null, and both DateTime
            // values are stored exactly as given.
            mpUsuario.co_us_in = co_us_in;
            mpUsuario.fe_us_in = fe_us_in;
            mpUsuario.co_us_mo = co_us_mo;
            mpUsuario.fe_us_mo = fe_us_mo;
            // rowguid is stored as passed; the factory does not generate a Guid, so each caller
            // decides its value.
            mpUsuario.rowguid = rowguid;
            // Returned without being added to any context; it has to be added to the matching
            // entity set before SaveChanges will insert it.
            return mpUsuario;
        }

        /// <summary>
        /// Backing field of the entity key. EntityKeyProperty=true on the attribute below is what
        /// marks this column as the key, and IsNullable=false is why the setter passes false to
        /// SetValidValue.
        /// </summary>
        private global::System.String _Cod_Usuario;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cod_Usuario
        {
            get
            {
                // String and value-type getters return the field directly with no check, so a
                // property that was never assigned holds the type's default (null, zero or false)
                // until a setter or the context fills it.
                return _Cod_Usuario;
            }
            // Every scalar setter in this class follows these six steps in this order; the notes
            // on this setter apply to the others, which differ only in the column name string, the
            // hook names and the nullability flag.
            set
            {
                // Runs first, with the old value still in the field and before any notification,
                // so an implementation elsewhere in the partial class can compare old and new or
                // throw to stop the change before the tracker hears of it. With no implementation
                // the call has no effect.
                OnCod_UsuarioChanging(value);
                // Tells the change tracker and PropertyChanging listeners that the column is about
                // to change; it has to come before the assignment so the original value can still
                // be read. For this key column, on an entity already tracked with an EntityKey,
                // the framework refuses the change at this call, so the key cannot be edited in
                // place.
                ReportPropertyChanging("Cod_Usuario");
                // The false argument declares the column non-nullable: a null value makes
                // SetValidValue throw and the field keeps its old value. Only null is tested, so
                // an empty string is accepted.
                _Cod_Usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Fires once the field holds the new value; on a tracked entity this is where the
                // column is recorded as modified, and PropertyChanged listeners read the new
                // value.
                ReportPropertyChanged("Cod_Usuario");
                // Runs last, so an implementation sees the stored value and acts only after a
                // successful assignment. The setter never compares old and new, so assigning the
                // current value again still runs both hooks and both reports.
                OnCod_UsuarioChanged();
            }
        }
        /// <summary>
        /// Declarations only; implementing them in another part of this partial class is how
        /// per-column checks or reactions are added without touching the property.
        /// </summary>
        partial void OnCod_UsuarioChanging(global::System.String value);
        partial void OnCod_UsuarioChanged();

        /// <summary>
        /// Required string column, handled like Cod_Usuario except that it is not part of the key,
        /// so it may change on a tracked entity.
        /// </summary>
        private global::System.String _Desc_Usuario;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Desc_Usuario
        {
            get
            {
                return _Desc_Usuario;
            }
            set
            {
                OnDesc_UsuarioChanging(value);
                ReportPropertyChanging("Desc_Usuario");
                _Desc_Usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Desc_Usuario");
                OnDesc_UsuarioChanged();
            }
        }
        partial void OnDesc_UsuarioChanging(global::System.String value);
        partial void OnDesc_UsuarioChanged();

        /// <summary>
        /// Optional binary column; EdmScalarProperty without arguments leaves IsNullable at its
        /// default of true, which matches the true passed to SetValidValue in the setter.
        /// </summary>
        private global::System.Byte[] _Password;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Password
        {
            get
            {
                // Unlike the string and value-type getters, binary columns are read through
                // StructuralObject.GetValidValue instead of returning the field; validador does
                // the same.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Password);
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                // true permits null, so assigning null clears the column and is stored as null.
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        partial void OnPasswordChanging(global::System.Byte[] value);
        partial void OnPasswordChanged();

        /// <summary>
        /// Required decimal column. A value type cannot be null, so its SetValidValue overload
        /// takes no nullability flag, and the factory must always be given a value, even zero.
        /// </summary>
        private global::System.Decimal _Prioridad;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Prioridad
        {
            get
            {
                return _Prioridad;
            }
            set
            {
                OnPrioridadChanging(value);
                ReportPropertyChanging("Prioridad");
                // Value-type overload: there is no null case, and no range or precision check
                // happens in this setter.
                _Prioridad = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Prioridad");
                OnPrioridadChanged();
            }
        }
        partial void OnPrioridadChanging(global::System.Decimal value);
        partial void OnPrioridadChanged();

        /// <summary>
        /// Optional string column; a new object from the factory leaves it null until it is set.
        /// </summary>
        private global::System.String _Usuario_Nodo;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Usuario_Nodo
        {
            get
            {
                return _Usuario_Nodo;
            }
            set
            {
                OnUsuario_NodoChanging(value);
                ReportPropertyChanging("Usuario_Nodo");
                // true passes null through, so null is a valid way to clear this column.
                _Usuario_Nodo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Usuario_Nodo");
                OnUsuario_NodoChanged();
            }
        }
        partial void OnUsuario_NodoChanging(global::System.String value);
        partial void OnUsuario_NodoChanged();

        /// <summary>
        /// Required string column. If null is assigned, SetValidValue throws after the Changing
        /// hook and ReportPropertyChanging have already run, so the Changed hook and
        /// ReportPropertyChanged are skipped for that attempt.
        /// </summary>
        private global::System.String _Id_Grupo;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Id_Grupo
        {
            get
            {
                return _Id_Grupo;
            }
            set
            {
                OnId_GrupoChanging(value);
                ReportPropertyChanging("Id_Grupo");
                _Id_Grupo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Id_Grupo");
                OnId_GrupoChanged();
            }
        }
        partial void OnId_GrupoChanging(global::System.String value);
        partial void OnId_GrupoChanged();

        /// <summary>
        /// Required Boolean columns like this one default to false on a fresh object; the factory
        /// takes each as a parameter so the stored value is explicit.
        /// </summary>
        private global::System.Boolean _Camb_Sucu;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Camb_Sucu
        {
            get
            {
                return _Camb_Sucu;
            }
            set
            {
                OnCamb_SucuChanging(value);
                ReportPropertyChanging("Camb_Sucu");
                _Camb_Sucu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Camb_Sucu");
                OnCamb_SucuChanged();
            }
        }
        partial void OnCamb_SucuChanging(global::System.Boolean value);
        partial void OnCamb_SucuChanged();

        /// <summary>
        /// Set independently of Camb_Sucu; nothing in this class links the two flags, so any rule
        /// between them has to live in a hook implementation or in the calling code.
        /// </summary>
        private global::System.Boolean _Pide_Sucu;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Pide_Sucu
        {
            get
            {
                return _Pide_Sucu;
            }
            set
            {
                OnPide_SucuChanging(value);
                ReportPropertyChanging("Pide_Sucu");
                _Pide_Sucu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pide_Sucu");
                OnPide_SucuChanged();
            }
        }
        partial void OnPide_SucuChanging(global::System.Boolean value);
        partial void OnPide_SucuChanged();

        /// <summary>
        /// Optional string; null is accepted and stays null after the factory runs.
        /// </summary>
        private global::System.String _Sucursal;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Sucursal
        {
            get
            {
                return _Sucursal;
            }
            set
            {
                OnSucursalChanging(value);
                ReportPropertyChanging("Sucursal");
                _Sucursal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Sucursal");
                OnSucursalChanged();
            }
        }
        partial void OnSucursalChanging(global::System.String value);
        partial void OnSucursalChanged();

        /// <summary>
        /// Required string with the same rules as Id_Grupo: null throws, any other string,
        /// including an empty one, is stored unchanged.
        /// </summary>
        private global::System.String _Id_Idioma;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Id_Idioma
        {
            get
            {
                return _Id_Idioma;
            }
            set
            {
                OnId_IdiomaChanging(value);
                ReportPropertyChanging("Id_Idioma");
                _Id_Idioma = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Id_Idioma");
                OnId_IdiomaChanged();
            }
        }
        partial void OnId_IdiomaChanging(global::System.String value);
        partial void OnId_IdiomaChanged();

        /// <summary>
        /// Pcontrol_1 and Pcontrol_2 are separate required flags with identical setter logic, and
        /// the factory takes both.
        /// </summary>
        private global::System.Boolean _Pcontrol_1;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Pcontrol_1
        {
            get
            {
                return _Pcontrol_1;
            }
            set
            {
                OnPcontrol_1Changing(value);
                ReportPropertyChanging("Pcontrol_1");
                _Pcontrol_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pcontrol_1");
                OnPcontrol_1Changed();
            }
        }
        partial void OnPcontrol_1Changing(global::System.Boolean value);
        partial void OnPcontrol_1Changed();

        private global::System.Boolean _Pcontrol_2;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Pcontrol_2
        {
            get
            {
                return _Pcontrol_2;
            }
            set
            {
                OnPcontrol_2Changing(value);
                ReportPropertyChanging("Pcontrol_2");
                _Pcontrol_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pcontrol_2");
                OnPcontrol_2Changed();
            }
        }
        partial void OnPcontrol_2Changing(global::System.Boolean value);
        partial void OnPcontrol_2Changed();

        /// <summary>
        /// Nullable&lt;int&gt; column: the type itself carries the null state, so SetValidValue
        /// takes no flag and assigning null clears the value.
        /// </summary>
        private Nullable<global::System.Int32> _Serie;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> Serie
        {
            get
            {
                return _Serie;
            }
            set
            {
                OnSerieChanging(value);
                ReportPropertyChanging("Serie");
                _Serie = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Serie");
                OnSerieChanged();
            }
        }
        partial void OnSerieChanging(Nullable<global::System.Int32> value);
        partial void OnSerieChanged();

        /// <summary>
        /// Required DateTime; the factory has to supply it because DateTime cannot be null, and an
        /// instance where it was never set holds DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _Fec_Ult;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Fec_Ult
        {
            get
            {
                return _Fec_Ult;
            }
            set
            {
                OnFec_UltChanging(value);
                ReportPropertyChanging("Fec_Ult");
                _Fec_Ult = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fec_Ult");
                OnFec_UltChanged();
            }
        }
        partial void OnFec_UltChanging(global::System.DateTime value);
        partial void OnFec_UltChanged();

        /// <summary>
        /// Optional date: unlike Fec_Ult, Nullable&lt;DateTime&gt; lets the column be empty, and
        /// the factory leaves it null.
        /// </summary>
        private Nullable<global::System.DateTime> _Fec_Prox;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fec_Prox
        {
            get
            {
                return _Fec_Prox;
            }
            set
            {
                OnFec_ProxChanging(value);
                ReportPropertyChanging("Fec_Prox");
                _Fec_Prox = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fec_Prox");
                OnFec_ProxChanged();
            }
        }
        partial void OnFec_ProxChanging(Nullable<global::System.DateTime> value);
        partial void OnFec_ProxChanged();

        /// <summary>
        /// Required int column; the setter does no bounds or sign check, so negative values and
        /// int.MaxValue are both stored as given.
        /// </summary>
        private global::System.Int32 _Veces;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Veces
        {
            get
            {
                return _Veces;
            }
            set
            {
                OnVecesChanging(value);
                ReportPropertyChanging("Veces");
                _Veces = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Veces");
                OnVecesChanged();
            }
        }
        partial void OnVecesChanging(global::System.Int32 value);
        partial void OnVecesChanged();

        /// <summary>
        /// Optional date with the same shape as Fec_Prox; null is stored as null.
        /// </summary>
        private Nullable<global::System.DateTime> _Fec_Ult_FA;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fec_Ult_FA
        {
            get
            {
                return _Fec_Ult_FA;
            }
            set
            {
                OnFec_Ult_FAChanging(value);
                ReportPropertyChanging("Fec_Ult_FA");
                _Fec_Ult_FA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fec_Ult_FA");
                OnFec_Ult_FAChanged();
            }
        }
        partial void OnFec_Ult_FAChanging(Nullable<global::System.DateTime> value);
        partial void OnFec_Ult_FAChanged();

        /// <summary>
        /// Required string column; only null is refused, so this class places no limit on which
        /// strings are accepted.
        /// </summary>
        private global::System.String _Estado;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                OnEstadoChanging(value);
                ReportPropertyChanging("Estado");
                _Estado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Estado");
                OnEstadoChanged();
            }
        }
        partial void OnEstadoChanging(global::System.String value);
        partial void OnEstadoChanged();

        /// <summary>
        /// Optional string that accepts null; like the other optional columns it is not a factory
        /// parameter.
        /// </summary>
        private global::System.String _Ad_Login;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Ad_Login
        {
            get
            {
                return _Ad_Login;
            }
            set
            {
                OnAd_LoginChanging(value);
                ReportPropertyChanging("Ad_Login");
                _Ad_Login = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ad_Login");
                OnAd_LoginChanged();
            }
        }
        partial void OnAd_LoginChanging(global::System.String value);
        partial void OnAd_LoginChanged();

        /// <summary>
        /// Sel_Emp, Sel_Emp_Nomi and Sel_Emp_Admi are three independent required flags with the
        /// same setter steps. Each report passes its own column name string, which must match the
        /// property name exactly so the tracker records the change against the right column.
        /// </summary>
        private global::System.Boolean _Sel_Emp;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Sel_Emp
        {
            get
            {
                return _Sel_Emp;
            }
            set
            {
                OnSel_EmpChanging(value);
                ReportPropertyChanging("Sel_Emp");
                _Sel_Emp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sel_Emp");
                OnSel_EmpChanged();
            }
        }
        partial void OnSel_EmpChanging(global::System.Boolean value);
        partial void OnSel_EmpChanged();

        private global::System.Boolean _Sel_Emp_Nomi;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Sel_Emp_Nomi
        {
            get
            {
                return _Sel_Emp_Nomi;
            }
            set
            {
                OnSel_Emp_NomiChanging(value);
                ReportPropertyChanging("Sel_Emp_Nomi");
                _Sel_Emp_Nomi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sel_Emp_Nomi");
                OnSel_Emp_NomiChanged();
            }
        }
        partial void OnSel_Emp_NomiChanging(global::System.Boolean value);
        partial void OnSel_Emp_NomiChanged();

        private global::System.Boolean _Sel_Emp_Admi;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Sel_Emp_Admi
        {
            get
            {
                return _Sel_Emp_Admi;
            }
            set
            {
                OnSel_Emp_AdmiChanging(value);
                ReportPropertyChanging("Sel_Emp_Admi");
                _Sel_Emp_Admi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sel_Emp_Admi");
                OnSel_Emp_AdmiChanged();
            }
        }
        partial void OnSel_Emp_AdmiChanging(global::System.Boolean value);
        partial void OnSel_Emp_AdmiChanged();

        /// <summary>
        /// Acceso_Todas_Empresa and its _Nomi and _Admi variants are required flags changed only
        /// through their own setters; nothing in this class ties them to the Sel_Emp flags or to
        /// the three company navigation properties.
        /// </summary>
        private global::System.Boolean _Acceso_Todas_Empresa;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Acceso_Todas_Empresa
        {
            get
            {
                return _Acceso_Todas_Empresa;
            }
            set
            {
                OnAcceso_Todas_EmpresaChanging(value);
                ReportPropertyChanging("Acceso_Todas_Empresa");
                _Acceso_Todas_Empresa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Acceso_Todas_Empresa");
                OnAcceso_Todas_EmpresaChanged();
            }
        }
        partial void OnAcceso_Todas_EmpresaChanging(global::System.Boolean value);
        partial void OnAcceso_Todas_EmpresaChanged();

        private global::System.Boolean _Acceso_Todas_Empresa_Nomi;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Acceso_Todas_Empresa_Nomi
        {
            get
            {
                return _Acceso_Todas_Empresa_Nomi;
            }
            set
            {
                OnAcceso_Todas_Empresa_NomiChanging(value);
                ReportPropertyChanging("Acceso_Todas_Empresa_Nomi");
                _Acceso_Todas_Empresa_Nomi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Acceso_Todas_Empresa_Nomi");
                OnAcceso_Todas_Empresa_NomiChanged();
            }
        }
        partial void OnAcceso_Todas_Empresa_NomiChanging(global::System.Boolean value);
        partial void OnAcceso_Todas_Empresa_NomiChanged();

        private global::System.Boolean _Acceso_Todas_Empresa_Admi;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Acceso_Todas_Empresa_Admi
        {
            get
            {
                return _Acceso_Todas_Empresa_Admi;
            }
            set
            {
                OnAcceso_Todas_Empresa_AdmiChanging(value);
                ReportPropertyChanging("Acceso_Todas_Empresa_Admi");
                _Acceso_Todas_Empresa_Admi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Acceso_Todas_Empresa_Admi");
                OnAcceso_Todas_Empresa_AdmiChanged();
            }
        }
        partial void OnAcceso_Todas_Empresa_AdmiChanging(global::System.Boolean value);
        partial void OnAcceso_Todas_Empresa_AdmiChanged();

        /// <summary>
        /// Required string column that keeps its lowercase name; the property, the hook names and
        /// the strings passed to both reports all use this exact spelling.
        /// </summary>
        private global::System.String _co_us_in;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_us_in
        {
            get
            {
                return _co_us_in;
            }
            set
            {
                Onco_us_inChanging(value);
                ReportPropertyChanging("co_us_in");
                _co_us_in = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("co_us_in");
                Onco_us_inChanged();
            }
        }
        partial void Onco_us_inChanging(global::System.String value);
        partial void Onco_us_inChanged();

        /// <summary>
        /// Required DateTime; the class fills in no value on its own, so it holds DateTime.MinValue
        /// until assigned, through the factory or otherwise.
        /// </summary>
        private global::System.DateTime _fe_us_in;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime fe_us_in
        {
            get
            {
                return _fe_us_in;
            }
            set
            {
                Onfe_us_inChanging(value);
                ReportPropertyChanging("fe_us_in");
                _fe_us_in = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fe_us_in");
                Onfe_us_inChanged();
            }
        }
        partial void Onfe_us_inChanging(global::System.DateTime value);
        partial void Onfe_us_inChanged();

        /// <summary>
        /// Same rules as co_us_in: required, and null throws in SetValidValue.
        /// </summary>
        private global::System.String _co_us_mo;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_us_mo
        {
            get
            {
                return _co_us_mo;
            }
            set
            {
                Onco_us_moChanging(value);
                ReportPropertyChanging("co_us_mo");
                _co_us_mo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("co_us_mo");
                Onco_us_moChanged();
            }
        }
        partial void Onco_us_moChanging(global::System.String value);
        partial void Onco_us_moChanged();

        /// <summary>
        /// Required DateTime; the class never updates it when other columns change, so it changes
        /// only when this setter is called.
        /// </summary>
        private global::System.DateTime _fe_us_mo;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime fe_us_mo
        {
            get
            {
                return _fe_us_mo;
            }
            set
            {
                Onfe_us_moChanging(value);
                ReportPropertyChanging("fe_us_mo");
                _fe_us_mo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fe_us_mo");
                Onfe_us_moChanged();
            }
        }
        partial void Onfe_us_moChanging(global::System.DateTime value);
        partial void Onfe_us_moChanged();

        /// <summary>
        /// campo1 through campo8 are eight optional string columns with identical setters that
        /// accept null; none of them is a factory parameter.
        /// </summary>
        private global::System.String _campo1;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String campo1
        {
            get
            {
                return _campo1;
            }
            set
            {
                Oncampo1Changing(value);
                ReportPropertyChanging("campo1");
                _campo1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo1");
                Oncampo1Changed();
            }
        }
        partial void Oncampo1Changing(global::System.String value);
        partial void Oncampo1Changed();

        private global::System.String _campo2;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String campo2
        {
            get
            {
                return _campo2;
            }
            set
            {
                Oncampo2Changing(value);
                ReportPropertyChanging("campo2");
                _campo2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo2");
                Oncampo2Changed();
            }
        }
        partial void Oncampo2Changing(global::System.String value);
        partial void Oncampo2Changed();

        private global::System.String _campo3;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String campo3
        {
            get
            {
                return _campo3;
            }
            set
            {
                Oncampo3Changing(value);
                ReportPropertyChanging("campo3");
                _campo3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo3");
                Oncampo3Changed();
            }
        }
        partial void Oncampo3Changing(global::System.String value);
        partial void Oncampo3Changed();

        private global::System.String _campo4;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String campo4
        {
            get
            {
                return _campo4;
            }
            set
            {
                Oncampo4Changing(value);
                ReportPropertyChanging("campo4");
                _campo4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo4");
                Oncampo4Changed();
            }
        }
        partial void Oncampo4Changing(global::System.String value);
        partial void Oncampo4Changed();

        private global::System.String _campo5;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String campo5
        {
            get
            {
                return _campo5;
            }
            set
            {
                Oncampo5Changing(value);
                ReportPropertyChanging("campo5");
                _campo5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo5");
                Oncampo5Changed();
            }
        }
        partial void Oncampo5Changing(global::System.String value);
        partial void Oncampo5Changed();

        private global::System.String _campo6;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String campo6
        {
            get
            {
                return _campo6;
            }
            set
            {
                Oncampo6Changing(value);
                ReportPropertyChanging("campo6");
                _campo6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo6");
                Oncampo6Changed();
            }
        }
        partial void Oncampo6Changing(global::System.String value);
        partial void Oncampo6Changed();

        private global::System.String _campo7;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String campo7
        {
            get
            {
                return _campo7;
            }
            set
            {
                Oncampo7Changing(value);
                ReportPropertyChanging("campo7");
                _campo7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo7");
                Oncampo7Changed();
            }
        }
        partial void Oncampo7Changing(global::System.String value);
        partial void Oncampo7Changed();

        private global::System.String _campo8;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String campo8
        {
            get
            {
                return _campo8;
            }
            set
            {
                Oncampo8Changing(value);
                ReportPropertyChanging("campo8");
                _campo8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo8");
                Oncampo8Changed();
            }
        }
        partial void Oncampo8Changing(global::System.String value);
        partial void Oncampo8Changed();

        /// <summary>
        /// co_sucu_in and co_sucu_mo are optional strings, unlike the required co_us_in and
        /// co_us_mo, so both accept null.
        /// </summary>
        private global::System.String _co_sucu_in;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_sucu_in
        {
            get
            {
                return _co_sucu_in;
            }
            set
            {
                Onco_sucu_inChanging(value);
                ReportPropertyChanging("co_sucu_in");
                _co_sucu_in = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("co_sucu_in");
                Onco_sucu_inChanged();
            }
        }
        partial void Onco_sucu_inChanging(global::System.String value);
        partial void Onco_sucu_inChanged();

        private global::System.String _co_sucu_mo;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_sucu_mo
        {
            get
            {
                return _co_sucu_mo;
            }
            set
            {
                Onco_sucu_moChanging(value);
                ReportPropertyChanging("co_sucu_mo");
                _co_sucu_mo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("co_sucu_mo");
                Onco_sucu_moChanged();
            }
        }
        partial void Onco_sucu_moChanging(global::System.String value);
        partial void Onco_sucu_moChanged();

        /// <summary>
        /// Optional string; null is accepted and stored unchanged.
        /// </summary>
        private global::System.String _revisado;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String revisado
        {
            get
            {
                return _revisado;
            }
            set
            {
                OnrevisadoChanging(value);
                ReportPropertyChanging("revisado");
                _revisado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("revisado");
                OnrevisadoChanged();
            }
        }
        partial void OnrevisadoChanging(global::System.String value);
        partial void OnrevisadoChanged();

        /// <summary>
        /// Optional string whose property, hooks and report strings all use the spelling trasnfe;
        /// these must stay identical to each other and to the model's property name for tracking to
        /// line up.
        /// </summary>
        private global::System.String _trasnfe;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String trasnfe
        {
            get
            {
                return _trasnfe;
            }
            set
            {
                OntrasnfeChanging(value);
                ReportPropertyChanging("trasnfe");
                _trasnfe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("trasnfe");
                OntrasnfeChanged();
            }
        }
        partial void OntrasnfeChanging(global::System.String value);
        partial void OntrasnfeChanged();

        /// <summary>
        /// Second binary column, optional like Password; the factory leaves it null.
        /// </summary>
        private global::System.Byte[] _validador;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] validador
        {
            get
            {
                // Read through GetValidValue, like Password, instead of returning the field.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_validador);
            }
            set
            {
                OnvalidadorChanging(value);
                ReportPropertyChanging("validador");
                _validador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("validador");
                OnvalidadorChanged();
            }
        }
        partial void OnvalidadorChanging(global::System.Byte[] value);
        partial void OnvalidadorChanged();

        /// <summary>
        /// Required Guid; as a value type it cannot be null, and the class never generates one, so
        /// the value saved is whatever the factory or a later assignment supplied.
        /// </summary>
        private global::System.Guid _rowguid;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid rowguid
        {
            get
            {
                return _rowguid;
            }
            set
            {
                OnrowguidChanging(value);
                ReportPropertyChanging("rowguid");
                _rowguid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("rowguid");
                OnrowguidChanged();
            }
        }
        partial void OnrowguidChanging(global::System.Guid value);
        partial void OnrowguidChanged();

        #region Navigation Properties

        /// <summary>
        /// Navigation to a company over FK_MpUsuario_MpEmpresa. There is no backing field: both
        /// accessors go through the RelationshipManager. XmlIgnore and SoapIgnore keep it out of
        /// XML and SOAP output, while DataMember keeps it in DataContract serialization, where
        /// IsReference=true on the class lets cycles between users and companies serialize without
        /// repeating objects.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpEmpresa", "MpEmpresa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MpEmpresa MpEmpresa
        {
            get
            {
                // Returns the Value of the reference for this relationship. The relationship and
                // role strings must match the model exactly; a mismatch is found only when this
                // line runs, not at compile time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa", "MpEmpresa").Value;
            }
            // Assigning sets the reference's Value, which replaces any previous company on this
            // relationship; assigning null removes the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa", "MpEmpresa").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can load or inspect the relationship
        /// rather than the related object. Browsable(false) hides it from designer property grids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MpEmpresa> MpEmpresaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa", "MpEmpresa");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place; only a
                // real reference reaches InitializeRelatedReference, such as one the DataContract
                // serializer supplies for this member.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa", "MpEmpresa", value);
                }
            }
        }

        /// <summary>
        /// Second company navigation, bound to FK_MpUsuario_MpEmpresa_Admi. The same company type
        /// appears three times, so the relationship string, not the property name, decides which
        /// relationship is followed.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpEmpresa_Admi", "MpEmpresa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MpEmpresa MpEmpresa1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Admi", "MpEmpresa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Admi", "MpEmpresa").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the _Admi relationship, with the same null-ignoring setter as
        /// MpEmpresaReference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MpEmpresa> MpEmpresa1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Admi", "MpEmpresa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Admi", "MpEmpresa", value);
                }
            }
        }

        /// <summary>
        /// Third company navigation, bound to FK_MpUsuario_MpEmpresa_Nomi. MpEmpresa2 is the _Nomi
        /// relationship and MpEmpresa1 the _Admi one, so the number suffixes do not follow the
        /// Nomi-then-Admi order of the Sel_Emp and Acceso_Todas_Empresa columns.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpEmpresa_Nomi", "MpEmpresa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MpEmpresa MpEmpresa2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Nomi", "MpEmpresa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Nomi", "MpEmpresa").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the _Nomi company relationship; null assignments are ignored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MpEmpresa> MpEmpresa2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Nomi", "MpEmpresa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Nomi", "MpEmpresa", value);
                }
            }
        }

        /// <summary>
        /// Map navigation over FK_MpUsuario_MpUsuario_Mapa, built like the company navigations: no
        /// field, all access through the RelationshipManager, and excluded from XML and SOAP
        /// output.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpUsuario_Mapa", "MpMapa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MpMapa MpMapa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa", "MpMapa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa", "MpMapa").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) and DataMember come in the opposite order from the company references;
        /// attribute order has no effect.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MpMapa> MpMapaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa", "MpMapa");
            }
            set
            {
                // Null is ignored here too, so the existing reference is kept.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa", "MpMapa", value);
                }
            }
        }

        /// <summary>
        /// Bound to FK_MpUsuario_MpUsuario_Mapa_Admin, spelled Admin where the company relationship
        /// uses Admi; the string must match the model's relationship name exactly.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpUsuario_Mapa_Admin", "MpMapa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MpMapa MpMapa1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Admin", "MpMapa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Admin", "MpMapa").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MpMapa> MpMapa1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Admin", "MpMapa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Admin", "MpMapa", value);
                }
            }
        }

        /// <summary>
        /// Bound to FK_MpUsuario_MpUsuario_Mapa_Nomi; as with MpEmpresa2, the number 2 stands for
        /// the _Nomi relationship.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpUsuario_Mapa_Nomi", "MpMapa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MpMapa MpMapa2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Nomi", "MpMapa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Nomi", "MpMapa").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MpMapa> MpMapa2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Nomi", "MpMapa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Nomi", "MpMapa", value);
                }
            }
        }

        /// <summary>
        /// Many side of FK_MpUsuario_Perfil_MpUsuario: a user's profile rows come back as an
        /// EntityCollection rather than a single reference. There is again no backing field, and
        /// the collection is left out of XML and SOAP output.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_Perfil_MpUsuario", "MpUsuario_Perfil")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MpUsuario_Perfil> MpUsuario_Perfil
        {
            get
            {
                // Returns the live collection from the RelationshipManager; adding or removing
                // items changes the relationship itself, and on a tracked user those changes go
                // out with the context's next save.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpUsuario_Perfil>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario", "MpUsuario_Perfil");
            }
            set
            {
                // Null is ignored and the current collection is kept; a non-null collection is
                // handed to InitializeRelatedCollection so that it becomes this user's collection
                // for the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpUsuario_Perfil>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario", "MpUsuario_Perfil", value);
                }
            }
        }

        #endregion
    }
}
