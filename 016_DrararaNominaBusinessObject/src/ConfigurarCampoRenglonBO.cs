/*
 * Models one row of table SNCONFVA_REN, keyed by the three string properties Pk_Co_ConfVa, Codigo
 * and TipoEntidad. Each key setter acts only on a real change: it raises RenglonCambio with
 * "Renglones", then OnPropertyChanged with its own name. ValoresPorDefecto clears the keys before
 * the base defaults run. AsignarPkPadre copies the parent's Pk_Co_ConfVa into the row before
 * handing the parent key and row number to the base.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level Campo column is not backed by a property here; its value is given by
    /// ValorCtte.
    /// </summary>
    [Serializable, System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNCONFVA_REN")]
    [DatabaseColumn("Campo", ColumnDomain.Integer, CRUD = 32, ValorCtte = "co_confva")]
    public class ConfigurarCampoRenglonBO : RenglonesBO<PK_ConfigurarCampoRenglonBO, ConfigurarCampoRenglonBO>, IPKConfigurarCampoRenglonBO
    {
        /// <summary>
        /// Backing fields for the three key properties; they start as null until ValoresPorDefecto
        /// or a setter assigns them.
        /// </summary>
        private string pk_Co_ConfVa;
        private string codigo;
        private string tipoEntidad;

        public ConfigurarCampoRenglonBO()
        {
            
        }

        public ConfigurarCampoRenglonBO(PK_ConfigurarCampoRenglonBO objPk_ConfigurarCampoRenglonBO)
            : base(objPk_ConfigurarCampoRenglonBO)
        {
        }

        /// <summary>
        /// One property feeds two key columns, the second being the Ori column marked GetObjectOld.
        /// </summary>
        [DatabaseColumn("Co_ConfVa", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_ConfVaOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public string Pk_Co_ConfVa
        {
            get { return pk_Co_ConfVa; }
            set
            {
                // Assigning an equal value raises nothing, so repeated assignments stay silent; a
                // change notifies "Renglones" first, then the property name.
                if (pk_Co_ConfVa != value)
                {
                    pk_Co_ConfVa = value;
                    if (RenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_ConfVa"));
                }
            }

        }

        [DatabaseColumn("Codigo", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 7)]
        public string Codigo
        {
            get { return codigo; }
            set
            {
                if (codigo != value)
                {
                    codigo = value;
                    if (RenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Codigo"));
                } 
            }
        }

        [DatabaseColumn("TipEnt", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 7)]
        public string TipoEntidad { 
            get { return tipoEntidad; }
            set
            {
                if (tipoEntidad != value)
                {
                    tipoEntidad = value;
                    if (RenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("TipoEntidad"));
                } 
            }
        }

        // Auditoría del renglón: ProfitPlusBOR los lee de la consulta y guarda Trasnfe y Revisado.
        public string Co_Us_In { get; set; }
        public DateTime Fe_Us_In { get; set; }
        public string Co_Us_Mo { get; set; }
        public DateTime Fe_Us_Mo { get; set; }
        public char Trasnfe { get; set; }
        public char Revisado { get; set; }

        /// <summary>
        /// Setting the keys to string.Empty from null counts as a change, so each one notifies
        /// before the base defaults run.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_ConfVa = string.Empty;
            Codigo = string.Empty;
            TipoEntidad = string.Empty;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// objPkPadre must be a PK_ConfigurarCampoBO, or the cast throws; the row's key is taken
        /// from the parent before the base call.
        /// </summary>
        public override void AsignarPkPadre(object objPkPadre, int iRengNum)
        {
            Pk_Co_ConfVa = ((PK_ConfigurarCampoBO)objPkPadre).Pk_Co_ConfVa;
            base.AsignarPkPadre(objPkPadre, iRengNum);
        }

        /// <summary>
        /// No checks: the override accepts every row whatever the parent or iOriComprobante.
        /// </summary>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }

        protected override ConfigurarCampoRenglonBO ArmarObtenerObjeto(PK_ConfigurarCampoRenglonBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        [DatabaseMethod("pInsertarRenglonesConfigurarCampo", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarRenglonesConfigurarCampo", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarRenglonesConfigurarCampo", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref ConfigurarCampoRenglonBO objPrestamoDetalladoBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        /// <summary>
        /// Handlers get only the event args, with no sender argument.
        /// </summary>
        public delegate void RenglonCambioHandler(PropertyChangedEventArgs e);
     }
}
