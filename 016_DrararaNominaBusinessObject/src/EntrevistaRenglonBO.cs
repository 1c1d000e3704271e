/*
 * Represents one detail row of an interview record, keyed by the parent's Co_ReqPers plus row
 * numbers held in the base class. On a real change, every setter first raises RenglonCambio with
 * the name Renglones when a subscriber is attached, then raises its own PropertyChanged. A parent
 * that subscribed to eventRenglonCambio therefore hears about any edit in the row. The parent key
 * reaches the row through AsignarPkPadre before the row's own number is set by the base class.
 */
using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class EntrevistaRenglonBO : RenglonesBO<PK_EntrevistaRenglonBO, EntrevistaRenglonBO>, IPKEntrevistaRenglonBO
    {
        #region Atributos

        /// <summary>
        /// Parent key shared with the header row; copied from the parent's PK in AsignarPkPadre.
        /// </summary>
        private Int32 pk_co_reqpers;
        private Int32 pk_Reng_Num_Padre;
        private string codigoResponsable;
        private string nombreResponsable;
        private DateTime fecha;
        private string resultado;
        private string comentarios;

        #endregion Atributos

        #region Constructores

        public EntrevistaRenglonBO()
            : base()
        {
        }

        public EntrevistaRenglonBO(PK_EntrevistaRenglonBO objPk_EntrevistaRenglonBO)
            : base(objPk_EntrevistaRenglonBO)
        {
        }

        #endregion Constructores

        #region Atributos Public

        /// <summary>
        /// Key columns are selected through the Ori name from the old snapshot and through the
        /// plain name for select and delete. Neither mapping includes Update, so key values are not
        /// written on update.
        /// </summary>
        [DatabaseColumn("Co_ReqPersOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_ReqPers", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Delete))]
        public System.Int32 Pk_Co_ReqPers
        {
            get
            {
                return this.pk_co_reqpers;
            }
            set
            {
                if (this.pk_co_reqpers != value)
                {
                    this.pk_co_reqpers = value;
                    // Because of the null check, a row not yet attached to a parent raises only
                    // PropertyChanged. Once subscribed, any edit is also forwarded as a Renglones
                    // change before the property's own event.
                    if (eventRenglonCambio != null) { this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones")); };
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_ReqPers"));

                }
            }
        }

        [DatabaseColumn("Reng_Num_PadreOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Reng_Num_Padre", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Delete))]
        public System.Int32 Pk_Reng_Num_Padre
        {
            get
            {
                return this.pk_Reng_Num_Padre;
            }
            set
            {
                if (this.pk_Reng_Num_Padre != value)
                {
                    this.pk_Reng_Num_Padre = value;
                    if (eventRenglonCambio != null) { this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones")); };
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Reng_Num_Padre"));

                }
            }
        }

        [DatabaseColumn("co_resp", ColumnDomain.Char, Size = 17)]
        public System.String CodigoResponsable
        {
            get { return this.codigoResponsable; }
            set
            {
                if (this.codigoResponsable != value)
                {
                    this.codigoResponsable = value;
                    if (eventRenglonCambio != null) { this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones")); };
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Codigo_Responsable"));

                }
            }
        }

        /// <summary>
        /// Mapped for select only, so the name is read with the row but not written back. Setting
        /// it locally still raises both events.
        /// </summary>
        [DatabaseColumn("nombre_resp", ColumnDomain.Char, Size = 120, CRUD = (int)CRUD.Select)]
        public System.String NombreResponsable
        {
            get { return this.nombreResponsable; }
            set
            {
                if (this.nombreResponsable != value)
                {
                    this.nombreResponsable = value;
                    if ((eventRenglonCambio != null)) { this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones")); };
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nombre_Responsable"));

                }
            }
        }

        [DatabaseColumn("fecha", ColumnDomain.SmallDateTime)]
        public System.DateTime Fecha
        {
            get { return this.fecha; }
            set
            {
                if (this.fecha != value)
                {
                    this.fecha = value;
                    if ((eventRenglonCambio != null)) { this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones")); };
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Fecha"));

                }
            }
        }

        [DatabaseColumn("resultado", ColumnDomain.VarChar, Size = 4)]
        public System.String Resultado
        {
            get { return this.resultado; }
            set
            {
                if (this.resultado != value)
                {
                    this.resultado = value;
                    if ((eventRenglonCambio != null)) { this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones")); };
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Resultado"));

                }
            }
        }

        [DatabaseColumn("comentarios", ColumnDomain.VarChar)]
        public System.String Comentarios
        {
            get { return this.comentarios; }
            set
            {
                if (this.comentarios != value)
                {
                    this.comentarios = value;
                    if ((eventRenglonCambio != null)) { this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones")); };
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Comentarios"));

                }
            }
        }

        #endregion Atributos

        #region Metodos

        /// <summary>
        /// Unlike the header class, defaults go through the setters, so an attached listener
        /// receives change events for each value that actually differs. Fecha starts as today, and
        /// the base defaults run last.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_ReqPers = 0;
            Pk_Reng_Num = 0;
            Pk_Reng_Num_Padre = 0;
            CodigoResponsable = string.Empty;
            NombreResponsable = string.Empty;
            Resultado = string.Empty;
            Comentarios = string.Empty;
            Fecha = DateTime.Today;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Sobreescribe la propiedad de renglones pertenecientes a un determinado objeto, añade un valor nueva dependiendo del id del
        /// objeto que recibe como parámetro.
        /// </summary>
        /// <param name="ObjPkPadre">Recibe el PK del padre de los renglones</param>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // The cast requires a PK_EntrevistaBO; any other parent key type throws
            // InvalidCastException. The row's own key is copied before the base call, which
            // receives the same parent key and iRengNum.
            Pk_Co_ReqPers = ((PK_EntrevistaBO)ObjPkPadre).Pk_Co_ReqPers;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        protected override EntrevistaRenglonBO ArmarObtenerObjeto(PK_EntrevistaRenglonBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pEliminarRenglonesEntrevista", TipoOperacion = Eliminar)]
        [DatabaseMethod("pInsertarRenglonesEntrevista", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarRenglonesEntrevista", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref EntrevistaRenglonBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }

        #endregion Metodos

        #region RenglonCambios


        public delegate void RenglonCambioHandler(System.ComponentModel.PropertyChangedEventArgs e);

        #endregion RenglonCambios
    }
}
