/*
 * Holds the two-part primary key of table SNEM_VA as plain strings: a variable code of up to 12
 * characters and an employee code of up to 17. Attributes map each part to three columns: a
 * current column used for insert, select and update, an "Ori" column used for select only, and a
 * CampoClave column used for next-code generation. The class-level Columna attributes name co_var
 * and cod_emp as the values behind that generation.
 */
using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    #region PK var_rac
    /// <summary>
    /// Clase que muestra las propiedades de la llave primaria de la tabla SNEM_VA
    /// </summary>
    [Serializable]
    [DatabaseTable("SNEM_VA")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_var")]
    [DatabaseColumn("Columna2", ColumnDomain.Char, Size = 17, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "cod_emp")]
    public class PK_CampoTrabajadorRenglonBO : ProfitPlusPkBaseBO, IPKCampoTrabajadorRenglonBO
    {
        #region Variables Privadas

        /// <summary>
        /// Variable-code part of the key, Char 12 in every mapping.
        /// </summary>
        private string pk_co_var;
        /// <summary>
        /// Employee-code part of the key, Char 17 in every mapping.
        /// </summary>
        private string pk_cod_emp;

        #endregion

        #region Propiedades Publicas


        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Co_Var", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_VarOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Co_Var
        {
            get { return pk_co_var; }

            set
            {
                // Assigns only when the value differs, and no change event is raised.
                if (pk_co_var != value)
                {
                    pk_co_var = value;
                }
            }
        }

        [DatabaseColumn("CampoClave2", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }

            set
            {
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                }
            }
        }

        #endregion

        #region Constructores




        public PK_CampoTrabajadorRenglonBO()
        { }



        /// <summary>
        /// Any copying from the row object is left to the base constructor, and this body adds
        /// nothing.
        /// </summary>
        public PK_CampoTrabajadorRenglonBO(
            CampoTrabajadorRenglonBO objCampoGrupoBO
            ) : base(objCampoGrupoBO) { }


        #endregion

        #region Metodos

        /// <summary>
        /// Resets both parts to empty strings and does not touch any timestamp.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Var = string.Empty;
            Pk_Cod_Emp = string.Empty;
        }


        /// <summary>
        /// Joins the parts with ';', so "V01" and "E123" give "V01;E123". Null parts concatenate as
        /// empty, so two nulls give ";".
        /// </summary>
        public override string ToString()
        {
            return Pk_Co_Var + ";" + Pk_Cod_Emp;
        }

        #endregion

    }

    #endregion
}
