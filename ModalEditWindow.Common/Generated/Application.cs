/*
 * Gives typed access to the running application by casting the framework's current application
 * object to an application over DataWorkspace.
 */
namespace LightSwitchApplication
{
	
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal static class Application
	{
		
		public static global::Microsoft.LightSwitch.IApplication<DataWorkspace> Current
		{
			get
			{
				return (global::Microsoft.LightSwitch.IApplication<DataWorkspace>)global::Microsoft.LightSwitch.Framework.Base.ApplicationProvider.Current;
			}
		}
	}
}
