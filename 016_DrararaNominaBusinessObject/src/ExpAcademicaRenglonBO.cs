/*
 * Holds one line of a worker's academic experience as a row object whose properties map, through
 * DatabaseColumn attributes, to stored-procedure parameters, every one of them marked as part of
 * the key. Each setter stores the value and raises PropertyChanged only when the new value
 * differs. When the line is attached to its parent, AsignarPkPadre copies the worker code from the
 * parent key before the base class handles the line number. The parent key must be a
 * PK_ExpAcademicaXTrabajadorBO, or the cast fails.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Un renglón de la experiencia académica de un trabajador. Its key is the set of values
    /// that the payroll rules pass to PK_ExpAcademicaRenglonBO to delete it.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ExpAcademicaRenglonBO : RenglonesBO<PK_ExpAcademicaRenglonBO, ExpAcademicaRenglonBO>
    {
        /// <summary>
        /// Worker code, either set directly or copied from the parent key by AsignarPkPadre.
        /// </summary>
        private string pk_cod_emp;
        private int pidpantalla;
        private string pk_nom_cod;
        private DateTime fe_des_ren;
        private DateTime fe_has_ren;
        private int in_tip_ren;
        private string pk_cod_nom;
        private string pk_des_exp;
        private string pk_tip_ins;

        public ExpAcademicaRenglonBO()
        {
        }

        public ExpAcademicaRenglonBO(PK_ExpAcademicaRenglonBO objPk_ExpAcademicaRenglonBO)
            : base(objPk_ExpAcademicaRenglonBO)
        {
        }

        /// <summary>
        /// One property, two mappings: Cod_Emp is sent on insert, select and update, while
        /// Cod_EmpOri is marked GetObjectOld and mapped only for update.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            // String != compares by value, so assigning an equal string, even a different
            // instance, raises no PropertyChanged.
            set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp")); } }
        }

        [DatabaseColumn("pIDPantalla", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public int pIDPantalla
        {
            get { return pidpantalla; }
            set { if (pidpantalla != value) { pidpantalla = value; OnPropertyChanged(new PropertyChangedEventArgs("pIDPantalla")); } }
        }

        /// <summary>
        /// Nom_Cod and the key columns after it carry no CRUD value, unlike Cod_Emp and
        /// pIDPantalla, so the attribute's default decides which operations send them.
        /// </summary>
        [DatabaseColumn("Nom_Cod", ColumnDomain.VarChar, IsPk = true)]
        public string Pk_Nom_Cod
        {
            get { return pk_nom_cod; }
            set { if (pk_nom_cod != value) { pk_nom_cod = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Nom_Cod")); } }
        }

        [DatabaseColumn("Fe_Des_Ren", ColumnDomain.SmallDateTime, IsPk = true)]
        public DateTime Fe_Des_Ren
        {
            get { return fe_des_ren; }
            // DateTime != compares ticks only, so a value that differs from the stored one only in
            // Kind counts as unchanged and raises no event.
            set { if (fe_des_ren != value) { fe_des_ren = value; OnPropertyChanged(new PropertyChangedEventArgs("Fe_Des_Ren")); } }
        }

        [DatabaseColumn("Fe_Has_Ren", ColumnDomain.SmallDateTime, IsPk = true)]
        public DateTime Fe_Has_Ren
        {
            get { return fe_has_ren; }
            set { if (fe_has_ren != value) { fe_has_ren = value; OnPropertyChanged(new PropertyChangedEventArgs("Fe_Has_Ren")); } }
        }

        [DatabaseColumn("In_Tip_Ren", ColumnDomain.Integer, IsPk = true)]
        public int In_Tip_Ren
        {
            get { return in_tip_ren; }
            set { if (in_tip_ren != value) { in_tip_ren = value; OnPropertyChanged(new PropertyChangedEventArgs("In_Tip_Ren")); } }
        }

        [DatabaseColumn("Cod_Nom", ColumnDomain.VarChar, IsPk = true)]
        public string Pk_Cod_Nom
        {
            get { return pk_cod_nom; }
            set { if (pk_cod_nom != value) { pk_cod_nom = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Nom")); } }
        }

        [DatabaseColumn("Des_Exp", ColumnDomain.VarChar, IsPk = true)]
        public string Pk_Des_Exp
        {
            get { return pk_des_exp; }
            set { if (pk_des_exp != value) { pk_des_exp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Des_Exp")); } }
        }

        [DatabaseColumn("Tip_Ins", ColumnDomain.VarChar, IsPk = true)]
        public string Pk_Tip_Ins
        {
            get { return pk_tip_ins; }
            set { if (pk_tip_ins != value) { pk_tip_ins = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Tip_Ins")); } }
        }

        [DatabaseMethod("pInsertarRenglonesExpAcademica", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarRenglonesExpAcademica", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarRenglonesExpAcademica", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref ExpAcademicaRenglonBO objExpAcademicaRenglonBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // The cast throws InvalidCastException for any other key type, and a null parent
            // throws NullReferenceException on the property read, before the base call runs.
            Pk_Cod_Emp = ((PK_ExpAcademicaXTrabajadorBO)ObjPkPadre).Pk_Cod_Emp;
            // The worker code is set first, then the base class receives the parent key and
            // iRengNum.
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        /// <summary>
        /// Empty override, so no line-level check is added for this row type.
        /// </summary>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
