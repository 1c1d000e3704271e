/*
 * Defines the purchase template document, a purchase process whose rows are
 * PlantillaCompraRenglonBO, stored in saPlantillaCompra. Its context is set to PlantillaCompra,
 * and setting the emission date also sets the registration date.
 */
using System;
using System.ServiceModel;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saPlantillaCompra")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
    public partial class PlantillaCompraBO : ProcesoCompraBO<PlantillaCompraRenglonBO, IPlantillaCompraRenglonBO>, IPlantillaCompraBO
    {
        public PlantillaCompraBO()
        {
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.PlantillaCompra;
        }

        public PlantillaCompraBO(IPKPlantillaCompraBO objPk_PlantillaCompraBO)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_PlantillaCompraBO);
        }

        [DatabaseColumn("Fec_Emis",ColumnDomain.DateTime, Nullable=false)]
        public DateTime Fec_Emis
        {
            get {return _fec_Emis;}
            set
            { 
                if (_fec_Emis != value) 
                {
                    // The chained assignment stores value in _fec_Emis and then passes it to
                    // Fec_Reg. Changing the emission date therefore always moves the registration
                    // date to the same value.
                    Fec_Reg=_fec_Emis= value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }
    }
}
