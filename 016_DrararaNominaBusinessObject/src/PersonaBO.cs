/*
 * Represents one family-member row of table SNGRU_FA belonging to an employee's family group, as a
 * child row keyed by PK_PersonaBO. Every column property reads and writes through the single
 * UFamiliar instance in objUFamiliar, except the row number, which lives in bn. Each setter acts
 * only when the incoming value differs from the stored one. It then calls RenglonCambio with
 * "Renglones" if eventRenglonCambio is set, followed by OnPropertyChanged for its own name.
 * AsignarPkPadre copies the parent group's employee code into the row, and ValoresPorDefecto
 * resets every column before deferring to the base reset.
 */
namespace Drarara.Nomina.BusinessObject
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Runtime.Remoting.Metadata;

    using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    using Drarara.Nomina.Exceptions;
    using Drarara.Nomina.Objeto.Usuario;

    /// <summary>
    /// Sealed row type that supplies both the row and its key type to RenglonesBO, so the base
    /// works with PersonaBO and PK_PersonaBO. It is serializable and carries a SOAP namespace for
    /// remoting-style serialization.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNGRU_FA")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public sealed class PersonaBO : RenglonesBO<PK_PersonaBO, PersonaBO>, IPKPersonaBO, IPersonaBO
    {
        #region Variables

        /// <summary>
        /// Holds every column value except the row number, and the properties below are thin
        /// wrappers over it. Because the field is public, writing to it directly bypasses the
        /// change checks and notifications the properties perform.
        /// </summary>
        public UFamiliar objUFamiliar = new UFamiliar();

        /// <summary>
        /// Backing store for Pk_Reng_Num; it is the only column value kept outside objUFamiliar.
        /// </summary>
        private int bn;

        #endregion

        #region Constructores

        public PersonaBO()
        {
        }

        public PersonaBO(PK_PersonaBO objPk_PersonaBO)
            : base(objPk_PersonaBO)
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// The row number is part of the key, but this mapping uses CRUD.Nothing, while the other
        /// key mappings here list explicit operations.
        /// </summary>
        [DatabaseColumn("RENG_NUM", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Nothing)]
        public override int Pk_Reng_Num
        {
            get
            {
                return bn;
            }
            // Same guarded pattern as every other setter. Assigning the current value, for example
            // 3 when bn is already 3, does nothing and raises no notifications.
            set
            {
                if (bn != value)
                {
                    bn = value;
                    // RenglonCambio is invoked only when eventRenglonCambio is set. The
                    // "Renglones" notice always goes out before the property's own
                    // OnPropertyChanged, so listeners on the row collection hear first.
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Reng_Num"));
                }
            }
        }

        /// <summary>
        /// The employee code has two mappings. Cod_Emp carries the current value for insert, select
        /// and update. Cod_EmpOri, marked GetObjectOld, is used for delete.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get
            {
                return objUFamiliar.Pk_Cod_Emp;
            }
            set
            {
                if (objUFamiliar.Pk_Cod_Emp != value)
                {
                    objUFamiliar.Pk_Cod_Emp = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp"));
                }
            }
        }

        /// <summary>
        /// As with the employee code, the group code has a delete-only Cod_Gru_FaOri mapping marked
        /// GetObjectOld and a Co_Gru_Fa mapping for insert, select and update. IfCombo position 0
        /// pairs it with Nombre at position 1.
        /// </summary>
        [DatabaseColumn("Co_Gru_FaOri", ColumnDomain.Char, Size = 4, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("Co_Gru_Fa", ColumnDomain.Char, Size = 4, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [IfCombo(0, "Código Grupo Familiar")]
        public string Pk_Co_Gru_Fa
        {
            get
            {
                return objUFamiliar.Pk_Co_Gru_Fa;
            }
            set
            {
                // The comparison uses the raw incoming value, but the stored value is normalized.
                // If "AB" is stored and "ab  " arrives, the values differ, so "AB" is stored again
                // and both notifications still fire. A null value throws at TrimEnd, so callers
                // must pass a string. ValoresPorDefecto passes string.Empty, which normalizes to
                // itself.
                if (objUFamiliar.Pk_Co_Gru_Fa != value)
                {
                    // Trailing blanks are removed and letters uppercased before storage, so "fa1 "
                    // is stored as "FA1". Leading blanks stay.
                    objUFamiliar.Pk_Co_Gru_Fa = value.TrimEnd().ToUpper();
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Gru_Fa"));
                }
            }
        }

        /// <summary>
        /// Nombre is the row's description column and the second combo column. Its mapping gives no
        /// CRUD value, unlike every other non-key column here.
        /// </summary>
        [IfCombo(1, "Descripción")]
        [DatabaseColumn("nombre", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Nombre
        {
            get
            {
                return objUFamiliar.Nombre;
            }
            set
            {
                if (objUFamiliar.Nombre != value)
                {
                    objUFamiliar.Nombre = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Nombre"));
                }
            }
        }

        /// <summary>
        /// Non-nullable integer column; ValoresPorDefecto starts it at 1 rather than 0.
        /// </summary>
        [DatabaseColumn("nac", ColumnDomain.Integer, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public int Nac
        {
            get
            {
                return objUFamiliar.Nac;
            }
            set
            {
                if (objUFamiliar.Nac != value)
                {
                    objUFamiliar.Nac = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Nac"));
                }
            }
        }

        /// <summary>
        /// Nullable 15-character column, while the property is a plain string. An empty string is
        /// what ValoresPorDefecto stores.
        /// </summary>
        [DatabaseColumn("ci", ColumnDomain.Char, Size = 15, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public string CI
        {
            get
            {
                return objUFamiliar.CI;
            }
            set
            {
                if (objUFamiliar.CI != value)
                {
                    objUFamiliar.CI = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("CI"));
                }
            }
        }

        /// <summary>
        /// Stored as SmallDateTime. The setter's != compares full DateTime values, so a change in
        /// time of day alone still counts as a change.
        /// </summary>
        [DatabaseColumn("fecha_nac", ColumnDomain.SmallDateTime, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public DateTime Fecha_Nac
        {
            get
            {
                return objUFamiliar.Fecha_Nac;
            }
            set
            {
                if (objUFamiliar.Fecha_Nac != value)
                {
                    objUFamiliar.Fecha_Nac = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Nac"));
                }
            }
        }

        /// <summary>
        /// Four-character, non-nullable column; its value is not trimmed or uppercased, unlike
        /// Pk_Co_Gru_Fa.
        /// </summary>
        [DatabaseColumn("tip_gru_fa", ColumnDomain.Char, Size = 4, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public string Tip_Gru_Fa
        {
            get
            {
                return objUFamiliar.Tip_Gru_Fa;
            }
            set
            {
                if (objUFamiliar.Tip_Gru_Fa != value)
                {
                    objUFamiliar.Tip_Gru_Fa = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Tip_Gru_Fa"));
                }
            }
        }

        /// <summary>
        /// Four-character, non-nullable column that ValoresPorDefecto starts at "M".
        /// </summary>
        [DatabaseColumn("sexo", ColumnDomain.Char, Size = 4, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public string Sexo
        {
            get
            {
                return objUFamiliar.Sexo;
            }
            set
            {
                if (objUFamiliar.Sexo != value)
                {
                    objUFamiliar.Sexo = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Sexo"));
                }
            }
        }

        /// <summary>
        /// Mapped as a nullable decimal, but the property type is a non-nullable decimal, so reads
        /// always yield a number and the default is 0.
        /// </summary>
        [DatabaseColumn("peso", ColumnDomain.Decimal, Size = 6, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public decimal Peso
        {
            get
            {
                return objUFamiliar.Peso;
            }
            set
            {
                // Decimal equality ignores scale: setting 70.00 when 70.0 is stored is treated as
                // no change and raises no notification.
                if (objUFamiliar.Peso != value)
                {
                    objUFamiliar.Peso = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Peso"));
                }
            }
        }

        /// <summary>
        /// Same decimal handling as Peso, with column size 10.
        /// </summary>
        [DatabaseColumn("estatura", ColumnDomain.Decimal, Size = 10, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public decimal Estatura
        {
            get
            {
                return objUFamiliar.Estatura;
            }
            set
            {
                if (objUFamiliar.Estatura != value)
                {
                    objUFamiliar.Estatura = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Estatura"));
                }
            }
        }

        /// <summary>
        /// Optional text up to 50 characters; no length check is done here, so the size limit is
        /// left to the column mapping.
        /// </summary>
        [DatabaseColumn("ocupacion", ColumnDomain.VarChar, Size = 50, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public string Ocupacion
        {
            get
            {
                return objUFamiliar.Ocupacion;
            }
            set
            {
                if (objUFamiliar.Ocupacion != value)
                {
                    objUFamiliar.Ocupacion = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Ocupacion"));
                }
            }
        }

        /// <summary>
        /// The three flag columns Guarderia, SSO and Impuesto are non-nullable booleans that
        /// ValoresPorDefecto starts at false.
        /// </summary>
        [DatabaseColumn("guarderia", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public bool Guarderia
        {
            get
            {
                return objUFamiliar.Guarderia;
            }
            set
            {
                if (objUFamiliar.Guarderia != value)
                {
                    objUFamiliar.Guarderia = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Guarderia"));
                }
            }
        }

        [DatabaseColumn("sso", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public bool SSO
        {
            get
            {
                return objUFamiliar.SSO;
            }
            set
            {
                if (objUFamiliar.SSO != value)
                {
                    objUFamiliar.SSO = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("SSO"));
                }
            }
        }

        [DatabaseColumn("impuesto", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public bool Impuesto
        {
            get
            {
                return objUFamiliar.Impuesto;
            }
            set
            {
                if (objUFamiliar.Impuesto != value)
                {
                    objUFamiliar.Impuesto = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Impuesto"));
                }
            }
        }

        /// <summary>
        /// Campo1 to Campo3 are generic 60-character text columns, each with the same insert,
        /// select and update mapping and empty-string default.
        /// </summary>
        [DatabaseColumn("campo1", ColumnDomain.VarChar, Size = 60, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public string Campo1
        {
            get
            {
                return objUFamiliar.Campo1;
            }
            set
            {
                if (objUFamiliar.Campo1 != value)
                {
                    objUFamiliar.Campo1 = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo1"));
                }
            }
        }

        [DatabaseColumn("campo2", ColumnDomain.VarChar, Size = 60, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public string Campo2
        {
            get
            {
                return objUFamiliar.Campo2;
            }
            set
            {
                if (objUFamiliar.Campo2 != value)
                {
                    objUFamiliar.Campo2 = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo2"));
                }
            }
        }

        [DatabaseColumn("campo3", ColumnDomain.VarChar, Size = 60, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public string Campo3
        {
            get
            {
                return objUFamiliar.Campo3;
            }
            set
            {
                if (objUFamiliar.Campo3 != value)
                {
                    objUFamiliar.Campo3 = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo3"));
                }
            }
        }

        /// <summary>
        /// Numerico1 to Numerico3 are generic decimal columns of size 12. They share the
        /// scale-insensitive equality described for Peso.
        /// </summary>
        [DatabaseColumn("num1", ColumnDomain.Decimal, Size = 12, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public decimal Numerico1
        {
            get
            {
                return objUFamiliar.Numerico1;
            }
            set
            {
                if (objUFamiliar.Numerico1 != value)
                {
                    objUFamiliar.Numerico1 = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Numerico1"));
                }
            }
        }

        [DatabaseColumn("num2", ColumnDomain.Decimal, Size = 12, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public decimal Numerico2
        {
            get
            {
                return objUFamiliar.Numerico2;
            }
            set
            {
                if (objUFamiliar.Numerico2 != value)
                {
                    objUFamiliar.Numerico2 = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Numerico2"));
                }
            }
        }

        [DatabaseColumn("num3", ColumnDomain.Decimal, Size = 12, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public decimal Numerico3
        {
            get
            {
                return objUFamiliar.Numerico3;
            }
            set
            {
                if (objUFamiliar.Numerico3 != value)
                {
                    objUFamiliar.Numerico3 = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Numerico3"));
                }
            }
        }

        /// <summary>
        /// Logico1 to Logico4 are generic non-nullable flag columns, all reset to false.
        /// </summary>
        [DatabaseColumn("log1", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public bool Logico1
        {
            get
            {
                return objUFamiliar.Logico1;
            }
            set
            {
                if (objUFamiliar.Logico1 != value)
                {
                    objUFamiliar.Logico1 = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Logico1"));
                }
            }
        }

        [DatabaseColumn("log2", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public bool Logico2
        {
            get
            {
                return objUFamiliar.Logico2;
            }
            set
            {
                if (objUFamiliar.Logico2 != value)
                {
                    objUFamiliar.Logico2 = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Logico2"));
                }
            }
        }

        [DatabaseColumn("log3", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public bool Logico3
        {
            get
            {
                return objUFamiliar.Logico3;
            }
            set
            {
                if (objUFamiliar.Logico3 != value)
                {
                    objUFamiliar.Logico3 = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Logico3"));
                }
            }
        }

        [DatabaseColumn("log4", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = false)]
        public bool Logico4
        {
            get
            {
                return objUFamiliar.Logico4;
            }
            set
            {
                if (objUFamiliar.Logico4 != value)
                {
                    objUFamiliar.Logico4 = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Logico4"));
                }
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Writes every column through its property, so only values that actually change raise
        /// RenglonCambio and OnPropertyChanged. On a fresh row where the stored value already
        /// matches the default, no notification fires. base.ValoresPorDefecto runs last, so
        /// anything it sets overrides the assignments above.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Row number starts at 0; setting it first means any row-change notice for the key
            // goes out before the data columns.
            Pk_Reng_Num = 0;
            Pk_Cod_Emp = string.Empty;
            // Goes through the normalizing setter; string.Empty stays empty after TrimEnd and
            // ToUpper.
            Pk_Co_Gru_Fa = string.Empty;
            Nombre = string.Empty;
            CI = string.Empty;
            // Nac starts at 1, the only integer column whose default is not 0.
            Nac = 1;
            // DateTime.Today gives midnight of the current day, so the default date carries no
            // time part.
            Fecha_Nac = DateTime.Today;
            Tip_Gru_Fa = string.Empty;
            // Sexo is the only text column with a non-empty default.
            Sexo = "M";
            Peso = 0;
            Estatura = 0;
            Ocupacion = string.Empty;
            Guarderia = false;
            SSO = false;
            Impuesto = false;
            Campo1 = string.Empty;
            Campo2 = string.Empty;
            Campo3 = string.Empty;
            Numerico1 = 0;
            Numerico2 = 0;
            Numerico3 = 0;
            Logico1 = false;
            Logico2 = false;
            Logico3 = false;
            Logico4 = false;
            // The base reset comes after the column defaults rather than before.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Gives this row its parent keys. The employee code comes from the parent group's key
        /// object, and the group code comes from sCo_Gru_Fa, which the Pk_Co_Gru_Fa setter trims
        /// and uppercases. Both assignments go through the setters, so each may raise change
        /// notifications.
        /// </summary>
        public void AsignarPkPadre(object ObjPkPadre, string sCo_Gru_Fa)
        {
            // The cast requires a PK_GrupoFamiliarBO: any other type throws InvalidCastException,
            // and null gets past the cast but fails when Pk_Cod_Emp is read.
            Pk_Cod_Emp = ((PK_GrupoFamiliarBO)(ObjPkPadre)).Pk_Cod_Emp;
            // Set after the employee code, so listeners see the group code change last.
            Pk_Co_Gru_Fa = sCo_Gru_Fa;
        }

        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override PersonaBO ArmarObtenerObjeto(PK_PersonaBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pEliminarGrupoFamiliar", TipoOperacion = Eliminar)]
        [DatabaseMethod("pInsertarGrupoFamiliar", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarGrupoFamiliar", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref PersonaBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Returns the objUFamiliar field itself, the same store that every column property reads
        /// and writes.
        /// </summary>
        public UFamiliar ObjetoFamiliar()
        {
            return objUFamiliar;
        }

        /// <summary>
        /// Handler shape for row-change notices, taking the same PropertyChangedEventArgs that the
        /// setters pass to RenglonCambio.
        /// </summary>
        public delegate void RenglonCambioHandler(PropertyChangedEventArgs e);
        #endregion
    }
}
