/*
 * Holds the data for one process run: its thread, an optional argument, the critical flag, company
 * code, user, machine, ticket and allowed user count. The start date is set once by the
 * constructor and can't be changed afterward.
 */
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Clase donde se guarda los datos del proceso a Ejecutar
    /// </summary>
    public class ObjProceso
    {
        #region Atributos

        private string _codEmpresa;

        #endregion Atributos

        #region Constructor

        public ObjProceso(string codigoEmpresa, System.Threading.Thread proceso, object parametro, bool critico, string usuario, string nombreproceso, string nombremaquina, long ticket,AuxiliarDefinicionBOBase.NroUsuariosPermitidos nrousuariosmax)
        {
            Parametro = parametro;
            Critico = critico;
            Proceso = proceso;
            // Goes straight to the field and skips the CodEmpresa setter, so the code passed here
            // is not trimmed or lowercased.
            _codEmpresa = codigoEmpresa;
            Usuario = usuario;
            // Today keeps only the date at midnight, so the time of day is dropped.
            FechaInicioProceso = System.DateTime.Today;
            NombreProceso = nombreproceso;
            NombreMaquina = nombremaquina;
            Ticket = ticket;
            NroMaxUsuarios = nrousuariosmax;
        }

        #endregion Constructor

        #region Propiedades

        public AuxiliarDefinicionBOBase.NroUsuariosPermitidos NroMaxUsuarios { get; set; }
        public long Ticket { get; set; }
        public string NombreMaquina { get; set; }
        public string NombreProceso { get; set; }
        public System.DateTime FechaInicioProceso { get; private set; }
        public string Usuario { get; set; }
        public string CodEmpresa
        {
            get { return _codEmpresa; }

            set
            {
                // For example, " ABC " is stored as "abc". A null value throws when Trim is
                // called.
                _codEmpresa = value.Trim().ToLower();
            }
        }

        /// <summary>
        /// When this is null, EjecutarProceso starts the thread with no argument.
        /// </summary>
        public object Parametro { get; set; }
        public bool Critico { get; set; }
        public System.Threading.Thread Proceso { get; set; }

        #endregion Propiedades
    }
}
