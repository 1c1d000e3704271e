/*
 * Represents one bracket of an income tax tariff, mapped to table SCREN_TAR. Each bracket has a
 * description, a from-to range, a percentage and a subtrahend, and is keyed by the tariff code.
 * Every setter first raises RenglonCambio with "Renglones", so a subscriber sees that the set of
 * lines changed, and then raises OnPropertyChanged with the property's own name. The tariff code
 * is copied from the parent key. Validation rejects a bracket whose range bounds are both zero.
 * Serialization works by reflection over all public properties.
 */
using System;
using System.Reflection;
using static Drarara.BusinessObject.DatabaseTableATR;
using System.ComponentModel;
using Drarara.Exceptions;
using Drarara.Exceptions.Business;
using System.Runtime.Serialization;


using System.Runtime.Remoting.Metadata;


//CUSTOM_USING_STATEMENTS - BEGIN - SE98INISCLABDISCOFTE123

//CUSTOM_USING_STATEMENTS - END - SE98INISCLABDISCOFTE123
namespace Drarara.BusinessObject
{
    [Serializable,/*Conjunto tomado de l table de la base de datos*/
    DatabaseTableAttribute("SCREN_TAR"),
    SoapTypeAttribute(XmlNamespace = "http://ProfitPlus/")] //DatosWebService
    public class TarifaIslrRenglonBO : RenglonesBO<PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO>, IPKTarifaIslrRenglonBO
    {

        #region propiedades
        /// <summary>
        /// Holds the tariff code, always trimmed by the Pk_Co_Tar setter.
        /// </summary>
        protected string pk_co_tar;
        private string descrip;

        [DatabaseColumnAttribute("descrip", ColumnDomain.VarChar, Size = 80, Nullable = false, IsDescripcion = true)]
        public string Descrip
        {
            get { return descrip; }
            // The null check lets the setter run when nothing is subscribed to RenglonCambio. The
            // line-level event always fires before the property notification.
            set { descrip = value;
                if (RenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                this.OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
            }
        }

        private int ran_desde;

        [DatabaseColumnAttribute("ran_desde", ColumnDomain.Integer, Nullable = false)]
        public int Ran_desde
        {
            get { return ran_desde; }
            // Same two-event sequence as Descrip: RenglonCambio with "Renglones" first, then
            // OnPropertyChanged for this property.
            set { ran_desde = value;
                if (RenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                this.OnPropertyChanged(new PropertyChangedEventArgs("Ran_desde"));
            }
        }

        private int ran_hasta;

        [DatabaseColumnAttribute("ran_hasta", ColumnDomain.Integer, Nullable = false)]
        public int Ran_hasta
        {
            get { return ran_hasta; }
            set { ran_hasta = value;
                if (RenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                this.OnPropertyChanged(new PropertyChangedEventArgs("Ran_hasta"));
            }
        }

        private decimal porc_imp;

        [DatabaseColumnAttribute("porc_imp", ColumnDomain.Decimal)]
        public decimal Porc_imp
        {
            get { return porc_imp; }
            // Same two-event sequence. The column is mapped without Nullable = false, unlike the
            // description and range columns.
            set { porc_imp = value;
                if (RenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Porc_imp"));
            }
        }

        private decimal sustraendo;

        [DatabaseColumnAttribute("sustraendo", ColumnDomain.Decimal)]
        public decimal Sustraendo
        {
            get { return sustraendo; }
            set { sustraendo = value;
                if (RenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Sustraendo"));
            }
        }

        #region Pk
        [DatabaseColumnAttribute("Co_TarOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Update | Delete),
        DatabaseColumnAttribute("Co_Tar", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read | Update)]
        public string Pk_Co_Tar
        {
            get
            {
                return pk_co_tar;
            }
            set
            {
                // Trims the value, so " T1 " is stored as "T1". A null value makes Trim throw
                // NullReferenceException.
                pk_co_tar = value.Trim();
                if (RenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tar"));
            }
        }
        #endregion
        #endregion

        //CAMBIOS - INICIO SE96ACTTARISLR
        //Delegate que define la estructura que debe tener cada metodo de evento para suscribirse al objeto de la clase (Tarifa ISLR)
        public delegate void RenglonCambioHandler(PropertyChangedEventArgs e);

        /// <summary>
        /// Evento de la propiedad RenglonCambio
        /// </summary>
        public event RenglonCambioHandler RenglonCambio;
        //CAMBIOS - INICIO SE96ACTTARISLR

        public TarifaIslrRenglonBO() : base() { }

        /// <summary>
        /// Builds a line from its key object, which is passed to the base constructor.
        /// </summary>
        public TarifaIslrRenglonBO(PK_TarifaIslrRenglonBO objPk_TarifaIslrRenglonBO) : base(objPk_TarifaIslrRenglonBO) { }

        /// <summary>
        /// Restores every public property by name through its setter, with
        /// Desactivar_OnPropertyChanged set to true until the loop ends. Pk_Co_Tar is trimmed again
        /// during the restore. A name missing from info makes GetValue throw
        /// SerializationException.
        /// </summary>
        protected TarifaIslrRenglonBO(SerializationInfo info, StreamingContext context)
        {
            this.Desactivar_OnPropertyChanged = true;

            // Le pasa las propiedades que se definieron por defecto en la clase
            foreach (PropertyInfo objPt in this.GetType().GetProperties())
                objPt.SetValue(this, info.GetValue(objPt.Name, objPt.PropertyType), null);

            this.Desactivar_OnPropertyChanged = false;
        }

        /// <summary>
        /// Writes each public property under its own name, the exact set the deserializing
        /// constructor reads back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Deja disponible las propiedades que se definieron por defecto en la clase
            foreach (PropertyInfo objPt in this.GetType().GetProperties())
                info.AddValue(objPt.Name, objPt.GetValue(this, null));
        }

        /// <summary>
        /// Each assignment goes through its setter, so the defaults raise both events once per
        /// property before the base defaults run.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Tar = string.Empty;
            Descrip = string.Empty;
            Ran_desde = 0;
            Ran_hasta = 0;
            Porc_imp = 0;
            Sustraendo = 0;
            base.ValoresPorDefecto();
        }

        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
            // Only both bounds being zero is rejected. A range of 0 to 10 or 5 to 0 passes. The
            // failure throws DrararaBORenglonNoValidoException with code 3002 and a message looked
            // up through MensajeSistema.
            if ((Ran_desde == 0) && (Ran_hasta == 0))
            {
                throw new DrararaBORenglonNoValidoException("BusinessObject", " " + GeneralBOMetodos.MensajeSistema("no tiene un rango de unidades tributarias asociadas.", "SE20TRISRL"),3002);
            }
        }
        
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // Copies the tariff code from the parent key before the base call receives the line
            // number. The cast throws InvalidCastException if the parent key is not a
            // PK_TarifaIslrBO.
            Pk_Co_Tar = ((PK_TarifaIslrBO)ObjPkPadre).Pk_Co_Tar;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        //CUSTOM_CODE_INSIDE_OUTSIDE_FUNCTION - BEGIN - SE6801TILABDISCOFTE123

        //CUSTOM_CODE_INSIDE_OUTSIDE_FUNCTION - END - SE6801TILABDISCOFTE123
        
        #region AccesoDatos

        protected override TarifaIslrRenglonBO ArmarObtenerObjeto(PK_TarifaIslrRenglonBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The stored procedures for insert, update and delete of a bracket are declared through
        /// these attributes.
        /// </summary>
        [DatabaseMethodAttribute("pInsertarTarifaISLRRenglon", TipoOperacion = Create),
        DatabaseMethodAttribute("pActualizarTarifaISLRRenglon", TipoOperacion = Update),
        DatabaseMethodAttribute("pEliminarTarifaISLRRenglon", TipoOperacion = Delete)]
        protected override void ArmarActualizar(ref TarifaIslrRenglonBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        #endregion
    }
}
