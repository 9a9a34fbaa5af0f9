namespace LightSwitchApplication
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Linq;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Server;

    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
public sealed class Application : Microsoft.LightSwitch.Framework.Server.ServerApplication<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass, LightSwitchApplication.DataWorkspace>
{

    [DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class DetailsClass :  Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass, LightSwitchApplication.Application.DetailsClass.PropertySet, LightSwitchApplication.Application.DetailsClass.CommandSet, LightSwitchApplication.Application.DetailsClass.MethodSet>
    {

        public new LightSwitchApplication.Application.DetailsClass.PropertySet Properties
        {
            [DebuggerNonUserCode()]
get
{
    return base.Properties;
}
        }

        public new LightSwitchApplication.Application.DetailsClass.CommandSet Commands
        {
            [DebuggerNonUserCode()]
get
{
    return base.Commands;
}
        }

        public new LightSwitchApplication.Application.DetailsClass.MethodSet Methods
        {
            [DebuggerNonUserCode()]
get
{
    return base.Methods;
}
        }

        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode()]
internal sealed class PropertySetProperties
{
}

        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode()]
internal sealed class CommandSetProperties
{
}

        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode()]
internal sealed class MethodSetProperties
{
}

[DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
public sealed class PropertySet :  Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationPropertySet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
{
}

[DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
public sealed class CommandSet :  Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationCommandSet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
{
}

[DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
public sealed class MethodSet :  Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationMethodSet<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
{
}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
private static readonly Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry __ApplicationEntry = new Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(__Application_Initialized);
        private static void __Application_Initialized(LightSwitchApplication.Application a)
        {
        }

        public DetailsClass()
        {
        }
    }

    [DebuggerNonUserCode()]
public Application(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher) : base(applicationDefinition, logicDispatcher)
    {
        Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Initialize(this);
    }

    #region Application Properties
    /// <summary>
    /// Gets the current server application instance. This must be called
    /// on the SERVER and all the LightSwitch APIs available on this instance
    /// will operate in the context of the server.
    /// </summary>
    /// <returns>The current server application instance.</returns>
    [DebuggerNonUserCode()]
    public new static LightSwitchApplication.Application Current
    {
get
{
    return Microsoft.LightSwitch.Framework.Server.ServerApplication<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Current;
}
    }
    #endregion
}

/// <summary>
/// Represents an implementation of the ApplicationData class.
/// </summary>
public sealed class ApplicationDataService : LightSwitchApplication.ApplicationData
	{
		/// <summary>
		/// Containing class of all operations for this <see cref="ApplicationDataService"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode()]
		public new static class DetailsClass
		{
            #region Entity Set Entries

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Subscriber> __SubscribersEntry = new Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Subscriber>( "Subscribers", __Subscribers_CanInsert, __Subscribers_CanUpdate, __Subscribers_CanDelete, __Subscribers_CanRead,__Subscribers_Inserting, __Subscribers_Inserted, __Subscribers_Updating, __Subscribers_Updated, __Subscribers_Deleting, __Subscribers_Deleted, __Subscribers_Validate );
            private static bool __Subscribers_CanInsert(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            private static bool __Subscribers_CanUpdate(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            private static bool __Subscribers_CanDelete(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            private static bool __Subscribers_CanRead(LightSwitchApplication.ApplicationDataService d)
            {
                return true;
            }
            private static void __Subscribers_Inserting(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Subscriber e)
            {
            }
            private static void __Subscribers_Inserted(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Subscriber e)
            {
            }
            private static void __Subscribers_Updating(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Subscriber e)
            {
            }
            private static void __Subscribers_Updated(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Subscriber e)
            {
            }
            private static void __Subscribers_Deleting(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Subscriber e)
            {
            }
            private static void __Subscribers_Deleted(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Subscriber e)
            {
            }
            private static void __Subscribers_Validate(LightSwitchApplication.ApplicationDataService d, LightSwitchApplication.Subscriber e, Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }
            #endregion
            #region Operation Entries

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<LightSwitchApplication.ApplicationDataService> __SaveChangesEntry = new Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<LightSwitchApplication.ApplicationDataService>( "SaveChanges", __SaveChanges_CanExecute, __SaveChanges_Executing, __SaveChanges_Executed, __SaveChanges_Failed );
            private static bool __SaveChanges_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __SaveChanges_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __SaveChanges_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __SaveChanges_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, System.Exception ex)
            {
            }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Subscriber> __Subscribers_SingleEntry = new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Subscriber>( "Subscribers_Single", __Subscribers_Single_CanExecute, __Subscribers_Single_Executing, __Subscribers_Single_Executed, __Subscribers_Single_Failed, __Subscribers_Single_PreprocessQuery );
            private static bool __Subscribers_Single_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __Subscribers_Single_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Subscribers_Single_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Subscribers_Single_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, System.Exception ex)
            {
            }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Subscriber> __Subscribers_SingleOrDefaultEntry = new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Subscriber>( "Subscribers_SingleOrDefault", __Subscribers_SingleOrDefault_CanExecute, __Subscribers_SingleOrDefault_Executing, __Subscribers_SingleOrDefault_Executed, __Subscribers_SingleOrDefault_Failed, __Subscribers_SingleOrDefault_PreprocessQuery );
            private static bool __Subscribers_SingleOrDefault_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __Subscribers_SingleOrDefault_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Subscribers_SingleOrDefault_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Subscribers_SingleOrDefault_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, System.Exception ex)
            {
            }
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Subscriber> __Subscribers_AllEntry = new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<LightSwitchApplication.ApplicationDataService, LightSwitchApplication.Subscriber>( "Subscribers_All", __Subscribers_All_CanExecute, __Subscribers_All_Executing, __Subscribers_All_Executed, __Subscribers_All_Failed, __Subscribers_All_PreprocessQuery );
            private static bool __Subscribers_All_CanExecute(LightSwitchApplication.ApplicationDataService d, bool r)
            {
                return r;
            }
            private static void __Subscribers_All_Executing(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Subscribers_All_Executed(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
            }
            private static void __Subscribers_All_Failed(LightSwitchApplication.ApplicationDataService d, object[] args, System.Exception ex)
            {
            }
			#endregion
			#region Query Interceptors

            private static System.Linq.IQueryable __Subscribers_Single_PreprocessQuery(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                return (System.Linq.IQueryable<LightSwitchApplication.Subscriber>)args[1];
            }
            private static System.Linq.IQueryable __Subscribers_SingleOrDefault_PreprocessQuery(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                return (System.Linq.IQueryable<LightSwitchApplication.Subscriber>)args[1];
            }
            private static System.Linq.IQueryable __Subscribers_All_PreprocessQuery(LightSwitchApplication.ApplicationDataService d, object[] args)
            {
                return (System.Linq.IQueryable<LightSwitchApplication.Subscriber>)args[0];
            }
			#endregion

		}

        #region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationDataService"/> class.
		/// </summary>
		[DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
public ApplicationDataService() : base()
		{
		}

		/// <summary>
		/// Gets the <see cref="Application"/> for this <see cref="ApplicationDataService"/>.
		/// </summary>
        [DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
private global::LightSwitchApplication.Application Application
		{
			get
			{
				return global::LightSwitchApplication.Application.Current;
			}
		}

		/// <summary>
		/// Gets the <see cref="DataWorkspace"/> for this <see cref="ApplicationDataService"/>.
		/// </summary>
        [DebuggerNonUserCode(), GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
private LightSwitchApplication.DataWorkspace DataWorkspace
		{
			get
			{
				return (LightSwitchApplication.DataWorkspace)Details.DataWorkspace;
			}
		}

        #endregion
	}
}
