/*
 * Maps one SNGRUPADI row whose only key is the group code in Pk_Co_Grupadi. The code is mapped
 * twice: as CO_GRUPADI for insert, select and update, and as CO_GRUPADIOri, which is flagged
 * GetObjectOld and used only on update.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Grupo de campos adicionales.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNGRUPADI")]
    public class GrupoCampoBO : TablaBO<PK_GrupoCampoBO, GrupoCampoBO>, IPKGrupoCampoBO
    {
        private string pk_co_grupadi;

        public GrupoCampoBO()
        {
        }

        public GrupoCampoBO(PK_GrupoCampoBO objPk_GrupoCampoBO)
            : base(objPk_GrupoCampoBO)
        {
        }

        [IfCombo(0, "Código Grupo Adicional")]
        [DatabaseColumn("CO_GRUPADI", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("CO_GRUPADIOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Grupadi
        {
            get { return pk_co_grupadi; }
            // A value equal to the current one is neither stored nor announced, so assigning the
            // same code twice raises at most one PropertyChanged.
            set { if (pk_co_grupadi != value) { pk_co_grupadi = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Grupadi")); } }
        }

        public override void ValoresPorDefecto()
        {
            // Writes the field rather than the property, so resetting raises no PropertyChanged
            // before base.ValoresPorDefecto runs.
            pk_co_grupadi = string.Empty;
            base.ValoresPorDefecto();
        }
    }
}
