/*
 * Represents a dispatch note in saNotaDespachoVenta on the sales-process base, with
 * NotaDespachoRenglonBO as its line type. Status text is derived from the Status character for
 * display. Setting the emission date also sets Fecha_Venc and Fecha_Reg to the same value. Only
 * the parameterless constructor sets the screen context and clears Dis_Cen.
 */
using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    [DatabaseTable("saNotaDespachoVenta")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 20, CRUD = 16)]
    public class NotaDespachoBO : ProcesoVentaBO<NotaDespachoRenglonBO, INotaDespachoRenglonBO>, INotaDespachoBO
    {
        public NotaDespachoBO()
        {
            Contexto = IdPantalla.NotaDespacho;
            Dis_Cen = string.Empty;
        }

        public NotaDespachoBO(IPKNotaDespachoBO objPk_NotaDespachoBO)
        {
        }

        /// <summary>
        /// Maps Status to text: '0' gives "Sin Procesar", '1' gives "Parcialmente Procesada" and
        /// '2' gives "Procesada". Any other character returns an empty string.
        /// </summary>
        public string StatusMostrar
        {
            get
            {
                switch (Status)
                {
                    case '0':
                        return "Sin Procesar";
                    case '1':
                        return "Parcialmente Procesada";
                    case '2':
                        return "Procesada";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Propiedad de Fecha
        /// </summary>
        [DatabaseColumn("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get { return _fechaEmis; }
            set
            {
                if (_fechaEmis != value)
                {
                    // The chained assignment stores the new date and reuses it, so setting
                    // Fec_Emis overwrites any earlier Fecha_Venc and Fecha_Reg. Both are updated
                    // before the Fec_Emis notification fires.
                    var dtFechaAuxiliar = _fechaEmis = value;
                    Fecha_Venc = dtFechaAuxiliar;
                    Fecha_Reg = dtFechaAuxiliar;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }
    }
}
