namespace LightSwitchApplication
{
	using System.Collections.ObjectModel;
	
	/// <summary>
	/// Permissions defined in this application.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static class Permissions
	{
		
		/// <summary>
		/// A const value is compiled into its callers, so changing it requires rebuilding them.
		/// </summary>
		public const string SecurityAdministration = "Microsoft.LightSwitch.Security:SecurityAdministration";
		
		/// <summary>
		/// Gets a read-only collection with the names of each permission.
		/// </summary>
		public static global::System.Collections.ObjectModel.ReadOnlyCollection<string> AllPermissions
		{
			get
			{
				// Delegates to the framework's collection rather than listing the constants
				// declared here.
				return global::Microsoft.LightSwitch.Security.ApplicationPermissions.AllPermissions;
			}
		}
	}
}
