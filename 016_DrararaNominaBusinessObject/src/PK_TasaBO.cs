/*
 * Holds a two-part key, a currency code and a date, on ProfitPlusPkBO, each part exposed under
 * several column names chosen by CRUD value. It can be built empty or from a TasaBO, whose
 * Pk_Co_Mone it copies.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.Serialization;


namespace Drarara.Nomina.BusinessObject
{
    public class PK_TasaBO : ProfitPlusPkBO<PK_TasaBO>, IPKTasaBO
    {
        protected  string pk_co_moneda;
        protected  DateTime pk_fecha;


        public PK_TasaBO()
        { }
        public override void ValoresPorDefectoPk()
        {
            pk_co_moneda = string.Empty;
            // DateTime.Now keeps the time of day, whereas TasaBO.ValoresPorDefecto uses
            // DateTime.Today, so the two default dates differ unless the reset runs exactly at
            // midnight.
            pk_fecha = DateTime.Now;
        }

 
        public PK_TasaBO(TasaBO objTasaBO)
            : base(objTasaBO)
        {
            // Written to the field, so the setter's equality check is bypassed; the date is not
            // copied in this body.
            this.pk_co_moneda = objTasaBO.Pk_Co_Mone;
        }
           
         

       
        /// <summary>
        /// The key is mapped under three names, chosen by the CRUD value. CampoClave1 is used
        /// by Pk_Co_Mone with a Char domain.
        /// </summary>
        [DatabaseColumn("Fecha", ColumnDomain.DateTime, IsPk = true, CRUD = 2)]
        [DatabaseColumn("FechaOri", ColumnDomain.DateTime, IsPk = true, CRUD = 8)]
        [DatabaseColumn("CampoClave2", ColumnDomain.DateTime, IsPk = true, CRUD = 16)]
        public DateTime Pk_Fecha
        {
            get
            {
                return this.pk_fecha;
            }
            set
            {
               
                if (this.pk_fecha != value)
                {
                    this.pk_fecha = value;
                }
            }
        }

        /// <summary>
        /// Its CRUD values 2, 8 and 16 line up with those on Pk_Fecha, so both key parts appear
        /// together under each CRUD value.
        /// </summary>
        [DatabaseColumn("Co_MoneOri", ColumnDomain.Char, IsPk = true, Size = 8, CRUD = 8)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, IsPk = true, Size = 8, CRUD = 16)]
        [DatabaseColumn("Co_Mone", ColumnDomain.Char, IsPk = true, Size = 8, CRUD = 2)]
        public string Pk_Co_Mone
        {
            get
            {
                return this.pk_co_moneda;
            }
            set
            {
                if (this.pk_co_moneda != value)
                {
                    this.pk_co_moneda = value;
                }
            }
        }
    }
}
