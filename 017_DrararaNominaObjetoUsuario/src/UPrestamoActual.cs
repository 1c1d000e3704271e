/*
 * Serializable loan record for an employee, implementing IPrestamoActualBO. It holds amounts,
 * instalment counts, interest, up to five dated payments and eight free text fields. The
 * constructor can fill default values, and every property is a plain auto-property with no checks.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    [Serializable, System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UPrestamoActual : IPrestamoActualBO
    {
        #region Constructor/Destructor

        /// <summary>
        /// With true, dates are set to today, Cuotas to 1, Tipo to 3 and Tip_Inte to 1. The five
        /// payment dates are set to null, amounts to 0 and texts to empty. With false, every
        /// property keeps its type default, such as 0, null, false or DateTime.MinValue.
        /// </summary>
        public UPrestamoActual(bool valoresPorDefecto)
        {
            if (valoresPorDefecto)
            {
                Pk_Co_presta = 0;
                Fecha = DateTime.Today;
                Cod_Emp = String.Empty;
                Fecha_Pres = DateTime.Today;
                Monto = 0;
                Interes = 0;
                Cuotas = 1;
                Canceladas = 0;
                MontoCuota = 0;
                CuotaEsp = 0;
                MontoInteres = 0;
                Abonado = 0;
                Tipo = 3;
                Status = false;
                Comentario = String.Empty;
                Abono1 = 0;
                Fecha1 = null;
                Abono2 = 0;
                Fecha2 = null;
                Abono3 = 0;
                Fecha3 = null;
                Abono4 = 0;
                Fecha4 = null;
                Abono5 = 0;
                Fecha5 = null;
                Tip_Inte = 1;
            }
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Neto, Saldo and AbonadoPorNomina are not set by the constructor in either mode, so they
        /// start at 0.
        /// </summary>
        public decimal Neto { get; set; }
        public decimal Saldo { get; set; }
        public decimal AbonadoPorNomina { get; set; }
        public int Pk_Co_presta { get; set; }
        public DateTime Fecha { get; set; }
        public string Cod_Emp { get; set; }
        public DateTime Fecha_Pres { get; set; }
        public decimal Monto { get; set; }
        public decimal Interes { get; set; }
        public int Cuotas { get; set; }
        public int Canceladas { get; set; }
        public decimal MontoCuota { get; set; }
        public decimal CuotaEsp { get; set; }
        public decimal MontoInteres { get; set; }
        public decimal Abonado { get; set; }
        public int Tipo { get; set; }
        public bool Status { get; set; }
        public string Comentario { get; set; }
        public decimal Abono1 { get; set; }
        /// <summary>
        /// Each Abono pairs with the nullable date of the same number.
        /// </summary>
        public DateTime? Fecha1 { get; set; }
        public decimal Abono2 { get; set; }
        public DateTime? Fecha2 { get; set; }
        public decimal Abono3 { get; set; }
        public DateTime? Fecha3 { get; set; }
        public decimal Abono4 { get; set; }
        public DateTime? Fecha4 { get; set; }
        public decimal Abono5 { get; set; }
        public DateTime? Fecha5 { get; set; }
        public int Tip_Inte { get; set; }
        /// <summary>
        /// The eight text fields are not set by the constructor, so they start as null even when
        /// defaults are requested.
        /// </summary>
        public string Campo1 { get; set; }
        public string Campo2 { get; set; }
        public string Campo3 { get; set; }
        public string Campo4 { get; set; }
        public string Campo5 { get; set; }
        public string Campo6 { get; set; }
        public string Campo7 { get; set; }
        public string Campo8 { get; set; }

        #endregion
    }
}
