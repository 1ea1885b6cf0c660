/*
 * Holds two flags that choose whether time in work status and in off status is counted, both
 * defaulting to true. Load replaces them from a current-user registry key when that key exists,
 * and Save writes them back. ValidateData accepts any state with at least one flag set.
 */
using System.Windows.Forms;
using STmodConstants;
using Microsoft.Win32;

namespace InsideOutsideRegionRpt
{
	class SettingsManager
	{
		private const string m_strSettingsPath = "Software\\NorvoRo\\Settings\\Reports\\InsideOutsideRegion";
		private const string m_strWorkTimeKey = "bWorkTime";
		private const string m_strOutsideWorkTimeKey = "bOutsideWorkTime";
		private bool m_bWorkTime = true;
		public bool WorkTime
		{
			get { return m_bWorkTime; }
			set { m_bWorkTime = value; }
		}
		private bool m_bOutsideWorkTime = true;
		public bool OutsideWorkTime
		{
			get { return m_bOutsideWorkTime; }
			set { m_bOutsideWorkTime = value; }
		}
		public void Load() // load settings from registry
		{
			RegistryKey topKey = Registry.CurrentUser;
			RegistryKey settingsKey = topKey.OpenSubKey(m_strSettingsPath);
			if (settingsKey != null)
			{
				// Values are parsed from their string form; Save stores each bool through SetValue
				// as the text True or False, which bool.Parse reads back.
				WorkTime = bool.Parse(settingsKey.GetValue(m_strWorkTimeKey).ToString());
				OutsideWorkTime = bool.Parse(settingsKey.GetValue(m_strOutsideWorkTimeKey).ToString());
			}
		}

        public bool Save()
		{   
			RegistryKey topKey = Registry.CurrentUser;
			// CreateSubKey opens the key, or creates it if it is absent.
			RegistryKey settingsKey = topKey.CreateSubKey(m_strSettingsPath);
			if(settingsKey != null)
			{ 
				settingsKey.SetValue(m_strWorkTimeKey, WorkTime);
				settingsKey.SetValue(m_strOutsideWorkTimeKey, OutsideWorkTime);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns false only when both flags are off.
		/// </summary>
		public bool ValidateData()
		{
			if(WorkTime || OutsideWorkTime)
				return true;
			else
				return false;
		}

	}
}
