/*
 * Maps one saConsecutivo row to four properties. Codigo and Co_Consecutivo form the key, and
 * Co_Emp and Co_Sucur are nullable columns. Every setter assigns and calls the inherited
 * OnPropertyChanged with no equality check, so even a repeated value raises a notification. The
 * constructor starts all four properties as empty strings.
 */
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
   /// <summary>
   /// Represents the information layer of a Consecutivo in the system
   /// 
   /// The structure of this class is dinamically generated. 
   /// Visit for template and write your code
   /// </summary>
   [System.Serializable()]
   [DatabaseTable("saConsecutivo")]
   [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 50)]
	public class ConsecutivoBO : TablaBO, IConsecutivoBO
	{
        private string _pkCodigo;
        private string _pkCoConsecutivo;
        private string _coEmp;
        private string _coSucur;

      #region Definicion de Constructores
        /// <summary>
        /// Each property is set through its setter, so construction raises PropertyChanged four
        /// times.
        /// </summary>
        public ConsecutivoBO()
        {
            Pk_Codigo = string.Empty;
            Pk_Co_Consecutivo = string.Empty;
            Co_Emp = string.Empty;
            Co_Sucur = string.Empty;
        }
      #endregion

      #region Definicion de Propiedades Publicas

        /// <summary>
        /// Codigo and Co_Consecutivo together form the key. Each is mapped only for create, search
        /// and update, with no Ori-suffixed column for update or delete.
        /// </summary>
        [DatabaseColumn("Codigo", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Codigo
        {
            get { return _pkCodigo; }
            set
            {
                // There is no equality check, so every assignment, even of the same value, raises
                // PropertyChanged.
                _pkCodigo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Codigo"));
            }
        }

        [DatabaseColumn("Co_Consecutivo", ColumnDomain.Char, Size = 16, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Consecutivo
        {
            get { return _pkCoConsecutivo; }
            set
            {
                _pkCoConsecutivo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Consecutivo"));
            }
        }

        /// <summary>
        /// Co_Emp is nullable with size 20, while Co_Sucur below is nullable with size 6.
        /// </summary>
        [DatabaseColumn("Co_Emp", ColumnDomain.Char, Size = 20, Nullable = true)]
        public string Co_Emp
        {
            get { return _coEmp; }
            set
            {
                _coEmp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Emp"));
            }
        }

        [DatabaseColumn("Co_Sucur", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Sucur
        {
            get { return _coSucur; }
            set
            {
                _coSucur = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Sucur"));
            }
        }

        #endregion
	}
}
