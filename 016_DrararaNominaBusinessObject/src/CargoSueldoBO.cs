/*
 * Holds one salary line of a cargo. The cargo code and the start date form a composite key, and
 * Sueldo is the amount paid from that date. As a RenglonesBO item it is filled by its parent,
 * which calls AsignarPkPadre with the parent's key and the line number so the line carries the
 * cargo code. Each mapped property raises PropertyChanged only when the new value differs from the
 * stored one, so assigning the same value raises no event.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Sueldo de un cargo desde una fecha: a line of the cargo's salary history.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CargoSueldoBO : RenglonesBO<PK_CargoSueldoBO, CargoSueldoBO>
    {
        private string pk_co_cargo;
        private DateTime pk_fecha;
        private decimal sueldo;

        public CargoSueldoBO()
        {
        }

        public CargoSueldoBO(PK_CargoSueldoBO objPk_CargoSueldoBO)
            : base(objPk_CargoSueldoBO)
        {
        }

        /// <summary>
        /// Two mappings share one property. Co_Cargo carries the current code for insert, select
        /// and update. Co_CargoOri is marked GetObjectOld and used only on update, so it carries
        /// the code held by the old copy of the object and a line whose key was edited is sent with
        /// both codes.
        /// </summary>
        [DatabaseColumn("Co_Cargo", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_CargoOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Cargo
        {
            get { return pk_co_cargo; }
            set { if (pk_co_cargo != value) { pk_co_cargo = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Cargo")); } }
        }

        [DatabaseColumn("Fecha", ColumnDomain.SmallDateTime, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("FechaOri", ColumnDomain.SmallDateTime, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public DateTime Pk_Fecha
        {
            get { return pk_fecha; }
            set { if (pk_fecha != value) { pk_fecha = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Fecha")); } }
        }

        [DatabaseColumn("Sueldo", ColumnDomain.Decimal)]
        public decimal Sueldo
        {
            get { return sueldo; }
            set { if (sueldo != value) { sueldo = value; OnPropertyChanged(new PropertyChangedEventArgs("Sueldo")); } }
        }

        [DatabaseMethod("pInsertarCargoSueldo", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarCargoSueldo", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarCargoSueldo", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref CargoSueldoBO objCargoSueldoBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // The parent key must be a PK_CargoBO, and any other type fails the cast. The cargo
            // code is set first, and then the base method receives the same key and line number.
            Pk_Co_Cargo = ((PK_CargoBO)ObjPkPadre).Pk_Co_Cargo;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
