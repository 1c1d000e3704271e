/*
 * Copies the rows returned by a source query into a table of a target company. It inserts rows
 * whose key is missing there and, unless repeats are to be ignored, updates rows whose key already
 * exists. ExportarRegistro first runs objExpRegBO.SqlReg under the caller's company. It then
 * points the shared token at objExpRegBO.Cod_Empresa and restores the caller's company in a
 * finally block. For each row it counts matching keys in the target table, builds a business
 * object of the exact runtime type of objExpRegBO.ObjBO from the row, marks it new or existing and
 * passes it to Actualizar, raising a progress callback after each row; failures are rethrown with
 * the failing row's key values.
 */
using System;
using System.Data;
using System.Linq;
using Drarara.Nomina;
using Drarara.Nomina.BusinessObject;
using ExportarRegistroBO = Drarara.Base.BusinessObjects.ExportarRegistroBO;
using EstadoProcesoBO = Drarara.BusinessObject.EstadoProcesoBO;
using Drarara.Nomina.Exceptions;
using Drarara.Exceptions.Business;
using Drarara.Exceptions.Data;
using System.Transactions;
using Drarara.Seguridad;


namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        /// <summary>
        /// Exports every row of objExpRegBO.SqlReg to objExpRegBO.Tabla in company
        /// objExpRegBO.Cod_Empresa, one row at a time in table order. The token passed in is
        /// changed during the call: its Empresa.Pk_Cod_Empresa holds the target company from the
        /// start of the try block until the finally block puts the caller's value back. Any other
        /// code holding the same token object sees the target company in the meantime. Each row's
        /// insert or update goes through Actualizar before the next row's lookup queries run.
        /// </summary>
        public static void ExportarRegistro(ExportarRegistroBO objExpRegBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            GenericoBO Bgen;
            DataTable dtReg = new DataTable();
            // The source query runs before the company is switched, so SqlReg is read with the
            // caller's company still on the token.
            Bgen = new GenericoBO(objExpRegBO.SqlReg, false, ObjDrararaTokenBO);
            // Only the first table of the result is used. Its column names must include every
            // entry of objExpRegBO.CadPkName that is read below, and a column named validador when
            // existing rows are updated.
            dtReg = Bgen.ObtenerDataset().Tables[0];
            // Saved as a string before anything changes, so the finally block can restore it. This
            // line and the ones above sit outside the try, so a failure here leaves the token
            // untouched and is thrown without the wrapping done by the catch blocks.
            string CodEmpAct = ObjDrararaTokenBO.Empresa.Pk_Cod_Empresa.Clone().ToString();
            // CadRegs and shipper hold the current row's first and second key values. They are
            // declared before the try so both catch blocks can put them in the error text. shipper
            // stays empty when only one key column is configured.
            string CadRegs = "", shipper = "", sqlRepetidos = "";

            // Everything from the company switch onward is inside this try, so the finally block
            // restores the token whether the loop ends normally or throws.
            try
            {
                // From here on, every GenericoBO query and Actualizar call below receives a token
                // whose company is the export target instead of the caller's company.
                ObjDrararaTokenBO.Empresa.Pk_Cod_Empresa = objExpRegBO.Cod_Empresa;
                // Indx counts rows already handled and feeds the progress callback; it advances
                // for inserted, updated and skipped rows alike.
                int Indx = 0;
                // Indx2 advances only when repeats are not ignored, and then once per row, so it
                // always equals the position of dr in dtReg and is used to write back into that
                // same row.
                int Indx2 = 0;

                // Each source row is checked against the target table, then inserted, updated or
                // skipped; a skipped repeat does not end the loop.
                foreach (DataRow dr in dtReg.Rows)
                {
                    // The first key column supplies the value that identifies the row in the
                    // target. CadPkName needs at least one entry; without one this indexing
                    // throws, and the catch below rewraps the error with code 9003.
                    CadRegs = dr[objExpRegBO.CadPkName[0]].ToString();
                    // Counts target rows with the same key. The value is wrapped on both sides by
                    // objExpRegBO.sStr, and any single quote in it is doubled. With sStr set to a
                    // single quote and the value A'1, the condition ends in = 'A''1'. The table
                    // name is used without a database prefix.
                    sqlRepetidos = "select count(*) from " + objExpRegBO.Tabla + " WHERE " +
                                   objExpRegBO.CadPkName[0] + " = " + objExpRegBO.sStr + CadRegs.Replace("'", "''") + objExpRegBO.sStr;

                    // When existing rows are to be updated, the target row's current validador is
                    // read first and written into dr. The object built from dr further down then
                    // carries the target's value rather than the source's.
                    if (!objExpRegBO.IgnorarRepetido)
                    {
                        // The target company code is used as the database name in the three-part
                        // name company.dbo.table built next.
                        string CodEmpresa = objExpRegBO.Cod_Empresa.ToString();
                        // Here the key is trimmed and always wrapped in single quotes, with
                        // embedded quotes doubled, whatever sStr holds. Only the first key column
                        // takes part in this lookup.
                        string sqlvalidador = "select validador from " + CodEmpresa + ".dbo." + objExpRegBO.Tabla.ToString()
                                              + " WHERE " + objExpRegBO.CadPkName[0].ToString() + " = '" + CadRegs.ToString().Trim().Replace("'", "''") + "' ";

                        // Built with the token already switched, like every query inside the loop.
                        GenericoBO GNval = new GenericoBO(sqlvalidador, false, ObjDrararaTokenBO);
                        // Only the first cell of the first result row is used, even if several
                        // target rows match.
                        DataTable dtvalidador = GNval.ObtenerDataset().Tables[0];
                        // No row means the key is not yet in the target, and the source row's
                        // validador is left as it came. When a match is found, dtReg must have a
                        // validador column or the assignment throws and is wrapped with code 9003.
                        if (dtvalidador.Rows.Count > 0)
                            dtReg.Rows[Indx2]["validador"] = dtvalidador.Rows[0][0];
                        
                        Indx2++;
                    }
                    // A second key column narrows the count query with an AND condition. More than
                    // two entries in CadPkName are ignored here.
                    if (objExpRegBO.CadPkName.Count > 1)
                    {
                        shipper = dr[objExpRegBO.CadPkName[1]].ToString();
                        // Quoted the same way as the first key but with sStr2 as the delimiter.
                        // With key columns K1 and K2, sStr2 a single quote and a row holding K1 =
                        // 7 and K2 = B, the query ends WHERE K1 = (sStr)7(sStr) AND K2 = 'B'.
                        sqlRepetidos += " AND " + objExpRegBO.CadPkName[1] + " = " + objExpRegBO.sStr2 +
                                       shipper.Replace("'", "''") + objExpRegBO.sStr2;
                    }
                    // sqlRepetidos is reassigned at the top of each iteration before the optional
                    // AND is appended, so conditions never pile up across rows.
                    GenericoBO Bgen2 = new GenericoBO(sqlRepetidos, false, ObjDrararaTokenBO);
                    // count(*) yields one row with one column, so Rows[0][0] is the number of
                    // target rows with this key: for example 0 for a new key, or 1 for one already
                    // exported.
                    int regs = Convert.ToInt32(Bgen2.ObtenerDataset().Tables[0].Rows[0][0]);

                    // A count of zero selects the insert path. Any positive count selects the
                    // update path below, or no write at all when IgnorarRepetido is set.
                    if (regs <= 0)
                    {
                        // The branch is chosen by comparing the exact runtime type of
                        // objExpRegBO.ObjBO. An object of a subclass of a listed type matches no
                        // branch and ends in the exception at the bottom of this chain. ObjBO
                        // itself is only used for its type; the data comes from dr.
                        if (objExpRegBO.ObjBO.GetType() == typeof(ReglaIntegracionBO))
                        {
                            // A fresh instance is created for every row, so nothing set on the
                            // previous row's object carries over.
                            ReglaIntegracionBO obj = new ReglaIntegracionBO();
                            // ArmarObjetoFromDr returns the filled object, which is cast back to
                            // the branch's type. Every branch passes the same false argument and
                            // the switched token.
                            obj = (ReglaIntegracionBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            // Nuevo is the only marker set on this path. The update path sets
                            // Viejo and Estado.Modificado instead and also fills Original.
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            // The second type argument names the data-access class used for this
                            // type. Most branches pass DataBaseBO; the day and hour novelty
                            // branches pass DataBaseProcBO.
                            Actualizar<ReglaIntegracionBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(CampoAdicionalBO))
                        {
                            // This branch and every one after it repeat the create, fill, mark and
                            // save steps with their own type. Supporting a new type for export
                            // means adding a branch here and, for updates of existing keys, one in
                            // the chain below.
                            CampoAdicionalBO obj = new CampoAdicionalBO();
                            obj = (CampoAdicionalBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<CampoAdicionalBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(TrabajadorBO))
                        {
                            TrabajadorBO obj = new TrabajadorBO();
                            obj = (TrabajadorBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            // ReasignarConceptos is turned off before saving. On the insert path,
                            // TrabajadorBO is the only type that gets a setting beyond TipoObjeto.
                            obj.ReasignarConceptos = false;
                            Actualizar<TrabajadorBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(BancoBO))
                        {
                            BancoBO obj = new BancoBO();
                            obj = (BancoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<BancoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(CalendarioBO))
                        {
                            CalendarioBO obj = new CalendarioBO();
                            obj = (CalendarioBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<CalendarioBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(CargoBO))
                        {
                            CargoBO obj = new CargoBO();
                            obj = (CargoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<CargoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(CampoTrabajadorBO))
                        {
                            CampoTrabajadorBO obj = new CampoTrabajadorBO();
                            obj = (CampoTrabajadorBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<CampoTrabajadorBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(ContratoBO))
                        {
                            ContratoBO obj = new ContratoBO();
                            obj = (ContratoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<ContratoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(DepartamentoBO))
                        {
                            DepartamentoBO obj = new DepartamentoBO();
                            obj = (DepartamentoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<DepartamentoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(TipoFichaBO))
                        {
                            TipoFichaBO obj = new TipoFichaBO();
                            obj = (TipoFichaBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<TipoFichaBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(UbicacionBO))
                        {
                            UbicacionBO obj = new UbicacionBO();
                            obj = (UbicacionBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<UbicacionBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(ConceptoBO))
                        {
                            ConceptoBO obj = new ConceptoBO();
                            obj = (ConceptoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<ConceptoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(GrupoConceptoBO))
                        {
                            GrupoConceptoBO obj = new GrupoConceptoBO();
                            obj = (GrupoConceptoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<GrupoConceptoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(AsignacionConceptoBO))
                        {
                            AsignacionConceptoBO obj = new AsignacionConceptoBO();
                            obj = (AsignacionConceptoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<AsignacionConceptoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(ConstanteBO))
                        {
                            ConstanteBO obj = new ConstanteBO();
                            obj = (ConstanteBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<ConstanteBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(AgrupacionBO))
                        {
                            AgrupacionBO obj = new AgrupacionBO();
                            obj = (AgrupacionBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<AgrupacionBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(CampoTrabajadorBO))
                        {
                            CampoTrabajadorBO obj = new CampoTrabajadorBO();
                            obj = (CampoTrabajadorBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<CampoTrabajadorBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(VacacionBO))
                        {
                            VacacionBO obj = new VacacionBO();
                            obj = (VacacionBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<VacacionBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(NovedadesPorDiaBO))
                        {
                            NovedadesPorDiaBO obj = new NovedadesPorDiaBO();
                            obj = (NovedadesPorDiaBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            // Day-based novelty records are saved through DataBaseProcBO rather
                            // than DataBaseBO, and the hour-based branch below does the same.
                            Actualizar<NovedadesPorDiaBO, DataBaseProcBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(NovedadesPorHoraBO))
                        {
                            NovedadesPorHoraBO obj = new NovedadesPorHoraBO();
                            obj = (NovedadesPorHoraBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<NovedadesPorHoraBO, DataBaseProcBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(ReciboPdfGenBO))
                        {
                            // ReciboPdfGenBO and MonedaBO have insert branches only. The update
                            // chain below has no branch for them, so a row of either type whose
                            // key already exists is passed over without error.
                            ReciboPdfGenBO obj = new ReciboPdfGenBO();
                            obj = (ReciboPdfGenBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<ReciboPdfGenBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(MonedaBO))
                        {
                            MonedaBO obj = new MonedaBO();
                            obj = (MonedaBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<MonedaBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(AjusteDeValorXCampoBO))
                        {
                            AjusteDeValorXCampoBO obj = new AjusteDeValorXCampoBO();
                            obj = (AjusteDeValorXCampoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<AjusteDeValorXCampoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(TrabajadorValoresBO))
                        {
                            TrabajadorValoresBO obj = new TrabajadorValoresBO();
                            obj = (TrabajadorValoresBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<TrabajadorValoresBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(CampoValoresBO))
                        {
                            CampoValoresBO obj = new CampoValoresBO();
                            obj = (CampoValoresBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<CampoValoresBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(UnidadTributariaBO))
                        {
                            UnidadTributariaBO obj = new UnidadTributariaBO();
                            obj = (UnidadTributariaBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<UnidadTributariaBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(TipoPrestamoBO))
                        {
                            TipoPrestamoBO obj = new TipoPrestamoBO();
                            obj = (TipoPrestamoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<TipoPrestamoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(TipoAusenciaBO))
                        {
                            TipoAusenciaBO obj = new TipoAusenciaBO();
                            obj = (TipoAusenciaBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<TipoAusenciaBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(TipoBeneficioSocialBO))
                        {
                            TipoBeneficioSocialBO obj = new TipoBeneficioSocialBO();
                            obj = (TipoBeneficioSocialBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<TipoBeneficioSocialBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(EmpresaDeServicioBO))
                        {
                            EmpresaDeServicioBO obj = new EmpresaDeServicioBO();
                            obj = (EmpresaDeServicioBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<EmpresaDeServicioBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(CandidatoBO))
                        {
                            CandidatoBO obj = new CandidatoBO();
                            obj = (CandidatoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<CandidatoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(CursoBO))
                        {
                            CursoBO obj = new CursoBO();
                            obj = (CursoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<CursoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(PlanifCursoBO))
                        {
                            PlanifCursoBO obj = new PlanifCursoBO();
                            obj = (PlanifCursoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<PlanifCursoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(TipoCursoBO))
                        {
                            TipoCursoBO obj = new TipoCursoBO();
                            obj = (TipoCursoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<TipoCursoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else if (objExpRegBO.ObjBO.GetType() == typeof(GrupoCampoBO))
                        {
                            GrupoCampoBO obj = new GrupoCampoBO();
                            obj = (GrupoCampoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                            obj.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
                            Actualizar<GrupoCampoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                        }
                        else
                            throw new DrararaBORException("ProfitPlusBOR", GeneralBOMetodos.MensajeSistema("No se pueden exportar registros para este objeto", "SE30EXPR01"), 9000);
                    }
                    else
                    {
                        // An existing key is rewritten only when repeats are not ignored. With
                        // IgnorarRepetido set, the row gets no write and only the progress
                        // callback runs for it.
                        if (!objExpRegBO.IgnorarRepetido)
                        {
                            // Uses the same exact-type dispatch as the insert path. A type with no
                            // branch here falls through without an exception, so the row is
                            // counted in progress but not written.
                            if (objExpRegBO.ObjBO.GetType() == typeof(ReglaIntegracionBO))
                            {
                                ReglaIntegracionBO obj = new ReglaIntegracionBO();
                                // dr already holds the target's validador when one was found
                                // above, so the rebuilt object carries that value into the update.
                                obj = (ReglaIntegracionBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                // Viejo together with Estado.Modificado marks the object as an
                                // existing record with changes. Every update branch sets this pair
                                // before calling Actualizar, though some set Estado before
                                // Original and some after.
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                // Original is pointed at the object itself for the duration of
                                // Actualizar, so the current and original values handed over are
                                // the same instance.
                                obj.Original = obj;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                Actualizar<ReglaIntegracionBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                // Clears the self-reference once Actualizar returns. If Actualizar
                                // throws, this line is skipped and control goes straight to the
                                // catch blocks.
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(CampoAdicionalBO))
                            {
                                CampoAdicionalBO obj = new CampoAdicionalBO();
                                obj = (CampoAdicionalBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<CampoAdicionalBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(TrabajadorBO))
                            {
                                TrabajadorBO obj = new TrabajadorBO();
                                obj = (TrabajadorBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                // As on the insert path, TrabajadorBO has concept reassignment
                                // switched off before it is saved.
                                obj.ReasignarConceptos = false;
                                obj.Original = obj;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                Actualizar<TrabajadorBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(BancoBO))
                            {
                                BancoBO obj = new BancoBO();
                                obj = (BancoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<BancoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(CalendarioBO))
                            {
                                CalendarioBO obj = new CalendarioBO();
                                obj = (CalendarioBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<CalendarioBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(CargoBO))
                            {
                                CargoBO obj = new CargoBO();
                                obj = (CargoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<CargoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(CampoTrabajadorBO))
                            {
                                CampoTrabajadorBO obj = new CampoTrabajadorBO();
                                obj = (CampoTrabajadorBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<CampoTrabajadorBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(ContratoBO))
                            {
                                ContratoBO obj = new ContratoBO();
                                obj = (ContratoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<ContratoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(DepartamentoBO))
                            {
                                DepartamentoBO obj = new DepartamentoBO();
                                obj = (DepartamentoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<DepartamentoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(TipoFichaBO))
                            {
                                TipoFichaBO obj = new TipoFichaBO();
                                obj = (TipoFichaBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<TipoFichaBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(UbicacionBO))
                            {
                                UbicacionBO obj = new UbicacionBO();
                                obj = (UbicacionBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<UbicacionBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(ConceptoBO))
                            {
                                ConceptoBO obj = new ConceptoBO();
                                obj = (ConceptoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<ConceptoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(GrupoConceptoBO))
                            {
                                GrupoConceptoBO obj = new GrupoConceptoBO();
                                obj = (GrupoConceptoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<GrupoConceptoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(AsignacionConceptoBO))
                            {
                                AsignacionConceptoBO obj = new AsignacionConceptoBO();
                                obj = (AsignacionConceptoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<AsignacionConceptoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(ConstanteBO))
                            {
                                ConstanteBO obj = new ConstanteBO();
                                obj = (ConstanteBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<ConstanteBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(AgrupacionBO))
                            {
                                AgrupacionBO obj = new AgrupacionBO();
                                obj = (AgrupacionBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<AgrupacionBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(CampoTrabajadorBO))
                            {
                                CampoTrabajadorBO obj = new CampoTrabajadorBO();
                                obj = (CampoTrabajadorBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<CampoTrabajadorBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(VacacionBO))
                            {
                                VacacionBO obj = new VacacionBO();
                                obj = (VacacionBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<VacacionBO, DataBaseProcBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(NovedadesPorDiaBO))
                            {
                                NovedadesPorDiaBO obj = new NovedadesPorDiaBO();
                                obj = (NovedadesPorDiaBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                // Day and hour novelty records go through DataBaseProcBO on
                                // updates just as on inserts.
                                Actualizar<NovedadesPorDiaBO, DataBaseProcBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(NovedadesPorHoraBO))
                            {
                                NovedadesPorHoraBO obj = new NovedadesPorHoraBO();
                                obj = (NovedadesPorHoraBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<NovedadesPorHoraBO, DataBaseProcBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(AjusteDeValorXCampoBO))
                            {
                                AjusteDeValorXCampoBO obj = new AjusteDeValorXCampoBO();
                                obj = (AjusteDeValorXCampoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<AjusteDeValorXCampoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(TrabajadorValoresBO))
                            {
                                TrabajadorValoresBO obj = new TrabajadorValoresBO();
                                obj = (TrabajadorValoresBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<TrabajadorValoresBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(CampoValoresBO))
                            {
                                CampoValoresBO obj = new CampoValoresBO();
                                obj = (CampoValoresBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<CampoValoresBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(UnidadTributariaBO))
                            {
                                UnidadTributariaBO obj = new UnidadTributariaBO();
                                obj = (UnidadTributariaBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<UnidadTributariaBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(TipoPrestamoBO))
                            {
                                TipoPrestamoBO obj = new TipoPrestamoBO();
                                obj = (TipoPrestamoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<TipoPrestamoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(TipoAusenciaBO))
                            {
                                TipoAusenciaBO obj = new TipoAusenciaBO();
                                obj = (TipoAusenciaBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<TipoAusenciaBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(TipoBeneficioSocialBO))
                            {
                                TipoBeneficioSocialBO obj = new TipoBeneficioSocialBO();
                                obj = (TipoBeneficioSocialBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<TipoBeneficioSocialBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(EmpresaDeServicioBO))
                            {
                                EmpresaDeServicioBO obj = new EmpresaDeServicioBO();
                                obj = (EmpresaDeServicioBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<EmpresaDeServicioBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(CandidatoBO))
                            {
                                CandidatoBO obj = new CandidatoBO();
                                obj = (CandidatoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<CandidatoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(CursoBO))
                            {
                                CursoBO obj = new CursoBO();
                                obj = (CursoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<CursoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(PlanifCursoBO))
                            {
                                PlanifCursoBO obj = new PlanifCursoBO();
                                obj = (PlanifCursoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<PlanifCursoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(TipoCursoBO))
                            {
                                TipoCursoBO obj = new TipoCursoBO();
                                obj = (TipoCursoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<TipoCursoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                            else if (objExpRegBO.ObjBO.GetType() == typeof(GrupoCampoBO))
                            {
                                GrupoCampoBO obj = new GrupoCampoBO();
                                obj = (GrupoCampoBO)ArmarObjetoFromDr(obj, dr, false, ObjDrararaTokenBO);
                                obj.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
                                obj.Estado = GeneralBO.Estado.Modificado;
                                obj.Original = obj;
                                Actualizar<GrupoCampoBO, DataBaseBO>(obj, ObjDrararaTokenBO);
                                obj.Original = null;
                                obj = null;
                            }
                        }
                    }
                    
                    // Raised once per row, after that row's insert, update or skip, and only when
                    // a handler is attached. Indx++ passes the count before this row and the
                    // message then shows the incremented value. For the first row the position
                    // argument is 0 and the text ends in N# 1, with dtReg.Rows.Count as the total.
                    if (ProcesoEjecutandose != null)
                        ProcesoEjecutandose(new EstadoProcesoBO(objExpRegBO.IdProceso, Indx++, dtReg.Rows.Count, GeneralBOMetodos.MensajeSistema("Exportando Registro", "SE30EXPR02") + " N# " + Indx.ToString()), null);
                }
            }
            catch (DrararaDataNotFoundException ex)
            {
                // A not-found error from any query or from Actualizar is rethrown with code 9001
                // and the key values of the row being processed. The original exception survives
                // only as message text.
                throw new DrararaDataNotFoundException("ProfitPlusBOR", "ExportarRegistro", "Error en el Registro : " + CadRegs + " " + shipper + "\r" + ex.Message, 9001);
            }
            catch (Exception ex)
            {
                // Every other exception, including the unsupported-type DrararaBORException above,
                // becomes a DrararaDataNotFoundException with code 9003 and the same key text.
                // This method opens no transaction of its own, so whether earlier rows stay
                // written depends on the caller.
                throw new DrararaDataNotFoundException("ProfitPlusBOR", "ExportarRegistro", "Error en el Registro : " + CadRegs + " " + shipper + "\r" + ex.Message, 9003);
            }
            finally
            {
                // Runs on success and on every exception path, putting the caller's company back
                // on the shared token. Without it, the token would keep the export target after
                // the method returns.
                ObjDrararaTokenBO.Empresa.Pk_Cod_Empresa = CodEmpAct;
            }
        }
    }
}
