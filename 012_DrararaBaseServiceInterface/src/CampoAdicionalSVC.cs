/*
 * WCF service for additional fields, with a new instance created for each call. The navigation and
 * update overrides hand the work to the generic TablaBOR, BaseBOR and PersistenteBOR rule classes,
 * typed with CampoAdicionalBOR and CampoAdicionalRA. The lookup methods deserialize the token
 * array and call CampoAdicionalD directly. They hand any found value back through a ref parameter
 * and return whether a record was found. None of the methods in this file call
 * ValidarUsuarioWebMethod themselves.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using System.ServiceModel;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionError;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.Data;


namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Clase de Acceso al BOR
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class CampoAdicionalSVC : Tabla<IPKCampoAdicionalBO, ICampoAdicionalBO, CampoAdicionalRA>, ICampoAdicionalSC
    {
        
        /// <summary>
        /// First, last, next and previous navigation all go through TablaBOR with the same four
        /// type arguments. Only the static method and the key argument change between them.
        /// </summary>
        public override ICampoAdicionalBO ArmarObtenerPrimero(IDrararaTokenBO tokenBO)
        {
            return TablaBOR<CampoAdicionalBOR, IPKCampoAdicionalBO, ICampoAdicionalBO, Data.Interfaz.CampoAdicionalRA>.ObtenerPrimero(tokenBO);
        }
        public override ICampoAdicionalBO ArmarObtenerUltimo(IDrararaTokenBO tokenBO)
        {
            return TablaBOR<CampoAdicionalBOR, IPKCampoAdicionalBO, ICampoAdicionalBO, Data.Interfaz.CampoAdicionalRA>.ObtenerUltimo(tokenBO);
        }
        public override ICampoAdicionalBO ArmarObtenerSiguiente(IPKCampoAdicionalBO pk, IDrararaTokenBO tokenBO)
        {
            return TablaBOR<CampoAdicionalBOR, IPKCampoAdicionalBO, ICampoAdicionalBO, Data.Interfaz.CampoAdicionalRA>.ObtenerSiguiente(pk, tokenBO);
        }
        public override ICampoAdicionalBO ArmarObtenerAnterior(IPKCampoAdicionalBO pk, IDrararaTokenBO tokenBO)
        {
            return TablaBOR<CampoAdicionalBOR, IPKCampoAdicionalBO, ICampoAdicionalBO, Data.Interfaz.CampoAdicionalRA>.ObtenerAnterior(pk, tokenBO);
        }
        /// <summary>
        /// Single-object lookup by key goes through BaseBOR rather than TablaBOR.
        /// </summary>
        public override ICampoAdicionalBO ArmarObtenerObjeto(IPKCampoAdicionalBO pk, IDrararaTokenBO tokenBO)
        {
            return BaseBOR<CampoAdicionalBOR, IPKCampoAdicionalBO, ICampoAdicionalBO, Data.Interfaz.CampoAdicionalRA>.ObtenerObjeto(pk, tokenBO);
        }
        /// <summary>
        /// Updates go through PersistenteBOR and return the IDataBaseBO it produces, not the
        /// additional-field object.
        /// </summary>
        public override IDataBaseBO ArmarActualizar(ICampoAdicionalBO obj, IDrararaTokenBO tokenBO)
        {
            return PersistenteBOR<CampoAdicionalBOR, IPKCampoAdicionalBO, ICampoAdicionalBO, Data.Interfaz.CampoAdicionalRA>.Actualizar(obj, tokenBO);
        }
       
        public override string ArmarObtenerProximoCodigo(string strCodigo, IDrararaTokenBO tokenBO)
        {
            // Passes table "saAdiCampo", column "co_AdiCampo", the caller's current code and the
            // length 8 to ObtenerProximoNumero. The rule class here is typed with GrupoCampoBOR,
            // not CampoAdicionalBOR.
            return TablaBOR<GrupoCampoBOR, IPKGrupoCampoBO, IGrupoCampoBO, Data.Interfaz.GrupoCampoRA>.ObtenerProximoNumero("saAdiCampo", "co_AdiCampo", strCodigo, 8, tokenBO);
        }
        protected override void ValoresPorDefectoInt()
        {
            // Sets Pantalla to the additional-field screen id and Modulo to 12 on this per-call
            // instance.
            this.Pantalla = (int)IdPantallaBase.CampoAdicional  ;
            this.Modulo = 12;
        }
        
        /// <summary>
        /// Verifica la existencia de un campo adicional
        /// </summary>
        /// <param name="Co_AdiGrupo">Grupo al que petenece el campo adicional</param>
        /// <param name="Co_AdiCampo">Codigo del campo adicional</param>
        /// <param name="ValCampoAdicional">Valor del campo adicional</param>
        /// <returns>true si encontro registro</returns>
        public bool VerificarCampoAdicionalStr(string Co_AdiGrupo, string Co_AdiCampo, ref string ValCampoAdicional, object[] tokenBO)
        {
            // The token arrives packed and is deserialized on each call. The CampoAdicionalD
            // overload is picked by the type of the ref argument, string here. Whatever the data
            // layer writes into it is sent back to the client in the reply.
            return CampoAdicionalD.VerificarCampoAdicional(Co_AdiGrupo, Co_AdiCampo, ref ValCampoAdicional, (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenBO));
        }
        public bool VerificarCampoAdicionalInt(string Co_AdiGrupo, string Co_AdiCampo, ref int ValCampoAdicional, object[] tokenBO)
        {
            // Same lookup as the string variant, but the int ref argument selects the int overload
            // of VerificarCampoAdicional.
            return CampoAdicionalD.VerificarCampoAdicional(Co_AdiGrupo, Co_AdiCampo, ref ValCampoAdicional, (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenBO));
        }
        public bool VerificarCampoAdicionalDecimal(string Co_AdiGrupo, string Co_AdiCampo, ref decimal ValCampoAdicional, object[] tokenBO)
        {
            // The decimal ref argument selects the decimal overload.
            return CampoAdicionalD.VerificarCampoAdicional(Co_AdiGrupo, Co_AdiCampo, ref ValCampoAdicional, (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenBO));
        }

        public bool SeleccionaCodigoCampoAdicional(string Co_AdiGrupo, decimal  Val_Decimal , ref string ValCampoAdicional, object[] tokenBO)
        {
            // Reverses the lookup: the caller gives a group and a decimal value, and the matching
            // code is written into the string ref argument. This goes to a separate data-layer
            // method, not a VerificarCampoAdicional overload.
            return CampoAdicionalD.SeleccionaCodigoCampoAdicional(Co_AdiGrupo, Val_Decimal, ref   ValCampoAdicional , (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenBO));
        }
        public bool VerificarCampoAdicionalFecha(string Co_AdiGrupo, string Co_AdiCampo, ref DateTime ValCampoAdicional, object[] tokenBO)
        {
            // The DateTime ref argument selects the date overload.
            return CampoAdicionalD.VerificarCampoAdicional(Co_AdiGrupo, Co_AdiCampo, ref ValCampoAdicional, (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenBO));
        }
        public bool VerificaGrupo(string Co_AdiGrupo, object[] tokenBO)
        {
            // Checks only that the group exists. No field code is given and no value is returned.
            return CampoAdicionalD.VerificaGrupo(Co_AdiGrupo, (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenBO));
        }
    }
}
