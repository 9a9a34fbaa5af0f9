// Stand-in for the LightSwitch runtime: the plain types that the generated code names.
using System.Collections.ObjectModel;

namespace Microsoft.LightSwitch
{
    public interface IApplication<TDataWorkspace> { }

    /// <summary>
    /// Empty in this stub, with none of the LightSwitch builder's methods for adding property or
    /// entity errors.
    /// </summary>
    public sealed class EntityValidationResultsBuilder { }

    public sealed class EntitySetValidationResultsBuilder { }

    internal enum EntityState { Unchanged, Added, Modified, Deleted }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IEntityImplementation { }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IApplicationDefinition { }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher { }
}

namespace Microsoft.LightSwitch.Security
{
    public static class ApplicationPermissions
    {
        public static ReadOnlyCollection<string> AllPermissions { get; } =
            new ReadOnlyCollection<string>(new[] { "Microsoft.LightSwitch.Security:SecurityAdministration" });
    }
}
