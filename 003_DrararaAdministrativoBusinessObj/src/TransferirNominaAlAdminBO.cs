/*
 * Plain data carrier that holds two company codes (admin and payroll), a number and description,
 * two flags, an integer type, and lists of OrdenDePagoBO and MovimientoDeBancoBO. Unlike the table
 * objects in this assembly, it has no DatabaseColumn mappings. Its setters store values with no
 * change check and raise no OnPropertyChanged events.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Drarara.Base.BusinessObjects;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class TransferirNominaAlAdminBO : BaseBO
    {
        /// <summary>
        /// Stays zero until set, as does tipo_transf.
        /// </summary>
        private int pk_inte_num;
        private string des_inte;
        private string co_empresa_admin;
        private string co_empresa_nomi;
        private bool manejaidb;
        private bool agrupada;
        /// <summary>
        /// An int with no enumeration or range check; any value is accepted.
        /// </summary>
        private int tipo_transf;
        /// <summary>
        /// Both lists start null and nothing here creates them, so a caller must assign a list
        /// before adding items.
        /// </summary>
        private List<OrdenDePagoBO> ordenesDePago;
        private List<MovimientoDeBancoBO> movimientosDeBanco;

        public bool Agrupada
        {
            get
            {
                return this.agrupada;
            }
            set
            {
                this.agrupada = value;
            }
        }

        public string Co_Empresa_Admin
        {
            get
            {
                return this.co_empresa_admin;
            }
            set
            {
                this.co_empresa_admin = value;
            }
        }

        public string Co_Empresa_Nomi
        {
            get
            {
                return this.co_empresa_nomi;
            }
            set
            {
                this.co_empresa_nomi = value;
            }
        }

        public string Des_Inte
        {
            get
            {
                return this.des_inte;
            }
            set
            {
                this.des_inte = value;
            }
        }

        public bool ManejaIDB
        {
            get
            {
                return this.manejaidb;
            }
            set
            {
                this.manejaidb = value;
            }
        }

        public List<MovimientoDeBancoBO> MovimientosDeBanco
        {
            get
            {
                return this.movimientosDeBanco;
            }
            set
            {
                // The setter keeps the caller's list reference, so later changes to that list show
                // up through this property.
                this.movimientosDeBanco = value;
            }
        }

        public List<OrdenDePagoBO> OrdenesDePago
        {
            get
            {
                return this.ordenesDePago;
            }
            set
            {
                this.ordenesDePago = value;
            }
        }

        public int Pk_Inte_Num
        {
            get
            {
                return this.pk_inte_num;
            }
            set
            {
                this.pk_inte_num = value;
            }
        }

        public int Tipo_Transf
        {
            get
            {
                return this.tipo_transf;
            }
            set
            {
                this.tipo_transf = value;
            }
        }
    }
}
