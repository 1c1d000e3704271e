using System;
using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("INTEGR")]
    [DatabaseColumn("Campo", ColumnDomain.Integer, Size = 8)]
    public partial class TransferirAlAdminBO : TablaBO, ITransferirAlAdminBO, IPKTransferirAlAdminBO
    {       
        #region Campos

        /// <summary>
        /// Key of the record; it is mapped twice, as Inte_Num for every operation and as
        /// Inte_NumOri for updates, so the stored key is what lets an update find the row after the
        /// key itself has been changed.
        /// </summary>
        int pk_inte_num;
        string des_inte;
        int co_benSocial;
        DateTime fec_emis;
        int orde_num;
        int tipo_transf;
        int movb_num;
        string co_cont;
        DateTime? fec_nomi;
        bool agrupa;
        bool procesada;
        string conseid01;
        int consenu01;
        string conseid02;
        int consenu02;
        string conseid03;
        int consenu03;
        string conseid04;
        int consenu04;
        string conseid05;
        int consenu05;
        string conseid06;
        int consenu06;
        string co_empresa_admin;
        string co_empresa_nomi;
        bool manejaidb;
        bool reciboscero;

        #endregion

        /// <summary>
        /// Only the administration company code is set here; it has no setter, so this constructor
        /// is the one way to fix it for the life of the object.
        /// </summary>
        public TransferirAlAdminBO(string coEmpresaAdmin)
        {
            co_empresa_admin = coEmpresaAdmin;
        }


        /// <summary>
        /// The key is copied from the key object; the caller still sets the other columns itself.
        /// </summary>
        public TransferirAlAdminBO(PKTransferirAlAdminBO objPk_TransferirAlAdmin, string coEmpresaAdmin)
        {
            co_empresa_admin = coEmpresaAdmin;
            ActualizarObjetoBaseDesdeObjeto(objPk_TransferirAlAdmin);
        }

        /// <summary>
        /// Columna correspondiente (PK) a la columna Inte_Num de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("Inte_Num", ColumnDomain.Integer, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Inte_NumOri", ColumnDomain.Integer, Size = 8, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public int Pk_Inte_Num
        {
            get { return pk_inte_num; }
            set
            {
                // Notification is raised only on a real change, so binding to the same value does
                // not mark the object as modified.
                if (pk_inte_num != value)
                {
                    pk_inte_num = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Inte_Num"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna Co_BenSocial de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("Co_BenSocial", ColumnDomain.Integer, Nullable = true,  CRUD = Crear | Buscar | Actualizar)]
        public int Co_BenSocial
        {
            get { return co_benSocial; }
            set
            {
                // Unlike the other columns, this setter raises the notification even when the
                // value is unchanged.
                co_benSocial = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_BenSocial"));
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna des_inte de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("des_inte", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Inte
        {
            get { return des_inte; }
            set
            {
                if (des_inte != value)
                {
                    des_inte = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Inte"));
                }
            }
        }
       
        /// <summary>
        /// Columna correspondiente a la columna Fec_Emis de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get { return fec_emis; }
            set
            {
                if (fec_emis != value)
                {
                    fec_emis = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna Orde_Num de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("Orde_Num", ColumnDomain.Integer, Nullable = false)]
        public int Orde_Num
        {
            get { return orde_num; }
            set
            {
                if (orde_num != value)
                {
                    orde_num = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Orde_Num"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna Tipo_Transf de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("Tipo_Transf", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Transf
        {
            get { return tipo_transf; }
            set
            {
                if (tipo_transf != value)
                {
                    tipo_transf = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Transf"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna movb_num de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("Movb_Num", ColumnDomain.Integer, Nullable = false)]
        public int Movb_Num
        {
            get { return movb_num; }
            set
            {
                if (movb_num != value)
                {
                    movb_num = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Movb_Num"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna Co_Cont de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Nullable = true)]
        public string Co_Cont
        {
            get { return co_cont; }
            set
            {
                if (co_cont != value)
                {
                    co_cont = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Cont"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna Fec_Nomi de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("Fec_Nomi", ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Fec_Nomi
        {
            get { return fec_nomi; }
            set
            {
                // A null value is ignored while Tipo_Transf is 0, so with transfer type 0 a date
                // already set cannot be cleared; setting Tipo_Transf before Fec_Nomi changes
                // whether a null is accepted.
                if (fec_nomi != value && (Tipo_Transf != 0 || value != null))
                {
                    fec_nomi = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fec_Nomi"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna Agrupa de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("Agrupa", ColumnDomain.Boolean, Nullable = false)]
        public bool Agrupa
        {
            get { return agrupa; }
            set
            {
                if (agrupa != value)
                {
                    agrupa = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Agrupa"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna Procesada de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("Procesada", ColumnDomain.Boolean, Nullable = false)]
        public bool Procesada
        {
            get { return procesada; }
            set
            {
                if (procesada != value)
                {
                    procesada = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Procesada"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna conseid01 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseId01", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string ConseId01
        {
            get { return conseid01; }
            set
            {
                if (conseid01 != value)
                {
                    conseid01 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseId01"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseNu01 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseNu01", ColumnDomain.Integer)]
        public int ConseNu01
        {
            get { return consenu01; }
            set
            {
                if (consenu01 != value)
                {
                    consenu01 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseNu01"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseId02 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseId02", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string ConseId02
        {
            get { return conseid02; }
            set
            {
                if (conseid02 != value)
                {
                    conseid02 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseId02"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseNu02 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseNu02", ColumnDomain.Integer)]
        public int ConseNu02
        {
            get { return consenu02; }
            set
            {
                if (consenu02 != value)
                {
                    consenu02 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseNu02"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseId03 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseId03", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string ConseId03
        {
            get { return conseid03; }
            set
            {
                if (conseid03 != value)
                {
                    conseid03 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseId03"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseNu03 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseNu03", ColumnDomain.Integer)]
        public int ConseNu03
        {
            get { return consenu03; }
            set
            {
                if (consenu03 != value)
                {
                    consenu03 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseNu03"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseId04 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseId04", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string ConseId04
        {
            get { return conseid04; }
            set
            {
                if (conseid04 != value)
                {
                    conseid04 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseId04"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseNu04 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseNu04", ColumnDomain.Integer)]
        public int ConseNu04
        {
            get { return consenu04; }
            set
            {
                if (consenu04 != value)
                {
                    consenu04 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseNu04"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseId05 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseId05", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string ConseId05
        {
            get { return conseid05; }
            set
            {
                if (conseid05 != value)
                {
                    conseid05 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseId05"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseNu05 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseNu05", ColumnDomain.Integer)]
        public int ConseNu05
        {
            get { return consenu05; }
            set
            {
                if (consenu05 != value)
                {
                    consenu05 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseNu05"));
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseId06 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseId06", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string ConseId06
        {
            get { return conseid06; }
            set
            {
                if (conseid06 != value)
                {
                    conseid06 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseId06"));
                }
            }
        }

        /// <summary>
        /// Read-only; its value comes from the constructor.
        /// </summary>
        public string Co_Empresa_Admin
        {
            get { return co_empresa_admin; }
        }

        /// <summary>
        /// Not mapped to a column and raises no change notification, so it is neither saved nor
        /// seen by bound controls.
        /// </summary>
        public string Co_Empresa_Nomi
        {
            get { return co_empresa_nomi; }
            set { co_empresa_nomi = value; }
        }

        /// <summary>
        /// Not mapped and raises no notification; changing it does not mark the object as modified.
        /// </summary>
        public bool ManejaIDB
        {
            get { return manejaidb; }
            set{
                if (manejaidb != value)
                {
                    manejaidb = value;
                }
            }
        }

        /// <summary>
        /// Columna correspondiente a la columna ConseNu06 de la tabla INTEGR.
        /// </summary>
        [DatabaseColumn("ConseNu06", ColumnDomain.Integer)]
        public int ConseNu06
        {
            get { return consenu06; }
            set
            {
                if (consenu06 != value)
                {
                    consenu06 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ConseNu06"));
                }
            }
        }
        /// <summary>
        /// RecibosCero Columna corresponde a la columna: reciboscero de la tabla: integr
        /// </summary>
        public bool RecibosCero
        {
            // Described as a column of integr but it carries no column attribute, so the mapping
            // does not store it and changes raise no notification.
            get { return reciboscero; }
            set
            {
                if (reciboscero != value)
                {
                    reciboscero = value;
                }
            }
        }
        #region Metodos de Servicios
        
        /// <summary>
        /// Empty; calling it has no effect.
        /// </summary>
        private void IniServiciosTransferirNominaAlAdmin()
        {            
        }

        /// <summary>
        /// Builds a new key object from this record each time; later changes to the record do not
        /// reach a key obtained earlier.
        /// </summary>
        public PKTransferirAlAdminBO ObtenerPk()
        {
            PKTransferirAlAdminBO objDatosCONTRATO = new PKTransferirAlAdminBO(this);
            return objDatosCONTRATO;
        }
        /// <summary>
        /// Looks up the code through the active company's parameters rather than the value given to
        /// the constructor, so it can differ from Co_Empresa_Admin.
        /// </summary>
        public string ObtenerCodEmpresaAdmin()
        {
            ParametrosEmpresaBO objPkParametrosEmpresaBO = new ParametrosEmpresaBO(new PKParametrosEmpresaBO()
            {
                Pk_Cod_Emp = DrararaBO.Instancia.Empresa.Pk_Cod_Empresa
            });

            return objPkParametrosEmpresaBO.Emp_Adm;
        }
        #endregion
    }
}
