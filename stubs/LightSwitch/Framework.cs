// Stand-in for the LightSwitch runtime: entities, entity sets, data workspaces and services, the server application and its context,
// and the sign-in and user directory (the signed-in user is Thread.CurrentPrincipal's name).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class EntityObject<TEntity, TDetails> : INotifyPropertyChanged
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal readonly EntitySet<TEntity> InitialEntitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            InitialEntitySet = entitySet;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public TDetails Details { get; internal set; }

        public void Delete() => Details.EntitySet.Delete(Details);

        internal void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public abstract class DataWorkspace<TDataWorkspace, TDetails> : IDataWorkspace
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        protected DataWorkspace()
        {
            Details = new TDetails { Owner = this };
        }

        public TDetails Details { get; }
    }

    public abstract class DataService<TDataService, TDetails> : IDataService
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        protected DataService()
        {
            Details = new TDetails { Owner = this };
        }

        public TDetails Details { get; }

        DataServiceDetails IDataService.Details => Details;

        // All of the service's changes are stored, or none.
        public void SaveChanges()
        {
            // None of LightSwitch's save pipeline runs here: there is no validation and no
            // Inserting, Updating or Deleting methods, and the pending changes of the service's
            // entity sets go straight to Store.
            var entitySets = Runtime.PropertyValues<IEntitySetChanges>(this).ToList();
            Store.Save(Details.Implementation, entitySets.SelectMany(s => s.Changes).ToList());
            entitySets.ForEach(s => s.AcceptChanges());
        }
    }
}

namespace Microsoft.LightSwitch.Framework
{
    internal interface IEntitySetChanges
    {
        IEnumerable<EntityDetails> Changes { get; }

        void AcceptChanges();
    }

    // The saved entities of one type, as one data service sees them: one object per key.
    public sealed class EntitySet<TEntity> : IEnumerable<TEntity>, IEntitySetChanges where TEntity : class
    {
        private readonly Dictionary<object, EntityDetails> loaded = new Dictionary<object, EntityDetails>();
        private readonly List<EntityDetails> changes = new List<EntityDetails>();
        private readonly Type implementationType;
        private IEntityImplementation loading;

        internal EntitySet(IDataService dataService)
        {
            Details = new EntitySetDetails(dataService);
            implementationType = Runtime.Export<global::Microsoft.LightSwitch.ServerGenerated.Implementation.ITypeMappingProvider>(dataService.GetType().Assembly).GetImplementationType(typeof(TEntity));
        }

        public EntitySetDetails Details { get; }

        IEnumerable<EntityDetails> IEntitySetChanges.Changes => changes;

        public TEntity AddNew() => (TEntity)Activator.CreateInstance(typeof(TEntity), this);

        public IEnumerator<TEntity> GetEnumerator() => Store.Rows(implementationType).Select(Get).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal TEntity Find(object key) => Store.Rows(implementationType).Where(row => Equals(Store.Key(row), key)).Select(Get).SingleOrDefault();

        private TEntity Get(object row)
        {
            EntityDetails details;
            if (loaded.TryGetValue(Store.Key(row), out details))
            {
                return (TEntity)details.Owner;
            }
            // A saved row not yet loaded: the entity is made as AddNew makes one, and Attach takes the row instead of a new implementation.
            loading = (IEntityImplementation)Store.Copy(row, Details.DataService.Details.Implementation.CreateObject(implementationType));
            return AddNew();
        }

        internal void Attach(EntityDetails details)
        {
            details.Implementation = loading ?? Details.DataService.Details.Implementation.CreateEntityImplementation<TEntity>();
            details.Implementation.Initialize((IEntityImplementationHost)details);
            if (loading == null)
            {
                details.State = EntityState.Added;
                changes.Add(details);
            }
            else
            {
                loaded.Add(Store.Key(loading), details);
            }
            loading = null;
        }

        internal void MarkModified(EntityDetails details)
        {
            if (details.State == EntityState.Unchanged)
            {
                details.State = EntityState.Modified;
                changes.Add(details);
            }
        }

        internal void Delete(EntityDetails details)
        {
            if (details.State == EntityState.Added)
            {
                changes.Remove(details);
            }
            else if (details.State == EntityState.Unchanged)
            {
                changes.Add(details);
            }
            details.State = EntityState.Deleted;
        }

        void IEntitySetChanges.AcceptChanges()
        {
            foreach (var details in changes)
            {
                if (details.State == EntityState.Deleted)
                {
                    loaded.Remove(Store.Key(details.Implementation));
                }
                else
                {
                    loaded[Store.Key(details.Implementation)] = details;
                    details.State = EntityState.Unchanged;
                }
            }
            changes.Clear();
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    public abstract class ServerApplication<TApplication, TDetails> where TApplication : class
    {
        private static readonly object sync = new object();
        private static TApplication current;

        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
        }

        // The one running application: made on first use, then its initialized hook runs.
        public static TApplication Current
        {
            get
            {
                lock (sync)
                {
                    if (current == null)
                    {
                        current = (TApplication)Activator.CreateInstance(typeof(TApplication), new object[] { null, null });
                        RuntimeHelpers.RunClassConstructor(typeof(TDetails).TypeHandle);
                        ApplicationDetails<TApplication, TDetails>.Initialized(current);
                    }
                    return current;
                }
            }
        }

        public IPersonInfoFactory GetPersonInfoFactory() => new UserDirectory();
    }

    public abstract class ServerApplication<TApplication, TDetails, TDataWorkspace> : ServerApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
        where TApplication : class
        where TDataWorkspace : IDataWorkspace, new()
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
        }

        public IDataWorkspace CreateDataWorkspace() => new TDataWorkspace();
    }

    public abstract class ServerApplicationContext<TContext, TApplication, TDataWorkspace> : IDisposable
        where TContext : ServerApplicationContext<TContext, TApplication, TDataWorkspace>, new()
        where TDataWorkspace : IDataWorkspace, new()
    {
        private readonly IDataWorkspace outerWorkspace = Runtime.OpenWorkspace;

        protected ServerApplicationContext()
        {
        }

        public TApplication Application { get; } = (TApplication)Runtime.CurrentApplication(typeof(TApplication));

        public TDataWorkspace DataWorkspace { get; } = new TDataWorkspace();

        public static TContext CreateContext()
        {
            var context = new TContext();
            Runtime.OpenWorkspace = context.DataWorkspace;
            return context;
        }

        public void Dispose() => Runtime.OpenWorkspace = outerWorkspace;
    }

    public class PersonInfo
    {
        internal PersonInfo(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }

    // Stand-in for the user directory: it knows each user by the name that signed in.
    internal sealed class UserDirectory : IPersonInfoFactory
    {
        public PersonInfo ResolvePerson(string id) => string.IsNullOrEmpty(id) ? null : new PersonInfo(id);
    }
}
