namespace Drarara.Nomina.BusinessObject.TransferirNominaAlAdmin80 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void EjecutarTransferenciaCompletedEventHandler(object sender, EjecutarTransferenciaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void ManejaIdbAdminCompletedEventHandler(object sender, ManejaIdbAdminCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void ManejaSucursalCompletedEventHandler(object sender, ManejaSucursalCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void UnicaSucursalCompletedEventHandler(object sender, UnicaSucursalCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Drarara.Base.DefinicionError")]
    [System.SerializableAttribute()]
    public enum Aplicacion {
        
        /// <remarks/>
        Ninguno = 0,
        
        /// <remarks/>
        Administrativo = 1,
        
        /// <remarks/>
        Contabilidad = 2,
        
        /// <remarks/>
        Nomina = 3,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Drarara.Base.ExcepcionWCF")]
    [System.SerializableAttribute()]
    public enum BusinessExcepcion {
        
        /// <remarks/>
        ExcepcionBO,
        
        /// <remarks/>
        ExcepcionDeserializacion,
        
        /// <remarks/>
        ExcepcionReflection,
        
        /// <remarks/>
        ExcepcionUltimoRenglon,
        
        /// <remarks/>
        ExcepcionSerializacion,
        
        /// <remarks/>
        ExcepcionCambioPropiedad,
        
        /// <remarks/>
        ExcepcionListandoAtributos,
        
        /// <remarks/>
        ExcepcionCloning,
        
        /// <remarks/>
        ExcepcionManejoListas,
        
        /// <remarks/>
        ExcepcionCompilacion,
        
        /// <remarks/>
        ExcepcionPersonalizadaBO,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Drarara.Base.DefinicionError")]
    [System.SerializableAttribute()]
    public enum Capa {
        
        /// <remarks/>
        BusinessObjects = 0,
        
        /// <remarks/>
        Data = 1,
        
        /// <remarks/>
        BusinessObjectsRules = 2,
        
        /// <remarks/>
        Service = 3,
        
        /// <remarks/>
        UIPC = 4,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Drarara.Base.ExcepcionWCF")]
    [System.SerializableAttribute()]
    public enum DataExcepcion {
        
        /// <remarks/>
        ExcepcionData,
        
        /// <remarks/>
        ExcepcionDataConcurrencia,
        
        /// <remarks/>
        ExcepcionDataConexion,
        
        /// <remarks/>
        ExcepcionDataConstraint,
        
        /// <remarks/>
        ExcepcionDataFaltaPrimaryKey,
        
        /// <remarks/>
        ExcepcionDataNoEncontrado,
        
        /// <remarks/>
        ExcepcionDataPrimaryKey,
        
        /// <remarks/>
        ExcepcionDataOperacionInvalida,
        
        /// <remarks/>
        ExcepcionDataReflection,
        
        /// <remarks/>
        ExcepcionDataCadenaTruncada,
        
        /// <remarks/>
        ExcepcionDataRegistroDuplicado,
        
        /// <remarks/>
        ExcepcionDataTimeOutOperacion,
        
        /// <remarks/>
        ExcepcionDataParametroInvalido,
        
        /// <remarks/>
        ExcepcionDataPersonalizada,
        
        /// <remarks/>
        ExcepcionDataProximoCodigo,
    }
}
