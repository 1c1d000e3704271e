/*
 * Key object for a dispatch note mapped to saNotaDespachoVenta, with Doc_Num as its navigation
 * column and the dispatch note screen context.
 */
using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [Navegacion("Columna1", SqlDbType.Char, "Doc_Num")]
    [DatabaseTableAttribute("saNotaDespachoVenta")]
    public class PKNotaDespachoBO : PKProcesoVentaBO<INotaDespachoBO, INotaDespachoRenglonBO>, IPKNotaDespachoBO
    {
        public PKNotaDespachoBO()
        {
            Contexto = IdPantalla.NotaDespacho;
        }
        /// <summary>
        /// Calls the base constructor instead of this(), so it sets Contexto itself after the base
        /// body runs; both constructors end with the same context.
        /// </summary>
        public PKNotaDespachoBO(INotaDespachoBO objNotaDespachoBO)
            : base(objNotaDespachoBO)
        {
            Contexto = IdPantalla.NotaDespacho;
        }
    }
}
