using System;
using System.Runtime.Remoting;

namespace TALVEREL.Networking
{
    /// <summary>
    /// Hands out proxies for the well-known client types that RemotingConfiguration.Configure
    /// registered from the application's config file.
    /// </summary>
    public class RemotingHelper
    {
        /// <summary>
        /// Builds a proxy for the URL registered for type. Like Activator.GetObject it does not
        /// contact the server; an unreachable server shows up on the first call. A type with no
        /// registered entry throws RemotingException.
        /// </summary>
        public static object CreateProxy(Type type)
        {
            foreach (WellKnownClientTypeEntry entry in RemotingConfiguration.GetRegisteredWellKnownClientTypes())
            {
                if (entry.ObjectType == type)
                    return Activator.GetObject(type, entry.ObjectUrl);
            }
            throw new RemotingException("No well-known client type is configured for " + type.FullName);
        }
    }
}
