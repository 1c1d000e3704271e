using System.ServiceModel;
using Drarara.Base.Data;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.BusinessObjectsRules
{
    /// <summary>
    /// Reglas de una tabla de referencia: navegación (primero, último, siguiente, anterior) y
    /// próximo código.
    /// </summary>
    public abstract class TablaBOR<I, PK, OBJ, RA> : PersistenteBOR<I, PK, OBJ, RA>
        where I : TablaBOR<I, PK, OBJ, RA>, new()
        where PK : IPKPersistenteBO
        where OBJ : ITablaBO
    {
        protected abstract PK ObtenerPrimeroD(IDrararaTokenBO tokenBO);

        protected abstract PK ObtenerUltimoD(IDrararaTokenBO tokenBO);

        protected abstract PK ObtenerSiguienteD(PK pk, IDrararaTokenBO tokenBO);

        protected abstract PK ObtenerAnteriorD(PK pk, IDrararaTokenBO tokenBO);

        public static OBJ ObtenerPrimero(IDrararaTokenBO tokenBO)
        {
            return ObtenerObjeto(Instancia.ObtenerPrimeroD(tokenBO), tokenBO);
        }

        public static OBJ ObtenerUltimo(IDrararaTokenBO tokenBO)
        {
            return ObtenerObjeto(Instancia.ObtenerUltimoD(tokenBO), tokenBO);
        }

        public static OBJ ObtenerSiguiente(PK pk, IDrararaTokenBO tokenBO)
        {
            return ObtenerObjeto(Instancia.ObtenerSiguienteD(pk, tokenBO), tokenBO);
        }

        public static OBJ ObtenerAnterior(PK pk, IDrararaTokenBO tokenBO)
        {
            return ObtenerObjeto(Instancia.ObtenerAnteriorD(pk, tokenBO), tokenBO);
        }

        /// <summary>
        /// Próximo código de la tabla para el prefijo: sin códigos con ese prefijo, el prefijo
        /// relleno con ceros hasta la longitud de la máscara y terminado en 1 (o el prefijo solo si
        /// ya termina en un dígito); si no, el último código con su parte numérica más uno. El
        /// resultado se corta a largoMaximo caracteres. Sin longitud ni último código (ProximoCodigoD
        /// solo registra el error de la base de datos) responde con la falla de datos.
        /// </summary>
        public static string ObtenerProximoNumero(string strTabla, string strCampo, string strPrefijo, int largoMaximo, IDrararaTokenBO tokenBO)
        {
            int intLongitud;
            string strUltimo;
            ProximoCodigoD.ObtenerProximoNumero(strTabla, strCampo, strPrefijo, tokenBO, out intLongitud, out strUltimo);

            string sCodigo;
            if (intLongitud != 0)
            {
                sCodigo = (strPrefijo.Length > 0 && char.IsDigit(strPrefijo[strPrefijo.Length - 1]) && strPrefijo.Length < intLongitud)
                    ? strPrefijo
                    : strPrefijo.PadRight(intLongitud - 1, '0') + "1";
            }
            else if (string.IsNullOrEmpty(strUltimo))
            {
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, "No se obtuvo el próximo código."), "Excepción WCF en ObtenerProximoNumero()");
            }
            else
            {
                string sUltimo = strUltimo.TrimEnd();
                long iResto = System.Convert.ToInt64(sUltimo.Substring(strPrefijo.Length)) + 1;
                sCodigo = strPrefijo + iResto.ToString().PadLeft(sUltimo.Length - strPrefijo.Length, '0');
            }

            return sCodigo.Length > largoMaximo ? sCodigo.Substring(0, largoMaximo) : sCodigo;
        }
    }

    /// <summary>
    /// Tabla cuya clase de datos D es una TablaD de Drarara.Base.Data (OBJD es el objeto que D arma).
    /// </summary>
    public abstract class TablaDataBOR<I, PK, OBJ, RA, OBJD, D> : TablaBOR<I, PK, OBJ, RA>
        where I : TablaDataBOR<I, PK, OBJ, RA, OBJD, D>, new()
        where PK : IPKPersistenteBO
        where OBJ : ITablaBO
        where OBJD : BusinessObjects.PersistenteBO
        where D : TablaD<PK, OBJ, OBJD, D, RA>, new()
        where RA : new()
    {
        protected override OBJ ObtenerObjetoD(PK pk, IDrararaTokenBO tokenBO)
        {
            return TablaD<PK, OBJ, OBJD, D, RA>.ObtenerObjeto(pk, tokenBO);
        }

        protected override void SalvarD(OBJ obj, IDrararaTokenBO tokenBO, ref IDataBaseBO objDataBaseBO)
        {
            TablaD<PK, OBJ, OBJD, D, RA>.Salvar(obj, tokenBO, ref objDataBaseBO, true);
        }

        protected override void BorrarD(IPKPersistenteBO pk, IDrararaTokenBO tokenBO)
        {
            TablaD<PK, OBJ, OBJD, D, RA>.Borrar(pk, tokenBO);
        }

        protected override PK ObtenerPrimeroD(IDrararaTokenBO tokenBO)
        {
            return TablaD<PK, OBJ, OBJD, D, RA>.ObtenerPrimero(tokenBO);
        }

        protected override PK ObtenerUltimoD(IDrararaTokenBO tokenBO)
        {
            return TablaD<PK, OBJ, OBJD, D, RA>.ObtenerUltimo(tokenBO);
        }

        protected override PK ObtenerSiguienteD(PK pk, IDrararaTokenBO tokenBO)
        {
            return TablaD<PK, OBJ, OBJD, D, RA>.ObtenerSiguiente(pk, tokenBO);
        }

        protected override PK ObtenerAnteriorD(PK pk, IDrararaTokenBO tokenBO)
        {
            return TablaD<PK, OBJ, OBJD, D, RA>.ObtenerAnterior(pk, tokenBO);
        }
    }
}
