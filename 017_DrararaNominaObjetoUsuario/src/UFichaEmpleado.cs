/*
 * Serializable record that links an employee to a ficha. It holds a memo, two float numbers, an
 * optional date and eight free text fields. There is no constructor, so the text fields start
 * null, the numbers start at 0 and Cam_Fec starts without a value. Only Campo1 to Campo8 change
 * what is assigned; every other property stores its value as given.
 */
#region

using System;
using System.Runtime.Remoting.Metadata;

#endregion

namespace Drarara.Nomina.Objeto.Usuario
{
	[Serializable]
	[SoapType(XmlNamespace = "http://ProfitPlus/")]
	public class UFichaEmpleado : IFichaEmpleadoBO
	{
		#region Variables

		private string _pk_co_ficem;
		private string _pk_co_ficha;
		private string _pk_co_emp;
		private string _cam_memo;
		/// <summary>
		/// float keeps about seven significant digits, so larger or more precise values lose digits
		/// when stored here.
		/// </summary>
		private float _cam_num1;
		private float _cam_num2;
		private DateTime? _cam_fec;
		private string _campo1;
		private string _campo2;
		private string _campo3;
		private string _campo4;
		private string _campo5;
		private string _campo6;
		private string _campo7;
		private string _campo8;

		#endregion

		#region Propiedades

		public string Pk_Co_FicEm
		{
			get { return _pk_co_ficem; }
			set { _pk_co_ficem = value; }
		}

		public string Pk_Co_Ficha
		{
			get { return _pk_co_ficha; }
			set { _pk_co_ficha = value; }
		}

		/// <summary>
		/// Backed by _pk_co_emp and exposed as Pk_Co_Empleado.
		/// </summary>
		public string Pk_Co_Empleado
		{
			get { return _pk_co_emp; }
			set { _pk_co_emp = value; }
		}

		public string Cam_Memo
		{
			get { return _cam_memo; }
			set { _cam_memo = value; }
		}

		public float Cam_Num1
		{
			get { return _cam_num1; }
			set { _cam_num1 = value; }
		}

		public float Cam_Num2
		{
			get { return _cam_num2; }
			set { _cam_num2 = value; }
		}

		/// <summary>
		/// Nullable, so a missing date is kept as null instead of DateTime.MinValue.
		/// </summary>
		public DateTime? Cam_Fec
		{
			get { return _cam_fec; }
			set { _cam_fec = value; }
		}

        /// <summary>
        /// Campo1 to Campo8 trim on set; assigning null stores null, and the
        /// fields stay null until set.
        /// </summary>
        public string Campo1
        {
            get { return _campo1; }
            set { _campo1 = value?.Trim(); }
        }

        public string Campo2
        {
            get { return _campo2; }
            set { _campo2 = value?.Trim(); }
        }

        public string Campo3
        {
            get { return _campo3; }
            set { _campo3 = value?.Trim(); }
        }

        public string Campo4
        {
            get { return _campo4; }
            set { _campo4 = value?.Trim(); }
        }

        public string Campo5
        {
            get { return _campo5; }
            set { _campo5 = value?.Trim(); }
        }

        public string Campo6
        {
            get { return _campo6; }
            set { _campo6 = value?.Trim(); }
        }

        public string Campo7
        {
            get { return _campo7; }
            set { _campo7 = value?.Trim(); }
        }

        public string Campo8
        {
            get { return _campo8; }
            set { _campo8 = value?.Trim(); }
        }
		#endregion
	}
}
