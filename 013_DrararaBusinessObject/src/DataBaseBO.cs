using System;
using System.Xml.Serialization;
using Drarara.Exceptions;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
	/// <summary>
	/// Clase base para todos los objetos de la base de datos principal
	/// </summary>
	[Serializable()]
	[System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
	public class DataBaseBO : BaseBO
	{

		public byte[] marca_tiempo;
        protected DateTime fe_us_in;
		protected DateTime fe_us_mo;
		protected string co_us_in;
		protected string co_us_mo;
		/// <summary>
		/// Constructor sin argumentos
		/// </summary>
		public DataBaseBO()
			: base()
		{
			// Defaults before any row is loaded: an eight-byte zero stamp, 1 January 1900 for both
			// audit dates, and empty user codes.
			Marca_Tiempo = new byte[8];
			Fe_Us_In = new DateTime(1900, 1,1);
			Fe_Us_Mo = new DateTime(1900, 1,1);
			Co_Us_In = String.Empty;
			Co_Us_Mo = String.Empty;
		}
		/// <summary>
		/// Marca de tiempo
		/// </summary>
		[DatabaseTableATR.DatabaseColumnAttribute("VALIDADOR", DatabaseTableATR.ColumnDomain.TimeStamp, Nullable = false, CRUD = Read)]
		public byte[] Marca_Tiempo
		{
			// The row version column VALIDADOR is mapped ReadOnly and not nullable, so the
			// constructor gives it an eight-byte array rather than null.
			get { return marca_tiempo; }
			set { marca_tiempo = value; }
		}

		/// <summary>
		/// Fecha de ingreso
		/// </summary>
		[DatabaseColumnAttribute("FE_US_IN", DatabaseTableATR.ColumnDomain.DateTime, CRUD = Read)]
		public DateTime Fe_Us_In
		{
            get { return fe_us_in; }
            set { fe_us_in = value; }
		}

		/// <summary>
		/// Fecha de modificacion
		/// </summary>
		[DatabaseColumnAttribute("FE_US_MO", DatabaseTableATR.ColumnDomain.DateTime, CRUD = Read)]
		public DateTime Fe_Us_Mo
		{
			get { return fe_us_mo; }
			set { fe_us_mo = value; }
		}

		/// <summary>
		/// Codigo de usuario que realizo el ingreso
		/// </summary>
		[DatabaseColumnAttribute("CO_US_IN", DatabaseTableATR.ColumnDomain.VarChar, CRUD = Ninguna)]
		public string Co_Us_In
		{
			// Both user codes are mapped with CRUD None, unlike the audit dates, which are
			// ReadOnly.
			get { return co_us_in; }
			set { co_us_in = value; }
		}

		/// <summary>
		/// Codigo de usuario que realizo la ultima modificacion
		/// </summary>
		[DatabaseColumnAttribute("CO_US_MO", DatabaseTableATR.ColumnDomain.VarChar, CRUD = Ninguna)]
		public string Co_Us_Mo
		{
			get { return co_us_mo; }
			set { co_us_mo = value; }
		}

	}
}
