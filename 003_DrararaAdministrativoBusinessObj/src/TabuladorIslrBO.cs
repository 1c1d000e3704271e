/*
 * Defines a tabulator header mapped to saTabuladorIslr, with a renamable code, a description and
 * Tipo_Per. Through TablaConRenglonesBO it carries a list of TabuladorIslrRenglonBO rows. A key
 * change raises a property change and then passes the new key to InvokeEventCambioPK. Custom
 * serialization writes every public property plus the row list, its change flag and the
 * deleted-row list under fixed names, and the matching constructor reads them back. An
 * OnDeserialized hook then rewires each restored row once the whole object graph is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{    
    [DatabaseColumn("Campo1", ColumnDomain.Char, Size = 20, CRUD = 16)]
    [DatabaseTable("saTabuladorIslr")]
    [Serializable]
    public class TabuladorIslrBO : TablaConRenglonesBO<TabuladorIslrRenglonBO, ITabuladorIslrRenglonBO>, ITabuladorIslrBO, ISerializable
    {
        #region Variables 

        private string _pk_co_tab;
        private string _tab_des;
        private string _tipo_per;

        #endregion Variables

        #region Constructores 

        /// <summary>
        /// The assignments go through the setters. The key moves from null to empty, so it raises
        /// its property change and also makes the key-change call, and Tipo_Per starts at "1".
        /// </summary>
        public TabuladorIslrBO()
        {
            Pk_Co_Tab = String.Empty;
            Tab_Des = String.Empty;
            Tipo_Per = "1";
        }

        /// <summary>
        /// This constructor runs the base parameterless constructor, not the one above, so Tipo_Per
        /// starts null unless ActualizarObjetoBaseDesdeObjeto sets it.
        /// </summary>
        public TabuladorIslrBO(IPKTabuladorIslrBO objPK_TabuladorIslrBO)
        {
            this.ActualizarObjetoBaseDesdeObjeto(objPK_TabuladorIslrBO);
        }

        #endregion Constructores

        #region Properties 

        /// <summary>Llave primaria</summary>
        [DatabaseColumn("Co_TabOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Actualizar | Eliminar, GetObjectOld = true)]
        [DatabaseColumn("Co_Tab", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 71)]
        public String Pk_Co_Tab
        {
            get { return _pk_co_tab; }
            set
            {
                if (_pk_co_tab != value)
                {
                    _pk_co_tab = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tab"));
                    InvokeEventCambioPK(value, "Pk_Co_Tab");
                }
            }
        }

        /// <summary>Descripción del tabulador</summary>
        [DatabaseColumn("tab_des", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public String Tab_Des
        {
            get { return _tab_des; }
            set
            {
                if (_tab_des != value)
                {
                    _tab_des = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tab_Des"));
                }
            }
        }

        [DatabaseColumn("tipo_per", ColumnDomain.Char, Size = 4, Nullable = false)]     
        public String Tipo_Per
        {
            get { return _tipo_per; }
            set
            {
                if (_tipo_per != value)
                {
                    _tipo_per = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Per"));
                }
            }
        }



        #endregion Properties

        #region ISerializable Members

        /// <summary>
        /// Properties are restored through their setters before Renglones.Lista is assigned.
        /// Pk_Co_Tab's key-change call therefore happens before the rows are back. The names
        /// "lista", "listacambio" and "lista_eliminados" must match the ones GetObjectData writes.
        /// </summary>
        protected TabuladorIslrBO(SerializationInfo info, StreamingContext context)
        {
            foreach (System.Reflection.PropertyInfo p in GetType().GetProperties())
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);

            this.Renglones.Lista = (List<ITabuladorIslrRenglonBO>)info.GetValue("lista", typeof(List<ITabuladorIslrRenglonBO>));
            this.Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            this.RenglonesEliminados.Lista = (List<ITabuladorIslrRenglonBO>)info.GetValue("lista_eliminados", typeof(List<ITabuladorIslrRenglonBO>));
        }

        /// <summary>
        /// Event wiring is not part of the written data. Once deserialization completes, each
        /// restored row goes back through ArmarEventosAlAgregarListaRenglones, and the null checks
        /// skip a missing list.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (this.Renglones != null && this.Renglones.Lista != null)
            {
                foreach (ITabuladorIslrRenglonBO r in this.Renglones.Lista)
                    ArmarEventosAlAgregarListaRenglones(r);
            }
        }

        /// <summary>
        /// When Renglones is null, only a null "lista" is written and no "listacambio" entry is
        /// added. A null deleted-row list is written as null.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (System.Reflection.PropertyInfo p in GetType().GetProperties())
                info.AddValue(p.Name, p.GetValue(this, null));

            if (this.Renglones != null)
            {
                info.AddValue("lista", this.Renglones.Lista);
                info.AddValue("listacambio", this.Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            if (this.RenglonesEliminados != null)
                info.AddValue("lista_eliminados", this.RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }

        #endregion
    }
}
