/*
 * Sales order object stored in saPedidoVenta with PedidoVentaRenglonBO lines, on the shared
 * sales-process base. The default constructor sets the order screen context, StatusMostrar gives
 * display text for Status, and setting Fec_Emis also sets Fecha_Reg. Serialization stores every
 * public writable property by name plus the live and deleted line lists. After loading,
 * OnDeserialized hands each line to ArmarEventosAlAgregarListaRenglones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    #region PedidoVentaBO
    [Serializable]
    [DatabaseTable("saPedidoVenta")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
    public class PedidoVentaBO : ProcesoVentaBO<PedidoVentaRenglonBO, IPedidoVentaRenglonBO>, IPedidoVentaBO, IPKPedidoVentaBO
    {
        #region Constructor PedidoVentaBO
        /// <summary>
        /// Read per instance by a field initializer, which also runs in the serialization
        /// constructor before its body uses the array.
        /// </summary>
        private readonly PropertyInfo[] _propiedades = typeof(PedidoVentaBO).GetProperties();

        public PedidoVentaBO()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.PedidoVenta;
        }

        public PedidoVentaBO(IPKPlantillaVentaBO objPk_PedidoVentaBO)
        {
        }
        #endregion

        #region Propiedades

        public string StatusMostrar
        {
            get
            {
                // Status '0', '1' and '2' map to the three processing states. Any other character
                // returns an empty string.
                switch (Status)
                {
                    case '0':
                        return "Sin Procesar";
                    case '1':
                        return "Parc. Procesada.";
                    case '2':
                        return "Procesado";
                    default:
                        return "";
                }
            }
        }

        [DatabaseColumn("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get
            {
                return _fechaEmis;
            }
            set
            {
                if (_fechaEmis != value)
                {
                    // The chained assignment stores the field first, then copies the same date
                    // into Fecha_Reg before Fec_Emis is announced. Fecha_Reg is not touched when
                    // the date is unchanged.
                    Fecha_Reg = _fechaEmis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Restores each writable property through its setter, using the same filter as
        /// GetObjectData, because SerializationInfo.GetValue throws for a name that was not stored.
        /// </summary>
        protected PedidoVentaBO(SerializationInfo info, StreamingContext context)
        {
            //Properties
            foreach (PropertyInfo propiedad in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados").Where(pro => pro.CanWrite))
            {
                propiedad.SetValue(this, info.GetValue(propiedad.Name, propiedad.PropertyType), null);
            }

            //Lista
            Renglones.Lista = (List<IPedidoVentaRenglonBO>)info.GetValue("lista", typeof(List<IPedidoVentaRenglonBO>));
            // Unlike GiroVentaBO, a null "lista" (no lines at save time) is assigned as is,
            // leaving Renglones.Lista null, and OnDeserialized's null check then skips its loop. A
            // null "listacambio" leaves ListaCambio untouched.
            if (info.GetValue("listacambio", typeof(bool)) != null)
                Renglones.ListaCambio= (bool)info.GetValue("listacambio", typeof(bool));

            // Deleted lines are restored only when some were saved; otherwise RenglonesEliminados
            // keeps its current list.
            if (info.GetValue("lista_eliminados", typeof(List<IPedidoVentaRenglonBO>)) != null)
                RenglonesEliminados.Lista = (List<IPedidoVentaRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IPedidoVentaRenglonBO>));
        }

        /// <summary>
        /// Runs once the whole graph is deserialized, so each line passed to
        /// ArmarEventosAlAgregarListaRenglones is complete.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (Renglones != null)
                if (Renglones.Lista != null)
                {
                    foreach (IPedidoVentaRenglonBO rglBO in Renglones.Lista)
                    {
                        ArmarEventosAlAgregarListaRenglones(rglBO);
                    }
                }
        }

        /// <summary>
        /// Lists are stored only when non-empty. With zero lines, "lista" and "listacambio" are
        /// written as null, and on load Renglones.Lista becomes null.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //Properties
            foreach (PropertyInfo propiedad in _propiedades.Where(p => p.Name!="Renglones" && p.Name!="RenglonesEliminados").Where(pro => pro.CanWrite))
            {
                info.AddValue(propiedad.Name, propiedad.GetValue(this, null));
            }

            //Lista
            if (Renglones != null && Renglones.Lista != null && Renglones.Lista.Count > 0)
            {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
            {
                info.AddValue("lista", null);
                info.AddValue("listacambio", null);
            }

            if (RenglonesEliminados != null && RenglonesEliminados.Lista != null && RenglonesEliminados.Lista.Count > 0)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion
    }
    #endregion
}
