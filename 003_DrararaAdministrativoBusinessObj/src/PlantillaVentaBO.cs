using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System;
using System.ComponentModel;
using Drarara.Base.ExcepcionWCF;
using System.ServiceModel;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que implementa la interfaz <see cref="Drarara.Administrativo.DefinicionBO.IPlantillaVentaBO">IPlantillaVentaBO</see>.
    /// </summary>
    /// <remarks></remarks>
    [SerializableAttribute()]
    [DatabaseTable("saPlantillaVenta")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
    public class PlantillaVentaBO : ProcesoVentaBO<PlantillaVentaRenglonBO,IPlantillaVentaRenglonBO>,
        IPlantillaVentaBO
    {
        /// <summary>
        /// Constructor de la clase PlantillaVentaBO.
        /// </summary>
        /// <remarks></remarks>
        public PlantillaVentaBO()
        {
            // Tags the template with the sales-template screen context; the overload taking a key
            // does not set it, so only this constructor leaves Contexto set.
            Contexto = AuxiliarDefinicionBO.IdPantalla.PlantillaVenta;
        }

        /// <summary>
        /// PlantillaVentaBO overloaded constructor basado en IPKPlantillaVentaBO.
        /// </summary>
        /// <param name="objPk_PlantillaVentaBO">IPKPlantillaVentaBO</param>
        /// <remarks></remarks>
        public PlantillaVentaBO(IPKPlantillaVentaBO objPk_PlantillaVentaBO)
        {
        }
        /// <remarks>
        /// Convierte el campo de status a cadena.<seealso cref="IPlantillaVentaBO"/>
        /// </remarks>
        public string StatusMostrar
        {
            //REGISTRO POR PROCESAR: Ninguna mercancia pendiente por facturar hasta la fecha
            //PROCESAMIENTO PARCIAL: Hay mercancia entregada sin facturar hasta la fecha
            //PROCESADO: Toda la mercancia fue entregada
            get
            {
                // Status is compared as a char, so only the characters '0', '1' and '2' get a
                // label; for example '1' shows "Parc. Proc.".
                switch (Status)
                {
                    case '0':
                        return "Sin Procesar";
                    case '1':
                        return "Parc. Proc.";
                    case '2':
                        return "Procesado";
                    // Any other status, including the default char value, shows an empty string
                    // rather than throwing.
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Fecha de emisión del Documento.
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        [DatabaseColumn("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public new DateTime Fec_Emis
        {
            get { return this._fechaEmis; }
            set
            {
                // Assigning the same date does nothing, so no change notification is raised and
                // Fecha_Reg is left as it is.
                if (this._fechaEmis != value)
                {
                    // Fecha_Reg always follows the emission date, so setting Fec_Emis also
                    // overwrites any registration date set earlier.
                    this.Fecha_Reg = this._fechaEmis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }
    }
}
