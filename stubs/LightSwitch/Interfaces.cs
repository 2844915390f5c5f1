// Stand-in for the LightSwitch runtime: the interfaces that the generated server code names, with the members it and this stand-in call.
using System;

namespace Microsoft.LightSwitch
{
    public interface IApplication
    {
        IDataWorkspace CreateDataWorkspace();
    }

    public interface IApplication<TDataWorkspace> : IApplication
    {
    }

    public interface IDataWorkspace
    {
    }

    public interface IDataService
    {
        global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails Details { get; }
    }

    /// <summary>
    /// This class is empty in this stub, while LightSwitch's builder collects errors through
    /// methods such as AddPropertyError, so nothing here gathers validation results.
    /// </summary>
    public sealed class EntityValidationResultsBuilder
    {
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IServiceApplicationDefinition
    {
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IPersonInfoFactory
    {
        global::Microsoft.LightSwitch.Framework.Server.PersonInfo ResolvePerson(string id);
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface ICreatedModifiedPropertiesImplementation
    {
        string CreatedBy { get; set; }

        DateTimeOffset? Created { get; set; }

        string ModifiedBy { get; set; }

        DateTimeOffset? Modified { get; set; }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceFactory
    {
        TDataService CreateDataService<TDataService>(global::Microsoft.LightSwitch.IDataWorkspace dataWorkspace);
    }

    public interface IDataServiceImplementation
    {
        global::Microsoft.LightSwitch.Internal.IEntityImplementation CreateEntityImplementation<T>();

        object CreateObject(Type type);
    }
}
