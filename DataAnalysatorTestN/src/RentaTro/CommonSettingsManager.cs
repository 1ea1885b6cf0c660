/*
 * Keeps report settings and e-mail settings for the current Windows user and moves them to and
 * from the registry. CommonSettingsManager owns one CommonSettings and one EMailSettings object
 * and calls their LoadData or SaveData in turn. Both read and write the same current-user key,
 * which CreateSubKey opens or creates. Values go in as strings, except the encrypted password, and
 * come back through Parse calls, so a value missing from the registry leaves the in-memory default
 * while a malformed one throws. CommonSettings also builds a format mask from three chosen fields
 * and a delimiter, and EMailSettings offers static checks on an address.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace RentaTro
{
	public class CommonSettingsManager
	{
		/// <summary>
		/// Each member maps to a mask placeholder in GetSymbol. The member name is what gets stored
		/// in the registry, so renaming a member makes previously saved values fail to parse.
		/// </summary>
		public enum MaskType {
			eNone,
			eRegNumber,
			eDevId,
			eName,
			eDriver,
		}

		public enum MaskDelimiter {
			eNoneDelimiter,
			eSpace,
			eSemicolon,
			eColon,
			eComma,
			eSlash,
			eBackslash,
		}

		/// <summary>
		/// Both objects are created with their defaults when the manager is built, so it can be
		/// used before LoadData is called.
		/// </summary>
		public CommonSettings CommonSettingsObj = new CommonSettings();
		public EMailSettings EMailSettingsObj = new EMailSettings();

		/// <summary>
		/// Loads common settings first, then e-mail settings; an exception from the first keeps the
		/// second from running.
		/// </summary>
		public void LoadData()
		{
			CommonSettingsObj.LoadData();
			EMailSettingsObj.LoadData();
		}

		public void SaveData()
		{
			CommonSettingsObj.SaveData();
			EMailSettingsObj.SaveData();
		}

		public class CommonSettings
		{
			public bool bUseSTPresentation;
			public bool bAutoGeneration;
			public bool bUseCache;
			public bool bOverrideCacheEnterLeave;
			public bool bCheckWorktimeByCard;
			public bool bCheckShowCommonInfoInBegin;
			public MaskType eCombo1;
			public MaskType eCombo2;
			public MaskType eCombo3;
			public MaskDelimiter eDelimiter;

			private double dIgnoreDrain,dIgnoreRefuel;

			public double IgnoreDrain
			{
				get {
					return dIgnoreDrain;
				}
				set {
					dIgnoreDrain = value;
				}
			}

			public double IgnoreRefuel
			{
				get
				{
					return dIgnoreRefuel;
				}
				set
				{
					dIgnoreRefuel = value;
				}
			}

			/// <summary>
			/// These defaults stay in place for every value LoadData does not find; with them
			/// GenerateMask yields just "%c".
			/// </summary>
			public CommonSettings()
			{
				bUseSTPresentation = true;
				bAutoGeneration = false;
				bUseCache = true;
				bOverrideCacheEnterLeave = true;
				bCheckWorktimeByCard = false;
				bCheckShowCommonInfoInBegin = false;
				
				eCombo1 = MaskType.eRegNumber;
				eCombo2 = MaskType.eNone;
				eCombo3 = MaskType.eNone;

				eDelimiter = MaskDelimiter.eNoneDelimiter;

				dIgnoreDrain = -1;
				dIgnoreRefuel = -1;
			}

			public void LoadData()
			{
				RegistryKey rk = Registry.CurrentUser;
				// CreateSubKey opens the key or creates it empty, so when the key is new each
				// GetValue returns null and the defaults survive.
				RegistryKey skey = rk.CreateSubKey("Software\\NorvoRo\\Settings\\ReportCommonSettings");
				object objResult;
				if ((objResult = skey.GetValue("bUseSTPresentation")) != null)
				{
					bUseSTPresentation = Boolean.Parse(objResult.ToString());
				}
				if ((objResult = skey.GetValue("bAutoGeneration")) != null)
				{
					bAutoGeneration = Boolean.Parse(objResult.ToString());
				}
				if ((objResult = skey.GetValue("bUseCache")) != null)
				{
					bUseCache = Boolean.Parse(objResult.ToString());
				}
				// The registry name differs from the field name. SaveData writes the same name, so
				// both must change together for stored values to stay readable.
				if ((objResult = skey.GetValue("bCacheEnterLeaveRegion")) != null)
				{
					bOverrideCacheEnterLeave = Boolean.Parse(objResult.ToString());
				}
				if ((objResult = skey.GetValue("bCheckWorktimeByCard")) != null)
				{
					bCheckWorktimeByCard = Boolean.Parse(objResult.ToString());
				}
				if ((objResult = skey.GetValue("bCheckShowCommonInfoInBegin")) != null)
				{
					bCheckShowCommonInfoInBegin = Boolean.Parse(objResult.ToString());
				}
				if ((objResult = skey.GetValue("eCombo1")) != null)
				{
					// Enum.Parse accepts the member name written by SaveData as well as numeric
					// strings; an unknown name throws ArgumentException.
					eCombo1 = (MaskType) Enum.Parse(typeof(MaskType), objResult.ToString());
				}
				if ((objResult = skey.GetValue("eCombo2")) != null)
				{
					eCombo2 = (MaskType)Enum.Parse(typeof(MaskType), objResult.ToString());
				}									
				if ((objResult = skey.GetValue("eCombo3")) != null)
				{
					eCombo3 = (MaskType)Enum.Parse(typeof(MaskType), objResult.ToString());
				}
				if ((objResult = skey.GetValue("eDelimiter")) != null)
				{
					eDelimiter = (MaskDelimiter)Enum.Parse(typeof(MaskDelimiter), objResult.ToString());
				}
				if ((objResult = skey.GetValue("dIgnoreRefuel")) != null)
				{
					// The double was saved as its string form, so this parse relies on the current
					// culture, as the formatting did.
					dIgnoreRefuel = Double.Parse(objResult.ToString());
				}
				if ((objResult = skey.GetValue("dIgnoreDrain")) != null)
				{
					dIgnoreDrain = Double.Parse(objResult.ToString());
				}

			}
			public void SaveData()
			{
				RegistryKey rk = Registry.CurrentUser;
				RegistryKey skey = rk.CreateSubKey("Software\\NorvoRo\\Settings\\ReportCommonSettings");

				skey.SetValue("bUseSTPresentation", bUseSTPresentation.ToString());
				skey.SetValue("bAutoGeneration", bAutoGeneration.ToString());
				skey.SetValue("bUseCache", bUseCache.ToString());
				skey.SetValue("bCacheEnterLeaveRegion", bOverrideCacheEnterLeave.ToString());
				skey.SetValue("bCheckWorktimeByCard", bCheckWorktimeByCard.ToString());
				skey.SetValue("bCheckShowCommonInfoInBegin", bCheckShowCommonInfoInBegin.ToString());
				skey.SetValue("eCombo1", eCombo1.ToString());
				skey.SetValue("eCombo2", eCombo2.ToString());
				skey.SetValue("eCombo3", eCombo3.ToString());
				skey.SetValue("eDelimiter", eDelimiter.ToString());
				// A double is not a registry numeric type, so SetValue stores its ToString text.
				skey.SetValue("dIgnoreRefuel", dIgnoreRefuel);
				skey.SetValue("dIgnoreDrain", dIgnoreDrain);
			}

			/// <summary>
			/// Joins the three chosen placeholders with the delimiter inserted twice, even next to
			/// empty slots. For example, eRegNumber, eDriver and eNone with eComma give "%c,%d,".
			/// </summary>
			public string GenerateMask()
			{
				string strResult = "";

				strResult += GetSymbol(eCombo1);
				strResult += GetDelimiterSymbol(eDelimiter);
				strResult += GetSymbol(eCombo2);
				strResult += GetDelimiterSymbol(eDelimiter);
				strResult += GetSymbol(eCombo3);

				return strResult;
			}

			private string GetSymbol(MaskType eMaskSymbol)
			{
				switch (eMaskSymbol)
				{
					case MaskType.eNone:
						return "";
					case MaskType.eRegNumber:
						return "%c";
					case MaskType.eDevId:
						return "%i";
					case MaskType.eName:
						return "%n";
					case MaskType.eDriver:
						return "%d";
					default:
						return "";
				}
			}

			private string GetDelimiterSymbol(MaskDelimiter eMaskSymbol)
			{
				switch (eMaskSymbol)
				{
					case MaskDelimiter.eNoneDelimiter:
						return "";
					case MaskDelimiter.eSpace:
						return " ";
					case MaskDelimiter.eSlash:
						return "/";
					case MaskDelimiter.eBackslash:
						return "\\";
					case MaskDelimiter.eComma:
						return ",";
					case MaskDelimiter.eSemicolon:
						return ";";
					case MaskDelimiter.eColon:
						return ":";
					default:
						return "";
				}
			}
		}

		public class EMailSettings
		{
			string m_strSMTPServer = "";
			string m_strEMailAddress = "";
			bool m_bUseAuthentication;
			string m_strPassword = "";
			bool m_bSendDiagnostic;
			List<string> m_listReceivingEmails = new List<string>();

			public string SMTPServer
			{
				get
				{
					return m_strSMTPServer;
				}
				set
				{
					m_strSMTPServer = value;
				}
			}

			public string EMailAddress
			{
				get
				{
					return m_strEMailAddress;
				}
				set
				{
					m_strEMailAddress = value;
				}
			}

			public bool UseAuthentication
			{
				get
				{
					return m_bUseAuthentication;
				}
				set
				{
					m_bUseAuthentication = value;
				}
			}

			public string Password
			{
				get
				{
					return m_strPassword;
				}
				set
				{
					m_strPassword = value;
				}
			}

			public bool SendDiagnostic
			{
				get
				{
					return m_bSendDiagnostic;
				}
				set
				{
					m_bSendDiagnostic = value;
				}
			}
		
			public List<string> ListReceivingEmails
			{
				get
				{
					return m_listReceivingEmails;
				}
				set
				{
					m_listReceivingEmails = value;
				}
			}
			

			/// <summary>
			/// The password is stored as bytes while every other value here is a string; LoadData
			/// uses that difference to tell the two password forms apart.
			/// </summary>
			public void SaveData()
			{
				RegistryKey rk = Registry.CurrentUser;
				RegistryKey skey = rk.CreateSubKey("Software\\NorvoRo\\Settings\\ReportCommonSettings");

				skey.SetValue("strSMTPServer", m_strSMTPServer);
				skey.SetValue("strEMailAddress", m_strEMailAddress);
				// Encrypted for the current Windows user, so other users can't read it.
				skey.SetValue("strPassword", ProtectedData.Protect(Encoding.UTF8.GetBytes(m_strPassword), null, DataProtectionScope.CurrentUser));
				skey.SetValue("bUseAuthentication", m_bUseAuthentication.ToString());
                skey.SetValue("bSendDiagnostic", m_bSendDiagnostic.ToString());
				// Builds "a;b;" from ["a","b"] and trims it to "a;b"; an empty list stores an
				// empty string. Trim also strips any semicolons at the very start of the first
				// entry or the end of the last.
				string strResult = "";
				foreach (string str in m_listReceivingEmails)
				{
					strResult = strResult + str + ";";
				}
				string strTrim = strResult;
                strResult = strTrim.Trim(';');

				skey.SetValue("ReceivingEmails", strResult.ToString());
			}

			public void LoadData()
			{
				RegistryKey rk = Registry.CurrentUser;
				RegistryKey skey = rk.CreateSubKey("Software\\NorvoRo\\Settings\\ReportCommonSettings");
				object objResult;
				if ((objResult = skey.GetValue("strSMTPServer")) != null)
				{
					m_strSMTPServer = objResult.ToString();
				}
				if ((objResult = skey.GetValue("strEMailAddress")) != null)
				{
					m_strEMailAddress = objResult.ToString();
				}
				// Unprotect throws CryptographicException if the bytes were protected under
				// another Windows user, and the exception leaves LoadData.
				if ((objResult = skey.GetValue("strPassword")) != null)
				{
					// A password saved before it was encrypted is still plain text.
					m_strPassword = objResult is byte[] ? Encoding.UTF8.GetString(ProtectedData.Unprotect((byte[])objResult, null, DataProtectionScope.CurrentUser)) : objResult.ToString();
				}
				if ((objResult = skey.GetValue("bUseAuthentication")) != null)
				{
					m_bUseAuthentication = Boolean.Parse(objResult.ToString());
				}
                if ((objResult = skey.GetValue("bSendDiagnostic")) != null)
                {
                    m_bSendDiagnostic = Boolean.Parse(objResult.ToString());
                }
				// Entries are appended to the current list, so calling LoadData again on the same
				// object adds the stored addresses a second time.
				if ((objResult = skey.GetValue("ReceivingEmails")) != null)
				{
					// Empty entries are dropped, so an empty stored list loads as an empty list.
					string strListResult = objResult.ToString();
					char[] delim = new char[1];
					delim[0] = ';';
					string[] strArrResult = strListResult.Split(delim, StringSplitOptions.RemoveEmptyEntries);

					foreach (string str in strArrResult)
					{
						m_listReceivingEmails.Add(str);
					}
				}
			}

			public static bool isEmail(string inputEmail)
			{
				if (inputEmail != null)
				{
					string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" + @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
					Regex re = new Regex(strRegex);
					if (re.IsMatch(inputEmail))
						return true;
					else
						return false;
				}
				return false;
			}

			/// <summary>
			/// Takes the part after the first '@' as a host name, resolves it through DNS and opens
			/// a TCP connection to its first address on port 25, the SMTP port. Any failure returns
			/// false, including an address without '@' (index out of range), a failed lookup or a
			/// refused connection. The call blocks while it resolves and connects.
			/// </summary>
			public static bool VerifyDns(string strEmailAddress)
			{
				try
				{
					string[] host = (strEmailAddress.Split('@'));
					string hostname = host[1];
					IPHostEntry IPhst = Dns.GetHostEntry(hostname);
					IPEndPoint endPt = new IPEndPoint(IPhst.AddressList[0], 25);
					// The socket is closed on leaving, whether the connection succeeds or fails.
					using (Socket s = new Socket(endPt.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
					{
						s.Connect(endPt);
						return true;
					}
				}
				catch (Exception)
				{
					return false;
				}
			}
		}
	}
}
