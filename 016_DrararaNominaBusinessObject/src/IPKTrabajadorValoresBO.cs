/*
 * Declares the read-write key of TrabajadorValoresBO: seven string parts plus the byte-array
 * Marca_Tiempo, and every implementer must supply all eight. It has no access modifier, so the
 * interface is internal and only this assembly can implement or use it.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de TrabajadorValoresBO.
    /// </summary>
    interface IPKTrabajadorValoresBO
    {
        string Pk_Co_Mapa
        {
            get;
            set;
        }
        string Pk_Co_Cont
        {
            get;
            set;
        }
        string Pk_Co_Depart
        {
            get;
            set;
        }
        string Pk_Co_Ubicacion
        {
            get;
            set;
        }
        string Pk_Cod_Emp
        {
            get;
            set;
        }
        string Pk_Estatus
        {
            get;
            set;
        }
        string Pk_Co_Tipo
        {
            get;
            set;
        }
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
