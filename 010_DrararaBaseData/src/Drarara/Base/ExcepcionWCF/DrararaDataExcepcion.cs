namespace Drarara.Base.ExcepcionWCF
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Fault detail of the data layer, carried by FaultException&lt;DrararaDataExcepcion&gt;;
    /// the message given by the caller wins over the exception's; Numero keeps the SQL Server error number
    /// when the caller gives one.
    /// </summary>
    [DataContract]
    public class DrararaDataExcepcion
    {
        [DataMember]
        public DataExcepcion Tipo { get; set; }

        [DataMember]
        public string Mensaje { get; set; }

        [DataMember]
        public int Numero { get; set; }

        public DrararaDataExcepcion(DataExcepcion tipo) : this(tipo, string.Empty) { }

        public DrararaDataExcepcion(DataExcepcion tipo, string mensaje)
        {
            Tipo = tipo;
            Mensaje = mensaje;
        }

        public DrararaDataExcepcion(DataExcepcion tipo, Exception ex) : this(tipo, ex.Message) { }

        public DrararaDataExcepcion(DataExcepcion tipo, string mensaje, Exception ex) : this(tipo, mensaje) { }

        public DrararaDataExcepcion(DataExcepcion tipo, string mensaje, Exception ex, int numero) : this(tipo, mensaje, ex)
        {
            Numero = numero;
        }
    }
}
