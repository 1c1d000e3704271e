/*
 * Loads, navigates and saves records for three record kinds through the DataEstatica data layer:
 * tax-unit records, receipts with their NominaBO lines, and payroll-close records. Each navigation
 * assembler asks DataEstatica for the neighbouring key (first, last, next or previous) and then
 * reads the full record under that key. Receipt readers also rebuild the receipt's line list.
 * ArmarActualizar writes a receipt and all its line changes inside one transaction, assigning a
 * receipt number when none exists. ObtenerObjetoOrq is the public entry that picks a receipt
 * reader by name and passes the result through ReiniciarObjetoViejo.
 */
using System;
using System.DirectoryServices.AccountManagement;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using System.Transactions;
using Drarara.Nomina.Objeto.Usuario;
using Drarara.Exceptions.Business;
using Drarara.Exceptions.Data;
using Drarara.Seguridad;
using Drarara.Nomina.Exceptions;
using Drarara.Nomina.Logger;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        #region ObtenerSiguiente
        
		 /// <summary>
		 /// Moves to the tax-unit key after the given one, then reads the full record stored under
		 /// that key.
		 /// </summary>
		 private static UnidadTributariaBO ArmarObtenerSiguiente(PK_UnidadTributariaBO objPk_UnidadTributaria, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 UnidadTributariaBO objUnidadTributariaBO = new UnidadTributariaBO();
		 		 objPk_UnidadTributaria = DataEstatica.ObtenerSiguiente<PK_UnidadTributariaBO, UnidadTributariaBO>(objPk_UnidadTributaria, ObjDrararaTokenBO);
		 		 objUnidadTributariaBO = DataEstatica.ObtenerObjeto<PK_UnidadTributariaBO, UnidadTributariaBO>(objPk_UnidadTributaria, ObjDrararaTokenBO);
		 		 return objUnidadTributariaBO;
		 } 
        #endregion ObtenerSiguiente

        #region ObtenerAnterior          
                 
		 /// <summary>
		 /// Moves to the tax-unit key before the given one, then reads the record under it.
		 /// </summary>
		 private static UnidadTributariaBO ArmarObtenerAnterior(PK_UnidadTributariaBO objPk_UnidadTributaria, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 UnidadTributariaBO objUnidadTributariaBO = new UnidadTributariaBO();
		 		 objPk_UnidadTributaria = DataEstatica.ObtenerAnterior<PK_UnidadTributariaBO, UnidadTributariaBO>(objPk_UnidadTributaria, ObjDrararaTokenBO);
		 		 objUnidadTributariaBO = DataEstatica.ObtenerObjeto<PK_UnidadTributariaBO, UnidadTributariaBO>(objPk_UnidadTributaria, ObjDrararaTokenBO);
		 		 return objUnidadTributariaBO;
		 } 
        #endregion ObtenerAnterior
  

        #region ObtenerObjeto

        
		 /// <summary>
		 /// Reads the receipt header, starts an empty line list and then fills it with the
		 /// receipt's NominaBO lines.
		 /// </summary>
		 private static ReciboBO ArmarObtenerObjeto(PK_ReciboBO objPk_ReciboBO, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 // The line list is initialised before ObtenerListaDelObjeto so that loading the
		 		 // lines starts from an empty list on the freshly read receipt.
		 		 ReciboBO objReciboBO = DataEstatica.ObtenerObjeto<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO);		 		 objReciboBO.InicializarListaRenglones();		 		 objReciboBO = DataEstatica.ObtenerListaDelObjeto<PK_NominaBO, NominaBO, PK_ReciboBO, ReciboBO>(objReciboBO, ObjDrararaTokenBO);
		 		 return objReciboBO;
		 }         
        
        #endregion ObtenerObjeto                   
  
        #region ObtenerPrimero

        
		 /// <summary>
		 /// Moves to the first receipt key, reads that receipt and loads its lines the same way as
		 /// ArmarObtenerObjeto.
		 /// </summary>
		 private static ReciboBO ArmarObtenerPrimero(PK_ReciboBO objPk_ReciboBO, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 objPk_ReciboBO = DataEstatica.ObtenerPrimero<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO);		 		 ReciboBO objReciboBO = DataEstatica.ObtenerObjeto<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO);		 		 objReciboBO.InicializarListaRenglones();		 		 objReciboBO = DataEstatica.ObtenerListaDelObjeto<PK_NominaBO, NominaBO, PK_ReciboBO, ReciboBO>(objReciboBO, ObjDrararaTokenBO);
		 		 return objReciboBO;
		 } 
        #endregion ObtenerPrimero
        
            #region ObtenerUltimo

        
		 /// <summary>
		 /// Moves to the last receipt key, then reads the receipt and its lines.
		 /// </summary>
		 private static ReciboBO ArmarObtenerUltimo(PK_ReciboBO objPk_ReciboBO, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 objPk_ReciboBO = DataEstatica.ObtenerUltimo<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO);		 		 ReciboBO objReciboBO = DataEstatica.ObtenerObjeto<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO);		 		 objReciboBO.InicializarListaRenglones();		 		 objReciboBO = DataEstatica.ObtenerListaDelObjeto<PK_NominaBO, NominaBO, PK_ReciboBO, ReciboBO>(objReciboBO, ObjDrararaTokenBO);
		 		 return objReciboBO;
		 } 
        #endregion ObtenerUltimo
    
        #region ObtenerSiguiente
        
		 /// <summary>
		 /// Moves to the receipt key after the given one, then reads the receipt and its lines.
		 /// </summary>
		 private static ReciboBO ArmarObtenerSiguiente(PK_ReciboBO objPk_ReciboBO, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 objPk_ReciboBO = DataEstatica.ObtenerSiguiente<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO);		 		 ReciboBO objReciboBO = DataEstatica.ObtenerObjeto<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO);		 		 objReciboBO.InicializarListaRenglones();		 		 objReciboBO = DataEstatica.ObtenerListaDelObjeto<PK_NominaBO, NominaBO, PK_ReciboBO, ReciboBO>(objReciboBO, ObjDrararaTokenBO);
		 		 return objReciboBO;
		 } 
        #endregion ObtenerSiguiente

        #region ObtenerAnterior          
                 
		 /// <summary>
		 /// Moves to the receipt key before the given one, then reads the receipt and its lines.
		 /// </summary>
		 private static ReciboBO ArmarObtenerAnterior(PK_ReciboBO objPk_ReciboBO, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 objPk_ReciboBO = DataEstatica.ObtenerAnterior<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO);		 		 ReciboBO objReciboBO = DataEstatica.ObtenerObjeto<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO);		 		 objReciboBO.InicializarListaRenglones();		 		 objReciboBO = DataEstatica.ObtenerListaDelObjeto<PK_NominaBO, NominaBO, PK_ReciboBO, ReciboBO>(objReciboBO, ObjDrararaTokenBO);
		 		 return objReciboBO;
		 } 
        #endregion ObtenerAnterior


        #region Actualizar


        /// <summary>
        /// Saves, numbers or deletes a receipt and pushes each changed, added or removed line to
        /// storage, all in one transaction, then returns the save result with the receipt number.
        /// </summary>
        private static DataBaseProcBO ArmarActualizar(ReciboBO objReciboBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

			// A modified receipt must keep at least one line; for example, a receipt whose last
			// line was removed is rejected here before any database work.
			if(objReciboBO.NumeroDeHijos() == 0 && objReciboBO.Estado == GeneralBO.Estado.Modificado)
			{
			    throw new DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("No se puede salvar un recibo sin renglones","SE30ISLR02"), 1110);			
			}

			// Deleting a receipt first marks all of its lines for removal.
			if(objReciboBO.Estado == GeneralBO.Estado.Eliminado)
			{
			    objReciboBO.Eliminar_TodosRenglones();			
			}
			
			// ITEM 6
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required,TimeSpan.Zero))
		    {
				// cambioEnBase is false for an eliminated receipt or a new one; every line update
				// below receives this same flag.
				bool cambioEnBase = objReciboBO.Estado != GeneralBO.Estado.Eliminado && (objReciboBO.TipoObjeto != GeneralBO.TipoObjeto.Nuevo);
				// True only when the receipt still needs a number, that is, when the numbering
				// loop below will save it.
				bool modificar = objReciboBO.Pk_Reci_Num == 0 && objReciboBO.Estado != GeneralBO.Estado.Eliminado;

				// Draws numbers until one is free. For example, if the next number is 41 and a
				// receipt 41 can already be read, the number is reset to 0 and another is drawn;
				// if the next draw raises not-found, the receipt is saved under that number and
				// the loop ends.
				while (objReciboBO.Pk_Reci_Num == 0 && objReciboBO.Estado != GeneralBO.Estado.Eliminado)
				{
					objReciboBO = DataEstatica.ObtenerProximoConsecutivoProc<ReciboBO>(objReciboBO, ObjDrararaTokenBO);
					
					try
					{
						// A successful read means the number is in use; only
						// DrararaDataNotFoundException marks it as free, and any other exception
						// leaves the loop and the transaction.
						DataEstatica.ObtenerObjeto<PK_ReciboBO, ReciboBO>(objReciboBO.ObtenerPk(), ObjDrararaTokenBO);
						// Resetting to 0 keeps the while condition true so a new number is drawn.
						objReciboBO.Pk_Reci_Num = 0;
					}
					catch (DrararaDataNotFoundException)
					{
						// Saving under the free number leaves Pk_Reci_Num non-zero, which ends the
						// loop; objDataBaseBO receives the save result by ref.
						DataEstatica.Salvar<ReciboBO>(objReciboBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
					}
				}
				
				// Receipts that already had a number are saved here; the numbered ones were saved
				// inside the loop, so no receipt is saved twice.
				if (!modificar && objReciboBO.Estado != GeneralBO.Estado.Eliminado)
				{
					DataEstatica.Salvar<ReciboBO>(objReciboBO, ObjDrararaTokenBO, ref objDataBaseBO, true);               					
				}

				if (objReciboBO.Estado == GeneralBO.Estado.Eliminado)
				{
					// The key is built from Original, so the receipt is deleted under the key it
					// was stored with.
					DataEstatica.Borrar<PK_ReciboBO, ReciboBO>(new PK_ReciboBO(objReciboBO.Original), ObjDrararaTokenBO);                       
				}
				else
				{
					// Armar objeto Viejo
					PK_ReciboBO pkReciboBOViejo = new PK_ReciboBO(objReciboBO);
					// ReciboBOViejo holds the stored lines of the receipt; they are read only when
					// the receipt is a stored one (Viejo), and Paso 1 looks up removed lines in
					// that list.
					ReciboBO ReciboBOViejo = new ReciboBO(pkReciboBOViejo);
					// A new receipt has no stored lines, so the stored list is loaded only for a
					// receipt read from storage.
					if (objReciboBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
						ReciboBOViejo = DataEstatica.ObtenerListaDelObjeto<PK_NominaBO, NominaBO, PK_ReciboBO, ReciboBO>(ReciboBOViejo, ObjDrararaTokenBO);

					// Paso 0
					for (int i = 0; i < objReciboBO.NumeroDeHijos(); i++)
					{
						// Each stored line that was edited gets the receipt's current number in
						// its Original copy.
						NominaBO renglonActivo = objReciboBO.ObtenerRenglon(i);
						if (renglonActivo.TipoObjeto == GeneralBO.TipoObjeto.Viejo && renglonActivo.Estado == GeneralBO.Estado.Modificado)
						{
							renglonActivo.Original.Pk_Reci_Num = objReciboBO.Pk_Reci_Num;
						}
					}

					// Paso 1
					for (int i = 0; i < objReciboBO.NumeroDeHijosEliminados(); i++)
					{
						// Removed lines that were only added in memory are skipped; only stored
						// lines need a database update.
						NominaBO NominaBOEliminado = objReciboBO.ObtenerRenglonEliminado(i);
						if (NominaBOEliminado.TipoObjeto == GeneralBO.TipoObjeto.Viejo)
						{
							NominaBO NominaBOViejo = ReciboBOViejo.ObtenerRenglon(NominaBOEliminado.Original.Pk_Reng_Num - 1);
							// Original is replaced by a copy of the stored line so the update
							// works from what is actually in the database.
							NominaBOEliminado.Original = (NominaBO)NominaBOViejo.Clone();
							NominaBOEliminado.Original.Pk_Reci_Num = NominaBOViejo.Pk_Reci_Num;
							Actualizar<NominaBO, DataBaseBO>(NominaBOEliminado, ObjDrararaTokenBO, cambioEnBase);
							// The line number the removed line held is passed on to
							// ObtenerRenglonQueOcupa together with the receipt.
							int renglonQueOcupa = NominaBOEliminado.Original.Pk_Reng_Num;
							ObtenerRenglonQueOcupa<PK_ReciboBO, ReciboBO, PK_NominaBO, NominaBO>(renglonQueOcupa, objReciboBO, ObjDrararaTokenBO);
						}
					}
					
					// Paso 2
					for (int i = objReciboBO.NumeroDeHijos() - 1; i >= 0; i--)
					{
						// This pass runs from the last line to the first, setting each line's
						// receipt number before any update.
						NominaBO NominaBO = objReciboBO.ObtenerRenglon(i);
						NominaBO.Pk_Reci_Num = objReciboBO.Pk_Reci_Num;
						// Lines already flagged Actualizado are skipped, so a line updated earlier
						// in this call is not written again.
						if(NominaBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo && NominaBO.Estado == GeneralBO.Estado.Modificado && !NominaBO.Actualizado)
						{
							Actualizar<NominaBO, DataBaseBO>(NominaBO, ObjDrararaTokenBO, cambioEnBase);
						}
					}

					// Paso 3
					for (int i = 0; i < objReciboBO.NumeroDeHijos(); i++)
					{
						// Added lines are written last, after stored lines have been updated and
						// removed ones handled.
						NominaBO NominaBO = objReciboBO.ObtenerRenglon(i);
						NominaBO.Pk_Reci_Num = objReciboBO.Pk_Reci_Num;
						if(NominaBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && NominaBO.Estado == GeneralBO.Estado.Modificado)
						{
							Actualizar<NominaBO, DataBaseBO>(NominaBO, ObjDrararaTokenBO, cambioEnBase);
						}
					}
				}

				// Only reached when every step succeeded; an exception anywhere above leaves the
				// scope uncompleted, so none of the writes is committed.
				ts.Complete();
			}	
			
            // ITEM 7
            DataBaseProcBO objDataBaseProcBO = new DataBaseProcBO { ObjDataBaseBO = objDataBaseBO, Pk_Objeto = objReciboBO.Pk_Reci_Num };

            // ITEM 8
            return objDataBaseProcBO;
        }
        #endregion Actualizar
    
        #region OperacionesReglasDeNegocio                 

        /// <summary>
        /// Reads one receipt, with or without its lines depending on buscarRenglones, and then
        /// resets it through ReiniciarObjetoViejo.
        /// </summary>
        public static ReciboBO ObtenerObjetoOrq(PK_ReciboBO objPk_ReciboBO, bool buscarRenglones, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The string arguments match the names of the two receipt assemblers in this class,
            // ArmarObtenerObjeto and ArmarObtenerObjetoSinRenglones.
            ReciboBO objReciboBO = buscarRenglones ? ProcesarGenerico<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO, "ArmarObtenerObjeto", "ObtenerObjeto")
                : ProcesarGenerico<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO, "ArmarObtenerObjetoSinRenglones", "ObtenerObjeto");
            
            objReciboBO = ProcesarGenerico<ReciboBO>(objReciboBO, "ReiniciarObjetoViejo");

            return objReciboBO;
        } 
        /// <summary>
        /// Reads only the receipt header; its line list is neither initialised nor loaded.
        /// </summary>
        private static ReciboBO ArmarObtenerObjetoSinRenglones(PK_ReciboBO objPk_ReciboBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ReciboBO objReciboBO = DataEstatica.ObtenerObjeto<PK_ReciboBO, ReciboBO>(objPk_ReciboBO, ObjDrararaTokenBO);            

            return objReciboBO;
        }

        #endregion OperacionesReglasDeNegocio
			
        #region ObtenerObjeto

        
		 /// <summary>
		 /// Reads the payroll-close record stored under the given key.
		 /// </summary>
		 private static CerrarNominaBO ArmarObtenerObjeto(PK_CerrarNominaBO objPk_CerrarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 CerrarNominaBO objCerrarNominaBO = new CerrarNominaBO();
		 		 objCerrarNominaBO = DataEstatica.ObtenerObjeto<PK_CerrarNominaBO, CerrarNominaBO>(objPk_CerrarNominaBO, ObjDrararaTokenBO);
		 		 return objCerrarNominaBO;
		 }         
        
        #endregion ObtenerObjeto                   
  
        #region ObtenerPrimero

        
		 /// <summary>
		 /// Moves to the first payroll-close key, then reads the record under it.
		 /// </summary>
		 private static CerrarNominaBO ArmarObtenerPrimero(PK_CerrarNominaBO objPk_CerrarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 CerrarNominaBO objCerrarNominaBO = new CerrarNominaBO();
		 		 objPk_CerrarNominaBO = DataEstatica.ObtenerPrimero<PK_CerrarNominaBO, CerrarNominaBO>(objPk_CerrarNominaBO, ObjDrararaTokenBO);
		 		 objCerrarNominaBO = DataEstatica.ObtenerObjeto<PK_CerrarNominaBO, CerrarNominaBO>(objPk_CerrarNominaBO, ObjDrararaTokenBO);
		 		 return objCerrarNominaBO;
		 } 
        #endregion ObtenerPrimero
        
            #region ObtenerUltimo

        
		 /// <summary>
		 /// Moves to the last payroll-close key, then reads the record under it.
		 /// </summary>
		 private static CerrarNominaBO ArmarObtenerUltimo(PK_CerrarNominaBO objPk_CerrarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 CerrarNominaBO objCerrarNominaBO = new CerrarNominaBO();
		 		 objPk_CerrarNominaBO = DataEstatica.ObtenerUltimo<PK_CerrarNominaBO, CerrarNominaBO>(objPk_CerrarNominaBO, ObjDrararaTokenBO);
		 		 objCerrarNominaBO = DataEstatica.ObtenerObjeto<PK_CerrarNominaBO, CerrarNominaBO>(objPk_CerrarNominaBO, ObjDrararaTokenBO);
		 		 return objCerrarNominaBO;
		 } 
        #endregion ObtenerUltimo
    
        #region ObtenerSiguiente
        
		 /// <summary>
		 /// Moves to the payroll-close key after the given one, then reads the record under it.
		 /// </summary>
		 private static CerrarNominaBO ArmarObtenerSiguiente(PK_CerrarNominaBO objPk_CerrarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 CerrarNominaBO objCerrarNominaBO = new CerrarNominaBO();
		 		 objPk_CerrarNominaBO = DataEstatica.ObtenerSiguiente<PK_CerrarNominaBO, CerrarNominaBO>(objPk_CerrarNominaBO, ObjDrararaTokenBO);
		 		 objCerrarNominaBO = DataEstatica.ObtenerObjeto<PK_CerrarNominaBO, CerrarNominaBO>(objPk_CerrarNominaBO, ObjDrararaTokenBO);
		 		 return objCerrarNominaBO;
		 } 
        #endregion ObtenerSiguiente

        #region ObtenerAnterior          
                 
		 /// <summary>
		 /// Moves to the payroll-close key before the given one, then reads the record under it.
		 /// </summary>
		 private static CerrarNominaBO ArmarObtenerAnterior(PK_CerrarNominaBO objPk_CerrarNominaBO, DrararaTokenBO ObjDrararaTokenBO)
		 {
		 		 CerrarNominaBO objCerrarNominaBO = new CerrarNominaBO();
		 		 objPk_CerrarNominaBO = DataEstatica.ObtenerAnterior<PK_CerrarNominaBO, CerrarNominaBO>(objPk_CerrarNominaBO, ObjDrararaTokenBO);
		 		 objCerrarNominaBO = DataEstatica.ObtenerObjeto<PK_CerrarNominaBO, CerrarNominaBO>(objPk_CerrarNominaBO, ObjDrararaTokenBO);
		 		 return objCerrarNominaBO;
		 } 
        #endregion ObtenerAnterior
  

	}	
}
