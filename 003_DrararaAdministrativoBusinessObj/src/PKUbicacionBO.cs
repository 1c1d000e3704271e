using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjects;
using Drarara.Base;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Proporciona las propiedades que definen la clave primaria para la tabla: (saUbicacion)
    /// </summary>
    [DatabaseTable("saUbicacion")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_ubicacion")]
    [System.Serializable()]
    public class PKUbicacionBO : PKManejaConcurrenciaBO, IPKUbicacionBO
    {
        #region Campos
        /// <summary>
        /// The code is mapped three ways: Co_Ubicacion for insert and select, Co_UbicacionOri for
        /// update, CampoClave1 for filtering, each 6 characters.
        /// </summary>
        protected string _pkCoUbi;
        #endregion

        #region Constructor

        /// <summary>
        /// inicializa los valores
        /// </summary>
        public PKUbicacionBO()
            : base()
        {
        }


        /// <summary>
        /// Instancia el Objeto de Ubicacion basado en la Interfaz <see cref="IPKUbicacionBO">IPKUbicacionBO</see>
        ///   <param name="objUbicacionBO">
        ///   Objeto El cual se utiliza para mapear al objeto interno de Ubicacion
        /// </param>
        /// </summary>
        public PKUbicacionBO(IManejaConcurrenciaBO objUbicacionBO)
            : base(objUbicacionBO)
        { }
        #endregion 
    
    #region Propiedades

    /// <summary>
    /// Proporciona acceso a la propiedad encargada de obtener o almacenar el valor de la columna Co_Ubicacion
    /// que representa el codigo de la ubicacion fisica asignada a los empleados.
    /// </summary>
    [DatabaseColumn("Co_Ubicacion", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
    [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
    [DatabaseColumn("Co_UbicacionOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
    public string PkCoUbi
    {
        get { return _pkCoUbi; }
        set
        {
            // Assigned only when it differs; no notification is raised, so the key is not tracked
            // for binding.
            if (_pkCoUbi != value)
            {
                _pkCoUbi = value;
            }
        }
    }
    #endregion
    }
}
