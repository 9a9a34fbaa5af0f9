// Stand-in for the LightSwitch runtime: the details that hold the members of entities, data workspaces, data services and the application.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object sourceFunction);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object sourceFunction);

    // A member of a details object; its entry's stub reaches the Data field of the details where the member is kept, made once.
    public abstract class DetailsMember<TDetails, TItem> where TItem : DetailsMember<TDetails, TItem>, new()
    {
        internal TDetails Details;
        internal string Name;

        public struct Data
        {
            internal TItem Item;
        }

        public class Entry
        {
            readonly string name;
            readonly DetailsStub<TDetails, Data> stub;

            public Entry(string name, DetailsStub<TDetails, Data> stub)
            {
                this.name = name;
                this.stub = stub;
            }

            internal TItem GetItem(TDetails details)
            {
                TItem item = null;
                stub((TDetails owner, ref Data data, object sourceFunction) => item = data.Item ??= new TItem { Details = owner, Name = name }, details, null);
                return item;
            }
        }
    }

    // The properties, commands or methods of a details object.
    public class DetailsSet<TDetails>
    {
        internal TDetails Details;

        internal static TSet Make<TSet>(ref TSet set, object details) where TSet : DetailsSet<TDetails>, new()
        {
            return set ??= new TSet { Details = (TDetails)details };
        }

        protected TItem GetItem<TItem>(DetailsMember<TDetails, TItem>.Entry entry) where TItem : DetailsMember<TDetails, TItem>, new()
        {
            return entry.GetItem(Details);
        }
    }

    public class EntityPropertySet<TEntity, TDetails> : DetailsSet<TDetails> { }

    public class DataWorkspacePropertySet<TDataWorkspace, TDetails> : DetailsSet<TDetails> { }

    public class DataServicePropertySet<TDataService, TDetails> : DetailsSet<TDetails> { }

    public class DataServiceMethodSet<TDataService, TDetails> : DetailsSet<TDetails> { }

    public abstract class EntityDetails<TEntity, TDetails> where TEntity : EntityObject<TEntity, TDetails> where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        internal TEntity Entity;

        public EntitySet<TEntity> EntitySet { get; internal set; }

        public static void Initialize(TEntity entity)
        {
            entity.Details = new TDetails { Entity = entity, EntitySet = entity.EntitySet };
        }

        public static TValue GetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry)
        {
            return entry.GetImplementationValue(entity.Details);
        }

        public static void SetValue<TValue>(TEntity entity, EntityStorageProperty<TEntity, TDetails, TValue>.Entry entry, TValue value)
        {
            entry.SetImplementationValue(entity.Details, value);
            if (entity.State == EntityState.Unchanged) entity.State = EntityState.Modified;
            entry.OnValueChanged(entity);
        }

        // The entity's entry hands its sets the functions that make a new entity and start it.
        public sealed class Entry
        {
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
            {
                EntitySet<TEntity>.CreateNew = createNew;
                EntitySet<TEntity>.Created = created;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TImplementation : class
        where TPropertySet : DetailsSet<TDetails>, new()
        where TCommandSet : DetailsSet<TDetails>, new()
        where TMethodSet : DetailsSet<TDetails>, new()
    {
        TImplementation implementation;
        TPropertySet properties;
        TCommandSet commands;
        TMethodSet methods;

        public TPropertySet Properties => DetailsSet<TDetails>.Make(ref properties, this);

        public TCommandSet Commands => DetailsSet<TDetails>.Make(ref commands, this);

        public TMethodSet Methods => DetailsSet<TDetails>.Make(ref methods, this);

        // The runtime hands in the object behind IImplementation: here a proxy over the entity's values.
        public TImplementation ImplementationEntity => implementation ??= ImplementationProxy.Create<TImplementation>(Entity.Values);
    }

    internal class ImplementationProxy : DispatchProxy
    {
        Dictionary<string, object> values;

        internal static T Create<T>(Dictionary<string, object> values)
        {
            T proxy = Create<T, ImplementationProxy>();
            ((ImplementationProxy)(object)proxy).values = values;
            return proxy;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            string name = method.Name.Substring("get_".Length);
            if (method.Name.StartsWith("set_")) values[name] = args[0];
            else if (values.TryGetValue(name, out var value)) return value;
            else if (method.ReturnType.IsValueType) return Activator.CreateInstance(method.ReturnType);
            return null;
        }
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails> where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails> where TDetails : new()
    {
        public static TDataService GetValue<TDataService>(TDataWorkspace dataWorkspace, DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>.Entry entry) where TDataService : DataService
        {
            return entry.GetItem(dataWorkspace.Details).GetValue(dataWorkspace);
        }
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : new()
        where TPropertySet : DetailsSet<TDetails>, new()
    {
        TPropertySet properties;

        public TPropertySet Properties => DetailsSet<TDetails>.Make(ref properties, this);
    }

    public abstract class DataServiceDetails
    {
        internal DataService DataService;

        public object DataWorkspace { get; internal set; }
    }

    public abstract class DataServiceDetails<TDataService, TDetails> : DataServiceDetails where TDataService : DataService<TDataService, TDetails> where TDetails : DataServiceDetails, new()
    {
        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry) where TEntity : EntityObject
        {
            return entry.GetItem(dataService.Details).Value;
        }
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails, new()
        where TPropertySet : DetailsSet<TDetails>, new()
        where TMethodSet : DetailsSet<TDetails>, new()
    {
        TPropertySet properties;
        TMethodSet methods;

        public TPropertySet Properties => DetailsSet<TDetails>.Make(ref properties, this);

        public TMethodSet Methods => DetailsSet<TDetails>.Make(ref methods, this);
    }

    public abstract class ApplicationDetails<TApplication, TDetails>
    {
        static Entry entry;

        // The initializer of the application's DetailsClass makes its entry; then the entry's Initialized is called.
        public static void Initialize(TApplication application)
        {
            RuntimeHelpers.RunClassConstructor(typeof(TDetails).TypeHandle);
            entry.Initialized(application);
        }

        public abstract class Entry
        {
            internal readonly Action<TApplication> Initialized;

            protected Entry(Action<TApplication> initialized)
            {
                Initialized = initialized;
                entry = this;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class EntityStorageProperty<TEntity, TDetails, TValue> : DetailsMember<TDetails, EntityStorageProperty<TEntity, TDetails, TValue>>
    {
        public new sealed class Entry : DetailsMember<TDetails, EntityStorageProperty<TEntity, TDetails, TValue>>.Entry
        {
            internal readonly Func<TDetails, TValue> GetImplementationValue;
            internal readonly Action<TDetails, TValue> SetImplementationValue;
            internal readonly Action<TEntity> OnValueChanged;

            /// <summary>
            /// This stub keeps neither computeIsReadOnly nor validate, so a property is never made
            /// read-only and its own validation never runs, whereas LightSwitch uses both for the
            /// property.
            /// </summary>
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly, Action<TEntity, EntityValidationResultsBuilder> validate,
                Func<TDetails, TValue> getImplementationValue, Action<TDetails, TValue> setImplementationValue, Action<TEntity> onValueChanged) : base(name, stub)
            {
                GetImplementationValue = getImplementationValue;
                SetImplementationValue = setImplementationValue;
                OnValueChanged = onValueChanged;
            }
        }
    }

    public class EntityCommandSet<TEntity, TDetails> : DetailsSet<TDetails> { }

    public class EntityMethodSet<TEntity, TDetails> : DetailsSet<TDetails> { }

    public sealed class DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> : DetailsMember<TDetails, DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>>
        where TDataService : DataService
    {
        TDataService value;

        // The data service is its implementation in the running application's assembly, named after it with "Service".
        internal TDataService GetValue(object dataWorkspace)
        {
            if (value != null) return value;
            var type = ApplicationProvider.Current.GetType().Assembly.GetType(typeof(TDataService).FullName + "Service");
            RuntimeHelpers.RunClassConstructor(type.GetNestedType("DetailsClass").TypeHandle);
            value = (TDataService)Activator.CreateInstance(type);
            value.Details.DataWorkspace = dataWorkspace;
            return value;
        }
    }

    public sealed class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> : DetailsMember<TDetails, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>>
        where TDetails : DataServiceDetails
        where TEntity : EntityObject
    {
        EntitySet<TEntity> value;

        internal EntitySet<TEntity> Value => value ??= Details.DataService.Set<TEntity>(Name);
    }

    // A query by key of the set whose name begins its own: <set>_Single or <set>_SingleOrDefault.
    public sealed class CreateScalarQueryMethod<TDataService, TDetails, TEntity> : DetailsMember<TDetails, CreateScalarQueryMethod<TDataService, TDetails, TEntity>>
        where TDetails : DataServiceDetails
        where TEntity : EntityObject
    {
        public Invocation CreateInvocation(params object[] args)
        {
            return new Invocation(() => Details.DataService.Set<TEntity>(Name.Substring(0, Name.LastIndexOf('_')))
                .Query(Name, args, query => Name.EndsWith("_Single") ? query.Single() : query.SingleOrDefault()));
        }

        public sealed class Invocation
        {
            readonly Func<TEntity> execute;

            internal Invocation(Func<TEntity> execute)
            {
                this.execute = execute;
            }

            public TEntity Execute()
            {
                return execute();
            }
        }
    }
}
