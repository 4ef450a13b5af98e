/*
 * Reads five database settings from appSettings once, at construction, and exposes them through
 * read-only properties.
 */
using Draberix.Class;

namespace Draberix.ImpostoIBPT
{
	public class WebConfigDb
	{
		/// <summary>
		/// Each field starts empty and is overwritten in the constructor. The fields are public, so
		/// they can still be changed directly, and the properties then return the changed values.
		/// </summary>
		public string _DbTypeCfg = "";
		public string _ServerCfg = "";
		public string _DatabaseCfg = "";
		public string _UserCfg = "";
		public string _PasswordCfg = "";

		public WebConfigDb()
		{
            // AppSettingsReader.GetValue throws when a key is absent, so a missing setting makes
            // construction fail. getDbDraberix catches that failure and returns null.
            System.Configuration.AppSettingsReader asr = new System.Configuration.AppSettingsReader();

            _DbTypeCfg = ConvertValue.ToString(asr.GetValue("DbTypeCfg", typeof(string)));
            _ServerCfg = ConvertValue.ToString(asr.GetValue("ServerCfg", typeof(string)));
            _DatabaseCfg = ConvertValue.ToString(asr.GetValue("DatabaseCfg", typeof(string)));
            _UserCfg = ConvertValue.ToString(asr.GetValue("UserCfg", typeof(string)));
            _PasswordCfg = ConvertValue.ToString(asr.GetValue("PasswordCfg", typeof(string)));
        }

		public string DbTypeCfg { get { return _DbTypeCfg; } }
		public string ServerCfg { get { return _ServerCfg; } }
		public string DatabaseCfg { get { return _DatabaseCfg; } }
		public string UserCfg { get { return _UserCfg; } }
		public string PasswordCfg { get { return _PasswordCfg; } }
	}
}
