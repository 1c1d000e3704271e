using System;
using Drarara.Base.BusinessObjects;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Instances are serialized with their fields, so DataBaseBO must be serializable as well.
    /// </summary>
    [Serializable]
    public class DataBaseProcBO : BaseBO
    {
        DataBaseBO objDataBaseBO;
        /// <summary>
        /// id del objeto que genera la pk, en este caso la table
        /// </summary>
        int pk_Objeto;
        string pk_objetoS;

        public DataBaseProcBO()
        {
            // The constructor always creates a DataBaseBO, so ObjDataBaseBO is non-null unless a
            // caller sets it to null. Pk_Objeto starts at 0 and Pk_ObjetoS starts at null.
            ObjDataBaseBO = new DataBaseBO();
            Pk_Objeto = 0;
        }

        /// <summary>
        /// GET AND SET FOR DATHBASEBO
        /// </summary>
        public DataBaseBO ObjDataBaseBO
        {
            get { return objDataBaseBO; }
            // Assigns only when the value differs. This matters for references, where the check
            // compares identity.
            set { if (objDataBaseBO != value) objDataBaseBO = value; }
        }
        /// <summary>
        /// GET AND SET FOR Pk_Objeto
        /// </summary>
        public int Pk_Objeto
        {
            get { return pk_Objeto; }
            set { if (pk_Objeto != value) pk_Objeto = value; }
        }
        /// <summary>
        /// GET AND SET FOR Pk_ObjetoS
        /// </summary>
        public string Pk_ObjetoS
        {
            get { return pk_objetoS; }
            set { if (pk_objetoS != value) pk_objetoS = value; }
        }
    }

}
