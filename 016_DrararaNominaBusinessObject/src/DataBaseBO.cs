/*
 * Base business object holding five audit values: a row-version stamp, creation and modification
 * dates, and creating and modifying user codes. Each property is mapped by attribute to a database
 * column. The constructor gives all five a default, so a fresh object holds an eight-byte stamp
 * array, fixed dates and empty user codes instead of nulls.
 */
using System;

using Drarara.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{  
    [Serializable]    
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class DataBaseBO : BaseBO
    {
        /// <summary>
        /// Byte array mapped to the "validador" column, the only one declared with Nullable =
        /// false.
        /// </summary>
        private byte[] marca_tiempo;                     
        private DateTime fe_us_in;
        private DateTime fe_us_mo;
        private string co_us_in;
        private string co_us_mo;

        public DataBaseBO()
        {
            this.Marca_Tiempo = new byte[8];
            this.Fe_Us_In = new DateTime(1900, 1, 1);
            this.Fe_Us_Mo = new DateTime(1900, 1, 1);
            this.Co_Us_In = string.Empty;
            this.Co_Us_Mo = string.Empty;
        }

        [DatabaseTableATR.DatabaseColumn("validador", DatabaseTableATR.ColumnDomain.TimeStamp, Nullable = false, CRUD = 2)]
        public byte[] Marca_Tiempo
        {
            get { return this.marca_tiempo; }
            // On a byte array, != compares references rather than contents, so a new array with
            // identical bytes is still assigned.
            set { if (this.marca_tiempo != value) this.marca_tiempo = value; }
        }

        [DatabaseTableATR.DatabaseColumn("fe_us_in", DatabaseTableATR.ColumnDomain.DateTime, CRUD = 2)]
        public DateTime Fe_Us_In
        {
            get { return this.fe_us_in; }
            set { if (this.fe_us_in != value) this.fe_us_in = value; }
        }

        [DatabaseTableATR.DatabaseColumn("fe_us_mo", DatabaseTableATR.ColumnDomain.DateTime, CRUD = 2)]
        public DateTime Fe_Us_Mo
        {
            get { return this.fe_us_mo; }
            set { if (this.fe_us_mo != value) this.fe_us_mo = value; }
        }

        [DatabaseTableATR.DatabaseColumn("co_us_in", DatabaseTableATR.ColumnDomain.VarChar, CRUD = 0)]
        public string Co_Us_In
        {
            get { return this.co_us_in; }
            // The string comparison is by value, so assigning equal text leaves the field
            // unchanged.
            set { if (this.co_us_in != value) this.co_us_in = value; }
        }

        [DatabaseTableATR.DatabaseColumn("co_us_mo", DatabaseTableATR.ColumnDomain.VarChar, CRUD = 0)]
        public string Co_Us_Mo
        {
            get { return this.co_us_mo; }
            set { if (this.co_us_mo != value) this.co_us_mo = value; }
        }        
           
    }
}
