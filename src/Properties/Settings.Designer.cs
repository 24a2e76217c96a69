using System.Configuration;

namespace ExcelSMS.Properties;

internal sealed class Settings : ApplicationSettingsBase
{
    public static Settings Default { get; } = (Settings)Synchronized(new Settings());

    [ApplicationScopedSetting]
    [DefaultSettingValue("http://localhost:8090/api/")]
    public string BaseUrl => (string)this["BaseUrl"];

    [UserScopedSetting]
    public string UserName { get => (string)this["UserName"]; set => this["UserName"] = value; }

    [UserScopedSetting]
    public string APIKey { get => (string)this["APIKey"]; set => this["APIKey"] = value; }

    [UserScopedSetting]
    public string Gwid { get => (string)this["Gwid"]; set => this["Gwid"] = value; }
}
