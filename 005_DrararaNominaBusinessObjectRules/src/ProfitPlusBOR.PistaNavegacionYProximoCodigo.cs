/*
 * Audit-trail records ("pistas") are built for business objects, objects are loaded by key or by
 * moving to the first, last, next or previous record, and the next free code is worked out from a
 * database mask. Public Obtener* methods pass the key to ProcesarGenerico, which looks up by
 * reflection a private static Armar* overload on DefClase whose parameter types match the key's
 * runtime type. The loaded object then has ReiniciarObjetoViejo run on it, plus
 * ReiniciarObjetoViejoLista when it derives from TablaConRenglonesBO`4. InsertarPista reads
 * Estado, TipoObjeto, Original, Lista_Atributos and Pk_Reng_Num by name, so those property names
 * are an implicit contract with every audited object.
 */
#region NameSpaces

using System;
using System.Text;
using System.Reflection;
using System.Collections;
using System.Transactions;


using Drarara.Nomina.Data;
using Drarara.Nomina.Logger;
using Drarara.Nomina.Exceptions; 
using Drarara.Exceptions.Business;
using Drarara.Exceptions.Data;
using Drarara.Nomina.BusinessObject;
using PistaBO = Drarara.Base.BusinessObjects.PistaBO;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using Drarara.Seguridad;

#endregion

namespace Drarara.Nomina.BusinessObjectRules
{
    #region Clase

    public static partial class ProfitPlusBOR
    {
        #region Metodos Privado


        /// <summary>
        /// Writes one trail record for a saved object. Any exception inside, including a missing
        /// property or a null Original, is swallowed, so a failed trail never interrupts the save
        /// that called it. The skip test uses the generic T, not the runtime type, so a UsuarioBO
        /// passed as a base-typed T is still audited.
        /// </summary>
        static void InsertarPista<T>(T ObjetoBO, DrararaTokenBO ObjDrararaTokenBO) where T : new()
        {
            if (typeof(T) == typeof(UsuarioBO) || typeof(T) == typeof(MapaBO)) { return; }
            PistaBO objPista = new PistaBO();
            try
            {
                Type tipo = ObjetoBO.GetType();
                // Text form of the primary key, stored in Pk_Codigo so the trail can be matched to
                // its row.
                string iPk = GeneralBOMetodos.ArmarCodigoPk(ObjetoBO);
                string campos = String.Empty;
                //Para saber si es una modificación
                PropertyInfo oInfoPropiedad = tipo.GetProperty("Estado");
                // Unboxing cast; if the object has no Estado property, GetProperty returns null,
                // the call throws, and the catch drops the trail silently.
                Estado oEstado = (Estado)oInfoPropiedad.GetValue(ObjetoBO, null);
                oInfoPropiedad = tipo.GetProperty("TipoObjeto");
                TipoObjeto oTipoObjeto = (TipoObjeto)oInfoPropiedad.GetValue(ObjetoBO, null);
                // A field-by-field diff is built only for an already existing object in Modificado
                // state. New and logically deleted objects get an empty field list here.
                if (oTipoObjeto == TipoObjeto.Viejo && oEstado == Estado.Modificado)
                {
                    campos = ArmarCamposPista<T>(ObjetoBO);
                }
                //Proceso de armado de la pista
                objPista.Maquina = ObjDrararaTokenBO.NombreMaquina;
                objPista.Usuario_id = ObjDrararaTokenBO.Usuario.Pk_Cod_Usuario;
                objPista.Campos = campos;
                objPista.Pk_Codigo = iPk;
                objPista.Pk_Tabla = GeneralBOMetodos.ObtenerTabla(ObjetoBO);
                // TipoObjeto is tested first, so a Nuevo object is recorded as 'I' even if its
                // Estado is Eliminado. Example: Viejo + Modificado gives 'M' with a field diff;
                // Viejo + Eliminado gives 'E' with no diff.
                if (oTipoObjeto == TipoObjeto.Nuevo)
                {
                    objPista.Tipo_op = 'I';
                }
                else if (oEstado == Estado.Eliminado)
                {
                    objPista.Tipo_op = 'E';
                }
                else
                {
                    objPista.Tipo_op = 'M';
                }
                oInfoPropiedad = tipo.GetProperty("Pk_Reng_Num");

                // Only row objects expose Pk_Reng_Num; for them the row number is prefixed to
                // Campos.
                if (!Object.Equals(oInfoPropiedad, null))
                {
                    int iNumRenglon;
                    string campoModif = String.Empty;
                    // Si es Eliminacion Logica quiere decir que es un objeto de renglones
                    // asi que tiene que busca en el objeto Original el Renglon. 
                    // Si es normal lo busca en la instancia del objeto que llega
                    if (objPista.Tipo_op == 'E')
                    {
                        object objViejo = null;
                        // For a deleted row the number is read from Original; if Original is null
                        // this throws and no trail is written.
                        objViejo = tipo.GetProperty("Original").GetValue(ObjetoBO, null);
                        iNumRenglon = (int)objViejo.GetType().GetProperty("Pk_Reng_Num").GetValue(objViejo, null);
                        // Adds the deleted row's key values, since no field diff was built for a
                        // deletion.
                        campoModif = ArmarCamposPistaPersonalizado(ObjetoBO, tipo.Name);
                    }
                    else
                    {
                        iNumRenglon = (int)oInfoPropiedad.GetValue(ObjetoBO, null);
                    }
                    // The pipe is only added when a diff exists. Example: row 3 with diff
                    // "[Monto]=10 -> 12" gives "Renglon:3|[Monto]=10 -> 12"; a deleted NominaBO
                    // row 3 gives "Renglon:3|[Co_Conce]=A01|[Monto_Concepto]=12.50".
                    string separador = string.IsNullOrEmpty(objPista.Campos) ? string.Empty : @"|";
                    objPista.Campos = @"Renglon:" + iNumRenglon.ToString().Trim() + campoModif + separador + objPista.Campos;
                }
                // No se guardan pistas de modificaciones nulas
                if (objPista.Tipo_op == 'I' || objPista.Tipo_op == 'E' || !String.IsNullOrEmpty(objPista.Campos))
                {
                    DataEstatica.InsertarPista(objPista, ObjDrararaTokenBO);
                }
            }
            catch
            {
                //No se hace nada, para no levantar la exepcion q viene válida.         
            }

        }
        /// <summary>
        /// Returns the changed fields as "[Campo]=viejo -&gt; nuevo" entries joined by "|",
        /// comparing the current object with its Original. It is only called for Viejo objects in
        /// Modificado state.
        /// </summary>
        static string ArmarCamposPista<T>(T ObjetoBO) where T : new()
        {
            //Armado en formato [Nombre_Campo]=Valor anterior->Valor nuevo
            string iCampos = String.Empty;
            StringBuilder builderCampos = new StringBuilder(string.Empty);
            //Obtenemos los atributos modificados
            Type tipo = ObjetoBO.GetType();
            PropertyInfo oInfoPropiedad = tipo.GetProperty("Lista_Atributos");
            // Lista_Atributos holds the names of the properties flagged as touched; only those are
            // compared.
            ArrayList oListaAtributos = (ArrayList)oInfoPropiedad.GetValue(ObjetoBO, null);
            //Obtenemos el objeto original
            oInfoPropiedad = tipo.GetProperty("Original");
            object objOriginal = oInfoPropiedad.GetValue(ObjetoBO, null);
            Type tipoOriginal = objOriginal.GetType();

            //Armamos las pistas
            foreach (string iPropiedad in oListaAtributos)
            {
                // Names with no matching property on the object are skipped rather than failing.
                oInfoPropiedad = tipo.GetProperty(iPropiedad);
                if (oInfoPropiedad != null)
                {
                    string iValorNuevo = Convert.ToString(oInfoPropiedad.GetValue(ObjetoBO, null));
                    // Assumes Original has the same property; Original is normally the same type,
                    // so the same names resolve.
                    oInfoPropiedad = tipoOriginal.GetProperty(iPropiedad);
                    // Convert.ToString turns a null value into an empty string, so null and ""
                    // compare equal.
                    string iValorViejo = Convert.ToString(oInfoPropiedad.GetValue(objOriginal, null));


                    //Comparamos trimeando los elementos y si son iguales no creamos la pista para ese atributo
                    if (iValorNuevo.TrimEnd() == iValorViejo.TrimEnd())
                        continue;

                    // Example entry: "[Nombre]=Ana -> Ana Maria|"; the final pipe is removed after
                    // the loop.
                    builderCampos.Append("[" + iPropiedad + "]=");
                    builderCampos.Append(iValorViejo + " -> ");
                    builderCampos.Append(iValorNuevo);
                    builderCampos.Append(@"|");
                }
            }
            //Retiramos el ultimo caracter |
            builderCampos.Remove(builderCampos.Length - 1, 1);
            iCampos = builderCampos.ToString();
            return iCampos;

        }
        /// <summary>
        /// Extra key fields for a deleted row, chosen by the type's simple name, so subclasses do
        /// not match. Only NominaBO adds anything; other types return an empty string.
        /// </summary>
        static string ArmarCamposPistaPersonalizado(object ObjetoBO, string objTipo)
        {
            string campos = string.Empty;
            switch (objTipo)
            {

                case "NominaBO":
                    campos += @"|" + "[Co_Conce]=" + ((NominaBO)ObjetoBO).Co_Conce.Trim();
                    // The "#.00" format writes 12.5 as "12.50" and 0.5 as ".50", with no leading
                    // zero.
                    campos += @"|" + "[Monto_Concepto]=" + ((NominaBO)ObjetoBO).Monto_Concepto.ToString("#.00");
                    break;
                default:
                    break;
            }
            return campos;
        }

        #endregion
        #region Objeto
        /// <summary>
        /// Loads one object by key; the Armar* overload is chosen by the key's runtime type, and
        /// the result's return type must be castable to OBJ.
        /// </summary>
        public static OBJ ObtenerObjeto<PK, OBJ>(PK ObjetoPk, DrararaTokenBO ObjDrararaTokenBO)
            where PK : ProfitPlusPkBaseBO, new()
            where OBJ : BaseBO, new()
        {

            OBJ Objeto = ProcesarGenerico<PK, OBJ>(ObjetoPk, ObjDrararaTokenBO,
                "ArmarObtenerObjeto", "ObtenerObjeto");
            // Reiniciar el Viejo
            Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejo");
            // Si es Una Tabla con Renglones Se reinicia el Viejo de las Listas

            if (esTipoTablaConRenglones(typeof(OBJ)))
            {
                // Row-table objects also reset their row lists; other objects have no such method
                // to call.
                Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejoLista");
            }
            return Objeto;
        }


        /// <summary>
        /// Walks up the base types by simple name; "TablaConRenglonesBO`4" is the name .NET gives a
        /// generic type with four type parameters. OBJ is constrained to BaseBO, so the walk always
        /// stops there before running out of base types.
        /// </summary>
        private static bool esTipoTablaConRenglones(Type tipo)
        {
            if (tipo.Name.Equals("TablaConRenglonesBO`4")) { return true; }
            if (tipo.Name.Equals("BaseBO")) { return false; }
            return esTipoTablaConRenglones(tipo.BaseType);
        }




        /// <summary>
        /// Same load-and-reset sequence as ObtenerObjeto, but the Armar* method locates the first
        /// record starting from the key.
        /// </summary>
        public static OBJ ObtenerPrimero<PK, OBJ>(PK ObjetoPk, DrararaTokenBO ObjDrararaTokenBO)
            where PK : ProfitPlusPkBaseBO, new()
            where OBJ : BaseBO, new()
        {
            OBJ Objeto = ProcesarGenerico<PK, OBJ>(ObjetoPk, ObjDrararaTokenBO,
                  "ArmarObtenerPrimero", "ObtenerPrimero");
            // Reiniciar el Viejo
            Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejo");
            // Si es Una Tabla con Renglones Se reinicia el Viejo de las Listas

            if (esTipoTablaConRenglones(typeof(OBJ)))
            {
                Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejoLista");
            }
            return Objeto;
        }
        /// <summary>
        /// Load-and-reset sequence for the last record.
        /// </summary>
        public static OBJ ObtenerUltimo<PK, OBJ>(PK ObjetoPk, DrararaTokenBO ObjDrararaTokenBO)
            where PK : ProfitPlusPkBaseBO, new()
            where OBJ : BaseBO, new()
        {

            OBJ Objeto = ProcesarGenerico<PK, OBJ>(ObjetoPk, ObjDrararaTokenBO,
                "ArmarObtenerUltimo", "ObtenerUltimo");
            // Reiniciar el Viejo
            Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejo");
            // Si es Una Tabla con Renglones Se reinicia el Viejo de las Listas

            if (esTipoTablaConRenglones(typeof(OBJ)))
            {
                Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejoLista");
            }
            return Objeto;
        }
        /// <summary>
        /// Load-and-reset sequence for the record after the one the key points to.
        /// </summary>
        public static OBJ ObtenerSiguiente<PK, OBJ>(PK ObjetoPk, DrararaTokenBO ObjDrararaTokenBO)
            where PK : ProfitPlusPkBaseBO, new()
            where OBJ : BaseBO, new()
        {

            OBJ Objeto = ProcesarGenerico<PK, OBJ>(ObjetoPk, ObjDrararaTokenBO,
                "ArmarObtenerSiguiente", "ObtenerSiguiente");
            // Reiniciar el Viejo
            Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejo");
            // Si es Una Tabla con Renglones Se reinicia el Viejo de las Listas

            if (esTipoTablaConRenglones(typeof(OBJ)))
            {
                Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejoLista");
            }
            return Objeto;
        }
        /// <summary>
        /// Load-and-reset sequence for the record before the one the key points to.
        /// </summary>
        public static OBJ ObtenerAnterior<PK, OBJ>(PK ObjetoPk, DrararaTokenBO ObjDrararaTokenBO)
            where PK : ProfitPlusPkBaseBO, new()
            where OBJ : BaseBO, new()
        {
            OBJ Objeto = ProcesarGenerico<PK, OBJ>(ObjetoPk, ObjDrararaTokenBO,
                "ArmarObtenerAnterior", "ObtenerAnterior");
            // Reiniciar el Viejo
            Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejo");
            // Si es Una Tabla con Renglones Se reinicia el Viejo de las Listas

            if (esTipoTablaConRenglones(typeof(OBJ)))
            {
                Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejoLista");
            }
            return Objeto;
        }


        /// <summary>
        /// Context-aware variant; the reflection lookup requires an Armar* overload taking (key,
        /// ContextoMenu, DrararaTokenBO).
        /// </summary>
        public static OBJ ObtenerPrimero<PK, OBJ>(PK ObjetoPk, ContextoMenu iContexto, DrararaTokenBO ObjDrararaTokenBO)
            where PK : ProfitPlusPkBaseBO, new()
            where OBJ : BaseBO, new()
        {
            OBJ Objeto = ProcesarGenerico<PK, OBJ>(ObjetoPk, iContexto, ObjDrararaTokenBO,
                  "ArmarObtenerPrimero", "ObtenerPrimero");
            // Reiniciar el Viejo
            Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejo");
            // Si es Una Tabla con Renglones Se reinicia el Viejo de las Listas

            if (esTipoTablaConRenglones(typeof(OBJ)))
            {
                Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejoLista");
            }
            return Objeto;
        }
        /// <summary>
        /// Context-aware variant for the last record.
        /// </summary>
        public static OBJ ObtenerUltimo<PK, OBJ>(PK ObjetoPk, ContextoMenu iContexto, DrararaTokenBO ObjDrararaTokenBO)
            where PK : ProfitPlusPkBaseBO, new()
            where OBJ : BaseBO, new()
        {

            OBJ Objeto = ProcesarGenerico<PK, OBJ>(ObjetoPk, iContexto, ObjDrararaTokenBO,
                "ArmarObtenerUltimo", "ObtenerUltimo");
            // Reiniciar el Viejo
            Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejo");
            // Si es Una Tabla con Renglones Se reinicia el Viejo de las Listas

            if (esTipoTablaConRenglones(typeof(OBJ)))
            {
                Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejoLista");
            }
            return Objeto;
        }
        /// <summary>
        /// Context-aware variant for the next record.
        /// </summary>
        public static OBJ ObtenerSiguiente<PK, OBJ>(PK ObjetoPk, ContextoMenu iContexto, DrararaTokenBO ObjDrararaTokenBO)
            where PK : ProfitPlusPkBaseBO, new()
            where OBJ : BaseBO, new()
        {

            OBJ Objeto = ProcesarGenerico<PK, OBJ>(ObjetoPk, iContexto, ObjDrararaTokenBO,
                "ArmarObtenerSiguiente", "ObtenerSiguiente");
            // Reiniciar el Viejo
            Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejo");
            // Si es Una Tabla con Renglones Se reinicia el Viejo de las Listas

            if (esTipoTablaConRenglones(typeof(OBJ)))
            {
                Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejoLista");
            }
            return Objeto;
        }
        /// <summary>
        /// Context-aware variant for the previous record.
        /// </summary>
        public static OBJ ObtenerAnterior<PK, OBJ>(PK ObjetoPk, ContextoMenu iContexto, DrararaTokenBO ObjDrararaTokenBO)
            where PK : ProfitPlusPkBaseBO, new()
            where OBJ : BaseBO, new()
        {
            OBJ Objeto = ProcesarGenerico<PK, OBJ>(ObjetoPk,iContexto, ObjDrararaTokenBO,
                "ArmarObtenerAnterior", "ObtenerAnterior");
            // Reiniciar el Viejo
            Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejo");
            // Si es Una Tabla con Renglones Se reinicia el Viejo de las Listas

            if (esTipoTablaConRenglones(typeof(OBJ)))
            {
                Objeto = ProcesarGenerico<OBJ>(Objeto, "ReiniciarObjetoViejoLista");
            }
            return Objeto;
        }


        /// <summary>
        /// Invokes a public instance method on the object by name. A DrararaBusinessException is
        /// reported as not found with code 3000. A TargetInvocationException is unwrapped, so
        /// callers see the exception the method itself threw.
        /// </summary>
        private static T ProcesarGenerico<T>(T Obj, string metodo)
        {
            try
            {
                // GetMethod by name alone throws AmbiguousMatchException if the type has several
                // public overloads with that name, and returns null if it has none.
                MethodInfo oMetodo = Obj.GetType().GetMethod(metodo);
                oMetodo.Invoke(Obj, null);
            }
            catch (DrararaBusinessException ex)
            {
                throw new DrararaBONotFoundException(
                    "ProfitPlusBOR",
                    metodo,
                    "Excepción general: " + ex.Message, 3000);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }

            return Obj;
        }

        /// <summary>
        /// Finds a non-public static method named metodo on DefClase whose parameters are exactly
        /// (runtime type of Obj, DrararaTokenBO) and returns its result cast to TR. snombremetodoex
        /// is only the method name reported in the not-found exception.
        /// </summary>
        private static TR ProcesarGenerico<T, TR>(T Obj, DrararaTokenBO ObjDrararaTokenBO, string metodo, 
            string snombremetodoex) where TR : new()
        {

            TR objTR;
            objTR = default(TR);
            try
            {

                // If no overload matches, oMetodo is null and the Invoke line throws
                // NullReferenceException, which the last catch rethrows.
                MethodInfo oMetodo = DefClase.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Static, 
                    null, new Type[] { Obj.GetType(), typeof(DrararaTokenBO) }, null);
                // For a static method, Invoke ignores its first argument, so passing the method
                // name string there has no effect.
                objTR = (TR)oMetodo.Invoke(metodo, new object[] { Obj, ObjDrararaTokenBO });
            }
            catch (DrararaBusinessException ex)
            {
                throw new DrararaBONotFoundException(
                    "ProfitPlusBOR",
                    snombremetodoex,
                    "Excepción general: " + ex.Message, 3000);
            }
            catch (TargetInvocationException ex)
            {
                // An exception raised inside the Armar method arrives wrapped and is rethrown
                // unwrapped. A throw from one catch clause is not caught by its sibling clauses,
                // so that exception reaches the caller as it was thrown.
                throw ex.InnerException;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objTR;
        }

        /// <summary>
        /// Same lookup as the overload above with ContextoMenu as the middle parameter; Obj is
        /// typed object, and its runtime type still selects the overload.
        /// </summary>
        private static TR ProcesarGenerico<T, TR>(object Obj, ContextoMenu iContexto, DrararaTokenBO ObjDrararaTokenBO, string metodo,
            string snombremetodoex) where TR : new()
        {

            TR objTR;
            objTR = default(TR);
            try
            {

                MethodInfo oMetodo = DefClase.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Static,
                    null, new Type[] { Obj.GetType(), typeof(ContextoMenu), typeof(DrararaTokenBO) }, null);
                objTR = (TR)oMetodo.Invoke(metodo, new object[] { Obj, iContexto,ObjDrararaTokenBO });
            }
            catch (DrararaBusinessException ex)
            {
                throw new DrararaBONotFoundException(
                    "ProfitPlusBOR",
                    snombremetodoex,
                    "Excepción general: " + ex.Message, 3000);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objTR;
        }

        /// <summary>
        /// Once a stored row has been deleted, the stored row that the document now numbers
        /// iRenglon is saved under that number; the number it held before is then free for the
        /// row that follows, and so on down the list. Each row saved here is marked Actualizado.
        /// </summary>
        private static void ObtenerRenglonQueOcupa<PK, OBJ, PKR, OBJR>(int iRenglon, OBJ objPadre, DrararaTokenBO ObjDrararaTokenBO)
            where OBJR : BaseBO, new()
        {
            PropertyInfo numero = typeof(OBJR).GetProperty("Pk_Reng_Num");
            PropertyInfo original = typeof(OBJR).GetProperty("Original");
            // NumeroDeHijos and ObtenerRenglon are resolved by name on the parent type, so OBJ
            // must expose both.
            int iNumeroHijos = (int)typeof(OBJ).GetMethod("NumeroDeHijos").Invoke(objPadre, null);
            for (int i = 0; i < iNumeroHijos; i++)
            {
                OBJR renglon = (OBJR)typeof(OBJ).GetMethod("ObtenerRenglon").Invoke(objPadre, new object[] { i });
                object renglonOriginal = original.GetValue(renglon, null);
                // Skips rows not currently numbered iRenglon, rows without an Original, rows that
                // are not Viejo, and rows already saved in this pass.
                if ((int)numero.GetValue(renglon, null) != iRenglon || renglonOriginal == null ||
                    !TipoObjeto.Viejo.Equals(typeof(OBJR).GetProperty("TipoObjeto").GetValue(renglon, null)) ||
                    (bool)typeof(OBJR).GetProperty("Actualizado").GetValue(renglon, null))
                {
                    continue;
                }
                int iRenglonAnterior = (int)numero.GetValue(renglonOriginal, null);
                // The row still holds its stored number, so no renumbering chain follows and the
                // walk stops.
                if (iRenglonAnterior == iRenglon) { return; }
                Actualizar<OBJR, DataBaseBO>(renglon, ObjDrararaTokenBO);
                typeof(OBJR).GetProperty("Actualizado").SetValue(renglon, true, null);
                // Example: stored rows 1, 2 and 3; row 2 is deleted and the old row 3 is now
                // numbered 2. A call with 2 saves that row under 2, then recurses with 3; no row
                // is numbered 3, so the loop ends. Each call marks one row Actualizado, which
                // bounds the recursion depth by the row count.
                ObtenerRenglonQueOcupa<PK, OBJ, PKR, OBJR>(iRenglonAnterior, objPadre, ObjDrararaTokenBO);
                return;
            }
        }

        #endregion

        #region Codigo

        /// <summary>
        /// Builds the next code for the object's table from what DataEstatica returns. When element
        /// 0 is not DBNull it is a mask length and a first code is made from the prefix. Otherwise
        /// element 1 is an existing code whose numeric tail after the prefix is incremented.
        /// </summary>
        public static string ObtenerProximoCodigo<T>(T ObjetoBO, string sPrefijo, DrararaTokenBO ObjDrararaTokenBO)
            where T : new()
        {

            string sCodigo = string.Empty;
            string iMascara = String.Empty;
            string iConstante = @"1";
            int iLongitudMascara = 0;
            Boolean iEsTeclaAuxiliar = false;
            //Ver si el sPrefijos termina con una Constante
            //para poder sustituir la tecla auxiliar por un 1
            if (sPrefijo.Length > 0)
            {
                // A prefix ending in a digit is treated as a code the user already typed, and is
                // kept as-is if shorter than the mask.
                if (sPrefijo.EndsWith(@"1") ||
                    sPrefijo.EndsWith(@"2") ||
                    sPrefijo.EndsWith(@"3") ||
                    sPrefijo.EndsWith(@"4") ||
                    sPrefijo.EndsWith(@"5") ||
                    sPrefijo.EndsWith(@"6") ||
                    sPrefijo.EndsWith(@"7") ||
                    sPrefijo.EndsWith(@"8") ||
                    sPrefijo.EndsWith(@"9") ||
                    sPrefijo.EndsWith(@"0"))
                {
                    iEsTeclaAuxiliar = true;
                }
            }
            //obtenemos la mascara de la DB
            object[] oMascara = DataEstatica.ObtenerProximoCodigo(ObjetoBO, sPrefijo, ObjDrararaTokenBO);
            if (oMascara[0] != System.DBNull.Value)
            {
                iLongitudMascara = System.Convert.ToInt32(oMascara[0]);
                if (iEsTeclaAuxiliar && (sPrefijo.Length < iLongitudMascara))
                {
                    sCodigo = sPrefijo;
                }
                else
                {
                    // Example: prefix "A" with mask length 6 gives "A".PadRight(5,'0') + "1" =
                    // "A00001". Prefix "A5" with mask length 2 is not padded, since PadRight never
                    // shortens, giving "A51". A mask length of 0 makes PadRight throw
                    // ArgumentOutOfRangeException.
                    sCodigo = sPrefijo.PadRight(iLongitudMascara - iConstante.Length, '0') + iConstante;
                }
            }
            else
            {

                int iLongitudCodigo = oMascara[1].ToString().Length;
                iMascara = oMascara[1].ToString().TrimEnd();
                // The tail after the prefix must be numeric or Convert throws FormatException.
                // Example: "A0009" with prefix "A" gives tail "0009", which becomes 9 and is
                // incremented to 10.
                long iMascaraRestoPrefijo = System.Convert.ToInt64(iMascara.Substring(sPrefijo.Length));
                iMascaraRestoPrefijo++;
                // Padding keeps the tail's width: 10 becomes "0010", giving "A0010". PadLeft never
                // truncates, so "A9999" becomes "A10000", one character longer.
                sCodigo = sPrefijo + iMascaraRestoPrefijo.ToString().PadLeft(iMascara.Length - sPrefijo.Length, '0');

            }

            int largomaximo = 8;

            // The type is matched by simple name; only these two types allow 17 characters.
            if (ObjetoBO.GetType().Name.Equals("TrabajadorBO") || ObjetoBO.GetType().Name.Equals("CandidatoBO"))
            {
                largomaximo = 17;
            }

            // Longer codes are cut from the right. Example: "A12345678" becomes "A1234567".
            if (sCodigo.Length > largomaximo)
            { return sCodigo.Substring(0, largomaximo); }
            else
            {
                return sCodigo;
            }
        }

        /// <summary>
        /// Same algorithm as ObtenerProximoCodigo, but the database lookup also receives
        /// sValorPadre, and the limit is always 8 characters whatever the object type.
        /// </summary>
        public static string ObtenerProximoCodigoCondicional<T>(T ObjetoBO, string sPrefijo, string sValorPadre, DrararaTokenBO ObjDrararaTokenBO)
            where T : new()
        {
            string sCodigo = string.Empty;
            string iMascara = String.Empty;
            string iConstante = @"1";
            int iLongitudMascara = 0;
            Boolean iEsTeclaAuxiliar = false;
            //Ver si el sPrefijos temina con una Constante
            //para poder sustituir la tecla auxiliar por un 1
            if (sPrefijo.Length > 0)
            {
                if (sPrefijo.EndsWith(@"1") ||
                    sPrefijo.EndsWith(@"2") ||
                    sPrefijo.EndsWith(@"3") ||
                    sPrefijo.EndsWith(@"4") ||
                    sPrefijo.EndsWith(@"5") ||
                    sPrefijo.EndsWith(@"6") ||
                    sPrefijo.EndsWith(@"7") ||
                    sPrefijo.EndsWith(@"8") ||
                    sPrefijo.EndsWith(@"9") ||
                    sPrefijo.EndsWith(@"0"))
                {
                    iEsTeclaAuxiliar = true;
                }
            }
            //obtenemos la mascara de la DB
            object[] oMascara = DataEstatica.ObtenerProximoCodigoCondicional(ObjetoBO, sPrefijo, sValorPadre, ObjDrararaTokenBO);
            if (oMascara[0] != System.DBNull.Value)
            {
                iLongitudMascara = System.Convert.ToInt32(oMascara[0]);
                if (iEsTeclaAuxiliar && (sPrefijo.Length < iLongitudMascara))
                {
                    sCodigo = sPrefijo;
                }
                else
                {
                    sCodigo = sPrefijo.PadRight(iLongitudMascara - iConstante.Length, '0') + iConstante;
                }
            }
            else
            {

                int iLongitudCodigo = oMascara[1].ToString().Length;
                iMascara = oMascara[1].ToString().TrimEnd();
                // Parsed as Int32 here, so a tail above 2147483647 throws OverflowException.
                int iMascaraRestoPrefijo = System.Convert.ToInt32(iMascara.Substring(sPrefijo.Length));
                iMascaraRestoPrefijo++;
                sCodigo = sPrefijo + iMascaraRestoPrefijo.ToString().PadLeft(iMascara.Length - sPrefijo.Length, '0');
            }
            int largomaximo = 8;

            if (sCodigo.Length > largomaximo)
            { return sCodigo.Substring(0, largomaximo); }
            else
            {
                return sCodigo;
            }
        }
        #endregion

        #region RelacionesXContrato

        /// <summary>
        /// Chosen by ProcesarGenerico when the key is a PK_RelacionesXContratoBO. The instance
        /// built from the key is replaced by the one DataEstatica loads, and its lists are then
        /// filled in.
        /// </summary>
        private static RelacionesXContratoBO ArmarObtenerObjeto(PK_RelacionesXContratoBO objPk_RelacionesXContrato, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXContratoBO objRelacionesXContrato = new RelacionesXContratoBO(objPk_RelacionesXContrato);
            objRelacionesXContrato = DataEstatica.ObtenerObjeto<PK_RelacionesXContratoBO, RelacionesXContratoBO>(objPk_RelacionesXContrato, ObjDrararaTokenBO);
            objRelacionesXContrato = DataEstatica.ObtenerListasDelObjeto<RelacionesXContratoBO>(objRelacionesXContrato, ObjDrararaTokenBO);

            return objRelacionesXContrato;
        }


        private static RelacionesXContratoBO ArmarObtenerPrimero(PK_RelacionesXContratoBO objPk_RelacionesXContratoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXContratoBO objRelacionesXContrato = new RelacionesXContratoBO();
            // The key found by the navigation query replaces the parameter and is then used to
            // load the full object and its lists.
            objPk_RelacionesXContratoBO = DataEstatica.ObtenerPrimero<PK_RelacionesXContratoBO, RelacionesXContratoBO>(objPk_RelacionesXContratoBO, ObjDrararaTokenBO);
            objRelacionesXContrato = DataEstatica.ObtenerObjeto<PK_RelacionesXContratoBO, RelacionesXContratoBO>(objPk_RelacionesXContratoBO, ObjDrararaTokenBO);
            objRelacionesXContrato = DataEstatica.ObtenerListasDelObjeto<RelacionesXContratoBO>(objRelacionesXContrato, ObjDrararaTokenBO);
            return objRelacionesXContrato;
        }

        private static RelacionesXContratoBO ArmarObtenerUltimo(PK_RelacionesXContratoBO objPk_RelacionesXContratoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXContratoBO objRelacionesXContrato = new RelacionesXContratoBO();
            // Same two-step pattern for the last record.
            objPk_RelacionesXContratoBO = DataEstatica.ObtenerUltimo<PK_RelacionesXContratoBO, RelacionesXContratoBO>(objPk_RelacionesXContratoBO, ObjDrararaTokenBO);
            objRelacionesXContrato = DataEstatica.ObtenerObjeto<PK_RelacionesXContratoBO, RelacionesXContratoBO>(objPk_RelacionesXContratoBO, ObjDrararaTokenBO);
            objRelacionesXContrato = DataEstatica.ObtenerListasDelObjeto<RelacionesXContratoBO>(objRelacionesXContrato, ObjDrararaTokenBO);
            return objRelacionesXContrato;
        }

        private static RelacionesXContratoBO ArmarObtenerSiguiente(PK_RelacionesXContratoBO objPk_RelacionesXContratoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXContratoBO objRelacionesXContrato = new RelacionesXContratoBO();
            // Same two-step pattern for the next record.
            objPk_RelacionesXContratoBO = DataEstatica.ObtenerSiguiente<PK_RelacionesXContratoBO, RelacionesXContratoBO>(objPk_RelacionesXContratoBO, ObjDrararaTokenBO);
            objRelacionesXContrato = DataEstatica.ObtenerObjeto<PK_RelacionesXContratoBO, RelacionesXContratoBO>(objPk_RelacionesXContratoBO, ObjDrararaTokenBO);
            objRelacionesXContrato = DataEstatica.ObtenerListasDelObjeto<RelacionesXContratoBO>(objRelacionesXContrato, ObjDrararaTokenBO);
            return objRelacionesXContrato;
        }

        private static RelacionesXContratoBO ArmarObtenerAnterior(PK_RelacionesXContratoBO objPk_RelacionesXContratoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            RelacionesXContratoBO objRelacionesXContrato = new RelacionesXContratoBO();
            // Same two-step pattern for the previous record.
            objPk_RelacionesXContratoBO = DataEstatica.ObtenerAnterior<PK_RelacionesXContratoBO, RelacionesXContratoBO>(objPk_RelacionesXContratoBO, ObjDrararaTokenBO);
            objRelacionesXContrato = DataEstatica.ObtenerObjeto<PK_RelacionesXContratoBO, RelacionesXContratoBO>(objPk_RelacionesXContratoBO, ObjDrararaTokenBO);
            objRelacionesXContrato = DataEstatica.ObtenerListasDelObjeto<RelacionesXContratoBO>(objRelacionesXContrato, ObjDrararaTokenBO);
            return objRelacionesXContrato;
        }

        private static DataBaseBO ArmarActualizar(RelacionesXContratoBO objRelacionesXContrato, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDatabaseBO = new DataBaseBO();

            // Both the saving of new relations and the deletion of removed ones run in one ambient
            // transaction with a timeout of 1 hour 50 minutes. If either throws, Complete is
            // skipped and disposing the scope rolls both back.
            using (TransactionScope oTransactionScope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                if (objRelacionesXContrato.HayNuevasRelGrupoContrato)
                {
                    // Needs Original to be loaded; the current and original relation lists are
                    // passed together to SalvarRelaciones.
                    SalvarRelaciones<ContratoGrupoBO>(ObjDrararaTokenBO, objDatabaseBO, objRelacionesXContrato.RelacionesGrupoContrato, objRelacionesXContrato.Original.RelacionesGrupoContrato);
                }

                if (objRelacionesXContrato.HayEliminadasRelGrupoContrato)
                {
                    EliminarRelaciones<PK_ContratoGrupoBO, ContratoGrupoBO>(ObjDrararaTokenBO, objRelacionesXContrato.RelacionesGrupoContratoPK, objRelacionesXContrato.Original.RelacionesGrupoContratoPK);
                }
                // Also reached when neither flag is set, committing an empty transaction.
                oTransactionScope.Complete();
            }

            return objDatabaseBO;
        }

        #endregion

        #region Persona

        private static DataBaseBO ArmarActualizar(PersonaBO objPersona, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDatabaseBO = new DataBaseBO();

            if (objPersona.Estado == Estado.Eliminado)
            {
                // The key is built from Original, the values last read from the database, so an
                // edited key still deletes the stored row.
                DataEstatica.Borrar<PK_PersonaBO, PersonaBO>(new PK_PersonaBO(objPersona.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<PersonaBO>(objPersona, ObjDrararaTokenBO, ref objDatabaseBO, false);
            }
            // Set after either branch; it is the flag ObtenerRenglonQueOcupa tests so a row is not
            // saved twice in one pass.
            objPersona.Actualizado = true;

            return objDatabaseBO;
        }

        #endregion
        #region GrupoFamiliar

        private static GrupoFamiliarBO ArmarObtenerObjeto(PK_GrupoFamiliarBO objPk_GrupoFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            GrupoFamiliarBO objGrupoFamiliar = new GrupoFamiliarBO(objPk_GrupoFamiliarBO);
            // The row list is initialised before ObtenerListaDelObjeto fills it with PersonaBO
            // rows for this key; no separate header record is read.
            objGrupoFamiliar.InicializarListaRenglones();
            objGrupoFamiliar = DataEstatica.ObtenerListaDelObjeto<PK_PersonaBO, PersonaBO, PK_GrupoFamiliarBO, GrupoFamiliarBO>(objGrupoFamiliar, ObjDrararaTokenBO);

            return objGrupoFamiliar;
        }

        private static GrupoFamiliarBO ArmarObtenerPrimero(PK_GrupoFamiliarBO objPk_GrupoFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static GrupoFamiliarBO ArmarObtenerUltimo(PK_GrupoFamiliarBO objPk_GrupoFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private static GrupoFamiliarBO ArmarObtenerSiguiente(PK_GrupoFamiliarBO objPk_GrupoFamiliarBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
    #endregion
}
