namespace WelviTia.Model.Properties
{
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
		public string sysviewConnectionString
		{
			get
			{
				// Read from connectionStrings by the name the settings class gives it (Mono's settings
				// provider does not look there for SpecialSetting.ConnectionString).
				return global::System.Configuration.ConfigurationManager.ConnectionStrings["WelviTia.Model.Properties.Settings.sysviewConnectionString"].ConnectionString;
			}
		}
	}
}
