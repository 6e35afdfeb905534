internal sealed partial class ResourceRegistry {
    #region Static Fields

    /// <summary>
    /// Static, so one array is shared by every instance; no shown code assigns it, so it stays null
    /// until set elsewhere in the partial class.
    /// </summary>
    private static ResourceRegistry.RegistryEntry[] entries;
    private static ResourceRegistry.ConfigSource configSource;

    /// <summary>
    /// Public and static, so code outside the class can replace or change the array.
    /// </summary>
    public static int[] Buckets;

    private static ResourceRegistry.ValueCodec valueCodec;

    public static ResourceRegistry.OutputChannel PrimaryOutput;

    public static ResourceRegistry.OutputChannel SecondaryOutput;

    private static ResourceRegistry.OutputChannel currentOutput;

    private static ResourceRegistry.TimerState timerState;
    private static string registryName;
    /// <summary>
    /// Starts at zero; nothing shown here changes it.
    /// </summary>
    private static int registryCount;

    #endregion
    #region Fields

    /// <summary>
    /// Unlike the static fields, each instance gets its own token, created before the constructor
    /// body runs.
    /// </summary>
    private ResourceRegistry.LockToken lockToken = new ResourceRegistry.LockToken();

    #endregion
    #region Constructors and Destructors

    public ResourceRegistry() {
    }

    #endregion
    #region Nested Types

    internal sealed class RegistryEntry {
    }

    internal sealed class ConfigSource {
    }

    internal sealed class ValueCodec {
    }

    internal sealed class OutputChannel {
    }

    internal sealed class TimerState {
    }

    internal sealed class LockToken {
    }

    #endregion
}
