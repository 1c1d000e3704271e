/*
 * Represents one line of SNEMPLE_CUR, identified by the parent's Pk_Co_PlanifCurso and by
 * Pk_Cod_Emp, plus status and text columns and the Campo1 to Campo8 fields of its base class. Each
 * editable setter changes its field only when the value differs. If a parent has subscribed to
 * eventRenglonCambio, the setter calls RenglonCambio with "Renglones" before raising its own
 * property change, so the parent hears of the edit first. AsignarPkPadre copies the plan code from
 * the parent key. ValoresPorDefecto fills empty strings and "0" flags before the base defaults
 * run.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{
      [DatabaseTableAttribute("SNEMPLE_CUR")]
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, CRUD = 32, ValorCtte = "co_planifcurso")]
    public class TrabajadorXCursoRenglonBO : RenglonesConCamposBO<PK_TrabajadorXCursoRenglonBO, TrabajadorXCursoRenglonBO>, IPKTrabajadorXCursoRenglonBO
    {
        #region Atributos

        private String pk_Co_PlanifCurso;
        private String pk_Cod_Emp;
        private String nombre;
        private String confirmado;
        private String culmino;
        private String certificadoObtenido;
        private String calificacionObtenida;

        #endregion Atributos

        #region Constructores

        public TrabajadorXCursoRenglonBO()
        {
        }

        public TrabajadorXCursoRenglonBO(PK_TrabajadorXCursoRenglonBO objPk_TrabajadorXCursoRenglonBO)
            : base(objPk_TrabajadorXCursoRenglonBO)
        { }

        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// The plan code is part of the key and is mapped again under an "Ori" column flagged
        /// GetObjectOld.
        /// </summary>
        [DatabaseColumnAttribute("Co_PlanifCurso", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 7), DatabaseColumnAttribute("Co_PlanifCursoOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public String Pk_Co_PlanifCurso
        {
            get { return pk_Co_PlanifCurso; }
            set
            {
                if (pk_Co_PlanifCurso != value)
                {
                    this.pk_Co_PlanifCurso = value;
                    // The null check skips RenglonCambio when no parent has subscribed. The parent
                    // is notified first, and the line's own listeners second.
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_PlanifCurso"));
                }
            }
        }

        /// <summary>
        /// Despite its prefix, this column carries no IsPk flag.
        /// </summary>
        [DatabaseColumnAttribute("Cod_Emp", ColumnDomain.Char, Size = 17, CRUD = 7)]
        public String Pk_Cod_Emp
        {
            get { return pk_Cod_Emp; }
            set
            {
                if (pk_Cod_Emp != value)
                {
                    this.pk_Cod_Emp = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    // Listeners receive "Cod_Emp", not the property name Pk_Cod_Emp.
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Emp"));
                }
            }
        }

        [DatabaseColumnAttribute("Nombre", ColumnDomain.VarChar, Size = 60, CRUD = 2, Nullable = false)]
        public String Nombre
        {
            get { return nombre; }
            // A plain setter with no change check and no notifications, so edits to Nombre never
            // reach the parent. Its column is bound with CRUD 2 only.
            set { nombre = value; }
        }

        [DatabaseColumnAttribute("Confirmado", ColumnDomain.Char, Size = 4, CRUD = 7)]
        public String Confirmado
        {
            get { return confirmado; }
            set
            {
                if (confirmado != value)
                {
                    this.confirmado = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Confirmado"));
                }
            }
        }


        [DatabaseColumnAttribute("Culmino", ColumnDomain.Char, Size = 4, CRUD = 7)]
        public String Culmino
        {
            get { return culmino; }
            set
            {
                if (culmino != value)
                {
                    this.culmino = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Culmino"));
                }
            }
        }

        [DatabaseColumnAttribute("Certificado", ColumnDomain.Char, Size = 30, CRUD = 7)]
        public String CertificadoObtenido
        {
            get { return certificadoObtenido; }
            set
            {
                if (certificadoObtenido != value)
                {
                    this.certificadoObtenido = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("CertificadoObtenido"));
                }
            }
        }

        [DatabaseColumnAttribute("Calificacion", ColumnDomain.Char, Size = 16, CRUD = 7)]
        public String CalificacionObtenida
        {
            get { return calificacionObtenida; }
            set
            {
                if (calificacionObtenida != value)
                {
                    this.calificacionObtenida = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("CalificacionObtenida"));
                }
            }
        }



        #endregion Propiedades

        #region Sobrecargas

        public override void ValoresPorDefecto()
        {
            // Defaults go through the setters. If a parent has already subscribed, each value that
            // actually changes raises RenglonCambio and OnPropertyChanged. Nombre is not reset
            // here.
            Pk_Co_PlanifCurso = String.Empty;
            Pk_Cod_Emp = String.Empty;
            // Confirmado and Culmino default to the string "0", not to an empty string.
            Confirmado = "0";
            Culmino = "0";
            CertificadoObtenido = String.Empty;
            CalificacionObtenida = String.Empty;
            Campo1 = String.Empty;
            Campo2 = String.Empty;
            Campo3 = String.Empty;
            Campo4 = String.Empty;
            Campo5 = String.Empty;
            Campo6 = String.Empty;
            Campo7 = String.Empty;
            Campo8 = String.Empty;

            // The base defaults run last, after this class has set its own fields.
            base.ValoresPorDefecto();
        }

        public override void AsignarPkPadre(object objPkPadre, int iRengNum)
        {
            // The parent key is cast to PK_TrabajadorXCursoBO. Any other key type throws
            // InvalidCastException, and null throws NullReferenceException. The plan code is
            // copied before the base method runs with iRengNum.
            Pk_Co_PlanifCurso = ((PK_TrabajadorXCursoBO)objPkPadre).Pk_Co_PlanifCurso;
            base.AsignarPkPadre(objPkPadre, iRengNum);
        }

        /// <summary>
        /// An empty override: this line type adds no checks of its own when validated.
        /// </summary>
        public override void RenglonValido(Object ObjPadre, int iOriComprobante)
        {
        }
        #endregion Sobrecargas

        #region Metodos

        protected override TrabajadorXCursoRenglonBO ArmarObtenerObjeto(PK_TrabajadorXCursoRenglonBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pEliminarRenglonesEmpleadoCurso", TipoOperacion = Eliminar),
        DatabaseMethod("pInsertarRenglonesEmpleadoCurso", TipoOperacion = Crear),
        DatabaseMethod("pActualizarRenglonesEmpleadoCurso", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref TrabajadorXCursoRenglonBO objPrestamoDetalladoBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion Metodos
    }
}
