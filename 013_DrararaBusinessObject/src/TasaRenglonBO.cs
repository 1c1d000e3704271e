using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Nombre de la tabla en donde se encuentran los datos asociados
    /// a la instancia de la clase.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableATR.DatabaseTable("SCTASA")]
    public class TasaRenglonBO : RenglonesBO<PK_TasaRenglonBO, TasaRenglonBO>, IPKTasaRenglonBO
    {
        #region ATRIBUTOS PRIVADOS        
        
        protected string pk_co_mone;

        private DateTime pk_fecha;

        private decimal tasa_c;

        private decimal tasa_v;

        private byte[] marca_tiempo;

        #endregion
        
        /// <summary>
        /// Raised by every setter except Marca_Tiempo, always with the name "Renglones" rather than
        /// the changed property, so a listener learns that the row changed, not which field. It
        /// fires before OnPropertyChanged, and also when the new value equals the old one.
        /// </summary>
        public delegate void RenglonCambioHandler(PropertyChangedEventArgs e);

        public event RenglonCambioHandler RenglonCambio;

        #region CONSTRUCTORES

        /// <summary>
        /// Constructor Normal de la Clase
        /// Crea una instancia vacia de la Clase
        /// </summary>
        public TasaRenglonBO()
        { }
        
        /// <summary>
        /// Constructor de la Clase que crea una instancia segun los valores pasados
        /// </summary>
        /// <param name="objPk_TasaRenglonBO"></param>
        public TasaRenglonBO(PK_TasaRenglonBO objPk_TasaRenglonBO)
            : base(objPk_TasaRenglonBO)
        { }
        #endregion


        /// <summary>
        ///  Tasa_C proporciona acceso al valor actual de Tasa_C y permite asignarle un nuevo valor
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("tasa_c", DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa_C
        {
            set
            {
                this.tasa_c = value;
                // The null check skips the call when nobody has subscribed; without it the setter
                // would throw.
                if (RenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Tasa_C"));
            }
            get 
            {
                return this.tasa_c;
            }
        }

        /// <summary>
        ///  Tasa_V proporciona acceso al valor actual de Tasa_V y permite asignarle un nuevo valor
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("tasa_v", DatabaseTableATR.ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa_V
        {
            set
            {
                this.tasa_v = value;
                if (RenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Tasa_V"));
            }
            get 
            {
                return this.tasa_v;
            }
        }


        [DatabaseTableATR.DatabaseColumnAttribute("FechaOri", DatabaseTableATR.ColumnDomain.SmallDateTime , IsPk = true, GetObjectOld = true, CRUD = DatabaseTableATR.Update)]
        [DatabaseTableATR.DatabaseColumnAttribute("Fecha", DatabaseTableATR.ColumnDomain.SmallDateTime , IsPk = true, CRUD = DatabaseTableATR.Create | DatabaseTableATR.Read | DatabaseTableATR.Update)]
        public DateTime Pk_Fecha
        {
            set
            {
                this.pk_fecha = value;
                if (RenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Fecha"));
            }
            get 
            {
                return this.pk_fecha;
            }
        }

        /// <summary>
        ///  Pk_Co_Mone proporciona acceso al valor actual de pk_co_mone y permite asignarle un nuevo valor
        /// </summary>        
        [DatabaseTableATR.DatabaseColumnAttribute("Co_Mone", DatabaseTableATR.ColumnDomain.Char, Size=6 , IsPk = true , CRUD = DatabaseTableATR.Create | DatabaseTableATR.Read | DatabaseTableATR.Update)]
        [DatabaseTableATR.DatabaseColumnAttribute("Co_MoneOri", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = DatabaseTableATR.Update)]
        public string Pk_Co_Mone
        {
            set
            {
                // Trim removes the padding of the six-character Char column, so "USD   " becomes
                // "USD". A null value throws here, before any event is raised.
                pk_co_mone = value.Trim();
                if (RenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Mone"));
            }
            get
            {
                return pk_co_mone;
            }
        }
              

        /// <summary>
        ///  Marca_Tiempo proporciona acceso al valor actual de marca_tiempo y permite asignarle un nuevo valor
        /// </summary>        
        [DatabaseTableATR.DatabaseColumnAttribute("VALIDADOR", DatabaseTableATR.ColumnDomain.TimeStamp, Nullable = false, CRUD = DatabaseTableATR.Read)]
        [DatabaseTableATR.DatabaseColumnAttribute("VALIDADOROri", DatabaseTableATR.ColumnDomain.TimeStamp, Nullable = false, GetObjectOld = false, CRUD = DatabaseTableATR.Update | DatabaseTableATR.Delete)]
        public byte[] Marca_Tiempo
        {
            set
            {
                // Unlike the other properties, this setter raises no events, so loading the stamp
                // never notifies the parent. VALIDADOR is read on retrieve and VALIDADOROri is
                // sent on update and delete. The comparison is by array reference.
                if (this.marca_tiempo != value)
                {
                    this.marca_tiempo = value;
                }
            }
            get
            {
                return marca_tiempo;
            }
        }

        /// <summary>
        /// Each of the four assignments raises both RenglonCambio and OnPropertyChanged. The base
        /// defaults run only after the row's own fields are reset.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Pk_Co_Mone = string.Empty;
            this.Pk_Fecha = DateTime.Today;
            this.Tasa_C = 0M;
            this.Tasa_V = 0M;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Metodo de validacion del renglon. Toda validacion sobre la data
        /// cargada por el renglón debe ser implementado en este metodo.
        /// Si existe alguna excepción en la validacion debe lanzarla aunque no
        /// necesariamente detenga la ejecución del método 
        /// Insertar o Actualizar de la capa BO.
        /// </summary>
        /// <param name="ObjPadre"></param>
        /// <param name="iOriComprobante"></param>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        { }

        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
                // The row always takes its currency from the parent key, overwriting any earlier
                // value. ObjPkPadre must be a PK_TasaBO, or the cast throws InvalidCastException.
                // Null throws NullReferenceException. The currency is set before the base call
                // runs.
                Pk_Co_Mone = ((PK_TasaBO)ObjPkPadre).Pk_Co_Mone;
                base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        /// <summary>
        /// Sobre este método se debe crear la función para cargar un 
        /// tipo particular de la Clase.
        /// </summary>
        /// <param name="ObjetoPk"></param>
        /// <returns></returns>
        protected override TasaRenglonBO ArmarObtenerObjeto(PK_TasaRenglonBO ObjetoPk)
        { throw new Exception("The method or operation is not implemented."); }

        /// <summary>
        /// Sobre este método se debe armar los parametros para efectuar las
        /// consultas a la Base de Datos.
        /// </summary>
        /// <param name="objeto"></param>
        [DatabaseTableATR.DatabaseMethod("pEliminarTasa", TipoOperacion = DatabaseTableATR.Delete)]
        [DatabaseTableATR.DatabaseMethod("pInsertarTasa", TipoOperacion = DatabaseTableATR.Create)]
        [DatabaseTableATR.DatabaseMethod("pActualizarTasa", TipoOperacion = DatabaseTableATR.Update)]
        protected override void ArmarActualizar(ref TasaRenglonBO objeto)
        { throw new Exception("The method or operation is not implemented."); }


        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            System.Reflection.PropertyInfo objProp;
            // Writes one entry per public property, keyed by its name. The deserializing
            // constructor reads the same names back, so both sides must see the same property set.
            // The order GetProperties returns does not matter, since lookup is by name.
            System.Reflection.PropertyInfo[] Propiedades = this.GetType().GetProperties();
            for (int i = 0; i < Propiedades.Length; i++)
            {
                objProp = Propiedades[i];
                info.AddValue(objProp.Name, objProp.GetValue(this, null));
            }
        }

        protected TasaRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // The flag is set before the loop and cleared after it. RenglonCambio still fires in
            // each setter, but no handler can be attached while the constructor runs, so it has no
            // listeners here.
            this.Desactivar_OnPropertyChanged = true;

            System.Reflection.PropertyInfo objProp;
            System.Reflection.PropertyInfo[] Propiedades = this.GetType().GetProperties();
            for (int i = 0; i < Propiedades.Length; i++)
            {
                objProp = Propiedades[i];
                // info.GetValue throws SerializationException when a name is absent, so data
                // written without one of the current properties cannot be read. A null currency
                // code in the data makes the Pk_Co_Mone setter throw.
                objProp.SetValue(this, info.GetValue(objProp.Name, objProp.PropertyType), null);
            }
            this.Desactivar_OnPropertyChanged = false;
        }
        

        
     }
}
