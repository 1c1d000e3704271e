/*
 * Builds and stores business objects for integration rules, maps, value-table rows and income-tax
 * rate tables through DataEstatica's generic, key-based calls. Each navigation method first asks
 * DataEstatica for a new key (first, last, next or previous), then loads the full object for that
 * key. Rate tables also reset their row list and fill it. Each update method deletes when the
 * object's Estado is Eliminado, using a key built from its Original, and otherwise saves,
 * returning the DataBaseBO that Salvar fills by ref. ValidarRangoRenglones rejects rate tables
 * whose row ranges overlap.
 */
using System;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using System.Transactions;
using Drarara.Nomina.Logger;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
   
        #region ReglaIntegracion

        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static ReglaIntegracionBO ArmarObtenerSiguiente(PK_ReglaIntegracionBO objPk_ReglaIntegracionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ReglaIntegracionBO objReglaIntegracionBO = new ReglaIntegracionBO();

            // The parameter is overwritten with the key DataEstatica returns, so the object loaded
            // next belongs to the record after the passed key, not the passed key itself.
            objPk_ReglaIntegracionBO = DataEstatica.ObtenerSiguiente<PK_ReglaIntegracionBO, ReglaIntegracionBO>(objPk_ReglaIntegracionBO, ObjDrararaTokenBO);
            objReglaIntegracionBO = DataEstatica.ObtenerObjeto<PK_ReglaIntegracionBO, ReglaIntegracionBO>(objPk_ReglaIntegracionBO, ObjDrararaTokenBO);

            return objReglaIntegracionBO;
        }

        [System.Obsolete("Se esta creando un objeto sin necesidad")]
        private static ReglaIntegracionBO ArmarObtenerAnterior(PK_ReglaIntegracionBO objPk_ReglaIntegracionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ReglaIntegracionBO objReglaIntegracionBO = new ReglaIntegracionBO();

            // Same pattern as the next-record builder, but the key is moved backwards before
            // loading.
            objPk_ReglaIntegracionBO = DataEstatica.ObtenerAnterior<PK_ReglaIntegracionBO, ReglaIntegracionBO>(objPk_ReglaIntegracionBO, ObjDrararaTokenBO);
            objReglaIntegracionBO = DataEstatica.ObtenerObjeto<PK_ReglaIntegracionBO, ReglaIntegracionBO>(objPk_ReglaIntegracionBO, ObjDrararaTokenBO);

            return objReglaIntegracionBO;
        }

        /// <summary>
        /// Deletes or saves one integration rule. On the delete path the returned DataBaseBO stays
        /// the empty one created here, because only Salvar receives it by ref.
        /// </summary>
        private static DataBaseBO ArmarActualizar(ReglaIntegracionBO objReglaIntegracionBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO oDatabaseBO = new DataBaseBO();

            // The delete key is built from Original rather than from the current field values, so
            // the record is located under the key held there.
            if (objReglaIntegracionBO.Estado == GeneralBO.Estado.Eliminado)
                DataEstatica.Borrar<PK_ReglaIntegracionBO, ReglaIntegracionBO>(new PK_ReglaIntegracionBO(objReglaIntegracionBO.Original), ObjDrararaTokenBO);
            else
                DataEstatica.Salvar<ReglaIntegracionBO>(objReglaIntegracionBO, ObjDrararaTokenBO, ref oDatabaseBO, true);

            return oDatabaseBO;
        }

        #endregion

        #region Mapa

        /// <summary>
        /// Map data is read and written with the master token from ObtenerTokenMasterProfit. The
        /// caller's token is used only to obtain that master token, so maps ignore the caller's own
        /// data context.
        /// </summary>
        private static DataBaseBO ArmarActualizar(MapaBO objMapaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO ObjDrararaTokenBOMaster = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            DataBaseBO oDatabaseBO = new DataBaseBO();


            if (objMapaBO.Estado == GeneralBO.Estado.Eliminado)
                DataEstatica.Borrar<PK_MapaBO, MapaBO>(new PK_MapaBO(objMapaBO.Original), ObjDrararaTokenBOMaster);
            else
                DataEstatica.Salvar<MapaBO>(objMapaBO, ObjDrararaTokenBOMaster, ref oDatabaseBO, true);

            return oDatabaseBO;
        }

        /// <summary>
        /// Loads one map by its exact key, without moving the key, using the master token.
        /// </summary>
        private static MapaBO ArmarObtenerObjeto(PK_MapaBO objPk_Mapa, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO ObjDrararaTokenBOMaster = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            MapaBO objMapaBO = new MapaBO();

            objMapaBO = DataEstatica.ObtenerObjeto<PK_MapaBO, MapaBO>(objPk_Mapa, ObjDrararaTokenBOMaster);
            return objMapaBO;
        }

        /// <summary>
        /// Moves the key to the first map with the master token, then loads the object for the key
        /// that came back.
        /// </summary>
        private static MapaBO ArmarObtenerPrimero(PK_MapaBO objPk_Mapa, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO ObjDrararaTokenBOMaster = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            MapaBO objMapaBO = new MapaBO();

            objPk_Mapa = DataEstatica.ObtenerPrimero<PK_MapaBO, MapaBO>(objPk_Mapa, ObjDrararaTokenBOMaster);
            objMapaBO = DataEstatica.ObtenerObjeto<PK_MapaBO, MapaBO>(objPk_Mapa, ObjDrararaTokenBOMaster);
            return objMapaBO;
        }

        /// <summary>
        /// Moves the key to the last map, then loads it, all with the master token.
        /// </summary>
        private static MapaBO ArmarObtenerUltimo(PK_MapaBO objPk_Mapa, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO ObjDrararaTokenBOMaster = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            MapaBO objMapaBO = new MapaBO();

            objPk_Mapa = DataEstatica.ObtenerUltimo<PK_MapaBO, MapaBO>(objPk_Mapa, ObjDrararaTokenBOMaster);
            objMapaBO = DataEstatica.ObtenerObjeto<PK_MapaBO, MapaBO>(objPk_Mapa, ObjDrararaTokenBOMaster);
            return objMapaBO;
        }

        /// <summary>
        /// The key is advanced before loading, so the result is the map after the one passed in.
        /// </summary>
        private static MapaBO ArmarObtenerSiguiente(PK_MapaBO objPk_Mapa, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO ObjDrararaTokenBOMaster = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            MapaBO objMapaBO = new MapaBO();

            objPk_Mapa = DataEstatica.ObtenerSiguiente<PK_MapaBO, MapaBO>(objPk_Mapa, ObjDrararaTokenBOMaster);
            objMapaBO = DataEstatica.ObtenerObjeto<PK_MapaBO, MapaBO>(objPk_Mapa, ObjDrararaTokenBOMaster);

            return objMapaBO;
        }

        /// <summary>
        /// The key is moved back before loading, so the result is the map before the one passed in.
        /// </summary>
        private static MapaBO ArmarObtenerAnterior(PK_MapaBO objPk_Mapa, DrararaTokenBO ObjDrararaTokenBO)
        {
            DrararaTokenBO ObjDrararaTokenBOMaster = ObjDrararaTokenBO.ObtenerTokenMasterProfit();
            MapaBO objMapaBO = new MapaBO();

            objPk_Mapa = DataEstatica.ObtenerAnterior<PK_MapaBO, MapaBO>(objPk_Mapa, ObjDrararaTokenBOMaster);
            objMapaBO = DataEstatica.ObtenerObjeto<PK_MapaBO, MapaBO>(objPk_Mapa, ObjDrararaTokenBOMaster);
            return objMapaBO;
        }

        #endregion

        #region TablaValoresRenglon

        /// <summary>
        /// Unlike the other update builders, this Salvar call passes no trailing boolean argument.
        /// </summary>
        private static DataBaseBO ArmarActualizar(TablaValoresRenglonBO objTablaValoresRenglon, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO oDataBaseBO = new DataBaseBO();
            if (objTablaValoresRenglon.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_TablaValoresRenglonBO, TablaValoresRenglonBO>(new PK_TablaValoresRenglonBO(objTablaValoresRenglon.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<TablaValoresRenglonBO>(objTablaValoresRenglon, ObjDrararaTokenBO, ref oDataBaseBO);
            }

            // Actualizado is set after either a delete or a save. If DataEstatica throws, this
            // line is skipped and the flag keeps its old value.
            objTablaValoresRenglon.Actualizado = true;

            return oDataBaseBO;
        }

        #endregion

        #region TarifaIslr

        /// <summary>
        /// The instance built from the key is replaced by the loaded object. The rows are then
        /// attached in a second step, so the returned object carries both header and rows.
        /// </summary>
        private static TarifaIslrBO ArmarObtenerObjeto(PK_TarifaIslrBO objPk_TarifaIslrBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TarifaIslrBO objTarifaIslrBO = new TarifaIslrBO(objPk_TarifaIslrBO);

            objTarifaIslrBO = DataEstatica.ObtenerObjeto<PK_TarifaIslrBO, TarifaIslrBO>(objPk_TarifaIslrBO, ObjDrararaTokenBO);

            // The row list is initialized before ObtenerListaDelObjeto, which receives the object,
            // fills its rows and returns the object that replaces the reference.
            objTarifaIslrBO.InicializarListaRenglones();
            objTarifaIslrBO = DataEstatica.ObtenerListaDelObjeto<PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO, PK_TarifaIslrBO, TarifaIslrBO>(objTarifaIslrBO, ObjDrararaTokenBO);

            return objTarifaIslrBO;
        }

        private static TarifaIslrBO ArmarObtenerPrimero(PK_TarifaIslrBO objPk_TarifaIslrBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TarifaIslrBO objTarifaIslrBO = new TarifaIslrBO();

            objPk_TarifaIslrBO = DataEstatica.ObtenerPrimero<PK_TarifaIslrBO, TarifaIslrBO>(objPk_TarifaIslrBO, ObjDrararaTokenBO);
            // Copies the key found by ObtenerPrimero onto the fresh instance. The next line
            // replaces that instance with the loaded object.
            objTarifaIslrBO.ActualizarObjetoBaseDesdeObjeto(objPk_TarifaIslrBO, true);

            objTarifaIslrBO = DataEstatica.ObtenerObjeto<PK_TarifaIslrBO, TarifaIslrBO>(objPk_TarifaIslrBO, ObjDrararaTokenBO);

            objTarifaIslrBO.InicializarListaRenglones();
            objTarifaIslrBO = DataEstatica.ObtenerListaDelObjeto<PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO, PK_TarifaIslrBO, TarifaIslrBO>(objTarifaIslrBO, ObjDrararaTokenBO);

            return objTarifaIslrBO;
        }

        private static TarifaIslrBO ArmarObtenerUltimo(PK_TarifaIslrBO objPk_TarifaIslrBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TarifaIslrBO objTarifaIslrBO = new TarifaIslrBO();

            // Moves the key to the last rate table, then follows the same copy, load and row-fill
            // steps as the first-record builder.
            objPk_TarifaIslrBO = DataEstatica.ObtenerUltimo<PK_TarifaIslrBO, TarifaIslrBO>(objPk_TarifaIslrBO, ObjDrararaTokenBO);
            objTarifaIslrBO.ActualizarObjetoBaseDesdeObjeto(objPk_TarifaIslrBO, true);

            objTarifaIslrBO = DataEstatica.ObtenerObjeto<PK_TarifaIslrBO, TarifaIslrBO>(objPk_TarifaIslrBO, ObjDrararaTokenBO);

            objTarifaIslrBO.InicializarListaRenglones();
            objTarifaIslrBO = DataEstatica.ObtenerListaDelObjeto<PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO, PK_TarifaIslrBO, TarifaIslrBO>(objTarifaIslrBO, ObjDrararaTokenBO);

            return objTarifaIslrBO;
        }

        private static TarifaIslrBO ArmarObtenerSiguiente(PK_TarifaIslrBO objPk_TarifaIslrBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Unlike the first and last builders, no intermediate instance is created; the object
            // comes straight from ObtenerObjeto for the advanced key.
            objPk_TarifaIslrBO = DataEstatica.ObtenerSiguiente<PK_TarifaIslrBO, TarifaIslrBO>(objPk_TarifaIslrBO, ObjDrararaTokenBO);

            TarifaIslrBO objTarifaIslrBO = DataEstatica.ObtenerObjeto<PK_TarifaIslrBO, TarifaIslrBO>(objPk_TarifaIslrBO, ObjDrararaTokenBO);

            objTarifaIslrBO.InicializarListaRenglones();
            objTarifaIslrBO = DataEstatica.ObtenerListaDelObjeto<PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO, PK_TarifaIslrBO, TarifaIslrBO>(objTarifaIslrBO, ObjDrararaTokenBO);

            return objTarifaIslrBO;
        }

        private static TarifaIslrBO ArmarObtenerAnterior(PK_TarifaIslrBO objPk_TarifaIslrBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The key is moved to the previous rate table before the object and its rows are
            // loaded.
            objPk_TarifaIslrBO = DataEstatica.ObtenerAnterior<PK_TarifaIslrBO, TarifaIslrBO>(objPk_TarifaIslrBO, ObjDrararaTokenBO);

            TarifaIslrBO objTarifaIslrBO = DataEstatica.ObtenerObjeto<PK_TarifaIslrBO, TarifaIslrBO>(objPk_TarifaIslrBO, ObjDrararaTokenBO);
            
            objTarifaIslrBO.InicializarListaRenglones();
            objTarifaIslrBO = DataEstatica.ObtenerListaDelObjeto<PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO, PK_TarifaIslrBO, TarifaIslrBO>(objTarifaIslrBO, ObjDrararaTokenBO);

            return objTarifaIslrBO;
        }

        /// <summary>
        /// Checks every row's Ran_hasta against the Ran_desde of each later row by list position,
        /// not only its neighbour. Ranges must ascend and must not even touch: with row 0 up to
        /// 1000, a later row from 1000 fails (1000 &gt;= 1000), while one from 1000.01 passes. With
        /// zero or one row no comparison runs and the method returns normally.
        /// </summary>
        private static void ValidarRangoRenglones(TarifaIslrBO objTarifaIslrBO)
        {
            int TotalRenglones;

            // The count is read once from the internal row list, and rows are then fetched by that
            // index through ObtenerRenglon.
            TotalRenglones = objTarifaIslrBO.ObtenerListaRenglonesInterna().Count;

            for (int index = 0; index < TotalRenglones; index++)
            {
                decimal dColumnaRanHasta = objTarifaIslrBO.ObtenerRenglon(index).Ran_hasta;

                for (int i = index+1; i < TotalRenglones; i++)
                {
                    decimal dColumnaRanDesde = objTarifaIslrBO.ObtenerRenglon(i).Ran_desde;
                    
                    // The first pair that overlaps stops validation with an exception, so only one
                    // conflict is reported per call.
                    if (dColumnaRanHasta >= dColumnaRanDesde)
                    {

                        // Both counters are raised just before the throw, turning zero-based
                        // positions into one-based row numbers for the message. Overlapping rows
                        // at index 0 and 2 are reported as rows 1 and 3.
                        index++;
                        i++;

                        throw new Drarara.Exceptions.Business.DrararaBusinessException("BOR",
                                GeneralBOMetodos.MensajeSistema(
                                "El rango del renglón " + index.ToString().Trim() + " contiene valores del rango del renglón " + i.ToString().Trim() + ".", 
                                "SE30ISLR03"), 1110);

                    }
                }
            }
        }

        #endregion
    }
}
