/*
 * Defines a data service that exposes one entity set of Subscriber records and two lookups of a
 * single Subscriber by Id. The public members forward to the nested DetailsClass. Subscribers
 * reads through DataServiceDetails.GetValue with a static entry, and each lookup takes a query
 * method from Details.Methods, creates an invocation with the Id and executes it. Static Entry
 * objects in two holder classes pair a name with a stub. Each stub gives the framework a ref to
 * the matching private Data field of one DetailsClass instance, so the per-instance state lives in
 * those fields while the entries are shared.
 */
namespace LightSwitchApplication
{
	
	/// <summary>
	/// Contains a collection of top-level entities accessible to the user.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class ApplicationData : global::Microsoft.LightSwitch.Framework.Base.DataService<ApplicationData, ApplicationData.DetailsClass>
	{
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationData"/> class.
		/// </summary>
		public ApplicationData()
		{
		}

		/// <summary>
		/// Contains a collection of top-level entities accessible to the user.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Subscriber> Subscribers
		{
			get
			{
				// The static Subscribers entry identifies the set, and its stub lets GetValue
				// reach this instance's _Subscribers field through Details.
				return global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass>.GetValue(this, DetailsClass.PropertySetProperties.Subscribers);
			}
		}

		/// <summary>
		/// The nullable Id is passed unchanged into the invocation, and the invocation runs at once
		/// with Execute, so the caller gets the Subscriber or whatever the query method yields.
		/// </summary>
		public global::LightSwitchApplication.Subscriber Subscribers_Single(int? Id)
		{
			return this.Details.Methods.Subscribers_Single.CreateInvocation(Id).Execute();
		}
	
		/// <summary>
		/// Builds and runs its invocation the same way as Subscribers_Single, but through the
		/// separate Subscribers_SingleOrDefault query method and its own entry and field.
		/// </summary>
		public global::LightSwitchApplication.Subscriber Subscribers_SingleOrDefault(int? Id)
		{
			return this.Details.Methods.Subscribers_SingleOrDefault.CreateInvocation(Id).Execute();
		}
	
		/// <summary>
		/// Provides access to the members of ApplicationData.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass, DetailsClass.PropertySet, DetailsClass.MethodSet>
		{
		
			/// <summary>
			/// Reading one entry from each holder class makes that class initialize its static
			/// entries before DetailsClass is first used. The locals exist only to cause that read.
			/// </summary>
			static DetailsClass()
			{
				var methodEntry = MethodSetProperties.Subscribers_Single;
				var propertyEntry = PropertySetProperties.Subscribers;
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="DetailsClass"/> class.
			/// </summary>
			public DetailsClass()
			{
			}
		
			/// <summary>
			/// Hides the base Methods and returns the same object under the concrete MethodSet
			/// type, so callers can reach the named query methods without a cast.
			/// </summary>
			public new MethodSet Methods
			{
				get
				{
					return base.Methods;
				}
			}
		
			/// <summary>
			/// Same pattern as Methods: it returns base.Properties typed as PropertySet so the
			/// named entity-set property is visible.
			/// </summary>
			public new PropertySet Properties
			{
				get
				{
					return base.Properties;
				}
			}
		
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceMethodSet<ApplicationData, DetailsClass>
			{
			
				/// <summary>
				/// Initializes a new instance of the <see cref="MethodSet"/> class.
				/// </summary>
				public MethodSet()
				{
				}
			
				/// <summary>
				/// GetItem resolves the shared static entry to the query-method object that belongs
				/// to this service instance.
				/// </summary>
				public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Subscriber> Subscribers_Single
				{
					get
					{
						return this.GetItem(MethodSetProperties.Subscribers_Single);
					}
				}
			
				public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Subscriber> Subscribers_SingleOrDefault
				{
					get
					{
						return this.GetItem(MethodSetProperties.Subscribers_SingleOrDefault);
					}
				}
			}
			
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<ApplicationData, DetailsClass>
			{
			
				/// <summary>
				/// Initializes a new instance of the <see cref="PropertySet"/> class.
				/// </summary>
				public PropertySet()
				{
				}
			
				/// <summary>
				/// Resolves the shared Subscribers entry to this instance's entity-set property, in
				/// the same way that MethodSet resolves query methods.
				/// </summary>
				public global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Subscriber> Subscribers
				{
					get
					{
						return this.GetItem(PropertySetProperties.Subscribers);
					}
				}
			}

			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			internal class PropertySetProperties
			{			
				/// <summary>
				/// Shared across all instances; the name string and the stub together tie the entry
				/// to the _Subscribers field.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static readonly global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Subscriber>.Entry Subscribers =
					new global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Subscriber>.Entry(
						"Subscribers", _Subscribers_Stub);
			
				/// <summary>
				/// The framework supplies the callback and a DetailsClass. The stub hands over a
				/// ref to that object's _Subscribers field, so the callback can read or replace the
				/// field in place. The sourceFunction argument is passed through untouched.
				/// </summary>
				static void _Subscribers_Stub(
					global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Subscriber>.Data> callback, 
					DetailsClass details,
					object sourceFunction)
				{
					callback(details, ref details._Subscribers, sourceFunction);
				}
			}
		
					[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			internal class MethodSetProperties
			{			
				/// <summary>
				/// Each entry's name matches the method it serves, and its stub must point at the
				/// field of the same name; pairing an entry with the wrong stub would link a method
				/// to another method's state.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Subscriber>.Entry Subscribers_Single =
					new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Subscriber>.Entry(
						"Subscribers_Single", _Subscribers_Single_Stub);
				[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Subscriber>.Entry Subscribers_SingleOrDefault =
					new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Subscriber>.Entry(
						"Subscribers_SingleOrDefault", _Subscribers_SingleOrDefault_Stub);
			
				static void _Subscribers_Single_Stub(
					global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Subscriber>.Data> callback, 
					DetailsClass details,
					object sourceFunction)
				{
					// Passes a ref to _Subscribers_Single so the callback works on this instance's
					// state for the Single query.
					callback(details, ref details._Subscribers_Single, sourceFunction);
				}
				static void _Subscribers_SingleOrDefault_Stub(
					global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Subscriber>.Data> callback, 
					DetailsClass details,
					object sourceFunction)
				{
					// Same as the Single stub, but for the _Subscribers_SingleOrDefault field.
					callback(details, ref details._Subscribers_SingleOrDefault, sourceFunction);
				}
			}

			/// <summary>
			/// Per-instance state for the Subscribers set, reached only through the ref that its
			/// stub passes to the framework callback.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<ApplicationData, DetailsClass, Subscriber>.Data _Subscribers;
			/// <summary>
			/// Per-instance state of the Subscribers_Single query method, reached through
			/// _Subscribers_Single_Stub.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Subscriber>.Data _Subscribers_Single;
			/// <summary>
			/// Per-instance state of the Subscribers_SingleOrDefault query method, reached through
			/// _Subscribers_SingleOrDefault_Stub.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<ApplicationData, DetailsClass, Subscriber>.Data _Subscribers_SingleOrDefault;
		}
	}
}
