using System.Reflection;
using Xunit;

/// <summary>
/// CardRegistry is static, so the plug-in is loaded once for every test, as the loader does:
/// create it, then call Awake and Start by name.
/// </summary>
public class PluginFixture
{
    public PluginFixture()
    {
        var plugin = new VallaBexPlugin();
        foreach (var step in new[] { "Awake", "Start" })
        {
            typeof(VallaBexPlugin).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
        }
    }
}

[CollectionDefinition("Plugin")]
public class PluginCollection : ICollectionFixture<PluginFixture>
{
}
