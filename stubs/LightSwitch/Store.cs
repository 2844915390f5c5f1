// Stand-in for the LightSwitch runtime's host, and for SQL Server and the EF context behind the intrinsic data service.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace Microsoft.LightSwitch
{
    internal static class Runtime
    {
        private static readonly ConcurrentDictionary<Assembly, CompositionContainer> containers = new ConcurrentDictionary<Assembly, CompositionContainer>();

        // The data workspace of the ServerApplicationContext open on this thread.
        [ThreadStatic]
        internal static IDataWorkspace OpenWorkspace;

        // The part that the application's assembly exports (MEF).
        internal static T Export<T>(Assembly assembly) => containers.GetOrAdd(assembly, a => new CompositionContainer(new AssemblyCatalog(a), isThreadSafe: true)).GetExportedValue<T>();

        internal static object CurrentApplication(Type applicationType) => applicationType.GetProperty("Current").GetValue(null);

        internal static IEnumerable<T> PropertyValues<T>(object owner) => owner.GetType().GetProperties().Select(p => p.GetValue(owner)).OfType<T>();

        internal static EntitySet<TEntity> OpenEntitySet<TEntity>() where TEntity : class
        {
            if (OpenWorkspace == null)
            {
                throw new InvalidOperationException("A " + typeof(TEntity).Name + " made without an entity set needs an open ServerApplicationContext.");
            }
            return PropertyValues<IDataService>(OpenWorkspace).SelectMany(PropertyValues<EntitySet<TEntity>>).Single();
        }
    }

    // One per process, shared by all workspaces: for each implementation type, copies of the saved rows by key.
    internal static class Store
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<Type, int> identities = new Dictionary<Type, int>();
        /// <summary>
        /// The rows live only in this process's memory. They, the identity counters and the
        /// row-version counter start empty on each run, unlike a SQL Server database.
        /// </summary>
        private static Dictionary<Type, SortedDictionary<object, object>> tables = new Dictionary<Type, SortedDictionary<object, object>>();
        private static long rowVersion;

        internal static IList<object> Rows(Type type)
        {
            lock (sync)
            {
                // A SortedDictionary lists the rows in key order every time, whereas SQL Server
                // gives no fixed order without ORDER BY.
                return Table(tables, type).Values.ToList();
            }
        }

        internal static object Key(object row) => KeyProperty(row.GetType()).GetValue(row);

        internal static object Copy(object from, object to)
        {
            foreach (var property in ScalarProperties(from.GetType()))
            {
                property.SetValue(to, property.GetValue(from));
            }
            return to;
        }

        // Inserts, updates and deletes the rows of the changed entities, all or none; then the entities carry the stored values.
        internal static void Save(IDataServiceImplementation implementation, IList<EntityDetails> changes)
        {
            lock (sync)
            {
                var staged = tables.ToDictionary(t => t.Key, t => new SortedDictionary<object, object>(t.Value));
                var saved = new List<KeyValuePair<EntityDetails, object>>();
                var user = Thread.CurrentPrincipal.Identity.Name;
                var now = DateTimeOffset.Now;
                foreach (var change in changes)
                {
                    var type = change.Implementation.GetType();
                    var table = Table(staged, type);
                    var key = Key(change.Implementation);
                    object stored;
                    if (change.State != EntityState.Added && !(table.TryGetValue(key, out stored) && StructuralComparisons.StructuralEqualityComparer.Equals(RowVersion(stored), RowVersion(change.Implementation))))
                    {
                        throw new System.Data.OptimisticConcurrencyException("The " + type.Name + " " + key + " was changed or deleted since it was read.");
                    }
                    if (change.State == EntityState.Deleted)
                    {
                        table.Remove(key);
                        continue;
                    }
                    var row = Copy(change.Implementation, implementation.CreateObject(type));
                    var createdModified = row as ICreatedModifiedPropertiesImplementation;
                    if (change.State == EntityState.Added)
                    {
                        int identity;
                        identities.TryGetValue(type, out identity);
                        identities[type] = ++identity;
                        key = Convert.ChangeType(identity, KeyProperty(type).PropertyType);
                        KeyProperty(type).SetValue(row, key);
                        if (createdModified != null)
                        {
                            createdModified.CreatedBy = user;
                            createdModified.Created = now;
                        }
                    }
                    if (createdModified != null)
                    {
                        createdModified.ModifiedBy = user;
                        createdModified.Modified = now;
                    }
                    type.GetProperty("RowVersion").SetValue(row, BitConverter.GetBytes(++rowVersion).Reverse().ToArray());
                    var missing = ScalarProperties(type).FirstOrDefault(p => !p.GetCustomAttribute<EdmScalarPropertyAttribute>().IsNullable && p.GetValue(row) == null);
                    if (missing != null)
                    {
                        // EF reports this as an UpdateException with a general message and the
                        // SqlException inside. Here SQL Server's text is the message itself, with
                        // no inner exception.
                        throw new System.Data.UpdateException("Cannot insert the value NULL into column '" + missing.Name + "' of " + type.Name + ".");
                    }
                    table[key] = row;
                    saved.Add(new KeyValuePair<EntityDetails, object>(change, row));
                }
                tables = staged;
                saved.ForEach(s => Copy(s.Value, s.Key.Implementation));
            }
        }

        private static SortedDictionary<object, object> Table(Dictionary<Type, SortedDictionary<object, object>> tables, Type type)
        {
            SortedDictionary<object, object> table;
            if (!tables.TryGetValue(type, out table))
            {
                tables.Add(type, table = new SortedDictionary<object, object>());
            }
            return table;
        }

        private static IEnumerable<PropertyInfo> ScalarProperties(Type type) => type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute)));

        private static PropertyInfo KeyProperty(Type type) => ScalarProperties(type).Single(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>().EntityKeyProperty);

        private static object RowVersion(object row) => row.GetType().GetProperty("RowVersion").GetValue(row);
    }
}
