/*
 * Represents one dated entry of a calendar in table SNREN_CA, keyed by a calendar code plus a
 * date, with a description and flags for working day, holiday and three shifts. Each property
 * setter compares the new value with the stored one and acts only when they differ. It then stores
 * the value and raises OnPropertyChanged, so listeners see the new value when notified and
 * repeated assignments stay silent. Persistence goes through the ProfitPlusPersistenteBO base,
 * with PK_RegistroCalendarioBO as the key type.
 */
using System;
using System.Runtime.Remoting.Metadata;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using Drarara.Nomina.Exceptions;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// SoapType sets the XML namespace used when the type is serialized for SOAP, while
    /// DatabaseTable binds it to SNREN_CA.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNREN_CA")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class RegistroCalendarioBO : ProfitPlusPersistenteBO<PK_RegistroCalendarioBO, RegistroCalendarioBO>, IPKRegistroCalendarioBO
    {
        #region Atributos

            //PK
            private string pk_co_calen;
            /// <summary>
            /// Second key part; as a DateTime it starts at DateTime.MinValue rather than null, so
            /// an unset date still compares as a value.
            /// </summary>
            private DateTime pk_fecha;

            /// <summary>
            /// Backing field for Marca_Tiempo, which has no DatabaseColumn mapping of its own in
            /// this class.
            /// </summary>
            public byte[] marca_tiempo;

            /// <summary>
            /// Non-key columns; the booleans start as false on a new instance.
            /// </summary>
            private string descripcion;
            private bool laboral;
            private bool feriado;
            private bool turno1;
            private bool turno2;
            private bool turno3;
        #endregion //Fin de atributos

        #region Contructores
            /// <summary>
            /// Constructor Default
            /// </summary>
            public RegistroCalendarioBO()
            { }

            /// <summary>
            /// Constructor con PK
            /// </summary>
            /// <param name="objPk_RegistroCalendario">Objeto PK de RegistroCalendarioBO</param>
            public RegistroCalendarioBO(PK_RegistroCalendarioBO objPk_RegistroCalendario)
                : base(objPk_RegistroCalendario){    }
        #endregion //Fin de contructores

        #region Propiedades

            //PK
            [DatabaseColumn("co_calen", ColumnDomain.Char, Size=8, IsPk= true, CRUD=7)]
            public string Pk_Co_Calen
            {
                get { return pk_co_calen; }
                set
                {
                    // String comparison here is by value, so assigning an equal string held in a
                    // different instance raises nothing.
                    if (pk_co_calen != value)
                    {
                        pk_co_calen = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PK_Co_Calen"));
                    }
                }
            }

            [DatabaseColumn("fecha", ColumnDomain.DateTime, IsPk=true)]
            public DateTime Pk_Fecha
            {
                get { return pk_fecha; }
                set
                {
                    // DateTime equality compares ticks only, so two dates with the same ticks but
                    // a different Kind count as equal and raise no event. A different time of day
                    // on the same date does count as a change.
                    if (pk_fecha != value)
                    {
                        pk_fecha = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PK_Fecha"));
                    }
                }
            }

            public byte[] Marca_Tiempo
            {
                get { return marca_tiempo; }
                set
                {
                    // Arrays compare by reference here. A new array with identical bytes counts as
                    // a change and raises the event, while editing the bytes of the stored array
                    // in place raises nothing.
                    if (marca_tiempo != value)
                    {
                        marca_tiempo = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Marca_Tiempo"));
                    }
                }
            }

            /// <summary>
            /// The attribute declares a non-null column of up to 60 characters; the setter itself
            /// stores whatever string it receives.
            /// </summary>
            [DatabaseColumn("descripcion", ColumnDomain.VarChar, Size = 60, Nullable = false)]
            public string Descripcion
            {
                get { return descripcion; }
                set
                {
                    if (descripcion != value)
                    {
                        descripcion = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Descripcion"));
                    }
                }
            }

            /// <summary>
            /// Laboral and Feriado are independent columns; nothing in this class keeps them
            /// consistent with each other.
            /// </summary>
            [DatabaseColumn("laboral", ColumnDomain.Boolean, Nullable = false)]
            public bool Laboral
            {
                get { return laboral; }
                set
                {
                    if (laboral != value)
                    {
                        laboral = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Laboral"));
                    }
                }
            }

            [DatabaseColumn("feriado", ColumnDomain.Boolean, Nullable = false)]
            public bool Feriado
            {
                get { return feriado; }
                set
                {
                    if (feriado != value)
                    {
                        feriado = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Feriado"));
                    }
                }
            }

            /// <summary>
            /// The three shift flags map to turno_1, turno_2 and turno_3, and each is set and
            /// notified on its own, so setting all three raises three separate events.
            /// </summary>
            [DatabaseColumn("turno_1", ColumnDomain.Boolean, Nullable = false)]
            public bool Turno1
            {
                get { return turno1; }
                set
                {
                    if (turno1 != value)
                    {
                        turno1 = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno1"));
                    }
                }
            }

            [DatabaseColumn("turno_2", ColumnDomain.Boolean, Nullable = false)]
            public bool Turno2
            {
                get { return turno2; }
                set
                {
                    if (turno2 != value)
                    {
                        turno2 = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno2"));
                    }
                }
            }

            [DatabaseColumn("turno_3", ColumnDomain.Boolean, Nullable = false)]
            public bool Turno3
            {
                get { return turno3; }
                set
                {
                    if (turno3 != value)
                    {
                        turno3 = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Turno3"));
                    }
                }
            }
        #endregion //Fin de propiedades

        #region  Metodos
            /// <summary>
            /// Arma la consulta para obtener un objeto de la base de datos
            /// </summary>
            /// <param name="ObjetoPk">Pk del objeto que se quiere obtener</param>
            /// <returns></returns>
            protected override RegistroCalendarioBO ArmarObtenerObjeto(PK_RegistroCalendarioBO ObjetoPk)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            /// <summary>
            /// Arma la consulta para actualizar un objeto en la base de datos
            /// </summary>
            /// <param name="objeto">datos que se quieren actualizar del objeto</param>
            protected override void ArmarActualizar(ref RegistroCalendarioBO objeto)
            {
                throw new Exception("The method or operation is not implemented.");
            }

        #endregion //Fin de los metodos
        
    }
}
