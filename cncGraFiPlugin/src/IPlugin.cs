using System;

namespace cncGraF.iPlugin
{
    /// <summary>
    /// Implemented by each module; the host reads Name and Description and calls Execute with a
    /// filled PluginArgs, then acts on the returned PluginResult flags.
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// Plugin name
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Description of Plugin
        /// </summary>
        String Description { get; }

        /// <summary>
        /// start plugin
        /// </summary>
        /// <param name="args">Arguments see <see cref="PluginArgs"/></param>
        /// <returns>see <see cref="PluginResult"/></returns>
        PluginResult Execute(PluginArgs args);
    }
}
