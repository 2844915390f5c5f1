// Stand-in for the LightSwitch runtime: the bases of the generated data service factory and implementation,
// and of the OData endpoint class (standing in for WCF Data Services' DataService<T>).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.EntityClient;
using System.Linq;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new NotSupportedException("No data service " + dataServiceType.FullName + ".");
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            throw new NotSupportedException("No implementation of the data service " + typeof(TDataService).FullName + ".");
        }

        TDataService IDataServiceFactory.CreateDataService<TDataService>(IDataWorkspace dataWorkspace)
        {
            var dataService = (TDataService)CreateDataService(typeof(TDataService));
            var details = ((IDataService)dataService).Details;
            details.DataWorkspace = dataWorkspace;
            details.Implementation = CreateDataServiceImplementation(dataService);
            return dataService;
        }
    }

    public abstract class DataServiceImplementation<TObjectContext> : IDataServiceImplementation
    {
        protected DataServiceImplementation(IDataService dataService)
        {
        }

        protected virtual object CreateObject(Type type) => Activator.CreateInstance(type);

        // For a real host: the EF context over the intrinsic database. This stand-in stores rows itself (Store).
        protected abstract TObjectContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        protected string GetEntityConnectionString(string connectionStringName, string metadata, string providerName, bool multipleActiveResultSets)
        {
            var providerConnection = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.ConnectionStrings[connectionStringName].ConnectionString };
            if (multipleActiveResultSets)
            {
                providerConnection["MultipleActiveResultSets"] = true;
            }
            return new EntityConnectionStringBuilder { Metadata = metadata, Provider = providerName, ProviderConnectionString = providerConnection.ConnectionString }.ConnectionString;
        }

        IEntityImplementation IDataServiceImplementation.CreateEntityImplementation<T>() => CreateEntityImplementation<T>();

        object IDataServiceImplementation.CreateObject(Type type) => CreateObject(type);
    }

    public abstract class DataService<T>
    {
        protected abstract IDataService GetDataService(IDataWorkspace dataWorkspace);

        // One request for an entity set, such as "People": a workspace of the running application is opened for it.
        public IList<object> ProcessRequest(string entitySetName)
        {
            // In WCF Data Services, DataService<T>.ProcessRequest takes no argument and writes the
            // reply to the request's host. This one takes the set name and returns the rows.
            var application = (IApplication)Runtime.CurrentApplication(typeof(T).Assembly.GetTypes().Single(typeof(IApplication).IsAssignableFrom));
            var dataService = GetDataService(application.CreateDataWorkspace());
            return ((IEnumerable)dataService.GetType().GetProperty(entitySetName).GetValue(dataService)).Cast<object>().ToList();
        }
    }
}
