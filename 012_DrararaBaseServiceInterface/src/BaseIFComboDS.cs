/*
 * Exposes an Entity Framework ObjectContext of type T as a read-only WCF Data Service and points
 * its SQL connection at the catalog named in each request's Empresa header. CreateDataSource
 * builds the context from the AppSettings "CadenaConexion" value after passing it through
 * Encripta.DesEncriptar. It also keeps that string's initial catalog in a static field and derives
 * the EF metadata paths from T's type name. OnStartProcessingRequest rewrites the connection
 * string of the context reached through CurrentDataSource. It uses the header's catalog, or the
 * stored one when the header value is missing or empty.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Drarara.Seguridad;
using System.Data.Services;
using System.Data.Services.Common;
using System.Data.Services.Providers;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.Configuration;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Implementación del servicio de IFC con Ado Net Data Service.
    /// </summary>
    /// <typeparam name="T">Objeto de contexto entity framework del que se obtienen los datos.</typeparam>
    public abstract class BaseIFComboDS<T> : DataService<T> where T : ObjectContext
    {
        private static String _catalogoInic;

        public static void InitializeService(DataServiceConfiguration config)
        {
            // Every entity set can be read but not written, and every service operation can be
            // called.
            config.SetEntitySetAccessRule("*", EntitySetRights.AllRead);
            config.SetServiceOperationAccessRule("*", ServiceOperationRights.All);
            // Count and projection requests are protocol version 2 features, so they need the
            // MaxProtocolVersion set below.
            config.DataServiceBehavior.AcceptCountRequests = true;
            config.DataServiceBehavior.AcceptProjectionRequests = true;
            config.DataServiceBehavior.MaxProtocolVersion = DataServiceProtocolVersion.V2;
        }

        // Create the data source as an Entity Framework model data source.
        protected override T CreateDataSource()
        {
            
            // Create a new SqlConnectionStringBuilder instance.
            SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(Encripta.DesEncriptar(ConfigurationManager.AppSettings["CadenaConexion"]));
            // This is a static field of a generic class, so it is shared by every instance that
            // uses the same T, and later requests fall back to it.
            _catalogoInic = sqlConnectionStringBuilder.InitialCatalog;
            sqlConnectionStringBuilder.ApplicationName = "Profit Administrativo 8.X";

            // Create a new EntityConnectionStringBuilder instance.
            EntityConnectionStringBuilder entityConnectionStringBuilder = new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = sqlConnectionStringBuilder.ToString(),
                Metadata = string.Format(@"res://*/{0}.csdl|res://*/{0}.ssdl|res://*/{0}.msl", typeof(T).Name)
            };

            // Use the Invoke method to insert the provider connection string 
            // into the new EntityConnectionStringBuilder instance.
            ConstructorInfo constructorInfo = typeof(T).GetConstructor(new Type[] { typeof(string) });
            // T must have a public constructor that takes one string, because GetConstructor
            // returns null without one and the Invoke call would then fail.
            T objectContext =
                (T)constructorInfo.Invoke(new object[] { entityConnectionStringBuilder.ToString() });
            
            return objectContext;
        }

        protected override void OnStartProcessingRequest(ProcessRequestArgs args)
        {
            // Without an Empresa header, the context keeps the catalog set when it was created.
            if (!args.OperationContext.RequestHeaders.AllKeys.Contains("Empresa")) return;
            
            string[] empresa = args.OperationContext.RequestHeaders.GetValues("Empresa");
            // Only the first header value counts; for example, "Empresa: DEMO" selects catalog
            // DEMO, while an empty first value or a null array selects _catalogoInic.
            var catalogo = (!Equals(empresa, null) && (empresa.Length > 0)) ? (String.IsNullOrEmpty(empresa.First())) ? _catalogoInic : empresa.First() : _catalogoInic;

            // Replace the connection string.
            var builder = new EntityConnectionStringBuilder(this.CurrentDataSource.Connection.ConnectionString);
            // MultipleActiveResultSets is switched on here, while CreateDataSource leaves it at
            // the configured value.
            var sqlConnectionStringBuilder = new SqlConnectionStringBuilder(builder.ProviderConnectionString)
            {
                InitialCatalog = catalogo,
                ApplicationName = "Profit Administrativo 8.X",
                MultipleActiveResultSets = true
            };
            builder.ProviderConnectionString = sqlConnectionStringBuilder.ToString();
            // An EntityConnection accepts a new connection string only while it is closed.
            this.CurrentDataSource.Connection.ConnectionString = builder.ToString();
        }
    }
}
