/*
 * Maps the SNPOLITRAB table to a header object whose lines are PolizaTrabajadorRenglonBO items,
 * and hands loading and saving to a PolizaTrabajador web service proxy as XML. Each data operation
 * first calls IniServicios to build a new proxy with the current token and the configured timeout.
 * It then sends either the key or the whole object as XML and deserializes the reply. Saving
 * copies the returned DataBaseBO data back into the object before its old-object snapshot is
 * reset. Each line added to the list has its change event wired to this header's handler, so line
 * edits reach the header.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Póliza de trabajadores: los trabajadores asegurados son los renglones.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNPOLITRAB")]
    public class PolizaTrabajadorBO : TablaConRenglonesBO<PK_PolizaTrabajadorBO, PolizaTrabajadorBO, PK_PolizaTrabajadorRenglonBO, PolizaTrabajadorRenglonBO>, IPKPolizaTrabajadorBO
    {
        /// <summary>
        /// Not serialized, so a deserialized copy has no proxy; IniServicios rebuilds it at the
        /// start of every operation rather than checking for null.
        /// </summary>
        [NonSerialized]
        private PolizaTrabajadorServices.PolizaTrabajador objServiciosPolizaTrabajador;
        private int pk_num_contrpol;

        public PolizaTrabajadorBO()
        {
        }

        public PolizaTrabajadorBO(PK_PolizaTrabajadorBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// The key is declared twice: num_contrpol for insert, select and update, also flagged for
        /// line lookup, and num_contrpolOri, taken from the old object, as the key for update and
        /// delete.
        /// </summary>
        [DatabaseColumn("num_contrpol", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | DatabaseTableATR.BuscarRenglones)]
        [DatabaseColumn("num_contrpolOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public int Pk_Num_ContrPol
        {
            get { return pk_num_contrpol; }
            set
            {
                // Notifies only on a real change, so assigning the current number again raises
                // nothing.
                if (pk_num_contrpol != value)
                {
                    pk_num_contrpol = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Num_ContrPol"));
                }
            }
        }

        /// <summary>
        /// Campo del trabajador al que Exportar (ProfitPlusBOR) suma el monto de cada renglón.
        /// </summary>
        public string Trab_Campo { get; set; }

        /// <summary>
        /// Writes the field directly, so the reset to 0 raises no Pk_Num_ContrPol notification
        /// before the base defaults run.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            pk_num_contrpol = 0;
            base.ValoresPorDefecto();
        }

        public override PK_PolizaTrabajadorBO ObtenerPk()
        {
            return new PK_PolizaTrabajadorBO(this);
        }

        /// <summary>
        /// Hooks this header's EventHandlerOnPropertyChanged to the added line's
        /// eventRenglonCambio, so an edit inside a line is handled as a change of the header.
        /// </summary>
        public override void ArmarEventosAlAgregar_ListaRenglones(PolizaTrabajadorRenglonBO objeto, bool bSumaMonto)
        {
            objeto.eventRenglonCambio += new EventHandler(this.EventHandlerOnPropertyChanged);
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            this.objServiciosPolizaTrabajador = new PolizaTrabajadorServices.PolizaTrabajador();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosPolizaTrabajador.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // Convert.ToInt32 turns a missing TiempoEspera setting (null) into 0 and throws
            // FormatException on non-numeric text.
            this.objServiciosPolizaTrabajador.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarPolizaTrabajador", TipoOperacion = Buscar)]
        [DatabaseMethod("pSeleccionarRenglonesPolizaTrabajador", TipoOperacion = BuscarRenglones)]
        protected override PolizaTrabajadorBO ArmarObtenerObjeto(PK_PolizaTrabajadorBO objPk)
        {
            IniServicios();
            // One call serves both procedure attributes above: the key goes out as XML and the
            // reply is deserialized into a whole PolizaTrabajadorBO.
            return objGeneralBOMetodos.Deserializar<PolizaTrabajadorBO>(this.objServiciosPolizaTrabajador.ObtenerObjeto(objPk.ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarPolizaTrabajador", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarPolizaTrabajador", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarPolizaTrabajador", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref PolizaTrabajadorBO objeto)
        {
            IniServicios();
            // Insert, update and delete all go through this same Actualizar call, and the reply is
            // read as a DataBaseBO. The reset below must stay after the copy, or it would run
            // before the server's values are in the object.
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosPolizaTrabajador.Actualizar(objeto.ConvertirAXml()));
            objeto.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
            objeto.ReiniciarObjetoViejo();
        }
    }
}
