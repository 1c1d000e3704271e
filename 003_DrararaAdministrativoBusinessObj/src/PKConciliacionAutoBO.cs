/*
 * Primary-key object for rows of saConciliacionAutoReng, built on PKManejaConcurrenciaBO. The key
 * has three string parts, a conciliation code, a status and an account code, each up to 6
 * characters and each marked as a key column. It is either created empty, with all three parts set
 * to empty strings, or copied from a full IConciliacionAutoBO.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("saConciliacionAutoReng")]
	[Serializable()]
    public sealed class PKConciliacionAutoBO : PKManejaConcurrenciaBO, IPKConciliacionAutoBO
    {
        #region Atributos

        private string _pk_Co_Auto_Con;
        private string _status;
        private string _cod_Cuenta;


        #endregion

        #region Constructores

        public PKConciliacionAutoBO()
		{
            _pk_Co_Auto_Con = string.Empty;
			_status = string.Empty;
			_cod_Cuenta = string.Empty;
		}

        /// <summary>
        /// The base constructor receives bo first; the key parts are then copied from the same
        /// object by ActualizarObjetoPkDesdeObjetoBase.
        /// </summary>
        public PKConciliacionAutoBO(IConciliacionAutoBO bo)
            : base(bo)
        {
            ActualizarObjetoPkDesdeObjetoBase(bo);
        }

		#endregion

		#region Propiedades Publicas

        /// <summary>
        /// Pk_Co_Auto_Con and Status each map to two columns, told apart by their CRUD values,
        /// while Cod_Cuenta maps to only one.
        /// </summary>
        [DatabaseColumn("Co_Auto_ConOri", ColumnDomain.String, Size = (6), IsPk = true, CRUD = 4)]
        [DatabaseColumn("Co_Auto_Con", ColumnDomain.String, Size = (6), IsPk = true, CRUD = 2)]
        public string Pk_Co_Auto_Con
		{
            get { return _pk_Co_Auto_Con; }
            set
            {
                if (_pk_Co_Auto_Con == value) return;
                _pk_Co_Auto_Con = value;
            }
		}

        [DatabaseColumn("StatusOri", ColumnDomain.String, Size = (6), IsPk = true, CRUD = 4)]
		[DatabaseColumn("Status", ColumnDomain.String, Size=(6), IsPk=true, CRUD=2)]
		public string Status
		{
			get { return _status; }
			set
			{
			    if (_status == value) return;
			    _status = value;
			}
		}

		[DatabaseColumn("Cod_Cta", ColumnDomain.String, Size=(6), IsPk=true, CRUD=2)]
		public string Cod_Cuenta
		{
			get { return _cod_Cuenta; }
			set
			{
			    if (_cod_Cuenta == value) return;
			    _cod_Cuenta = value;
			}
		}
		#endregion
	}
}
