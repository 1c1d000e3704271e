/*
 * Serializable record that adds to DataBaseBO a string key, a byte array MarcaTiempoAdi and a
 * name-to-value map of property values.
 */
using System;
using System.Collections.Generic;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    [Serializable()]
    
    
    public class DataBaseTablaProcBO: DataBaseBO, IDataBaseTablaProcBO
    {   
        //Implementacion de IDataBaseTablaProcBO
        public string PK_objeto { get; set; }

        public byte[] MarcaTiempoAdi { get; set; }

        public Dictionary<string, object> PropsValor
        {
            get { return _PropsValor; }
            set { if (this._PropsValor != value) { this._PropsValor = value; }}
        }

        /// <summary>
        /// Created empty, so entries can be added at once; assigning PropsValor swaps the whole
        /// map.
        /// </summary>
        private Dictionary<string, object> _PropsValor = new Dictionary<string, object>();
    }
    

        
}
