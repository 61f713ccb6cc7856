// Stand-in for the role host (Microsoft.WindowsAzure.ServiceRuntime), a host program that is not
// rebuilt here: it is not available until a caller acting as the host starts it with an instance
// id and the role's configuration settings.
using System;
using System.Collections.Generic;

namespace Microsoft.WindowsAzure.ServiceRuntime
{
    public static class RoleEnvironment
    {
        private static RoleInstance currentRoleInstance;
        private static IDictionary<string, string> settings;

        public static bool IsAvailable
        {
            get { return currentRoleInstance != null; }
        }

        public static RoleInstance CurrentRoleInstance
        {
            get { return currentRoleInstance ?? throw new InvalidOperationException("The role environment is not available"); }
        }

        public static string GetConfigurationSettingValue(string configurationSettingName)
        {
            string value;
            if (!IsAvailable || !settings.TryGetValue(configurationSettingName, out value))
            {
                throw new RoleEnvironmentException("Setting " + configurationSettingName + " is not in the role's configuration");
            }

            return value;
        }

        /// <summary>What the host does when the role starts.</summary>
        public static void Start(string instanceId, IDictionary<string, string> configurationSettings)
        {
            settings = new Dictionary<string, string>(configurationSettings);
            currentRoleInstance = new RoleInstance(instanceId);
        }

        /// <summary>What the host does when the role stops.</summary>
        public static void Stop()
        {
            currentRoleInstance = null;
            settings = null;
        }
    }

    public sealed class RoleInstance
    {
        internal RoleInstance(string id)
        {
            this.Id = id;
        }

        public string Id { get; private set; }
    }

    public class RoleEnvironmentException : Exception
    {
        public RoleEnvironmentException(string message)
            : base(message)
        {
        }
    }
}
