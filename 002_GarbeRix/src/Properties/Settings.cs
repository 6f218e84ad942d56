using System.Configuration;

namespace GarbeRix.Properties
{
    /// <summary>
    /// The FlexNet Operations entitlement service addresses. The defaults point at this machine, where
    /// the stand-in in stubs/ answers; the application's config file may set others.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8731/flexnet/services/v4/EntitlementOrderService")]
        public string TestEnv => (string)this[nameof(TestEnv)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8731/flexnet/services/v4/EntitlementOrderService")]
        public string ProdEnv => (string)this[nameof(ProdEnv)];
    }
}
