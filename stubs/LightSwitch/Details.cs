// Stand-in for the LightSwitch runtime: the details classes. Each member of a generated details class has an entry;
// its item (the property, the entity set, the query, the service) is kept in the Data slot that the generated stub hands over by ref.
using System;
using System.Linq;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails d, ref TData data, object sf);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> c, TDetails d, object sf);

    public abstract class ObjectDetails
    {
        internal object Owner;
    }

    public abstract class DetailsItem
    {
        internal virtual void Initialize(DetailsEntry entry, object owner)
        {
        }
    }

    public abstract class DetailsEntry
    {
        internal DetailsEntry(string name)
        {
            Name = name;
        }

        public string Name { get; }

        internal abstract object GetItem(object details);
    }

    public abstract class DetailsEntry<TDetails, TData> : DetailsEntry where TData : DetailsItem, new()
    {
        private readonly DetailsStub<TDetails, TData> stub;

        internal DetailsEntry(string name, DetailsStub<TDetails, TData> stub) : base(name)
        {
            this.stub = stub;
        }

        internal override object GetItem(object details) => Item((TDetails)details);

        internal TData Item(TDetails details)
        {
            TData item = null;
            stub((TDetails d, ref TData data, object sf) => item = data ?? (data = Create(d)), details, null);
            return item;
        }

        private TData Create(TDetails details)
        {
            var item = new TData();
            item.Initialize(this, ((ObjectDetails)(object)details).Owner);
            return item;
        }
    }

    public abstract class DetailsSet
    {
        internal object Details;

        protected object GetItem(DetailsEntry entry) => entry.GetItem(Details);
    }

    public sealed class EntitySetDetails
    {
        internal EntitySetDetails(IDataService dataService)
        {
            DataService = dataService;
        }

        public IDataService DataService { get; }
    }

    /// <summary>
    /// Internal here and held in the internal State field, so no code outside this stub can read an
    /// entity's state, unlike LightSwitch, which exposes it as Details.EntityState.
    /// </summary>
    internal enum EntityState
    {
        Unchanged,
        Added,
        Modified,
        Deleted
    }

    public abstract class EntityDetails : ObjectDetails
    {
        internal IEntityImplementation Implementation;
        internal EntityState State;
    }

    public abstract class EntityDetails<TEntity, TDetails> : EntityDetails, IEntityImplementationHost
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        public EntitySet<TEntity> EntitySet { get; private set; }

        public static void Initialize(TEntity entity)
        {
            var details = new TDetails { Owner = entity };
            entity.Details = details;
            details.EntitySet = entity.InitialEntitySet ?? Runtime.OpenEntitySet<TEntity>();
            details.EntitySet.Attach(details);
        }

        public static TValue GetValue<TValue>(TEntity entity, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.Getter(entity.Details);
        }

        public static void SetValue<TValue>(TEntity entity, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            entry.Setter(entity.Details, value);
            entity.Details.EntitySet.MarkModified(entity.Details);
        }

        protected static DateTime ClearDateTimeKind(DateTime value) => DateTime.SpecifyKind(value, DateTimeKind.Unspecified);

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName) => ((TEntity)Owner).RaisePropertyChanged(propertyName);

        // The entity's creator and hooks: this stand-in makes entities through the EntitySet and has no use for them.
        public sealed class Entry
        {
            public Entry(Func<EntitySet<TEntity>, TEntity> creator, Action<TEntity> created, Func<TEntity, bool> isReadOnly)
            {
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TPropertySet : DetailsSet, new()
        where TCommandSet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        public TImplementation ImplementationEntity => (TImplementation)Implementation;

        public TPropertySet Properties => new TPropertySet { Details = this };

        public TCommandSet Commands => new TCommandSet { Details = this };

        public TMethodSet Methods => new TMethodSet { Details = this };
    }

    public class EntityPropertySet<TEntity, TDetails> : DetailsSet
    {
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails> : ObjectDetails
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        public static TDataService GetValue<TDataService>(TDataWorkspace dataWorkspace, global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>.Entry entry)
        {
            return entry.Item(dataWorkspace.Details).Value;
        }
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
        where TPropertySet : DetailsSet, new()
    {
        public TPropertySet Properties => new TPropertySet { Details = this };
    }

    public class DataWorkspacePropertySet<TDataWorkspace, TDetails> : DetailsSet
    {
    }

    public abstract class DataServiceDetails : ObjectDetails
    {
        internal IDataServiceImplementation Implementation;

        public IDataWorkspace DataWorkspace { get; internal set; }
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : DataServiceDetails
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry)
            where TEntity : class
        {
            return entry.Item(dataService.Details).Value;
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TPropertySet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        public TPropertySet Properties => new TPropertySet { Details = this };

        public TMethodSet Methods => new TMethodSet { Details = this };
    }

    public class DataServicePropertySet<TDataService, TDetails> : DetailsSet
    {
    }

    public class DataServiceMethodSet<TDataService, TDetails> : DetailsSet
    {
    }

    public abstract class ApplicationDetails<TApplication, TDetails>
    {
        internal static Action<TApplication> Initialized;

        public class Entry
        {
            internal Entry(Action<TApplication> initialized)
            {
                Initialized = initialized;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    using Microsoft.LightSwitch.Details.Framework.Base;

    public class EntityStorageProperty<TEntity, TDetails, TValue> : DetailsItem
    {
        public sealed class Data : EntityStorageProperty<TEntity, TDetails, TValue>
        {
        }

        // Validation and the read-only and changed hooks are empty in the generated code: only the getter and setter are kept.
        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, TValue> Getter;
            internal readonly Action<TDetails, TValue> Setter;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> isReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, TValue> getter, Action<TDetails, TValue> setter, Action<TEntity> changed)
                : base(name, stub)
            {
                Getter = getter;
                Setter = setter;
            }
        }
    }

    public class EntityCommandSet<TEntity, TDetails> : DetailsSet
    {
    }

    public class EntityMethodSet<TEntity, TDetails> : DetailsSet
    {
    }

    public class DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> : DetailsItem
    {
        public TDataService Value { get; private set; }

        internal override void Initialize(DetailsEntry entry, object owner)
        {
            Value = Runtime.Export<IDataServiceFactory>(typeof(TDataWorkspace).Assembly).CreateDataService<TDataService>((IDataWorkspace)owner);
        }

        public sealed class Data : DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>
        {
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub)
            {
            }
        }
    }

    public class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : DetailsItem where TEntity : class
    {
        public EntitySet<TEntity> Value { get; private set; }

        internal override void Initialize(DetailsEntry entry, object owner)
        {
            Value = new EntitySet<TEntity>((IDataService)owner);
        }

        public sealed class Data : DataServiceEntitySetProperty<TDataService, TDetails, TEntity>
        {
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub)
            {
            }
        }
    }

    // <Set>_Single and <Set>_SingleOrDefault: the entity of the service's set whose key equals the argument.
    public class CreateScalarQueryMethod<TDataService, TDetails, TEntity> : DetailsItem where TEntity : class
    {
        private DetailsEntry entry;
        private object dataService;

        internal override void Initialize(DetailsEntry entry, object owner)
        {
            this.entry = entry;
            dataService = owner;
        }

        public Invocation CreateInvocation(object[] args) => new Invocation(() =>
        {
            var entity = Runtime.PropertyValues<EntitySet<TEntity>>(dataService).Single().Find(args[0]);
            if (entity == null && !entry.Name.EndsWith("OrDefault", StringComparison.Ordinal))
            {
                throw new InvalidOperationException(entry.Name + ": no " + typeof(TEntity).Name + " has the key " + args[0] + ".");
            }
            return entity;
        });

        public sealed class Invocation
        {
            private readonly Func<TEntity> execute;

            internal Invocation(Func<TEntity> execute)
            {
                this.execute = execute;
            }

            public TEntity Execute() => execute();
        }

        public sealed class Data : CreateScalarQueryMethod<TDataService, TDetails, TEntity>
        {
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub)
            {
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    using Microsoft.LightSwitch.Details.Framework.Base;

    public abstract class ServerApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>
    {
        public new sealed class Entry : ApplicationDetails<TApplication, TDetails>.Entry
        {
            public Entry(Action<TApplication> initialized) : base(initialized)
            {
            }
        }
    }

    public abstract class ServerApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ServerApplicationDetails<TApplication, TDetails>
        where TPropertySet : DetailsSet, new()
        where TCommandSet : DetailsSet, new()
        where TMethodSet : DetailsSet, new()
    {
        public TPropertySet Properties => new TPropertySet { Details = this };

        public TCommandSet Commands => new TCommandSet { Details = this };

        public TMethodSet Methods => new TMethodSet { Details = this };
    }

    public class ServerApplicationPropertySet<TApplication, TDetails> : DetailsSet
    {
    }

    public class ServerApplicationCommandSet<TApplication, TDetails> : DetailsSet
    {
    }

    public class ServerApplicationMethodSet<TApplication, TDetails> : DetailsSet
    {
    }
}
