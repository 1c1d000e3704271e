/*
 * Sales invoice object stored in saFacturaVenta, built on the shared sales-process base with
 * FacturaVentaRenglonBO lines. The default constructor sets the invoice screen context and an
 * empty Dis_Cen. StatusMostrar turns the Status character into display text, and Nro_Control maps
 * to the N_Control column.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    #region FacturaVentaBO
    [Serializable]
    [DatabaseTable("saFacturaVenta")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
    public class FacturaVentaBO : ProcesoVentaBO<FacturaVentaRenglonBO, IFacturaVentaRenglonBO>, IFacturaVentaBO, IPKFacturaVentaBO
    {
        #region Constructor FacturaVentaBO
        public FacturaVentaBO()
        {
            // Contexto selects the invoice screen, and Dis_Cen starts as an empty string rather
            // than null.
            Contexto = AuxiliarDefinicionBO.IdPantalla.FacturaVenta;
            Dis_Cen = string.Empty;
        }

        public FacturaVentaBO(IPKFacturaVentaBO objPk_FacturaVentaBO)
        {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Status '0', '1' and '2' map to the three dispatch states. Any other character returns an
        /// empty string.
        /// </summary>
        public string StatusMostrar
		{
			get
			{
				switch (Status)
				{
					case '0':
						return "Sin Despachar";
					case '1':
						return "Parc. Despachada";
					case '2':
						return "Despachada";
					default:
						return "";
				}
			}
		}

        [DatabaseColumn("N_Control", ColumnDomain.VarChar, NombreCampoActualizarServidor = "CampoActualizarString1", Size = 20, Nullable = false)]
        public string Nro_Control
        {
            get
            {
                return _nroControl;
            }
            set
            {
                // PropertyChanged fires only when the control number actually changes, so
                // assigning the same value again is silent.
                if (_nroControl != value)
                {
                    _nroControl = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Nro_Control"));
                }
            }
        }
        #endregion
    }
    #endregion
}
