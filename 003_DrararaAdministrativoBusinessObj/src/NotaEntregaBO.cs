/*
 * Holds a sales delivery-note header for table saNotaEntregaVenta, with its lines typed as
 * NotaEntregaRenglonBO through ProcesoVentaBO. It adds a display label derived from Status and
 * redeclares Fec_Emis so that setting the emission date also sets Fecha_Reg.
 */
using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Este objeto almacena una NotaEntregaBO, registrada en la tabla: saNotaEntregaVenta, en la base de datos de tipo SQL
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saNotaEntregaVenta")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
    public class NotaEntregaBO : ProcesoVentaBO<NotaEntregaRenglonBO, INotaEntregaRenglonBO>, INotaEntregaBO
    {
        public NotaEntregaBO()
            : base()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.NotaEntrega;
            Dis_Cen = string.Empty;
        }

        public NotaEntregaBO(IPKNotaEntregaBO objPk_NotaEntregaBO)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_NotaEntregaBO);
        }
        /// <summary>
        /// Status a mostrar
        /// </summary>
        public string StatusMostrar
        {
            get
            {
                // Maps '0', '1' and '2' to their labels; any other Status value falls through to
                // an empty string.
                switch (this.Status)
                {
                    case '0':
                        return "Sin Procesar";
                    case '1':
                        return "Parc. Procesada";
                    case '2':
                        return "Procesada";
                }
                return "";
            }
        }


        /// <summary>
        /// This hides the base property with new. Code that holds the object as a base type reaches
        /// the base Fec_Emis and skips the copy to Fecha_Reg.
        /// </summary>
        [DatabaseColumnAttribute("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public new DateTime Fec_Emis
        {
            get
            {
                return this._fechaEmis;
            }
            set
            {
                if (this._fechaEmis != value)
                {
                    // The chained assignment stores value in _fechaEmis and then passes it to the
                    // Fecha_Reg setter. Setting the same date again returns before either one is
                    // touched.
                    this.Fecha_Reg = this._fechaEmis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

    }
}
