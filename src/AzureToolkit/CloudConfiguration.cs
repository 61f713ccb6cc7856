/*
 * Looks up settings in a fixed order: the role environment when one runs, then appSettings, then
 * the caller's default. That chain also backs CloudStorageAccount's configuration publisher. The
 * NameValueCollection helpers read values from a configuration collection, fall back to defaults,
 * and throw ConfigurationErrorsException for values that are malformed, out of range, or missing
 * when required. GetStorageAccount sets the publisher before every parse, since
 * FromConfigurationSetting needs one set first.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.ServiceRuntime;

namespace AzureToolkit
{
    /// <summary>
    /// Settings of the role host when one runs, else of the application's settings, else the
    /// default given.
    /// </summary>
    public static class CloudConfiguration
    {
        public static CloudStorageAccount GetStorageAccount(string settingName)
        {
            SetConfigurationSettingPublisher();
            // The publisher resolves the name through GetConfigurationSetting with throwIfNull, so
            // a setting found nowhere throws.
            return CloudStorageAccount.FromConfigurationSetting(settingName);
        }

        public static string GetConfigurationSetting(string settingName, string defaultValue)
        {
            return GetConfigurationSetting(settingName, defaultValue, false);
        }

        public static string GetConfigurationSetting(string settingName, string defaultValue, bool throwIfNull)
        {
            // The first non-null value wins, so an empty string from the role stops the chain.
            // E.g. with no role running and appSettings holding "x", the result is "x".
            string value = TryGetConfigurationSetting(settingName) ?? TryGetAppSetting(settingName) ?? defaultValue;
            if (value == null && throwIfNull)
            {
                throw new ConfigurationErrorsException("The setting " + settingName + " is not configured");
            }

            return value;
        }

        internal static void SetConfigurationSettingPublisher()
        {
            // The publisher passes each name through the same chain, with no default and throwing
            // when nothing is found.
            CloudStorageAccount.SetConfigurationSettingPublisher((configName, configSetter) => configSetter(GetConfigurationSetting(configName, null, true)));
        }

        internal static string TryGetConfigurationSetting(string settingName)
        {
            // Outside a role host the RoleEnvironment settings are never asked for.
            if (!RoleEnvironment.IsAvailable)
            {
                return null;
            }

            try
            {
                return RoleEnvironment.GetConfigurationSettingValue(settingName);
            }
            catch (RoleEnvironmentException)
            {
                // A name the role configuration does not define raises this exception; it counts
                // as absent, so appSettings is tried next.
                return null;
            }
        }

        internal static string TryGetAppSetting(string settingName)
        {
            return GetConfigurationSettingFromNameValueCollection(ConfigurationManager.AppSettings, settingName);
        }

        internal static string GetConfigurationSettingFromNameValueCollection(NameValueCollection config, string valueName)
        {
            return config[valueName];
        }

        internal static string GetStringValue(NameValueCollection config, string valueName, string defaultValue, bool required)
        {
            string value = config[valueName];
            // An empty value counts as missing, just like an absent key.
            if (string.IsNullOrEmpty(value))
            {
                if (required)
                {
                    throw new ConfigurationErrorsException("The value " + valueName + " is required");
                }

                return defaultValue;
            }

            return value;
        }

        /// <summary>The value, else the configuration setting named as the global default, else the default.</summary>
        internal static string GetStringValueWithGlobalDefault(NameValueCollection config, string valueName, string defaultSettingName, string defaultValue, bool required)
        {
            // Passing a null default and not required makes a missing or empty value come back
            // null, so the chain reaches the global setting. E.g. with the value absent and
            // defaultSettingName holding "abc" in appSettings, the result is "abc".
            string value = GetStringValue(config, valueName, null, false) ?? GetConfigurationSetting(defaultSettingName, defaultValue);
            if (string.IsNullOrEmpty(value) && required)
            {
                throw new ConfigurationErrorsException("The value " + valueName + " is required");
            }

            return value;
        }

        internal static int GetIntValue(NameValueCollection config, string valueName, int defaultValue, bool zeroAllowed, int maxValueAllowed)
        {
            string text = config[valueName];
            // Only an absent key gives the default; a present but empty value fails to parse and
            // throws.
            if (text == null)
            {
                return defaultValue;
            }

            int value;
            // E.g. with zeroAllowed false and a maximum of 100, "-3", "0", "101" and "x" all
            // throw, and "100" gives 100. A maximum of 0 or less sets no upper limit.
            if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) || value < 0 || (value == 0 && !zeroAllowed) || (maxValueAllowed > 0 && value > maxValueAllowed))
            {
                // This gives e.g. "must be a whole number from 1 to 100", or "from 0 up" when
                // there is no maximum.
                throw new ConfigurationErrorsException("The value " + valueName + " must be a whole number from " + (zeroAllowed ? 0 : 1) + (maxValueAllowed > 0 ? " to " + maxValueAllowed : " up"));
            }

            return value;
        }

        internal static bool GetBooleanValue(NameValueCollection config, string valueName, bool defaultValue)
        {
            string text = config[valueName];
            if (text == null)
            {
                return defaultValue;
            }

            bool value;
            // bool.TryParse takes "true" or "false" in any case, with surrounding spaces; anything
            // else throws.
            if (!bool.TryParse(text, out value))
            {
                throw new ConfigurationErrorsException("The value " + valueName + " must be true or false");
            }

            return value;
        }
    }
}
