/*
 * Persists the add-in's two user-scoped settings: the recipient limit, defaulting to 10, and the
 * substitute address, defaulting to empty. Default is one synchronized instance that the page,
 * handler and tests all share.
 */
using System.Configuration;

namespace OutlookAddIn
{
    public sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int Limit
        {
            get => (int)this[nameof(Limit)];
            set => this[nameof(Limit)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Address
        {
            get => (string)this[nameof(Address)];
            set => this[nameof(Address)] = value;
        }
    }
}
