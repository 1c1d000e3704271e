/*
 * Loads and saves a field configuration together with its rows, which are spread over four tables.
 * Each load method resolves a key (directly, or the first, last, next or previous one) and loads
 * the header through DataEstatica. It then initializes the header's row list and fills it with
 * ArmarListaConfigurarCampo. ArmarActualizar either deletes the header by its original key, or
 * saves the header inside one transaction scope. When the row list has changed, it also clears the
 * stored rows and writes rows back one by one.
 */
using System;
using System.Data;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using System.Text;
using System.Transactions;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {

        #region Función para armar el Obtener_Objeto
        private static ConfigurarCampoBO ArmarObtenerObjeto(PK_ConfigurarCampoBO objPk_ConfigurarCampoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The result is dereferenced at once below, so this method expects ObtenerObjeto to
            // return an object.
            ConfigurarCampoBO objConfigurarCampoBO = DataEstatica.ObtenerObjeto<PK_ConfigurarCampoBO, ConfigurarCampoBO>(objPk_ConfigurarCampoBO, ObjDrararaTokenBO);

            // The list is initialized before ArmarListaConfigurarCampo appends rows to it; every
            // load method here keeps this order.
            objConfigurarCampoBO.InicializarListaRenglones();
            ArmarListaConfigurarCampo(objConfigurarCampoBO, ObjDrararaTokenBO);

            return objConfigurarCampoBO;
        }
        #endregion

        #region Función para armar el Obtener_Primero
        private static ConfigurarCampoBO ArmarObtenerPrimero(PK_ConfigurarCampoBO objPk_ConfigurarCampoBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            // The key passed in is replaced by the key of the first record, and the header and
            // rows are then loaded for that key.
            objPk_ConfigurarCampoBO = DataEstatica.ObtenerPrimero<PK_ConfigurarCampoBO, ConfigurarCampoBO>(objPk_ConfigurarCampoBO, ObjDrararaTokenBO);

            ConfigurarCampoBO objConfigurarCampoBO = DataEstatica.ObtenerObjeto<PK_ConfigurarCampoBO, ConfigurarCampoBO>(objPk_ConfigurarCampoBO, ObjDrararaTokenBO);

            objConfigurarCampoBO.InicializarListaRenglones();
            ArmarListaConfigurarCampo(objConfigurarCampoBO, ObjDrararaTokenBO);

            return objConfigurarCampoBO;
        }
        #endregion

        #region Función para armar el Obtener_Último
        private static ConfigurarCampoBO ArmarObtenerUltimo(PK_ConfigurarCampoBO objPk_ConfigurarCampoBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            objPk_ConfigurarCampoBO = DataEstatica.ObtenerUltimo<PK_ConfigurarCampoBO, ConfigurarCampoBO>(objPk_ConfigurarCampoBO, ObjDrararaTokenBO);

            ConfigurarCampoBO objConfigurarCampoBO = DataEstatica.ObtenerObjeto<PK_ConfigurarCampoBO, ConfigurarCampoBO>(objPk_ConfigurarCampoBO, ObjDrararaTokenBO);

            objConfigurarCampoBO.InicializarListaRenglones();
            ArmarListaConfigurarCampo(objConfigurarCampoBO, ObjDrararaTokenBO);

            return objConfigurarCampoBO;
        }
        #endregion

        #region Función para armar el Obtener_Siguiente
        private static ConfigurarCampoBO ArmarObtenerSiguiente(PK_ConfigurarCampoBO objPk_ConfigurarCampoBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            objPk_ConfigurarCampoBO = DataEstatica.ObtenerSiguiente<PK_ConfigurarCampoBO, ConfigurarCampoBO>(objPk_ConfigurarCampoBO, ObjDrararaTokenBO);

            ConfigurarCampoBO objConfigurarCampoBO = DataEstatica.ObtenerObjeto<PK_ConfigurarCampoBO, ConfigurarCampoBO>(objPk_ConfigurarCampoBO, ObjDrararaTokenBO);

            objConfigurarCampoBO.InicializarListaRenglones();
            ArmarListaConfigurarCampo(objConfigurarCampoBO, ObjDrararaTokenBO);

            return objConfigurarCampoBO;
        }
        #endregion

        #region Función para armar el Obtener_Anterior 
        private static ConfigurarCampoBO ArmarObtenerAnterior(PK_ConfigurarCampoBO objPk_ConfigurarCampoBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            // Same pattern as the other navigation methods, using the key of the previous record.
            objPk_ConfigurarCampoBO = DataEstatica.ObtenerAnterior<PK_ConfigurarCampoBO, ConfigurarCampoBO>(objPk_ConfigurarCampoBO, ObjDrararaTokenBO);

            ConfigurarCampoBO objConfigurarCampoBO = DataEstatica.ObtenerObjeto<PK_ConfigurarCampoBO, ConfigurarCampoBO>(objPk_ConfigurarCampoBO, ObjDrararaTokenBO);

            objConfigurarCampoBO.InicializarListaRenglones();
            ArmarListaConfigurarCampo(objConfigurarCampoBO, ObjDrararaTokenBO);

            return objConfigurarCampoBO;
        }
        #endregion

        #region Función para armar el Actualizar
        private static DataBaseBO ArmarActualizar(ConfigurarCampoBO objConfigurarCampoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO objDataBaseBO = new DataBaseBO();

            // A deleted header is removed by the key of its Original, and this call runs outside
            // the transaction scope used for saving.
            if (objConfigurarCampoBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_ConfigurarCampoBO, ConfigurarCampoBO>(new PK_ConfigurarCampoBO(objConfigurarCampoBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                // The scope allows 1 hour 50 minutes and covers the header save, the row deletion
                // and every row save; without Complete, disposal rolls back work enlisted in it.
                using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    DataEstatica.Salvar(objConfigurarCampoBO, ObjDrararaTokenBO, ref objDataBaseBO, true);

                    #region Listas

                    // Rows are touched only when ListaCambio is set, otherwise only the header is
                    // saved; the stored procedure takes the original key, so stored rows are found
                    // even if the header key was edited.
                    if (objConfigurarCampoBO.ListaCambio)
                    {
                        //Eliminar de la base de datos los renglones del registro original
                        AuxiliarD.EjecutarSP(new GenericoBO
                        {
                            NombreSp = "pEliminarRenglonesConfigurarCampo",
                            ParametrosSql = new[]
                                            {
                                                new ParametroSql("@sConfVaOri", objConfigurarCampoBO.Original.Pk_Co_ConfVa)
                                            }
                        }, ObjDrararaTokenBO);

                        // The && binds tighter than ||, so every new row is saved and a stored
                        // row only when it is new.
                        for (int i = 0; i < objConfigurarCampoBO.NumeroDeHijos(); i++)
                        {
                            ConfigurarCampoRenglonBO objConfigurarCampoRenglonBO = objConfigurarCampoBO.ObtenerRenglon(i);

                            // The condition reads Nuevo || (Viejo && Modificado): rows added in
                            // memory are saved, stored rows only when modified, and stored rows
                            // left unmodified are not written again.
                            if (objConfigurarCampoRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Nuevo || objConfigurarCampoRenglonBO.TipoObjeto == GeneralBO.TipoObjeto.Viejo &&
                                objConfigurarCampoRenglonBO.Estado == GeneralBO.Estado.Modificado)
                            {
                                // Each qualifying row is saved separately through the generic
                                // Actualizar, inside the same scope as the header.
                                ProfitPlusBOR.Actualizar<ConfigurarCampoRenglonBO, DataBaseBO>(objConfigurarCampoRenglonBO, ObjDrararaTokenBO);
                            }
                        }
                    }

                    #endregion

                    transaction.Complete();
                }
            }
            return objDataBaseBO;
        }
        #endregion

        #region Función para Armar la Lista de Configurar Campo Renglón
        private static void ArmarListaConfigurarCampo(ConfigurarCampoBO objConfigurarCampoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            GenericoBO objGenericoBO = new GenericoBO();
            StringBuilder sbQuery = new StringBuilder();
            // Single quotes in the key are doubled, so the value stays inside the quoted SQL
            // literals below.
            string sCoConfVa = Convert.ToString(objConfigurarCampoBO.Pk_Co_ConfVa).Replace("'", "''");

            // The query unions four tables that share one column layout. The constant TipEnt
            // column records which table each row came from. co_confva and codigo are trimmed and
            // upper-cased, and UNION drops rows that are identical in every column.
            sbQuery.Append("SELECT * FROM (");

            sbQuery.Append("SELECT UPPER(RTRIM(co_confva)) co_confva, reng_num, UPPER(RTRIM(codigo)) codigo, co_us_in, fe_us_in, co_us_mo, fe_us_mo, trasnfe, revisado, 'A' TipEnt FROM dbo.snconfva_agru ");
            sbQuery.Append("WHERE co_confva = '");
            sbQuery.Append(sCoConfVa);
            sbQuery.Append("' UNION ");

            sbQuery.Append("SELECT UPPER(RTRIM(co_confva)) co_confva, reng_num, UPPER(RTRIM(codigo)) codigo, co_us_in, fe_us_in, co_us_mo, fe_us_mo, trasnfe, revisado, 'C' TipEnt FROM dbo.snconfva_cont ");
            sbQuery.Append("WHERE co_confva = '");
            sbQuery.Append(sCoConfVa);
            sbQuery.Append("' UNION ");

            sbQuery.Append("SELECT UPPER(RTRIM(co_confva)) co_confva, reng_num, UPPER(RTRIM(codigo)) codigo, co_us_in, fe_us_in, co_us_mo, fe_us_mo, trasnfe, revisado, 'D' TipEnt FROM dbo.snconfva_depa ");
            sbQuery.Append("WHERE co_confva = '");
            sbQuery.Append(sCoConfVa);
            sbQuery.Append("' UNION ");

            sbQuery.Append("SELECT UPPER(RTRIM(co_confva)) co_confva, reng_num, UPPER(RTRIM(codigo)) codigo, co_us_in, fe_us_in, co_us_mo, fe_us_mo, trasnfe, revisado, 'U' TipEnt FROM dbo.snconfva_ubic ");
            sbQuery.Append("WHERE co_confva = '");
            sbQuery.Append(sCoConfVa);
            sbQuery.Append("') ");
            
            // ORDER BY applies to the combined rows from all four tables, so rows are appended in
            // reng_num order.
            sbQuery.Append("AS snconfva_ren ORDER BY reng_num");

            objGenericoBO.Query = sbQuery;
            objGenericoBO.IsMasterProfit = false;
            objGenericoBO.TokenActual = ObjDrararaTokenBO;

            DataSet ds = objGenericoBO.ObtenerDataset();

            // With no table or no rows, the list stays as the caller initialized it.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    // The notification flag is set while properties are filled; Convert.ToString
                    // turns DBNull into an empty string, but the int, date and char conversions
                    // throw on DBNull, so those columns must hold values.
                    ConfigurarCampoRenglonBO objConfigurarCampoRenglonBO = new ConfigurarCampoRenglonBO
                    {
                        Desactivar_OnPropertyChanged = true,

                        Pk_Co_ConfVa = Convert.ToString(dr["co_confva"]),
                        Pk_Reng_Num = Convert.ToInt32(dr["reng_num"]),
                        Codigo = Convert.ToString(dr["codigo"]),
                        Co_Us_In = Convert.ToString(dr["co_us_in"]),
                        Fe_Us_In = Convert.ToDateTime(dr["fe_us_in"]),
                        Co_Us_Mo = Convert.ToString(dr["co_us_mo"]),
                        Fe_Us_Mo = Convert.ToDateTime(dr["fe_us_mo"]),
                        Trasnfe = Convert.ToChar(dr["trasnfe"]),
                        Revisado = Convert.ToChar(dr["revisado"]),
                        TipoEntidad = Convert.ToString(dr["tipent"])
                    };

                    //Guardamos una copia del renglón como su objeto original
                    objConfigurarCampoRenglonBO.Original = (ConfigurarCampoRenglonBO)objConfigurarCampoRenglonBO.Clonar();
                    // The snapshot's own Original is cleared, so it carries no nested snapshot.
                    objConfigurarCampoRenglonBO.Original.Original = null;
                    // Loaded rows are marked Viejo; on save a stored row is written back only
                    // when it is new.
                    objConfigurarCampoRenglonBO.TipoObjeto = GeneralBO.TipoObjeto.Viejo;

                    // The row's flag is cleared only after its Original and TipoObjeto are set, so
                    // those assignments run with the flag still on.
                    objConfigurarCampoRenglonBO.Desactivar_OnPropertyChanged = false;
                    // The parent's flag is raised only around the Add and lowered again right
                    // after, so appending the row runs with it set.
                    objConfigurarCampoBO.Desactivar_OnPropertyChanged = true;

                    // Rows go straight into the internal list returned by
                    // ObtenerListaRenglonesInterna, in query order.
                    objConfigurarCampoBO.ObtenerListaRenglonesInterna().Add(objConfigurarCampoRenglonBO);

                    objConfigurarCampoBO.Desactivar_OnPropertyChanged = false;
                }
            }
        }
        #endregion
    }
}
