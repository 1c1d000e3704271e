/*
 * Serializable object holding only an employee code, exposed as Pk_Cod_Emp for the
 * ICodigoTrabajadorBO interface through a plain backing field.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    [Serializable, System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UCodigoTrabajador : ICodigoTrabajadorBO
    {
        private string pk_cod_emp;
        public string Pk_Cod_Emp
        {
            get
            {
                return this.pk_cod_emp;
            }
            set
            {
                this.pk_cod_emp = value;
            }
        }
    }
}
