/*
 * Exception for settings that are not configured. It can carry the SettingKey values involved
 * alongside the usual message and inner exception, so a handler can report exactly which settings
 * are missing.
 */
using System;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Exceptions
{
    public class SettingNotConfiguredException : Exception
    {
        /// <summary>
        /// Null when one of the first three constructors is used, so it holds a value only if a
        /// key-taking constructor ran.
        /// </summary>
        public SettingKey[] SettingKeys { get; }

        public SettingNotConfiguredException()
        {
        }

        public SettingNotConfiguredException(string message) : base(message)
        {
        }

        public SettingNotConfiguredException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless overload and a single string binds
        /// to the message overload. This constructor therefore runs only when keys or an explicit
        /// array are passed, and it stores that array as given.
        /// </summary>
        public SettingNotConfiguredException(params SettingKey[] settingKeys)
        {
            SettingKeys = settingKeys;
        }

        public SettingNotConfiguredException(string message, params SettingKey[] settingKeys) : base(message)
        {
            SettingKeys = settingKeys;
        }

        public SettingNotConfiguredException(string message, Exception innerException, params SettingKey[] settingKeys) : base(message, innerException)
        {
            SettingKeys = settingKeys;
        }
    }
}
