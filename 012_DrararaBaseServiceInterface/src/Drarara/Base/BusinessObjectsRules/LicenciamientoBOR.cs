using System;
using System.ServiceModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Seguridad;

namespace Drarara.Base.BusinessObjectsRules
{
    /// <summary>
    /// Licenciamiento del producto: la licencia guardada vale sólo si su autorización corresponde a
    /// la empresa, el serial y la clave de este servidor (Encripta.ValidadorLicencia); si no, el
    /// producto queda en demostración y sin licencia.
    /// </summary>
    public static class LicenciamientoBOR
    {
        public static LicenciamientoBO ValidarLicenciamientoBOR(string pkProducto, string sVersion, ref IDrararaTokenBO tokenBO)
        {
            var objLicenciamiento = new LicenciamientoBO { Pk_Producto = pkProducto };
            tokenBO.IsDemo = true;

            if (!LicenciamientoD.ValidarBD(tokenBO))
            {
                return objLicenciamiento;
            }
            tokenBO.BDValida = true;
            objLicenciamiento.BDValida = true;

            try
            {
                objLicenciamiento = LicenciamientoD.ValidarLicenciamiento(objLicenciamiento, tokenBO);
            }
            catch (FaultException<DrararaDataExcepcion>)
            {
                // Sin licencia guardada: demostración
            }
            objLicenciamiento = LicenciamientoD.GenerarClave(objLicenciamiento, tokenBO);

            string[] strFrases = objLicenciamiento.Serial.Split('-');
            if (!string.IsNullOrEmpty(objLicenciamiento.Empresa) &&
                !string.IsNullOrEmpty(objLicenciamiento.Seguridad) &&
                !string.IsNullOrEmpty(objLicenciamiento.Num_Clave) && strFrases.Length > 4 &&
                Autorizada(objLicenciamiento, objLicenciamiento.Seguridad))
            {
                // El quinto segmento del serial da la edición: OP ilimitada, o el número de usuarios.
                int iEdicion;
                string sEdicion = strFrases[4].ToUpper();
                if (sEdicion.Equals("OP"))
                {
                    objLicenciamiento.Tipo_Licencia = AuxiliarDefinicionBOBase.TipoLicencia.Corporativa;
                    objLicenciamiento.UsuariosPermitidos = AuxiliarDefinicionBOBase.NroUsuariosPermitidos.Op;
                    objLicenciamiento.MaximoEmpresas = AuxiliarDefinicionBOBase.MaximoEmpresas.Op;
                }
                else if (int.TryParse(sEdicion, out iEdicion) && Enum.IsDefined(typeof(AuxiliarDefinicionBOBase.TipoLicencia), iEdicion))
                {
                    objLicenciamiento.Tipo_Licencia = (AuxiliarDefinicionBOBase.TipoLicencia)iEdicion;
                    objLicenciamiento.UsuariosPermitidos = Enum.IsDefined(typeof(AuxiliarDefinicionBOBase.NroUsuariosPermitidos), iEdicion)
                        ? (AuxiliarDefinicionBOBase.NroUsuariosPermitidos)iEdicion : AuxiliarDefinicionBOBase.NroUsuariosPermitidos.Op;
                    objLicenciamiento.MaximoEmpresas = Enum.IsDefined(typeof(AuxiliarDefinicionBOBase.MaximoEmpresas), iEdicion)
                        ? (AuxiliarDefinicionBOBase.MaximoEmpresas)iEdicion : AuxiliarDefinicionBOBase.MaximoEmpresas.Op;
                }

                if (objLicenciamiento.Tipo_Licencia != AuxiliarDefinicionBOBase.TipoLicencia.NoLicenciado)
                {
                    objLicenciamiento.IsDemo = false;
                    tokenBO.IsDemo = false;
                    tokenBO.TipoLicencia = objLicenciamiento.Tipo_Licencia;
                    tokenBO.UsuariosPermitidos = objLicenciamiento.UsuariosPermitidos;
                    tokenBO.MaximoEmpresas = objLicenciamiento.MaximoEmpresas;
                }
            }

            objLicenciamiento.EdicionBD = LicenciamientoD.ValidarEdicionBd(tokenBO);
            objLicenciamiento.VersionBD = LicenciamientoD.ValidarBDVersion(tokenBO);
            return objLicenciamiento;
        }

        /// <summary>
        /// Guarda la licencia sólo cuando la autorización dada corresponde a la empresa, el serial y
        /// la clave de este servidor.
        /// </summary>
        public static bool Licenciar(LicenciamientoBO objLicenciamientoBO, IDrararaTokenBO tokenBO)
        {
            objLicenciamientoBO = LicenciamientoD.GenerarClave(objLicenciamientoBO, tokenBO);

            if (!Autorizada(objLicenciamientoBO, objLicenciamientoBO.Autorizacion))
            {
                return false;
            }
            LicenciamientoD.Licenciar(objLicenciamientoBO, tokenBO);
            return true;
        }

        /// <summary>
        /// La autorización corresponde a la empresa, el serial y la clave de este servidor.
        /// </summary>
        private static bool Autorizada(LicenciamientoBO objLicenciamientoBO, string autorizacion)
        {
            return Encripta.ValidadorLicencia(Encripta.Encriptar(objLicenciamientoBO.Empresa.TrimEnd() + objLicenciamientoBO.Serial.TrimEnd() + objLicenciamientoBO.Num_Clave.TrimEnd()),
                                              Encripta.Encriptar(autorizacion));
        }
    }
}
