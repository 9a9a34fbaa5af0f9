// Stand-in for the LightSwitch runtime: the server's details of the application, and the entries of a data service's implementation.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.LightSwitch.Details.Framework.Base;

namespace Microsoft.LightSwitch.Details.Framework.Server
{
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
        where TPropertySet : DetailsSet<TDetails>, new()
        where TCommandSet : DetailsSet<TDetails>, new()
        where TMethodSet : DetailsSet<TDetails>, new()
    {
        TPropertySet properties;
        TCommandSet commands;
        TMethodSet methods;

        public TPropertySet Properties => DetailsSet<TDetails>.Make(ref properties, this);

        public TCommandSet Commands => DetailsSet<TDetails>.Make(ref commands, this);

        public TMethodSet Methods => DetailsSet<TDetails>.Make(ref methods, this);
    }

    public class ServerApplicationPropertySet<TApplication, TDetails> : DetailsSet<TDetails> { }

    public class ServerApplicationCommandSet<TApplication, TDetails> : DetailsSet<TDetails> { }

    public class ServerApplicationMethodSet<TApplication, TDetails> : DetailsSet<TDetails> { }

    // An entry of a data service's implementation, found by the implementation's type and the entry's name.
    public abstract class ServerEntry
    {
        static readonly Dictionary<(Type, string), ServerEntry> entries = new Dictionary<(Type, string), ServerEntry>();

        internal ServerEntry(Type dataService, string name)
        {
            Name = name;
            entries[(dataService, name)] = this;
        }

        internal string Name { get; }

        internal static TEntry Find<TEntry>(object dataService, string name) where TEntry : ServerEntry
        {
            return (TEntry)entries[(dataService.GetType(), name)];
        }
    }

    public abstract class EntitySetEntry : ServerEntry
    {
        internal EntitySetEntry(Type dataService, string name) : base(dataService, name)
        {
        }

        internal abstract bool CanRead(object dataService);

        internal abstract void Save(object dataService, object entity, EntityState state, Action store);
    }

    public sealed class EntitySetEntry<TDataService, TEntity> : EntitySetEntry
    {
        readonly Func<TDataService, bool> canInsert, canUpdate, canDelete, canRead;
        readonly Action<TDataService, TEntity> inserting, inserted, updating, updated, deleting, deleted;
        readonly Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate;

        public EntitySetEntry(string name, Func<TDataService, bool> canInsert, Func<TDataService, bool> canUpdate, Func<TDataService, bool> canDelete, Func<TDataService, bool> canRead,
            Action<TDataService, TEntity> inserting, Action<TDataService, TEntity> inserted, Action<TDataService, TEntity> updating, Action<TDataService, TEntity> updated,
            Action<TDataService, TEntity> deleting, Action<TDataService, TEntity> deleted, Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate)
            : base(typeof(TDataService), name)
        {
            (this.canInsert, this.canUpdate, this.canDelete, this.canRead) = (canInsert, canUpdate, canDelete, canRead);
            (this.inserting, this.inserted, this.updating, this.updated, this.deleting, this.deleted) = (inserting, inserted, updating, updated, deleting, deleted);
            this.validate = validate;
        }

        internal override bool CanRead(object dataService)
        {
            return canRead((TDataService)dataService);
        }

        // Validates an added or changed entity, asks whether its change is allowed, and stores it between the change's callbacks.
        internal override void Save(object dataService, object entity, EntityState state, Action store)
        {
            var service = (TDataService)dataService;
            var saved = (TEntity)entity;
            // The results builder is discarded once validate returns, so in this stub validation
            // errors never stop the store, whereas LightSwitch refuses to save changes while an
            // entity has validation errors.
            if (state != EntityState.Deleted) validate(service, saved, new EntitySetValidationResultsBuilder());
            var (can, before, after) = state == EntityState.Added ? (canInsert, inserting, inserted)
                : state == EntityState.Modified ? (canUpdate, updating, updated)
                : (canDelete, deleting, deleted);
            if (!can(service)) throw new InvalidOperationException($"{Name} does not allow an entity that is {state}.");
            before(service, saved);
            store();
            after(service, saved);
        }
    }

    public abstract class OperationEntry : ServerEntry
    {
        internal OperationEntry(Type dataService, string name) : base(dataService, name)
        {
        }

        internal abstract object Execute(object dataService, bool canExecute, object[] args, Func<IQueryable, object> operation);
    }

    public class OperationEntry<TDataService> : OperationEntry
    {
        readonly Func<TDataService, bool, bool> canExecute;
        readonly Action<TDataService, object[]> executing, executed;
        readonly Action<TDataService, object[], Exception> failed;

        public OperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed,
            Action<TDataService, object[], Exception> failed) : base(typeof(TDataService), name)
        {
            (this.canExecute, this.executing, this.executed, this.failed) = (canExecute, executing, executed, failed);
        }

        // Runs the operation, on what a query's PreprocessQuery returns, between the entry's callbacks.
        internal override object Execute(object dataService, bool canExecute, object[] args, Func<IQueryable, object> operation)
        {
            var service = (TDataService)dataService;
            if (!this.canExecute(service, canExecute)) throw new InvalidOperationException($"{Name} may not be executed.");
            try
            {
                executing(service, args);
                var result = operation(Preprocess(service, args));
                executed(service, args);
                return result;
            }
            catch (Exception ex)
            {
                failed(service, args, ex);
                throw;
            }
        }

        internal virtual IQueryable Preprocess(TDataService dataService, object[] args)
        {
            return null;
        }
    }

    public sealed class QueryOperationEntry<TDataService, TEntity> : OperationEntry<TDataService>
    {
        readonly Func<TDataService, object[], IQueryable> preprocessQuery;

        public QueryOperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed,
            Action<TDataService, object[], Exception> failed, Func<TDataService, object[], IQueryable> preprocessQuery) : base(name, canExecute, executing, executed, failed)
        {
            this.preprocessQuery = preprocessQuery;
        }

        internal override IQueryable Preprocess(TDataService dataService, object[] args)
        {
            return preprocessQuery(dataService, args);
        }
    }
}
