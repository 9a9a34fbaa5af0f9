// Stand-in for the LightSwitch runtime: entity sets, entities, data workspaces, data services and the server application.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Server;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.Framework
{
    internal interface IEntitySet
    {
        void Save();
    }

    public sealed class EntitySetDetails
    {
        internal EntitySetDetails(DataService dataService)
        {
            DataService = dataService;
        }

        public DataService DataService { get; }
    }

    // The entities of a set that one data service handed out; they are saved to, and loaded from, the set's table.
    public sealed class EntitySet<TEntity> : IEnumerable<TEntity>, IEntitySet where TEntity : EntityObject
    {
        const string Key = "Id";
        internal static Func<EntitySet<TEntity>, TEntity> CreateNew;
        internal static Action<TEntity> Created;
        readonly List<TEntity> entities = new List<TEntity>();
        readonly string name;

        // The entity's entry, which hands in CreateNew and Created, is made by the initializer of the entity's DetailsClass.
        static EntitySet()
        {
            RuntimeHelpers.RunClassConstructor(typeof(TEntity).GetNestedType("DetailsClass").TypeHandle);
        }

        internal EntitySet(DataService dataService, string name)
        {
            Details = new EntitySetDetails(dataService);
            this.name = name;
        }

        public EntitySetDetails Details { get; }

        public TEntity AddNew()
        {
            var entity = CreateNew(this);
            entity.State = EntityState.Added;
            entities.Add(entity);
            Created(entity);
            return entity;
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return Query(name + "_All", new object[0], query => query.ToList()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void Delete(TEntity entity)
        {
            if (entity.State == EntityState.Added) entities.Remove(entity);
            else entity.State = EntityState.Deleted;
        }

        // Runs a query entry on the saved rows of the set; a query with a parameter is a query by key.
        internal TResult Query<TResult>(string query, object[] parameters, Func<IQueryable<TEntity>, TResult> run)
        {
            var service = Details.DataService;
            var rows = service.Table(name).Where(row => parameters.Length == 0 || Equals(row.Key, parameters[0]));
            var args = parameters.Append(rows.Select(row => Load(row.Value)).AsQueryable()).ToArray();
            bool canRead = ServerEntry.Find<EntitySetEntry>(service, name).CanRead(service);
            return (TResult)ServerEntry.Find<OperationEntry>(service, query).Execute(service, canRead, args, source => run((IQueryable<TEntity>)source));
        }

        // A saved row as an entity of this set: the one the set holds already, or a new one with the row's values.
        TEntity Load(Dictionary<string, object> row)
        {
            var entity = entities.FirstOrDefault(held => held.State != EntityState.Added && Equals(held.Values[Key], row[Key]));
            if (entity != null) return entity;
            entity = CreateNew(this);
            foreach (var value in row) entity.Values[value.Key] = value.Value;
            entities.Add(entity);
            return entity;
        }

        // Stores each added, changed or deleted entity through the set's entry; the saved ones count as unchanged.
        void IEntitySet.Save()
        {
            var service = Details.DataService;
            var table = service.Table(name);
            var entry = ServerEntry.Find<EntitySetEntry>(service, name);
            foreach (var entity in entities.Where(held => held.State != EntityState.Unchanged).ToList())
            {
                var state = entity.State;
                entry.Save(service, entity, state, () =>
                {
                    if (state == EntityState.Added) entity.Values[Key] = ++table.LastId;
                    if (state == EntityState.Deleted) table.Remove((int)entity.Values[Key]);
                    else table[(int)entity.Values[Key]] = new Dictionary<string, object>(entity.Values);
                });
                if (state == EntityState.Deleted) entities.Remove(entity);
                else entity.State = EntityState.Unchanged;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public static class ApplicationProvider
    {
        public static object Current { get; internal set; }
    }

    // The values of an entity, which its IImplementation reads and writes, and its state since it was loaded or saved.
    public abstract class EntityObject
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        internal EntityState State;
    }

    public abstract class EntityObject<TEntity, TDetails> : EntityObject where TEntity : EntityObject
    {
        internal readonly EntitySet<TEntity> EntitySet;

        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            EntitySet = entitySet;
        }

        public TDetails Details { get; internal set; }

        public void Delete()
        {
            EntitySet.Delete((TEntity)(object)this);
        }
    }

    public abstract class DataWorkspace<TDataWorkspace, TDetails> where TDetails : new()
    {
        internal readonly TDetails Details = new TDetails();
    }

    public abstract class DataService
    {
        readonly Dictionary<string, IEntitySet> entitySets = new Dictionary<string, IEntitySet>();
        readonly Dictionary<string, Table> database = ((ServerApplication)ApplicationProvider.Current).Database;

        internal DataService(DataServiceDetails details)
        {
            Details = details;
            details.DataService = this;
        }

        public DataServiceDetails Details { get; }

        /// <summary>
        /// Saves without validating any entity, unlike LightSwitch, whose SaveChanges throws a
        /// ValidationException while a changed entity has validation errors.
        /// </summary>
        public void SaveChanges()
        {
            ServerEntry.Find<OperationEntry>(this, "SaveChanges").Execute(this, true, new object[0], source =>
            {
                foreach (var entitySet in entitySets.Values) entitySet.Save();
                return null;
            });
        }

        internal EntitySet<TEntity> Set<TEntity>(string name) where TEntity : EntityObject
        {
            if (!entitySets.TryGetValue(name, out var entitySet)) entitySets[name] = entitySet = new EntitySet<TEntity>(this, name);
            return (EntitySet<TEntity>)entitySet;
        }

        internal Table Table(string name)
        {
            return database.TryGetValue(name, out var table) ? table : database[name] = new Table();
        }
    }

    public abstract class DataService<TDataService, TDetails> : DataService where TDetails : DataServiceDetails, new()
    {
        protected DataService() : base(new TDetails())
        {
        }

        public new TDetails Details => (TDetails)base.Details;
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    // The running application; it holds the application's database (the intrinsic ApplicationData), a table a set.
    public abstract class ServerApplication
    {
        /// <summary>
        /// Kept only in memory and lost with the application object, unlike LightSwitch, whose
        /// intrinsic ApplicationData is a SQL Server database.
        /// </summary>
        internal readonly Dictionary<string, Table> Database = new Dictionary<string, Table>();

        internal ServerApplication()
        {
            ApplicationProvider.Current = this;
        }
    }

    public abstract class ServerApplication<TApplication, TDetails> : ServerApplication
    {
        public static TApplication Current => (TApplication)ApplicationProvider.Current;
    }

    public abstract class ServerApplication<TApplication, TDetails, TDataWorkspace> : ServerApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
    {
        protected ServerApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
        }
    }

    // The saved rows of a set, by Id.
    internal sealed class Table : SortedDictionary<int, Dictionary<string, object>>
    {
        internal int LastId;
    }
}
