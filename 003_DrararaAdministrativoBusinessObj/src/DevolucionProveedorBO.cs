/*
 * Models a supplier return header stored in saDevolucionProveedor. It is built on the
 * purchase-process base with DevolucionProveedorRenglonBO lines and is tagged with the
 * DevolucionProveedor screen context. The class-level "Campo" column carries CRUD ProximoCodigo.
 * Each property setter stores the value and raises OnPropertyChanged only when the new value
 * differs, and setting the emission date also overwrites the registration and due dates.
 */
using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    // Clase : DevolucionProveedorBO BusinessObject
    [Serializable]
    [DatabaseTable("saDevolucionProveedor"), DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]     
    public class DevolucionProveedorBO : ProcesoCompraBO<DevolucionProveedorRenglonBO, IDevolucionProveedorRenglonBO>, IDevolucionProveedorBO
    {
        #region Atributos
        protected String _co_tipo_doc;
        protected String _nro_doc;
        protected String _mov_num_b;
        protected String _mov_num_c;
        protected String _n_control_ncr;
        protected String _n_pago;

        #endregion

        #region Constructores

        public DevolucionProveedorBO()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.DevolucionProveedor;
        }

        /// <summary>
        /// Chains to the parameterless constructor so that Contexto is set before the inherited
        /// ActualizarObjetoBaseDesdeObjeto copies the key values.
        /// </summary>
        public DevolucionProveedorBO(IPKDevolucionProveedorBO objPk_DevolucionProveedorBO)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_DevolucionProveedorBO);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// The backing field _fec_Emis and the Fec_Reg and Fec_Venc properties are inherited. The
        /// assignments go through those properties, so their own setter logic runs as well.
        /// </summary>
        [DatabaseColumn("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get { return _fec_Emis; }
            set
            {
                // Assigning an equal date returns without touching the other two, so a
                // registration or due date edited separately survives when the same emission date
                // is assigned again. Moving the emission date from the 1st to the 5th resets both
                // to the 5th.
                if (_fec_Emis != value)
                {
                    _fec_Emis = value;
                    //Hacemos que la Fecha de Registro y la de Vencimiento sean la misma que la de Emision.
                    Fec_Reg = value;
                    Fec_Venc = value;
                    // The Fec_Emis notification is raised last, after the dependent dates already
                    // hold the new value.
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

        [DatabaseColumn("co_tipo_doc", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public String Co_Tipo_Doc
        {
            get { return _co_tipo_doc; }
            set
            {
                // String != compares contents, so null and empty count as different values and
                // either one triggers a notification.
                if (_co_tipo_doc != value)
                {
                    _co_tipo_doc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Tipo_Doc"));
                }
            }
        }

        [DatabaseColumn("mov_num_b", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public String Mov_Num_b
        {
            get { return _mov_num_b; }
            set
            {
                if (_mov_num_b != value)
                {
                    _mov_num_b = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Mov_Num_b"));
                }
            }
        }
        [DatabaseColumn("mov_num_c", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public String Mov_Num_c
        {
            get { return _mov_num_c; }
            set
            {
                if (_mov_num_c != value)
                {
                    _mov_num_c = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Mov_Num_c"));
                }
            }
        }

        /// <summary>
        /// Unlike the other columns here, n_pago is limited to CRUD Buscar.
        /// </summary>
        [DatabaseColumn("n_pago", ColumnDomain.VarChar, Size = 20, Nullable = true, CRUD = Buscar)]
        public String N_Pago
        {
            get { return _n_pago; }
            set
            {
                if (_n_pago != value)
                {
                    _n_pago = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("N_Pago"));
                }
            }
        }
        #endregion
    }
}
