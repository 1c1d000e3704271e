using System;
using System.Collections.Generic;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Feriados (SNFERIADO) asignados a un calendario; ProfitPlusBOR guarda los nuevos y borra los
    /// eliminados de Lista_Fechas. "Campo" es la columna del próximo código de un feriado.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNFERIADO")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 8, CRUD = 32, ValorCtte = "co_fecha")]
    public class AsignacionFeriadoBO : ProfitPlusPersistenteBO<PK_AsignacionFeriadoBO, AsignacionFeriadoBO>, IPKAsignacionFeriadoBO
    {
        private string pk_Co_Calen;
        private List<FeriadoBO> lista_fechas;

        public AsignacionFeriadoBO()
        {
        }

        public AsignacionFeriadoBO(PK_AsignacionFeriadoBO objPk_AsignacionFeriadoBO)
            : base(objPk_AsignacionFeriadoBO)
        {
        }

        [DatabaseColumn("Co_Calen", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Co_Calen
        {
            get { return pk_Co_Calen; }
            set { pk_Co_Calen = value; }
        }

        /// <summary>
        /// Feriados del calendario, leídos con pSeleccionarFeriado por Co_Calen.
        /// </summary>
        [DatabaseList("Lista_Fechas", SqlCommandOperation.Personalizado1)]
        public List<FeriadoBO> Lista_Fechas
        {
            get { return lista_fechas; }
            set { lista_fechas = value; }
        }

        public override void ValoresPorDefecto()
        {
            pk_Co_Calen = string.Empty;
            lista_fechas = new List<FeriadoBO>();
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Deja los feriados de la lista como guardados y sin cambios.
        /// </summary>
        public void ReiniciarObjetoViejoLista()
        {
            foreach (FeriadoBO objFeriadoBO in Lista_Fechas)
                objFeriadoBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Solo declara el procedimiento que llena Lista_Fechas; el objeto lo arma ProfitPlusBOR.
        /// </summary>
        [DatabaseMethod("pSeleccionarFeriado", TipoOperacion = (int)SqlCommandOperation.Personalizado1)]
        protected override AsignacionFeriadoBO ArmarObtenerObjeto(PK_AsignacionFeriadoBO objPk_AsignacionFeriadoBO)
        {
            return base.ArmarObtenerObjeto(objPk_AsignacionFeriadoBO);
        }
    }
}
