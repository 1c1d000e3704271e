/*
 * Represents one mapped-account row of SCREN_MAPEO, keyed by mapping code, classification and
 * account. Each key setter trims the value, raises RenglonCambio so the parent mapping can report
 * that its rows changed, and then raises its own PropertyChanged. When the account code changes on
 * a row in the Modificado state, the row runs a SELECT against SCCUENTA through GenericoBO and
 * copies the account description if exactly one row comes back. RenglonValido and AsignarPkPadre
 * tie the row to its parent MapeoCuentaBO key.
 */
using System;
using System.ComponentModel;
using System.Data;

using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.Exceptions.Business;
using System.Runtime.Serialization;
using System.Text;

namespace Drarara.BusinessObject
{
    [Serializable()]
    [DatabaseTableAttribute("SCREN_MAPEO")]
    public class MapeoCuentaRenglonBO : RenglonesBO<PK_MapeoCuentaRenglonBO, MapeoCuentaRenglonBO>, IPKMapeoCuentaRenglonBO
    {
        #region Atributos

        protected string pk_co_mapeo;

        protected string pk_co_clasif;

        protected string pk_co_cue;

        protected string des_cue;

        #endregion //Atributos

        /// <summary>
        /// Takes only the event arguments; the parent subscribes its OnPropertyChanged, and every
        /// key setter sends the name "Renglones" rather than the name of the changed property.
        /// </summary>
        public delegate void RenglonCambioHandler(PropertyChangedEventArgs e);

        public event RenglonCambioHandler RenglonCambio;
        #region Propiedades

        [DatabaseColumnAttribute("Co_Mapeo", ColumnDomain.Char, CRUD = 7, IsPk = true, Size = 6)]
        [DatabaseColumnAttribute("Co_MapeoOri", ColumnDomain.Char, CRUD = 4, IsPk = true, Size = 6, GetObjectOld = true)]
        public string Pk_Co_Mapeo
        {
            get
            {
                return (pk_co_mapeo);
            }

            set
            {
                pk_co_mapeo = value.TrimEnd();
                if (!(RenglonCambio == null))
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Mapeo"));
            }
        }

        [DatabaseColumnAttribute("CO_CUEOri", ColumnDomain.Char, CRUD = 4, IsPk = true, Size = 20, GetObjectOld = true), DatabaseColumnAttribute("Co_Cue", ColumnDomain.Char, CRUD = 7, IsPk = true, Size = 20)]
        public string Pk_Co_Cue
        {
            get
            {
                return (pk_co_cue);
            }
            set
            {
                pk_co_cue = value.TrimEnd();
                if (!(RenglonCambio == null))
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Cue"));

                
                // The lookup runs only for rows in the Modificado state and is skipped while
                // Desactivar_OnPropertyChanged is set, as it is during the serialization
                // constructor, so restoring a row does not query the database.
                if (this.Estado == GeneralBO.Estado.Modificado && Desactivar_OnPropertyChanged == false)
                    AsignarValoresDeCuentaARenglon();
                
            }
        }
        [DatabaseColumnAttribute("CO_CLASIFOri", ColumnDomain.Char, CRUD = 4, IsPk = true, Size = 6, GetObjectOld = true), DatabaseColumnAttribute("Co_Clasif", ColumnDomain.Char, CRUD = 7, IsPk = true, Size = 6)]
        public string Pk_Co_Clasif
        {
            get
            {
                return (pk_co_clasif);
            }
            set
            {
               pk_co_clasif = value.TrimEnd();
                if (!(RenglonCambio == null))
                {
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Clasif"));
            }
        }

        [DatabaseColumnAttribute("DES_CUE", ColumnDomain.VarChar, CRUD = 2, Nullable = true, Size = 60)]
        public string Des_Cue
        {
            get
            {
                return (des_cue);
            }
            set
            {
                // Stored untrimmed and with neither PropertyChanged nor RenglonCambio, so filling
                // it from the account lookup sends nothing to the parent.
                des_cue = value;
            }
        }
        #endregion //Propiedades

        #region Constructores

        public MapeoCuentaRenglonBO()
            : base()
        { }

        /// <summary>
        /// Constructor
        ///</summary>
        ///<param name="objPk_MapeoCuentaRenglonBO" type="PK_MapeoCuentaRenglonBO">Pk de Mapeo Cuenta Renglon</param>
        public MapeoCuentaRenglonBO(PK_MapeoCuentaRenglonBO objPk_MapeoCuentaRenglonBO)
            : base(objPk_MapeoCuentaRenglonBO)
        { }

        //Constructor protegido usado en la serialización
        protected MapeoCuentaRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // The setters run with this flag raised so the account lookup is skipped.
            // RenglonCambio has no subscriber yet on this new instance, so no parent events fire
            // either.
            Desactivar_OnPropertyChanged = true;
            System.Reflection.PropertyInfo[] propi = GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo p in propi)
            {
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            }
            Desactivar_OnPropertyChanged = false;
        }

        #endregion //Constructores

        #region Metodos Públicos
        /// <summary>
        /// The key setters fire RenglonCambio and PropertyChanged for each default; Pk_Co_Cue
        /// triggers the account lookup only if the row is already Modificado.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Mapeo = String.Empty;
            Pk_Co_Clasif = String.Empty;
            Pk_Co_Cue = String.Empty;
            Des_Cue = String.Empty;
            base.ValoresPorDefecto();
        }

        public override void RenglonValido(object ObjetoPadre, int iOriComprobante)
        {
            // The checks run in order, so a row missing both classification and account reports
            // code 3000 only.
            if ((String.IsNullOrEmpty(Pk_Co_Clasif)))
            {
                throw new DrararaBORenglonNoValidoException("BusinessObject", " no tiene una clasificación asignada", 3000);
            }

            if ((String.IsNullOrEmpty(Pk_Co_Cue)))
            {
                throw new DrararaBORenglonNoValidoException("BusinessObject", " no tiene una cuenta asignada", 3001);
            }

            // The mapping code may come from either the parent or the row, and the row fails with
            // 3002 only when both are empty; for example, parent "" with row "M1" passes.
            if ((String.IsNullOrEmpty(((MapeoCuentaBO)ObjetoPadre).Pk_Co_Mapeo) && String.IsNullOrEmpty(Pk_Co_Mapeo)) || (String.IsNullOrEmpty(pk_co_mapeo) && String.IsNullOrEmpty(((MapeoCuentaBO)ObjetoPadre).Pk_Co_Mapeo)))
            {
                throw new DrararaBORenglonNoValidoException("BusinessObject", " no tiene un código de mapeo asignado", 3002);
            }

        }


        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // Classification and mapping code are copied from the parent key before the base call,
            // each through its setter, so each raises RenglonCambio and PropertyChanged. A key of
            // another type makes the cast throw.
            Pk_Co_Clasif = ((PK_MapeoCuentaBO)ObjPkPadre).Pk_Co_Clasif;
            this.Pk_Co_Mapeo = ((PK_MapeoCuentaBO)ObjPkPadre).Pk_Co_Mapeo;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }
        #endregion


        #region Metodos Protegidos

        protected void AsignarValoresDeCuentaARenglon()
        {
            StringBuilder strbQuery = ConstruirQueryValoresCuenta();
            GenericoBO objGenericoBOBuscarDatosCuenta = new GenericoBO(strbQuery.ToString(), false);
            // The query object is built in any case, but the lookup runs only when a DrararaBO
            // instance exists; otherwise Des_Cue is left as it is.
            if (DrararaBO.Instancia != null)
            {
                objGenericoBOBuscarDatosCuenta = BuscarValoresCuenta(strbQuery, objGenericoBOBuscarDatosCuenta);
            }
        }

        private GenericoBO BuscarValoresCuenta(StringBuilder strbQuery, GenericoBO DatosCuenta)
        {

            DataTable dt = DatosCuenta.ObtenerDataset().Tables[0];
            // Only the first table of the result is read. Zero or several matching accounts leave
            // Des_Cue unchanged, and only a single match copies its description.
            if (dt.Rows.Count == 1)
            {

                DataRow dr = dt.Rows[0];
                this.Des_Cue = dr["des_cue"].ToString();
            }
            return DatosCuenta;
        }




        private StringBuilder ConstruirQueryValoresCuenta()
        {
            StringBuilder strbQuery = new StringBuilder("SELECT C.Co_Cue, C.Des_Cue FROM SCCUENTA C ");


            // Single quotes in the account code are doubled so the code stays inside the string
            // literal: O'X is sent as 'O''X'. A null account code throws at Replace.
            strbQuery.Append("WHERE C.co_cue ='" + this.pk_co_cue.Replace("'", "''") + "'");

            return strbQuery;
        }
        #endregion //Metodos Protegidos
        #region Miembros de ISerializable

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes only public properties by name; the RenglonCambio subscribers are not saved,
            // so the parent reattaches them after deserialization.
            System.Reflection.PropertyInfo[] propi = this.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo p in propi)
            {
                info.AddValue(p.Name, p.GetValue(this, null));
            }
        }

        #endregion

        #region Métodos sobreescritos de RenglonesBO

        protected override MapeoCuentaRenglonBO ArmarObtenerObjeto(PK_MapeoCuentaRenglonBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethodAttribute("pInsertarMapeoCuentaRenglon", TipoOperacion = Create), DatabaseMethodAttribute("pActualizarMapeoCuentaRenglon", TipoOperacion = Update), DatabaseMethodAttribute("pEliminarMapeoCuentaRenglon", TipoOperacion = Delete)]
        protected override void ArmarActualizar(ref MapeoCuentaRenglonBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion //Métodos sobreescritos de RenglonesBO
    }
}
