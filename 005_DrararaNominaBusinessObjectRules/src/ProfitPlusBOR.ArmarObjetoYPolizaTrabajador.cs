/*
 * Loads payroll business objects from database rows and saves them back. Column metadata on each
 * property decides which columns are read and how nulls become values. The worker policy-control
 * header and its lines are saved inside one transaction in a fixed order: header, deleted lines,
 * new lines, then changed existing lines. Export checks that each line's employee has the header's
 * worker field, then applies each line's amount to it through stored procedures built as SQL text.
 * The position section loads a position and its salary lines by key or by first, last, next or
 * previous navigation through DataEstatica.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Drarara.Nomina.BusinessObject;
using System.Reflection;
using Drarara.Exceptions.Business;
using System.ComponentModel;
using System.Data;
using System.Transactions;
using Drarara.Nomina.Data;
using Drarara.Nomina.Objeto.Usuario;
using System.Data.Common;
using Drarara.Nomina.Exceptions;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        #region Metodos Referentes a la instancia del objeto

        /// <summary>
        /// Metodo para armar los objetos correspondientes a los objetos
        /// </summary>
        /// <param name="dr">Registro a partir de donde se instanciaran los objetos</param>
        /// <returns>Objeto</returns>
        private static object ArmarObjetoFromDr(object ObjBusinessObject, DataRow dr, bool OnlyPrimaryKey, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Both caches start null so the overload below builds them from this object's type;
            // they are discarded after this single call.
            PropertyInfo[] ObjPropiedades = null;
            Dictionary<PropertyInfo, Attribute[]> dicAtributos = null;

            return ArmarObjetoFromDr(ObjBusinessObject, dr, OnlyPrimaryKey, ref ObjPropiedades, ref dicAtributos, ObjDrararaTokenBO);
        }


        /// <summary>
        /// Callers that map many rows can keep the property array and attribute dictionary between
        /// calls, so reflection runs only on the first call. Later calls must pass an object of the
        /// same type, because the cached PropertyInfo entries are applied to it.
        /// </summary>
        private static object ArmarObjetoFromDr(object ObjBusinessObject, DataRow dr, bool OnlyPrimaryKey, ref PropertyInfo[] arrObjPropiedades, ref Dictionary<PropertyInfo, Attribute[]> dicAtributos, DrararaTokenBO ObjDrararaTokenBO)
        {
            Type Tipo;

            // Only when no property array was supplied does the type get read.
            if (arrObjPropiedades == null)
            {
                //Instancio el Objeto
                Tipo = ObjBusinessObject.GetType();

                //Obtengo los atributos de la Clase
                arrObjPropiedades = Tipo.GetProperties();
            }

            // A supplied dictionary is used as is, even if the property array was rebuilt above,
            // so the dictionary alone decides which properties are filled.
            if (dicAtributos == null)
            {
                //Agrupo los atributos
                dicAtributos = new Dictionary<PropertyInfo, Attribute[]>();
                foreach (PropertyInfo Atributo in arrObjPropiedades)
                {
                    Attribute[] atributo = Attribute.GetCustomAttributes(Atributo);
                    dicAtributos.Add(Atributo, atributo);
                }
            }

            // Properties with no DatabaseColumnAttribute are left untouched and keep whatever
            // value the object already held.
            foreach (PropertyInfo AtributoPropiedad in dicAtributos.Keys)
            {
                foreach (Attribute AtributoAAsignar in dicAtributos[AtributoPropiedad])
                {
                    if (AtributoAAsignar is DatabaseColumnAttribute)
                    {
                        DatabaseColumnAttribute columnAtr = (DatabaseColumnAttribute)AtributoAAsignar;
                        // Only columns whose CRUD flags include the bit with value 2 are read;
                        // CRUD 3 gives 3 & 2 = 2 and is loaded, CRUD 5 gives 0 and is skipped.
                        if ((columnAtr.CRUD & 2) == 2)
                        {
                            // With OnlyPrimaryKey set, just the key columns are copied, so the
                            // object can identify the record without holding its other data.
                            if (OnlyPrimaryKey)
                            {
                                if (columnAtr.IsPk == false)
                                {
                                    continue;
                                }
                            }

                            //Verificar si es nulo y si el dominio permite nulos entonces se asigna nulo a la variable
                            switch (columnAtr.DataType)
                            {
                                case ColumnDomain.Boolean:
                                    // A null value is replaced only when the column is marked
                                    // Nullable; otherwise DBNull reaches Convert, which rejects it
                                    // with an exception.
                                    if ((dr[columnAtr.ColumnName] is DBNull && columnAtr.Nullable))
                                    {
                                        AtributoPropiedad.SetValue(ObjBusinessObject, false, null);
                                    }
                                    else
                                    {
                                        AtributoPropiedad.SetValue(ObjBusinessObject, Convert.ToBoolean(dr[columnAtr.ColumnName]), null);
                                    }
                                    break;
                                // Binary columns get no assignment on null, so the property keeps
                                // its previous contents.
                                case ColumnDomain.ByteArray:
                                    if (!(dr[columnAtr.ColumnName] is DBNull))
                                    {
                                        AtributoPropiedad.SetValue(ObjBusinessObject, (byte[])dr[columnAtr.ColumnName], null);
                                    }
                                    break;
                                case ColumnDomain.Char:
                                case ColumnDomain.String:
                                    // A nullable null becomes a blank char for one-character
                                    // columns and an empty string for longer ones, matching the
                                    // property type picked by Size.
                                    if ((dr[columnAtr.ColumnName] is DBNull && columnAtr.Nullable))
                                    {
                                        if (columnAtr.Size == 1)
                                        {
                                            AtributoPropiedad.SetValue(ObjBusinessObject, ' ', null);
                                        }
                                        else
                                        {
                                            AtributoPropiedad.SetValue(ObjBusinessObject, string.Empty, null);
                                        }
                                    }
                                    else
                                    {
                                        // A Size of 1 means the property is a char, so the value
                                        // goes through Convert.ToChar, which needs exactly one
                                        // character.
                                        if (columnAtr.Size == 1)
                                        {
                                            AtributoPropiedad.SetValue(ObjBusinessObject, Convert.ToChar(dr[columnAtr.ColumnName]), null);
                                        }
                                        else
                                        {
                                            // Trailing padding is trimmed first, then the text is
                                            // cut to Size; "AB   " with Size 4 becomes "AB", and
                                            // "ABCDE" with Size 3 becomes "ABC".
                                            string sCadena = dr[columnAtr.ColumnName].ToString().TrimEnd();
                                            // A Size of 0 or less means no length limit is
                                            // applied.
                                            if (columnAtr.Size > 0 && sCadena.Length > 0)
                                            {
                                                sCadena = sCadena.Substring(0, Math.Min(sCadena.Length, columnAtr.Size));
                                            }

                                            AtributoPropiedad.SetValue(ObjBusinessObject, sCadena, null);
                                        }
                                    }
                                    break;
                                case ColumnDomain.DateTime:
                                case ColumnDomain.SmallDateTime:
                                    // A nullable null date becomes null, so the property must
                                    // accept null.
                                    if ((dr[columnAtr.ColumnName] is DBNull && columnAtr.Nullable))
                                    {
                                        AtributoPropiedad.SetValue(ObjBusinessObject, null, null);
                                    }
                                    else
                                    {
                                        AtributoPropiedad.SetValue(ObjBusinessObject, Convert.ToDateTime(dr[columnAtr.ColumnName]), null);
                                    }
                                    break;
                                case ColumnDomain.Integer:
                                    // A nullable null integer becomes 0, so a stored null cannot
                                    // be told apart from a stored zero after loading.
                                    if ((dr[columnAtr.ColumnName] is DBNull && columnAtr.Nullable))
                                    {
                                        AtributoPropiedad.SetValue(ObjBusinessObject, 0, null);
                                    }
                                    else
                                    {
                                        AtributoPropiedad.SetValue(ObjBusinessObject, Convert.ToInt32(dr[columnAtr.ColumnName]), null);
                                    }
                                    break;
                                case ColumnDomain.Decimal:
                                    if ((dr[columnAtr.ColumnName] is DBNull && columnAtr.Nullable))
                                    {
                                        // The Decimal domain is stored as decimal, so the zero for
                                        // a nullable null is a decimal zero to match the property
                                        // type.
                                        AtributoPropiedad.SetValue(ObjBusinessObject, (decimal)0, null);
                                    }
                                    else
                                    {
                                        AtributoPropiedad.SetValue(ObjBusinessObject, Convert.ToDecimal(dr[columnAtr.ColumnName]), null);
                                    }
                                    break;
                                case ColumnDomain.TimeStamp:
                                    //Conversion de monedas
                                    if (!(dr[columnAtr.ColumnName] is DBNull))
                                    {
                                        AtributoPropiedad.SetValue(ObjBusinessObject, (byte[])dr[columnAtr.ColumnName], null);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            return ObjBusinessObject;
        }

        /// <summary>
        /// Metodo para instanciar el objeto
        /// </summary>
        private static PolizaTrabajadorBO ArmarObtenerObjeto(PK_PolizaTrabajadorBO objPk_PolizaTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            // The line list is initialized before DataEstatica loads the lines; the object it
            // returns replaces result.
            PolizaTrabajadorBO result = new PolizaTrabajadorBO(objPk_PolizaTrabajadorBO);
            result.InicializarListaRenglones();
            
            result = DataEstatica.ObtenerListaDelObjeto<PK_PolizaTrabajadorRenglonBO, PolizaTrabajadorRenglonBO, PK_PolizaTrabajadorBO, PolizaTrabajadorBO>(result, ObjDrararaTokenBO);

            return result;
        }

        /// <summary>
        /// Metodo para obtener el primer registro
        /// </summary>
        private static PolizaTrabajadorRenglonBO ArmarObtenerPrimero(PK_PolizaTrabajadorBO objPk_PolizaTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Obtiene el Ultimo Renglon
        /// </summary>
        private static PolizaTrabajadorRenglonBO ArmarObtenerUltimo(PK_PolizaTrabajadorBO objPk_PolizaTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Obtiene el registro siguiente del actual
        /// </summary>
        private static PolizaTrabajadorRenglonBO ArmarObtenerSiguiente(PK_PolizaTrabajadorBO objPk_PolizaTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Obtiene el registro anterior al actual
        /// </summary>
        private static PolizaTrabajadorRenglonBO ArmarObtenerAnterior(PK_PolizaTrabajadorBO objPk_PolizaTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region Metodos Referentes Transaccionales

        /// <summary>
        /// Metodo que Actualiza el Objeto y los renglones
        /// </summary>
        /// <param name="objPolizaTrabajadorBO">Objeto del Tipo PolizaTrabajadoBO, puede ser el padre</param>
        /// <param name="ObjDrararaTokenBO">Variable de tipo DrararaTokenBO que contiene la informacion de Auditoria</param>
        /// <returns>Objeto del Tipo DataBaseBO con la informaacion de la operacion</returns>
        //Comentar este Método si usa transacciones en el.
        [Obsolete("Ver comentarios en el metodo")]
        private static DataBaseBO ArmarActualizar(PolizaTrabajadorBO objPolizaTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO rst = new DataBaseBO();

            // The check runs before any transaction, so a zero control number stops the save with
            // code 1110 and nothing is written.
            if (objPolizaTrabajadorBO.Pk_Num_ContrPol == 0) throw new Drarara.Exceptions.Business.DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El numero del control de póliza no puede ser 0.", "SE30ISLR01"), 1110);

            // An object marked Eliminado is not written and returns an empty result without
            // opening a transaction.
            if (objPolizaTrabajadorBO.Estado != GeneralBO.Estado.Eliminado)
            {
                // The scope joins any ambient transaction and allows 1 hour 50 minutes; if any
                // step throws, Complete is skipped and the header and line writes roll back
                // together.
                using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
                {
                    // Realizo la actualizacion de los datos
                    DataEstatica.Salvar<PolizaTrabajadorBO>(objPolizaTrabajadorBO, ObjDrararaTokenBO, ref rst, true);

                    // Actualizo los eliminados
                    for (int i = 0; i < objPolizaTrabajadorBO.NumeroDeHijosEliminados(); i++)
                    {
                        // Deleted lines are written after the header and before any new or changed
                        // line.
                        PolizaTrabajadorRenglonBO objUniBorr = objPolizaTrabajadorBO.ObtenerRenglonEliminado(i);
                        // The DataBaseBO result of each line save is not kept, so rst carries only
                        // the header save's result.
                        Actualizar<PolizaTrabajadorRenglonBO, DataBaseBO>(objUniBorr, ObjDrararaTokenBO);

                        // Conforma la lista de objetos a actualizar
                        ObtenerRenglonQueOcupa<PK_PolizaTrabajadorBO, PolizaTrabajadorBO, PK_PolizaTrabajadorRenglonBO, PolizaTrabajadorRenglonBO>(objUniBorr.Original.Pk_Reng_Num, objPolizaTrabajadorBO, ObjDrararaTokenBO);
                    }

                    // Actualiza los hijos que NO fueron Actualizados
                    for (int i = objPolizaTrabajadorBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        // Lines are walked from the last index down to zero.
                        PolizaTrabajadorRenglonBO objDirPro = objPolizaTrabajadorBO.ObtenerRenglon(i);
                        if (objDirPro.TipoObjeto == GeneralBO.TipoObjeto.Nuevo && objDirPro.Estado == GeneralBO.Estado.Modificado) // Si el estado es nuevo quiere decir que es un objeto instanciado
                        {
                            // New lines already flagged Actualizado are skipped so they are not
                            // written twice in this pass.
                            if (!objDirPro.Actualizado)
                            {
                                Actualizar<PolizaTrabajadorRenglonBO, DataBaseBO>(objDirPro, ObjDrararaTokenBO);
                            }
                        }
                    }

                    // Actualiza los hijos Originales
                    for (int i = objPolizaTrabajadorBO.NumeroDeHijos() - 1; i >= 0; i--)
                    {
                        PolizaTrabajadorRenglonBO objDirPro = objPolizaTrabajadorBO.ObtenerRenglon(i);
                        // Only modified lines loaded from the database are saved here; new lines were
                        // handled in the previous loop.
                        if (objDirPro.TipoObjeto == GeneralBO.TipoObjeto.Viejo && objDirPro.Estado == GeneralBO.Estado.Modificado)
                        {
                            Actualizar<PolizaTrabajadorRenglonBO, DataBaseBO>(objDirPro, ObjDrararaTokenBO);
                        }
                    }

                    // Complete is reached only after every write above succeeded.
                    TS.Complete();
                }
            }

            return rst;
        }

        #endregion

        #region Exportar
        /// <summary>
        /// Each line's amount is written to the employee field named by the header's Trab_Campo,
        /// all inside one transaction. The order of checks is fixed: no lines fails first, then an
        /// empty Trab_Campo, then any employee without that field. Each failure throws code 5000
        /// before Complete, so writes enlisted in the scope are undone.
        /// </summary>
        public static void Exportar(PolizaTrabajadorBO objPolizaTrabajadorBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                BindingList<PolizaTrabajadorRenglonBO> empleadoRenglon = objPolizaTrabajadorBO.ObtenerListaRenglonesInterna();
                if (empleadoRenglon.Count > 0)
                {
                    // A null or empty Trab_Campo stops the export before any employee is queried.
                    if (!string.IsNullOrEmpty(objPolizaTrabajadorBO.Trab_Campo))
                    {
                        DataTable dtCampo = new DataTable();
                        int n = 0;
                        foreach (PolizaTrabajadorRenglonBO item in empleadoRenglon)
	                    {
                            dtCampo.Clear();
                            // The field name and employee code are embedded as quoted SQL literals
                            // after their single quotes are doubled.
                            GenericoBO teVerificaTrab = new GenericoBO("exec pSeleccionarCampoValoresTrab @sCo_Var='" + EscaparValorSql(objPolizaTrabajadorBO.Trab_Campo) + "',@sCod_Emp='" + EscaparValorSql(item.Cod_Emp) + "'", false, ObjDrararaTokenBO);
                            dtCampo = teVerificaTrab.ObtenerDataset().Tables[0];
                            // A row from the lookup means the employee has the field; an empty
                            // result stops the whole export at that employee.
                            if (dtCampo.Rows.Count > 0)
                            {
                                // The amount is rendered with the current culture and any comma is
                                // swapped for a dot, so 1234,5 becomes 1234.5 as a numeric SQL
                                // literal.
                                GenericoBO teAgregarXX = new GenericoBO("exec pActualizarCampoTrabajador @deSum=" + item.Mont_PolTrab.ToString().Replace(',', '.') + ",@sCod_Emp='" + EscaparValorSql(item.Cod_Emp) + "',@sCo_Var='" + EscaparValorSql(objPolizaTrabajadorBO.Trab_Campo) + "'", false, ObjDrararaTokenBO);
                                teAgregarXX.ObtenerDataset();
                                n++;
                            }
                            else
                            {
                                throw new Drarara.Exceptions.Business.DrararaBusinessException("PolizaTrabajadorBOR", "No es posible realizar la transferencia, el trabajador " + item.Cod_Emp + " no tiene asociado el campo " + objPolizaTrabajadorBO.Trab_Campo + ".", 5000);
            
                            }
                        }
                    }
                    else
                    {
                        throw new Drarara.Exceptions.Business.DrararaBusinessException("PolizaTrabajadorBOR", "Debe asignar un valor en el Campo del Trabajador de Control de Pólizas antes de realizar la transferencia.", 5000);
                    }
                    
                }
                else
                {
                    throw new Drarara.Exceptions.Business.DrararaBusinessException("PolizaTrabajadorBOR", "No existe registros para importar los datos.", 5000);
                };
                // Complete runs only when every line found its field.
                TS.Complete();
            }
        }

        /// <summary>
        /// Duplica las comillas simples de un valor que se incluye en una sentencia SQL
        /// </summary>
        private static string EscaparValorSql(object valor)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil; a null value converts to an empty string.
            return Convert.ToString(valor).Replace("'", "''");
        }
    #endregion



        #region Metodos Etiquetas
        public static void Etiqueta_ActualizarIdiomaEtiqueta(EtiquetaBO objEtiqueta, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Delegates directly to DataEstatica with the same label and token.
            DataEstatica.ActualizarIdiomaEtiqueta(objEtiqueta, ObjDrararaTokenBO);
        }
        #endregion


        #region Metodos de CargoSueldo

        /// <summary>
        /// Metodo para instanciar el objeto
        /// </summary>
        private static CargoBO ArmarObtenerObjeto(PK_CargoBO objPk_CargoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CargoBO result = new CargoBO();
            // The position loaded by key replaces the instance created above.
            result = DataEstatica.ObtenerObjeto<PK_CargoBO, CargoBO>(objPk_CargoBO, ObjDrararaTokenBO);

            try
            {
                // Any exception while loading the salary lines is discarded, and the position
                // returns with whatever lines it held.
                result = DataEstatica.ObtenerListaDelObjeto<PK_CargoSueldoBO, CargoSueldoBO, PK_CargoBO, CargoBO>(result, ObjDrararaTokenBO);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Metodo para actualizar el sueldo de los cargos de los trabajadores
        /// </summary>
        public static void ActualizarCargoSueldo(GenericoBO objGenerico, DateTime Fecha_Cierre)
        {
            // The date is written in the culture-independent yyyyMMdd form, and the user code
            // comes from the GenericoBO token. Placeholder {1} fills @dtFecha and {0} fills
            // @sCo_Us_Mo, so the arguments appear in the reverse order of the parameters. The
            // Query on the passed object is replaced, then run.
            objGenerico.Query = new StringBuilder(String.Format("exec pActualizarCargoSueldoTrabajador @dtFecha='{1}', @sCo_Us_Mo='{0}'", EscaparValorSql(objGenerico.TokenActual.Usuario.Pk_Cod_Usuario), Fecha_Cierre.ToString("yyyyMMdd")));
            objGenerico.ObtenerDataset();
        }


        /// <summary>
        /// Metodo para obtener el primer registro
        /// </summary>
        private static CargoBO ArmarObtenerPrimero(PK_CargoBO objPk_CargoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CargoBO result = new CargoBO();
            // The incoming key is replaced by the first record's key, and that key then loads the
            // full position and its salary lines.
            objPk_CargoBO = DataEstatica.ObtenerPrimero<PK_CargoBO, CargoBO>(objPk_CargoBO, ObjDrararaTokenBO);
            result = DataEstatica.ObtenerObjeto<PK_CargoBO, CargoBO>(objPk_CargoBO, ObjDrararaTokenBO);

            try
            {
                result = DataEstatica.ObtenerListaDelObjeto<PK_CargoSueldoBO, CargoSueldoBO, PK_CargoBO, CargoBO>(result, ObjDrararaTokenBO);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Obtiene el Ultimo Renglon
        /// </summary>
        private static CargoBO ArmarObtenerUltimo(PK_CargoBO objPk_CargoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CargoBO result = new CargoBO();
            // The key is replaced by the last record's key before the position is loaded.
            objPk_CargoBO = DataEstatica.ObtenerUltimo<PK_CargoBO, CargoBO>(objPk_CargoBO, ObjDrararaTokenBO);
            result = DataEstatica.ObtenerObjeto<PK_CargoBO, CargoBO>(objPk_CargoBO, ObjDrararaTokenBO);

            try
            {
                result = DataEstatica.ObtenerListaDelObjeto<PK_CargoSueldoBO, CargoSueldoBO, PK_CargoBO, CargoBO>(result, ObjDrararaTokenBO);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Obtiene el registro siguiente del actual
        /// </summary>
        private static CargoBO ArmarObtenerSiguiente(PK_CargoBO objPk_CargoBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            CargoBO result = new CargoBO();
            // Navigation starts from the given key and moves to the next record's key, which then
            // loads the position.
            objPk_CargoBO = DataEstatica.ObtenerSiguiente<PK_CargoBO, CargoBO>(objPk_CargoBO, ObjDrararaTokenBO);
            result = DataEstatica.ObtenerObjeto<PK_CargoBO, CargoBO>(objPk_CargoBO, ObjDrararaTokenBO);

            try
            {
                result = DataEstatica.ObtenerListaDelObjeto<PK_CargoSueldoBO, CargoSueldoBO, PK_CargoBO, CargoBO>(result, ObjDrararaTokenBO);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Obtiene el registro anterior al actual
        /// </summary>
        private static CargoBO ArmarObtenerAnterior(PK_CargoBO objPk_CargoBO, DrararaTokenBO ObjDrararaTokenBO)
        {

            CargoBO result = new CargoBO();
            // The given key is replaced by the previous record's key before the position and its
            // salary lines are loaded.
            objPk_CargoBO = DataEstatica.ObtenerAnterior<PK_CargoBO, CargoBO>(objPk_CargoBO, ObjDrararaTokenBO);
            result = DataEstatica.ObtenerObjeto<PK_CargoBO, CargoBO>(objPk_CargoBO, ObjDrararaTokenBO);

            try
            {
                result = DataEstatica.ObtenerListaDelObjeto<PK_CargoSueldoBO, CargoSueldoBO, PK_CargoBO, CargoBO>(result,ObjDrararaTokenBO);
            }
            catch
            {
            }

            return result;
        }
        #endregion

    }
}
