/*
 * Maps the SNARI table as a TablaBO subclass keyed by three properties: date, employee code and
 * variation. Each key has a current column, used on insert, select and update, and an "Ori"
 * column, sent only on update. The setters feed BaseBO's change tracking, and the attributes on
 * the Armar overrides name the procedure for each operation type.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// ARI (SNARI) de un trabajador por fecha y variación. There is no web service for it: the
    /// Armar methods only name the procedures that the payroll rules run through DataEstatica.
    /// Only the keys are mapped: FuncionesNomina reads total_k with its own query.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNARI")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class AriBO : TablaBO<PK_AriBO, AriBO>, IPKAriBO
    {
        /// <summary>
        /// Together these three fields form the composite key; a new instance starts with
        /// DateTime.MinValue, null and 0 until they are assigned.
        /// </summary>
        private DateTime pk_fecha;
        private string pk_cod_emp;
        private int pk_variacion;

        public AriBO()
        {
        }

        public AriBO(PK_AriBO objPk_AriBO)
            : base(objPk_AriBO)
        {
        }

        /// <summary>
        /// FechaOri reads its value from the old copy of the object (GetObjectOld) and is sent only
        /// on Update, so an update that changes the date still passes the date it had before.
        /// </summary>
        [DatabaseColumn("Fecha", ColumnDomain.SmallDateTime, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("FechaOri", ColumnDomain.SmallDateTime, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public DateTime Pk_Fecha
        {
            get { return pk_fecha; }
            set { if (pk_fecha != value) { pk_fecha = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Fecha")); } }
        }

        /// <summary>
        /// Cod_Emp is a 17-character Char column, paired with Cod_EmpOri in the same way as the
        /// date.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp")); } }
        }

        [DatabaseColumn("Variacion", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("VariacionOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public int Pk_Variacion
        {
            get { return pk_variacion; }
            // Assigning an equal value raises nothing. Changing the variation from 2 to 3 marks
            // the record Modificado, unless it is Eliminado, and records "Pk_Variacion" once among
            // the changed attributes, but only while a handler is attached and notification is not
            // disabled.
            set { if (pk_variacion != value) { pk_variacion = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Variacion")); } }
        }

        /// <summary>
        /// A lookup by key is declared with pSeleccionarAri; the columns flagged Select above are
        /// the three current key columns.
        /// </summary>
        [DatabaseMethod("pSeleccionarAri", TipoOperacion = Buscar)]
        protected override AriBO ArmarObtenerObjeto(PK_AriBO objPk_AriBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// All four navigation overrides declare the same generic procedure, pObtenerTablaStr.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override AriBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override AriBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override AriBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override AriBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// One override carries three procedures, picked by operation type: Crear, Actualizar and
        /// Eliminar.
        /// </summary>
        [DatabaseMethod("pInsertarAri", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarAri", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarAri", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref AriBO objAriBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
