/*
 * Maps one range row of an ISLR rate by the rate code it shares with its header plus the line
 * number kept by RenglonesBO. It also carries the lower and upper bounds as decimals. The rate
 * code is copied from the header's PK when the line is attached.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Rango de una tarifa de ISLR (SNREN_TAR). Only the bounds that the rules check are mapped:
    /// FuncionesNomina reads the rate and the sustraendo with its own query.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNREN_TAR")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TarifaIslrRenglonBO : RenglonesBO<PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO>
    {
        private string pk_co_tar;
        private decimal ran_desde;
        private decimal ran_hasta;

        public TarifaIslrRenglonBO()
        {
        }

        public TarifaIslrRenglonBO(PK_TarifaIslrRenglonBO objPk_TarifaIslrRenglonBO)
            : base(objPk_TarifaIslrRenglonBO)
        {
        }

        /// <summary>
        /// Same six-character width as the header key. The old value goes as Co_TarOri on update.
        /// </summary>
        [DatabaseColumn("Co_Tar", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_TarOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Tar
        {
            get { return pk_co_tar; }
            set { if (pk_co_tar != value) { pk_co_tar = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tar")); } }
        }

        /// <summary>
        /// Declared without CRUD flags, unlike the key. Each bound raises PropertyChanged only when
        /// its value changes.
        /// </summary>
        [DatabaseColumn("Ran_desde", ColumnDomain.Decimal)]
        public decimal Ran_desde
        {
            get { return ran_desde; }
            set { if (ran_desde != value) { ran_desde = value; OnPropertyChanged(new PropertyChangedEventArgs("Ran_desde")); } }
        }

        [DatabaseColumn("Ran_hasta", ColumnDomain.Decimal)]
        public decimal Ran_hasta
        {
            get { return ran_hasta; }
            set { if (ran_hasta != value) { ran_hasta = value; OnPropertyChanged(new PropertyChangedEventArgs("Ran_hasta")); } }
        }

        [DatabaseMethod("pInsertarTarifaISLRRenglon", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarTarifaISLRRenglon", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarTarifaISLRRenglon", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref TarifaIslrRenglonBO objTarifaIslrRenglonBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // Expects the header's PK_TarifaIslrBO. For Pk_Co_Tar T01 and iRengNum 3, the range
            // gets Pk_Co_Tar T01 and the base receives 3. A parent PK of another type throws
            // InvalidCastException before the base call.
            Pk_Co_Tar = ((PK_TarifaIslrBO)ObjPkPadre).Pk_Co_Tar;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        /// <summary>
        /// Adds no checks of its own, and makes no comparison of the bounds here.
        /// </summary>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
