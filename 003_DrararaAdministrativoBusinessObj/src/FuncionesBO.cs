/*
 * Helper calculations for sale and purchase documents: chained percentages, rounding of totals,
 * tax adjusted by header discount and surcharge, unit sale price, margin, and spreading of header
 * discount, surcharge and three other header amounts across rows. The spreading methods write
 * Monto_Desc_Glob, Monto_Reca_Glob, Otros1_Glob, Otros2_glob and Otros3_glob onto each row object
 * in place. CalcularPrecioVentaMargenGanancia reads those same fields back, so the spreading has
 * to run before it for a price to include the header amounts. Row kinds are told apart at run time
 * by looking up the IProcesoVentaRenglonBO or IProcesoCompraRenglonBO interface by name on T. The
 * class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using Drarara.Administrativo.DefinicionBO;



namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class FuncionesBO : IFuncionesBO
    {
        #region Properties
        #endregion
        #region Metodos Auxiliares

        /// <summary>
        /// True when the text parses as a double under the current culture; null or empty text
        /// gives false.
        /// </summary>
        public bool IsNumeric(string cadena)
        {
            double pReturn;
            return double.TryParse(cadena, out pReturn);
        }

        /// <summary>
        /// Applies each '+'-separated percentage in turn to a running amount and returns how far
        /// the final amount moved from the base. Example: "10+5" on 200 as a discount goes 200,
        /// 180, 171 and returns 29; as a surcharge it goes 200, 220, 231 and returns 31.
        /// </summary>
        public decimal CalcularMontoPorcentaje(string strCadenaPorcentaje, decimal deMontoBaseCalculoPorcentaje, bool bolDescuento)
        {
            decimal auxMonto = deMontoBaseCalculoPorcentaje;
            // A new culture object built from the current one can be changed, so its decimal
            // separator is forced to '.' below without touching the thread's culture; percentages
            // are read as "12.5" whatever the locale.
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);

            // Null or empty text means no percentage and returns 0 before any parsing.
            if (String.IsNullOrEmpty(strCadenaPorcentaje)) return 0;

            provider.NumberFormat.NumberDecimalSeparator = ".";
            System.Globalization.NumberStyles style = System.Globalization.NumberStyles.Number;

            decimal number;
            string[] strPorcentajes = strCadenaPorcentaje.Split('+');
            for (int i = 0; i < strPorcentajes.Length; i++)
            {
                // Empty pieces, as in "10++5" or a trailing '+', and pieces that fail to parse are
                // skipped instead of failing the call.
                if (string.IsNullOrEmpty(strPorcentajes[i]) || !Decimal.TryParse(strPorcentajes[i], style, provider, out number)) continue;
                // Each percentage applies to the amount already changed by the earlier ones, not
                // to the base, so percentages compound.
                decimal AuxValor = (auxMonto * number) / 100;
                auxMonto = bolDescuento ? auxMonto - AuxValor : auxMonto + AuxValor;
            }

            // Math.Abs gives a size in both directions; bolDescuento alone decides whether the
            // amount went down or up.
            return Math.Abs(deMontoBaseCalculoPorcentaje - auxMonto);
        }
        /// <summary>
        /// Returns a two-item list: the adjustment (rounded minus original), then the rounded
        /// amount. Codes below 5 round to that power of ten (2 means hundreds). Codes 5 and above
        /// round to code minus 5 decimals (7 means two decimals). tipo_redondeo 2 forces up, 3
        /// forces down, and any other value rounds to nearest with midpoints away from zero.
        /// </summary>
        public List<decimal> RedondeoMontoTotal(decimal monto, string valor_redondeo, int tipo_redondeo)
        {
            decimal auxiliar = 0;
            decimal numero = 0;
            decimal resultado = 0;
            int auxTipoRedondeo;

            // valor_redondeo must be integer text; Convert.ToInt32 throws FormatException
            // otherwise.
            if (Convert.ToInt32(valor_redondeo) < 5)
            {
                // Dividing by 10^code moves the target digit into the units place, so rounding to
                // 0 decimals works. Example: code 2 and monto 1234.56 give numero 100 and
                // resultado 12.3456.
                numero = (decimal)Math.Pow(10, Convert.ToDouble(valor_redondeo));
                resultado = Convert.ToDecimal(monto) / numero;
                auxTipoRedondeo = 0;
            }
            else
            {
                resultado = monto;
                // Example: code 7 keeps monto unscaled and rounds to 2 decimals.
                auxTipoRedondeo = Convert.ToInt32(valor_redondeo) - 5;
            }
            // Nearest rounding comes first; the switch then moves one unit when a direction is
            // forced. Example: 12.3456 rounds to 12.
            decimal auxMonto = Math.Round(Convert.ToDecimal(resultado), auxTipoRedondeo, MidpointRounding.AwayFromZero);

            switch (tipo_redondeo)
            {
                case 2:  //Redondeo Siempre Arriba
                    // If nearest rounding went down, one unit at the current scale is added.
                    // Example: 12.3456 - 12 > 0, so auxiliar is 1, giving 13 and later 1300 after
                    // scaling back.
                    if ((Convert.ToDecimal(resultado) - (auxMonto)) > 0)
                        auxiliar = (decimal)Math.Pow(.1, auxTipoRedondeo);
                    break;

                case 3: //Redondeo Siempre Abajo
                    // If nearest rounding went up, one unit is taken away. Example: with code 7,
                    // 1234.567 rounds to 1234.57, which is above it, so 0.01 is subtracted to give
                    // 1234.56.
                    if ((Convert.ToDecimal(resultado) - (auxMonto)) < 0)
                        auxiliar = -(decimal)Math.Pow(.1, auxTipoRedondeo);
                    break;
            }

            resultado = (auxMonto + auxiliar);

            // Undoes the earlier division so the result returns to the original magnitude.
            if (Convert.ToInt32(valor_redondeo) < 5)
                resultado = Convert.ToDecimal(resultado) * numero;


            // Example: monto 1234.56, code 2, tipo 2 returns [65.44, 1300].
            List<decimal> resultado2 = new List<decimal>(2) { (resultado - monto), resultado };
            return resultado2;
        }

        /// <summary>
        /// Se recorre  cada renglon procesado y se le calcula el itbs a cada uno mas añadiendole el proporcional a los montos de recargo y descuento solo si 
        /// el monto de descuento y recargo se ha sumado al total .
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ObjRenglones">Lista de renglones procesados.</param>
        /// <param name="montoRecargo">Monto total de Todos los recargos de la transaccion</param>
        /// <param name="montoDescuento">Monto total de descuento de la transaccion</param>
        /// <param name="subtotal">Total af de todos los renglones</param>
        /// <returns></returns>
        public decimal CalcularIvaRecargoDescuento<T>(List<T> ObjRenglones, decimal montoRecargo, decimal montoDescuento, decimal subtotal)
        {
            // Same as the five-argument overload with montoOtros of 0.
            return CalcularIvaRecargoDescuento<T>(ObjRenglones, montoRecargo, montoDescuento, subtotal, 0);
        }

        /// <summary>
        /// Se recorre  cada renglon procesado y se le calcula el itbs a cada uno mas añadiendole el proporcional a los montos de recargo y descuento solo si 
        /// el monto de descuento y recargo se ha sumado al total .
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ObjRenglones">Lista de renglones procesados.</param>
        /// <param name="montoRecargo">Monto total de Todos los recargos de la transaccion</param>
        /// <param name="montoDescuento">Monto total de descuento de la transaccion</param>
        /// <param name="subtotal">Total af de todos los renglones</param>
        /// <returns></returns>
        public decimal CalcularIvaRecargoDescuento<T>(List<T> ObjRenglones, decimal montoRecargo, decimal montoDescuento, decimal subtotal, decimal montoOtros)
        {
            // Sums each row's Impuesto times (1 - montoDescuento/subtotal +
            // montoRecargo/subtotal), so header discount and surcharge shift the tax in
            // proportion. Example: Impuesto 18, subtotal 1000, discount 100, surcharge 50 gives 18
            // - 1.8 + 0.9 = 17.1. A null list or a T with neither row interface gives 0.
            Type tipo = typeof(T);
            if (!object.Equals(ObjRenglones, null))
            {

                // The interface is found by its name string. This branch returns, so the purchase
                // branch is reached only when the sale interface is absent.
                if (tipo.GetInterface("IProcesoVentaRenglonBO") != null)
                {
                    decimal impuesto = 0;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoVentaRenglonBO obj = (IProcesoVentaRenglonBO)(Object)dr;

                        // Rows with a negative net total add no tax.
                        if (obj.Total_NetoReng < 0) continue;

                        // A zero subtotal would divide by zero, so each row then adds nothing and
                        // the sum stays 0.
                        if (subtotal != 0)
                        {
                            decimal impuestoRenglon = obj.Impuesto - ((obj.Impuesto * montoDescuento) / subtotal) + ((obj.Impuesto * montoRecargo) / subtotal);
                            impuesto += impuestoRenglon;

                        }

                    }
                    return impuesto;

                }
                if (tipo.GetInterface("IProcesoCompraRenglonBO") != null)
                {
                    decimal impuesto = 0;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoVentaRenglonBO obj = (IProcesoVentaRenglonBO)(Object)dr;

                        if (obj.Total_NetoReng < 0) continue;

                        if (subtotal != 0)
                        {
                            decimal impuestoRenglon = obj.Impuesto - ((obj.Impuesto * montoDescuento) / subtotal) + ((obj.Impuesto * montoRecargo) / subtotal);
                            impuesto += impuestoRenglon;

                        }

                    }
                    return impuesto;

                }
            }

            return 0;
        }

        /// <summary>
        /// RESTA EL DESCUENTO Y LE SUMA EL RECARGO
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public decimal CalcularPrecioVentaMargenGanancia(IProcesoVentaRenglonBO obj)
        {
            //Precio Venta NO debe sumarme el Impuesto
            decimal precioSinConDescuentoRecargo = decimal.Add(decimal.Subtract(decimal.Subtract(obj.Precio_Venta,
                                                     decimal.Divide(obj.Monto_Descuento, obj.Total_Art)),
                                                     decimal.Divide(obj.Monto_Desc_Glob, obj.Total_Art)),
                                                 decimal.Divide(obj.Monto_Reca_Glob, obj.Total_Art));

            // Unit price is Precio_Venta, minus the row discount and the row's share of header
            // discount, plus its share of header surcharge and of the three other amounts, each
            // total divided by Total_Art. Example: price 100, Total_Art 4, Monto_Descuento 20,
            // Monto_Desc_Glob 8, Monto_Reca_Glob 4 and no others gives 100 - 5 - 2 + 1 = 94. A
            // Total_Art of 0 throws DivideByZeroException.
            decimal precioSinConDescuentoRecargoOtros = decimal.Add(precioSinConDescuentoRecargo,
                                             decimal.Add(decimal.Add(decimal.Divide(obj.Otros1_Glob, obj.Total_Art),
                                                decimal.Divide(obj.Otros2_glob, obj.Total_Art)), decimal.Divide(obj.Otros3_glob, obj.Total_Art)));
            // The header shares used here are the values the proportion and Otros methods in this
            // class write onto the row.
            return precioSinConDescuentoRecargoOtros;
        }

        /// <summary>
        /// Se calcula el margen de ganancia en base a Costo y Precio Venta
        /// </summary>
        /// <param name="precioUnidadBase"></param>
        /// <param name="costo"></param>
        /// <param name="esCostoAPrecio">Si es true calcula sobre el costo else calcula a sobre el precio</param>
        /// <returns></returns>
        public decimal MargenGananciaCostoPrecio(decimal precioUnidadBase, decimal costo, bool esCostoAPrecio)
        {
            // (price - cost) is divided by cost when esCostoAPrecio is true and by price
            // otherwise, then given as a percentage rounded to 5 decimals. Example: price 125,
            // cost 100 gives 25 on cost and 20 on price. A zero divisor throws
            // DivideByZeroException.
            return decimal.Round(decimal.Multiply(decimal.Divide(decimal.Subtract(precioUnidadBase, costo), (esCostoAPrecio ? costo : precioUnidadBase)), 100), 5);
        }

        /// <summary>
        /// Se calcula la proporcion del Monto Descuento General por renglon.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ObjRenglones"></param>
        /// <param name="subtotal"></param>
        /// <param name="montoDescEncabezado"></param>
        public void CalcularProporcionMontoDescGlobRenglon<T>(ref List<T> ObjRenglones, decimal subtotal, decimal montoDescEncabezado)
        {
            // Each row gets its net amount times montoDescEncabezado/subtotal, rounded to 5
            // decimals. The last row in the list takes what remains, so the shares add up to the
            // header amount exactly. Rows are changed in place through their interface. Example:
            // 10 over three rows of 100 with subtotal 300 gives 3.33333, 3.33333 and 3.33334.
            Type tipo = typeof(T);
            if (!object.Equals(ObjRenglones, null))
            {
                // The name check covers T being the interface itself, since GetInterface on an
                // interface type does not return that same interface. The sale and purchase checks
                // are separate ifs, so a type matching both runs both loops.
                if (tipo.GetInterface("IProcesoVentaRenglonBO") != null || tipo.Name.Equals("IProcesoVentaRenglonBO"))
                {



                    decimal sumaReng = 0;
                    decimal proporcionPorcentaje;
                    // With a zero subtotal, every row but the last gets 0 and the last row
                    // receives the whole header amount.
                    if (subtotal == 0)
                        proporcionPorcentaje = 0;
                    else
                        proporcionPorcentaje = montoDescEncabezado / subtotal;

                    // Counts down from the row count so it reaches 0 on the last element. It is
                    // decremented before the negative-net skip, so skipped rows still use up their
                    // position.
                    int indiceRenglon = ObjRenglones.Count;

                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoVentaRenglonBO obj = (IProcesoVentaRenglonBO)(Object)dr;

                        indiceRenglon--;
                        // Rows with a negative net are skipped and keep whatever Monto_Desc_Glob
                        // they already held.
                        if (obj.Total_NetoReng < 0) continue;

                        if (indiceRenglon == 0)
                        {
                            // The remainder, not a rounded share, absorbs the rounding error left
                            // by the earlier rows.
                            obj.Monto_Desc_Glob = montoDescEncabezado - sumaReng;
                        }
                        else
                        {
                            decimal proporcionRenglon = Math.Round(obj.Total_NetoReng * proporcionPorcentaje, 5);
                            sumaReng += proporcionRenglon;
                            obj.Monto_Desc_Glob = proporcionRenglon;
                        }
                    }
                }

                // Purchase rows use Reng_Neto as the net amount and otherwise follow the same
                // split.
                if (tipo.GetInterface("IProcesoCompraRenglonBO") != null || tipo.Name.Equals("IProcesoCompraRenglonBO"))
                {
                    decimal sumaReng = 0;
                    decimal proporcionPorcentaje;
                    if (subtotal == 0)
                        proporcionPorcentaje = 0;
                    else
                        proporcionPorcentaje = montoDescEncabezado / subtotal;

                    int indiceRenglon = ObjRenglones.Count;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoCompraRenglonBO obj = (IProcesoCompraRenglonBO)(Object)dr;

                        indiceRenglon--;
                        if (obj.Reng_Neto < 0) continue;

                        if (indiceRenglon == 0)
                        {
                            obj.Monto_Desc_Glob = montoDescEncabezado - sumaReng;
                        }
                        else
                        {
                            decimal proporcionRenglon = Math.Round(obj.Reng_Neto * proporcionPorcentaje, 5);
                            sumaReng += proporcionRenglon;
                            obj.Monto_Desc_Glob = proporcionRenglon;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Se calcula la proporcion del Monto Recargo General por renglon.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ObjRenglones"></param>
        /// <param name="subtotal"></param>
        /// <param name="montoRecargoEncabezado"></param>
        public void CalcularProporcionMontoRecaGlobRenglon<T>(ref List<T> ObjRenglones, decimal subtotal, decimal montoRecargoEncabezado)
        {
            // Same split as CalcularProporcionMontoDescGlobRenglon, writing Monto_Reca_Glob from
            // montoRecargoEncabezado. Here T is matched only through GetInterface, without the
            // name check.
            Type tipo = typeof(T);
            if (!object.Equals(ObjRenglones, null))
            {
                if (tipo.GetInterface("IProcesoVentaRenglonBO") != null)
                {
                    decimal sumaReng = 0;
                    decimal proporcionPorcentaje;
                    if (subtotal == 0)
                        proporcionPorcentaje = 0;
                    else
                        proporcionPorcentaje = montoRecargoEncabezado / subtotal;

                    int indiceRenglon = ObjRenglones.Count;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoVentaRenglonBO obj = (IProcesoVentaRenglonBO)(Object)dr;

                        indiceRenglon--;
                        if (obj.Total_NetoReng < 0) continue;

                        // The last row takes the remainder so the row shares total
                        // montoRecargoEncabezado.
                        if (indiceRenglon == 0)
                        {
                            obj.Monto_Reca_Glob = montoRecargoEncabezado - sumaReng;
                        }
                        else
                        {
                            decimal proporcionRenglon = Math.Round(obj.Total_NetoReng * proporcionPorcentaje, 5);
                            sumaReng += proporcionRenglon;
                            obj.Monto_Reca_Glob = proporcionRenglon;
                        }
                    }
                }

                if (tipo.GetInterface("IProcesoCompraRenglonBO") != null)
                {
                    decimal sumaReng = 0;
                    decimal proporcionPorcentaje;
                    if (subtotal == 0)
                        proporcionPorcentaje = 0;
                    else
                        proporcionPorcentaje = montoRecargoEncabezado / subtotal;

                    int indiceRenglon = ObjRenglones.Count;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoCompraRenglonBO obj = (IProcesoCompraRenglonBO)(Object)dr;

                        indiceRenglon--;
                        if (obj.Reng_Neto < 0) continue;

                        if (indiceRenglon == 0)
                        {
                            obj.Monto_Reca_Glob = montoRecargoEncabezado - sumaReng;
                        }
                        else
                        {
                            decimal proporcionRenglon = Math.Round(obj.Reng_Neto * proporcionPorcentaje, 5);
                            sumaReng += proporcionRenglon;
                            obj.Monto_Reca_Glob = proporcionRenglon;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Se calcula la proporcion del Monto Otro 1 General por renglon.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ObjRenglones"></param>
        /// <param name="subtotal"></param>
        /// <param name="otros_1"></param>
        public void CalcularMontoOtros_1xRenglon<T>(ref List<T> ObjRenglones, decimal subtotal, decimal otros_1)
        {
            // Same proportional split with the remainder on the last row, applied to otros_1 and
            // written to Otros1_Glob. Example: otros_1 5 over rows with net 200 and 100 and
            // subtotal 300 gives 3.33333, then 5 - 3.33333 = 1.66667.
            Type tipo = typeof(T);
            if (!object.Equals(ObjRenglones, null))
            {
                if (tipo.GetInterface("IProcesoVentaRenglonBO") != null)
                {
                    decimal sumaReng = 0;
                    decimal proporcionPorcentaje;
                    if (subtotal == 0)
                        proporcionPorcentaje = 0;
                    else
                        proporcionPorcentaje = otros_1 / subtotal;

                    int indiceRenglon = ObjRenglones.Count;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoVentaRenglonBO obj = (IProcesoVentaRenglonBO)(Object)dr;

                        indiceRenglon--;
                        if (obj.Total_NetoReng < 0) continue;

                        if (indiceRenglon == 0)
                        {
                            obj.Otros1_Glob = otros_1 - sumaReng;
                        }
                        else
                        {
                            decimal proporcionRenglon = Math.Round(obj.Total_NetoReng * proporcionPorcentaje, 5);
                            sumaReng += proporcionRenglon;
                            obj.Otros1_Glob = proporcionRenglon;
                        }
                    }
                }

                if (tipo.GetInterface("IProcesoCompraRenglonBO") != null)
                {
                    decimal sumaReng = 0;
                    decimal proporcionPorcentaje;
                    if (subtotal == 0)
                        proporcionPorcentaje = 0;
                    else
                        proporcionPorcentaje = otros_1 / subtotal;

                    int indiceRenglon = ObjRenglones.Count;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoCompraRenglonBO obj = (IProcesoCompraRenglonBO)(Object)dr;

                        indiceRenglon--;
                        if (obj.Reng_Neto < 0) continue;

                        if (indiceRenglon == 0)
                        {
                            obj.Otros1_Glob = otros_1 - sumaReng;
                        }
                        else
                        {
                            decimal proporcionRenglon = Math.Round(obj.Reng_Neto * proporcionPorcentaje, 5);
                            sumaReng += proporcionRenglon;
                            obj.Otros1_Glob = proporcionRenglon;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Se calcula la proporcion del Monto Otro 2 General por renglon.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ObjRenglones"></param>
        /// <param name="subtotal"></param>
        /// <param name="otros_2"></param>
        public void CalcularMontoOtros_2xRenglon<T>(ref List<T> ObjRenglones, decimal subtotal, decimal otros_2)
        {
            // Same split for otros_2, written to Otros2_glob.
            Type tipo = typeof(T);
            if (!object.Equals(ObjRenglones, null))
            {
                if (tipo.GetInterface("IProcesoVentaRenglonBO") != null)
                {
                    decimal sumaReng = 0;
                    decimal proporcionPorcentaje;
                    if (subtotal == 0)
                        proporcionPorcentaje = 0;
                    else
                        proporcionPorcentaje = otros_2 / subtotal;

                    int indiceRenglon = ObjRenglones.Count;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoVentaRenglonBO obj = (IProcesoVentaRenglonBO)(Object)dr;

                        indiceRenglon--;
                        if (obj.Total_NetoReng < 0) continue;

                        if (indiceRenglon == 0)
                        {
                            obj.Otros2_glob = otros_2 - sumaReng;
                        }
                        else
                        {
                            decimal proporcionRenglon = Math.Round(obj.Total_NetoReng * proporcionPorcentaje, 5);
                            sumaReng += proporcionRenglon;
                            obj.Otros2_glob = proporcionRenglon;
                        }
                    }
                }

                if (tipo.GetInterface("IProcesoCompraRenglonBO") != null)
                {
                    decimal sumaReng = 0;
                    decimal proporcionPorcentaje;
                    if (subtotal == 0)
                        proporcionPorcentaje = 0;
                    else
                        proporcionPorcentaje = otros_2 / subtotal;

                    int indiceRenglon = ObjRenglones.Count;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoCompraRenglonBO obj = (IProcesoCompraRenglonBO)(Object)dr;

                        indiceRenglon--;
                        if (obj.Reng_Neto < 0) continue;

                        if (indiceRenglon == 0)
                        {
                            obj.Otros2_glob = otros_2 - sumaReng;
                        }
                        else
                        {
                            decimal proporcionRenglon = Math.Round(obj.Reng_Neto * proporcionPorcentaje, 5);
                            sumaReng += proporcionRenglon;
                            obj.Otros2_glob = proporcionRenglon;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Se calcula la proporcion del Monto Otro 3 General por renglon.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ObjRenglones"></param>
        /// <param name="subtotal"></param>
        /// <param name="otros_3"></param>
        public void CalcularMontoOtros_3xRenglon<T>(ref List<T> ObjRenglones, decimal subtotal, decimal otros_3)
        {
            // Same split for otros_3, written to Otros3_glob.
            Type tipo = typeof(T);
            if (!object.Equals(ObjRenglones, null))
            {
                if (tipo.GetInterface("IProcesoVentaRenglonBO") != null)
                {
                    decimal sumaReng = 0;
                    decimal proporcionPorcentaje;
                    if (subtotal == 0)
                        proporcionPorcentaje = 0;
                    else
                        proporcionPorcentaje = otros_3 / subtotal;

                    int indiceRenglon = ObjRenglones.Count;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoVentaRenglonBO obj = (IProcesoVentaRenglonBO)(Object)dr;

                        indiceRenglon--;
                        if (obj.Total_NetoReng < 0) continue;

                        if (indiceRenglon == 0)
                        {
                            obj.Otros3_glob = otros_3 - sumaReng;
                        }
                        else
                        {
                            decimal proporcionRenglon = Math.Round(obj.Total_NetoReng * proporcionPorcentaje, 5);
                            sumaReng += proporcionRenglon;
                            obj.Otros3_glob = proporcionRenglon;
                        }
                    }
                }

                if (tipo.GetInterface("IProcesoCompraRenglonBO") != null)
                {
                    decimal sumaReng = 0;
                    decimal proporcionPorcentaje;
                    if (subtotal == 0)
                        proporcionPorcentaje = 0;
                    else
                        proporcionPorcentaje = otros_3 / subtotal;

                    int indiceRenglon = ObjRenglones.Count;
                    foreach (T dr in ObjRenglones)
                    {
                        IProcesoCompraRenglonBO obj = (IProcesoCompraRenglonBO)(Object)dr;

                        indiceRenglon--;
                        if (obj.Reng_Neto < 0) continue;

                        if (indiceRenglon == 0)
                        {
                            obj.Otros3_glob = otros_3 - sumaReng;
                        }
                        else
                        {
                            decimal proporcionRenglon = Math.Round(obj.Reng_Neto * proporcionPorcentaje, 5);
                            sumaReng += proporcionRenglon;
                            obj.Otros3_glob = proporcionRenglon;
                        }
                    }
                }
            }
        }

        #endregion


    }
}
