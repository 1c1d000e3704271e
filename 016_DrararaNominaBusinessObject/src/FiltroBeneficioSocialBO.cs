/*
 * Holds filter criteria as plain auto-properties: a FecInic_Desde to FecInic_Hasta date range,
 * Tipo, Trabajador, Grupo, Empresa and an Inactivo flag, each paired with an Aplica_ boolean
 * switch. The class contains no logic, so nothing here ties a switch to its value or checks that
 * the range is ordered.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.BusinessObject;
using Drarara.Nomina.Objeto.Usuario;
using Drarara.Nomina.Exceptions;
using System.Security.Cryptography;


namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    public class FiltroBeneficioSocialBO:Drarara.Nomina.Objeto.Usuario.IFiltroBeneficioSocialBO
    {
        /// <summary>
        /// Every property keeps its default: DateTime.MinValue for both dates, null for the strings
        /// and false for every flag, so each Aplica_ switch starts off.
        /// </summary>
        public FiltroBeneficioSocialBO()
        {
        }

        public Boolean Avanzada 
		{
		    get;set;
		}

        public DateTime FecInic_Desde 
		{
		    get;set;
		}

        public DateTime FecInic_Hasta 
		{
		    get;set;
		}

        public string Tipo 
		{
		    get;set;
		}

        public string Trabajador 
		{
		    get;set;
		}

        public string Grupo 
		{
		    get;set;
		}

        public string Empresa 
		{
		    get;set;
		}

        public Boolean Inactivo 
		{
		    get;set;
		}

        public Boolean Aplica_Fecha
        {
            get;set;
        }

        public Boolean Aplica_Tipo
        {
            get;set;
        }

        public Boolean Aplica_Trabajador
        {
            get;set;
        }

        public Boolean Aplica_Grupo
        {
            get;set;
        }

        public Boolean Aplica_Empresa
        {
            get;set;
        }

        public Boolean Aplica_Inactivo
        {
            get;set;
        }

    }
}
