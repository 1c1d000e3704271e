/*
 * Holds the criteria of a filter behind IFiltroRequisicionPersonalBO as plain auto-properties with
 * no logic: an Avanzada flag, value properties and Aplica_ booleans. Nothing is set in the
 * constructor, so every flag starts false, every string null and every date DateTime.MinValue.
 */
using System;


namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    public class FiltroRequisicionPersonalBO: Drarara.Nomina.Objeto.Usuario.IFiltroRequisicionPersonalBO 
    {
        #region Variables Locales
        #endregion

        #region Constructores
        public FiltroRequisicionPersonalBO()
        {
        }
        #endregion
        #region Implementacion de Propiedades
       
        public bool Avanzada { get; set; }
        public DateTime Fecha_Reg_D { get; set; }
        public DateTime Fecha_Reg_H { get; set; }
        public string Co_Solic  { get; set; }
        public string Motivo_Solic  { get; set; }
        public string Tipo_Cont  { get; set; }
        public string Co_Cargo  { get; set; }
        public string Co_Depart  { get; set; }
        public string Co_Ubicacion  { get; set; }
        public DateTime Fecha_Des_D  { get; set; }
        public DateTime Fecha_Des_H  { get; set; }
        public string Estatus_Tipo  { get; set; }

        /// <summary>
        /// One flag covers two values here: Aplica_Fecha_Reg goes with both Fecha_Reg_D and
        /// Fecha_Reg_H, as Aplica_Fecha_Des does with Fecha_Des_D and Fecha_Des_H, so those dates
        /// can only be switched on or off as a pair.
        /// </summary>
        public bool Aplica_Fecha_Reg { get; set; }
        public bool Aplica_Co_Solic { get; set; }
        public bool Aplica_Motivo_Solic { get; set; }
        public bool Aplica_Tipo_Cont { get; set; }
        public bool Aplica_Co_Cargo { get; set; }
        public bool Aplica_Co_Depart { get; set; }
        public bool Aplica_Co_Ubicacion { get; set; }
        public bool Aplica_Fecha_Des { get; set; }
        public bool Aplica_Estatus_Tipo { get; set; }
    
        #endregion


    }
}
