/*
 * Static helpers shared by the report generators: they hold process-wide caches and settings,
 * format times, distances and device labels, translate Crystal Reports layouts from satellite
 * resource assemblies, and build the XML data files the reports read. Device labels are produced
 * once by LoadDevices from the configured mask and then served from a box-id table by
 * FormatDeviceMask, so LoadDevices must run before any XML that needs reg_num is written.
 * PublicTransportReportMethod drives the largest path: it opens or creates a per-report XML file,
 * gets a cached TransportRouteManager, filters its courses by owner, line and time, and appends
 * one action fragment per course plus per-day car number fragments before saving. Sensor helpers
 * turn a device's raw sensor changes into engine split tags and on/off time lists, which the
 * duration and lift counters then sum. Privilege bits in the static privileges field switch
 * branding, logos and identifier formats throughout.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using STmodConstants;
using System.Globalization;
using DataAnalysatorTestN;
using ObvaZo;
using RentaTro;
using static UDT;
using Microsoft.Win32;

namespace STmodConstants
{
    public class ReportHelper : object
    {
        /// <summary>
        /// Bit set of the current user's privileges. TestPrivilege ANDs it with one of the
        /// constants below, so it must be assigned before any branding or HID decision is made; a
        /// value of 0 turns every privilege off.
        /// </summary>
        public static long privileges = 0;
        /// <summary>
        /// Number format rebuilt by every ParseDouble call; being static, concurrent callers share
        /// and overwrite it.
        /// </summary>
        private static NumberFormatInfo ni = null;

        /// <summary>
        /// Privilege flags for TestPrivilege. Every constant in this block is a single power of
        /// two, so flags can be OR-ed into privileges without overlapping.
        /// </summary>
        public const long RFID_PRIVILEGE = 2;
        public const long NORVIVIO_PRIVILEGE = 8388608;
        public const long USER_TALVOZO_MK = 4294967296;
        public const long USER_PUBLIC_TRANSPORT = 131072;
        public const long KISSMETRICS_PRIVILEGE = 34359738368;
        public const long USER_SOLVEREN = 137438953472;
        public const long PUBLIC_TRANSPORT_ELVITRO = 1099511627776;
        public const long SELVATEC_SMARTTRACKER_PREMIUM = 2199023255552;
        public const long GDPR_PRIVATE_DRIVING = 4398046511104;
        public const long USER_WELNEFEN_PROJECTS = 1073741824;
        public const long PUBLIC_TRANSPORT_VT = 8796093022208;

        public static bool IsConsole = false;
        public static string TimeStamp = "";
        /// <summary>
        /// Sensor table exposed through htAllSensors; this class only stores and returns it.
        /// </summary>
        static Hashtable m_htAllSensors = new Hashtable();
        /// <summary>
        /// Box id to display label, filled by LoadDevices through SetDeviceMask and read by
        /// FormatDeviceMask; an id that was never loaded reads as an empty label.
        /// </summary>
        static Hashtable m_htDevMask = new Hashtable();
        /// <summary>
        /// Region data keyed by GeoContainer.RegionColumnManager.GeoID (id plus geo type).
        /// AddRegToHashtable keeps the first entry for a key, and this class never removes entries,
        /// so regions accumulate across reports.
        /// </summary>
        static Hashtable m_htRegions = new Hashtable();
        /// <summary>
        /// Number of extra region columns read from the column manager for each region.
        /// </summary>
        private const int m_nColsNum = 3;

        // List of all reports, that have no calendar in output
        private static List<string> m_listRptNoCalendarCaptions = new List<string>();

        /// <summary>
        /// Gets \ sets
        /// </summary>
        public static Hashtable htAllSensors
        {
            get { return m_htAllSensors; }
            set { m_htAllSensors = value; }
        }
        /// <summary>
        /// Database name used by GetReportDbPath, which throws while it is empty or null.
        /// </summary>
        public static string DBName { get { return m_strDbName; } set { m_strDbName = value; } }
        /// <summary>
        /// Label template for GetDevString: %d is replaced by the car's drivers, %i by the HID, %n
        /// by the device name and %c by the registration number. LoadDevices overwrites it from the
        /// common settings unless those select the ST presentation.
        /// </summary>
        public static string Mask { get { return m_strMask; } set { m_strMask = value; } }
        public static string STMask { get { return m_strSTMask; } set { m_strSTMask = value; } }
        static string m_strDbName = "";
        static string m_strMask = "";
        static string m_strSTMask = "";

        // members 
        public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
        /// <summary>
        /// Name fragment marking a text object whose own name is the resource key, shared by all
        /// reports.
        /// </summary>
        public const string RPT_TRANSLATABLE_CTRL_PREFIX_COMMON = "ctran";
        /// <summary>
        /// Seconds in one day (86400); GetSplitTimeLocal folds an offset equal to it back to 0.
        /// </summary>
        public const int cnTwelvePMinSec = 24 * 60 * 60;
        /// <summary>
        /// Resource manager cached for strCURRENTLANGUAGE. Both GetReportResourceString overloads
        /// reuse it until the language changes or it is null, whichever folder it was loaded from.
        /// </summary>
        static ResourceManager objRM = null;
        static string strCURRENTLANGUAGE = "";
        /// <summary>
        /// Cached result of GetReportPath; once non-empty, later calls return it without rereading
        /// the registry.
        /// </summary>
        static string strWorkFolder = "";
        /// <summary>
        /// Base folder for the language assemblies of languages passed with the Web_ prefix.
        /// </summary>
        public static string ReportsLanguagePath = "";
        /// <summary>
        /// Help page per key; AddHelpHtm keeps the first page registered for a key.
        /// </summary>
        static Hashtable m_htHelpHtms = new Hashtable();

        /// <summary>
        /// Parameters of the last transport route load. GetTransportRouteManager compares the next
        /// request with these four values only and reloads when any of them differs.
        /// </summary>
        static int m_nTimeBegin = 0;
        static int m_nTimeEnd = 0;
        static bool m_bLoadEnterLeaves = false;
        static int m_maxTimeBusStopsDelta = 0;
        /// <summary>
        /// Result of the last TransportRouteManager.Load call, reported by
        /// ShowFailedTransportDataMessage.
        /// </summary>
        static bool m_bShowFailLoadMsg = false;

        /// <summary>
        /// Route manager cached by GetTransportRouteManager until the load parameters change or
        /// ReleaseTransportRouteManager runs.
        /// </summary>
        static TransportRouteManager m_transportRouteManager = null;
        /// <summary>
        /// All-routes manager loaded once by PublicTransportReportMethod when all routes are
        /// requested; it is kept for later calls whatever their time range.
        /// </summary>
        public static TransportRouteManager m_allRoutesManager = null;

        /// <summary>
        /// Contact values used for the on and off states in sensor change lists and split tags.
        /// </summary>
        public  const int m_nContactOn = 1;
        public  const int m_nContactOff = 0;
        /// <summary>
        /// Calibrated revolution counter reading above which GetSplitTimes counts an analog counter
        /// as running; a reading of exactly 1200 is off.
        /// </summary>
        public const int m_nRevCouterBound = 1200;
        public const int m_nEnterMins = 300;
        public const int m_nEnterTwoMins = 120;
        /// <summary>
        /// Also used throughout as the divisor 60 when seconds are split into minutes and minutes
        /// into hours.
        /// </summary>
        public const int m_nLeaveMins = 60;
        /// <summary>
        /// Tank manager last filled by GetTankManager.
        /// </summary>
        static TanksManager m_tankManager;

        /// <summary>
        /// Basket sensor value that counts as up. GetSplitTimes resets it to 1 and sets it to 0 for
        /// a reversed basket sensor, so it reflects the device processed last.
        /// </summary>
        public static int m_nBasketUp = 1;

        /// <summary>
        /// Asks the loader to fill the shared tank manager and hands that object to the caller; on
        /// failure the ref argument is left as it was.
        /// </summary>
        public static bool GetTankManager(ReportDataLoader dataLoader, ref TanksManager tankManager)
        {
            if (!dataLoader.GetTankManager(ref m_tankManager)) 
            {
                return false;
            }

            tankManager = m_tankManager;
            return true;
        }

        /// <summary>
        /// Duplicates are ignored, so each caption appears once, in the order it was first added.
        /// </summary>
        public static void AddToNoCalendarList(string strRptCaption)
        {
            if (!m_listRptNoCalendarCaptions.Contains(strRptCaption))
            {
                m_listRptNoCalendarCaptions.Add(strRptCaption);
            }
        }

        public static void ClearNoCalendarList()
        {
            m_listRptNoCalendarCaptions.Clear();
        }

        /// <summary>
        /// An index at or past the end returns false and leaves strRptName unchanged; a negative
        /// index passes this check and makes the list indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public static bool GetRptNameByIndex(int nIndex, ref string strRptName)
        {
            if (m_listRptNoCalendarCaptions.Count <= nIndex)
            {
                return false;
            }

            strRptName = m_listRptNoCalendarCaptions[nIndex];
            return true;
        }

        public static int GetNoCalendarListCount()
        {
            return m_listRptNoCalendarCaptions.Count;
        }

        /// <summary>
        /// Accepts only Unicode letters, digits, underscores and spaces: 'Daily report_2' passes
        /// while 'a-b' or 'x.rpt' fail. An empty name fails and a null name throws.
        /// </summary>
        public static bool CheckFileName(string strFileName)
        {
            if (strFileName.Length == 0)
            {
                return false;
            }

            for (int i = 0; i < strFileName.Length; ++i)
            {
                if (!char.IsLetterOrDigit(strFileName[i]) && (strFileName[i] != '_') && (strFileName[i] != ' '))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the label stored by LoadDevices for this box, or an empty string if none was
        /// stored.
        /// </summary>
        public static string FormatDeviceMask(int nBoxID)
        {
            if (m_htDevMask.Contains(nBoxID))
                return m_htDevMask[nBoxID].ToString();

            return "";
        }

        /// <summary>
        /// Overwrites any earlier label for the same id.
        /// </summary>
        public static void SetDeviceMask(int nDeviceID, string str)
        {
            m_htDevMask[nDeviceID] = str;
        }

        /// <summary>
        /// Fills the Mask template for one device. String.Replace changes every occurrence of a
        /// placeholder, and placeholders absent from the mask are simply not touched.
        /// </summary>
        public static string GetDevString(STDevice stDev, ReportDataLoader objRptDataLoader)
        {
            string strMask = m_strMask;


            STAutomobile stAutomobile = objRptDataLoader.GetAutomobile(stDev.automobileID);
            // Drivers are looked up only when the car is known and the mask asks for them;
            // otherwise %d is removed.
            if (stAutomobile != null && strMask.Contains("%d"))
            {
                string strDriversName = "";
                AutomobileToDriverInfo objAutoToDriverInfo = objRptDataLoader.AutomobileToDriver;
                List<AutomobileToDriverInfo.Item> listDrivers = objAutoToDriverInfo.GetDriversByAutomobile(stAutomobile.AutomobileID);
                // Drivers whose record is missing are skipped, and each kept driver adds 'first
                // last, ', so two drivers give 'F1 L1, F2 L2, ' before trimming.
                foreach (AutomobileToDriverInfo.Item item in listDrivers)
                {
                    var driver = objRptDataLoader.GetDriverByID(item.DriverID);
                    if (driver == null)
                        continue;
                    strDriversName += driver.FirstName;
                    strDriversName += " ";
                    strDriversName += driver.LastName;
                    strDriversName += ", ";
                }

                // Drops the final ', ' so the example becomes 'F1 L1, F2 L2'; with no drivers the
                // string stays empty and %d disappears.
                if (strDriversName.Length > 0)
                    strDriversName = strDriversName.Remove(strDriversName.Length - 2);

                strMask = strMask.Replace("%d", strDriversName);
            }
            else
            {
                strMask = strMask.Replace("%d", "");
            }

            // A HID of 0 or below leaves %i empty.
            if (stDev.HID > 0)
            {
                // USER_SOLVEREN users see the HID mapped by GetHIDforSOLVEREN.
                if (TestPrivilege(USER_SOLVEREN))
                {
                    strMask = strMask.Replace("%i", GetHIDforSOLVEREN(stDev.HID).ToString());
                }
                else
                {
                    strMask = strMask.Replace("%i", stDev.HID.ToString());
                }
            }
            else
            {
                strMask = strMask.Replace("%i", "");
            }

            strMask = strMask.Replace("%n", stDev.name);

            if (stAutomobile != null)
            {
                strMask = strMask.Replace("%c", stAutomobile.RegNo);
            }
            else
            {
                strMask = strMask.Replace("%c", "");
            }

            return strMask;
        }

        /// <summary>
        /// Rebuilds the label table for every device the loader returns for the period. The mask is
        /// regenerated first, outside the try block, so a settings failure propagates, while any
        /// failure in loading or labelling is swallowed and leaves the labels already written.
        /// </summary>
        public static void LoadDevices(ReportDataLoader loader, int nTimeBegin, int nTimeEnd)
        {
            DeviceGroupInfo objDeviceGroupInfo = new DeviceGroupInfo();
            CommonSettingsManager commonSettingsManager = new CommonSettingsManager();
            commonSettingsManager.LoadData();
            // When the common settings select the ST presentation, the current Mask is kept as it
            // is.
            if (!commonSettingsManager.CommonSettingsObj.bUseSTPresentation)
            {
                Mask = commonSettingsManager.CommonSettingsObj.GenerateMask();
            }

            try
            {
                // Public transport users load device info with 1 as the first argument instead of
                // 0.
                if (TestPrivilege(USER_PUBLIC_TRANSPORT))
                    loader.LoadDeviceInfo(1, nTimeBegin, nTimeEnd, false);
                else
                    loader.LoadDeviceInfo(0, nTimeBegin, nTimeEnd, false);
                
                objDeviceGroupInfo = loader.StDeviceGroupInfo;

                // Grouped devices are labelled first, then devices outside groups; a box id met
                // twice keeps the label written last.
                foreach (STGroup group in objDeviceGroupInfo.stGroupList)
                {
                    foreach (STDevice dev in group.stDeviceList)
                    {
                        SetDeviceMask(dev.BoxID, GetDevString(dev, loader));
                    }
                }

                foreach (STDevice dev in objDeviceGroupInfo.stDeviceList)
                {
                    SetDeviceMask(dev.BoxID, GetDevString(dev, loader));
                }
            }
            catch (Exception)
            {
            }        
        }

        /// <summary>
        /// Reads the report logo chosen in the current user's ReportLogo settings key and returns
        /// its bytes, or null if no file exists or anything fails.
        /// </summary>
        public static byte[] GetCustomLogo()
        {
            byte[] objLogoImage = null;
            
            try
            {
                string strLogo = "";
                bool bUseDefaultLogo = false;
                RegistryKey registryKey = Registry.CurrentUser;

                RegistryKey registryKeyDefaultLogo = registryKey.OpenSubKey(@"Software\NorvoRo\Settings\ReportLogo", RegistryKeyPermissionCheck.Default);
                if (registryKeyDefaultLogo != null)
                {
                    // Convert.ToBoolean gives false for a missing value and true for a nonzero
                    // DWORD; a string other than True or False throws, and the method then returns
                    // null.
                    bUseDefaultLogo = Convert.ToBoolean(registryKeyDefaultLogo.GetValue("bUseLocal"));
                }

                // Local logo: the Logo value of the same key or, if the key cannot be opened, a
                // logo file beside the executing assembly, with a branded file name for
                // USER_TALVOZO_MK users.
                if (bUseDefaultLogo)
                {
                    registryKey = Registry.CurrentUser;
                    RegistryKey registryKeyReportLogo = registryKey.OpenSubKey(@"Software\NorvoRo\Settings\ReportLogo");

                    if (registryKeyReportLogo != null)
                    {
                        strLogo = (string)registryKeyReportLogo.GetValue("Logo");
                    }
                    else
                    {
                        strLogo = Assembly.GetExecutingAssembly().Location;

                        // Cuts the assembly path at its last backslash, leaving the folder; a path
                        // without one makes Remove throw, which the catch turns into null.
                        int index = strLogo.LastIndexOf(@"\");
                        strLogo = strLogo.Remove(index);

                        if (TestPrivilege(USER_TALVOZO_MK))
                        {
                            strLogo += @"\logo_VELMELIA.jpg";
                        }
                        else
                        {
                            strLogo += @"\logo.jpg";
                        }
                    }
                }
                else
                {
                    // Otherwise the ServerLogo value of the same key is used.
                    registryKey = Registry.CurrentUser;
                    RegistryKey registryKeyReportLogo = registryKey.OpenSubKey(@"Software\NorvoRo\Settings\ReportLogo", RegistryKeyPermissionCheck.Default);

                    if (registryKeyReportLogo != null)
                    {
                        strLogo = (string)registryKeyReportLogo.GetValue("ServerLogo");
                    }
                }

                // A missing registry value casts to null, and File.Exists returns false for null,
                // so the result is then null.
                if (File.Exists(strLogo))
                {
                    FileStream file = new FileStream(strLogo, FileMode.Open, FileAccess.Read);
                    objLogoImage = new byte[file.Length];
                    file.Read(objLogoImage, 0, Convert.ToInt32(file.Length));
                    file.Close();
                }

            }
            catch (Exception)
            {
                objLogoImage = null;
            }


            return objLogoImage;
        }
        /// <summary>
        /// Returns the bytes of the main logo beside the executing assembly: a branded file for
        /// USER_TALVOZO_MK, nothing at all for the two public transport brands, and main_logo.jpg
        /// otherwise. USER_TALVOZO_MK is tested first, so it wins when both kinds of privilege are
        /// set. Any failure gives null.
        /// </summary>
        public static byte[] GetMainLogo()
        {
            byte[] objLogoImage = null;

            try
            {
                string strLogo = "";

                strLogo = Assembly.GetExecutingAssembly().Location;

                int index = strLogo.LastIndexOf(@"\");
                strLogo = strLogo.Remove(index);

                if (TestPrivilege(USER_TALVOZO_MK))
                {
                    strLogo += @"\main_logo_VELMELIA.jpg";
                }
                else
                if (TestPrivilege(PUBLIC_TRANSPORT_ELVITRO) || TestPrivilege(PUBLIC_TRANSPORT_VT))
                {
                    objLogoImage = null;
                    return objLogoImage;
                }
                else
                {
                    strLogo += @"\main_logo.jpg";
                }

                if (File.Exists(strLogo))
                {
                    FileStream file = new FileStream(strLogo, FileMode.Open, FileAccess.Read);
                    objLogoImage = new byte[file.Length];
                    file.Read(objLogoImage, 0, Convert.ToInt32(file.Length));
                    file.Close();
                }

            }
            catch (Exception)
            {
                objLogoImage = null;
            }


            return objLogoImage;
        }

        /// <summary>
        /// Loads the resource assembly for strCURRENTLANGUAGE from the languages folder beside the
        /// executing assembly; language EN, for example, is read from languages\EN\STReport_EN.dll
        /// with base name STReport_EN.Report. The static objRM is cleared first, so a missing file
        /// or a load error leaves it null.
        /// </summary>
        static ResourceManager GetLanguageResource()
        {
            try
            {
                string strLngPath = Assembly.GetExecutingAssembly().Location;
                // Runs once, stripping the file name from the assembly path to leave its folder.
                for (int i = 0; i < 1; i++)
                {
                    int index = strLngPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                    strLngPath = strLngPath.Remove(index);
                }


                strLngPath = strLngPath + @"\languages\" + strCURRENTLANGUAGE + @"\STReport_" + strCURRENTLANGUAGE + ".dll";
                objRM = null;
                if (System.IO.File.Exists(strLngPath))
                {
                    Assembly _ass = Assembly.LoadFrom(strLngPath);
                    objRM = new ResourceManager("STReport_" + strCURRENTLANGUAGE + ".Report", _ass);
                }
            }
            catch (Exception)
            {
                objRM = null;
            }

            return objRM;
        }
        /// <summary>
        /// Same lookup, but under the given base folder instead of the assembly folder; it also
        /// replaces the shared objRM.
        /// </summary>
        static ResourceManager GetLanguageResource(string strLngPath)
        {
            try
            {
                strLngPath = strLngPath + @"\languages\" + strCURRENTLANGUAGE + @"\STReport_" + strCURRENTLANGUAGE + ".dll";
                objRM = null;
                if (System.IO.File.Exists(strLngPath))
                {
                    Assembly _ass = Assembly.LoadFrom(strLngPath);
                    objRM = new ResourceManager("STReport_" + strCURRENTLANGUAGE + ".Report", _ass);
                }
            }
            catch (Exception)
            {
                objRM = null;
            }

            return objRM;
        }

        /// <summary>
        /// Builds the per-database folder under the report path by turning characters that are
        /// unusable in paths into underscores. A database name 'srv:db/main' becomes 'srv_db_main'
        /// and is appended to GetReportPath, which ends with a separator.
        /// </summary>
        public static string GetReportDbPath()
        {
            if (DBName == "" || DBName == null)
            {
                throw new Exception("Unknown database");
            }

            string strName = m_strDbName;

            //unacceptable simbols for directory name
            foreach (char ch in Path.GetInvalidPathChars())
            {
                strName = strName.Replace(ch, '_');
            }

            //the colon is not in GetInvalidPathChars, but we still need to remove it
            strName = strName.Replace(":", "_");
            // The slash is replaced too, so the name cannot add a folder level.
            strName = strName.Replace("/", "_");

            string strCreationPath = ReportHelper.GetReportPath() + strName;

            return strCreationPath;
        }
        /// <summary>
        /// Returns the work folder, computed once per process and cached in strWorkFolder. It is
        /// the AppData folder, or the folder set in the current user's Main settings when
        /// bUseDefaultHomeFolder is stored and its first byte is not 1. A configured folder that
        /// does not exist falls back to AppData after a message box.
        /// </summary>
        public static string GetReportPath()
        {
            if (strWorkFolder.Length > 0)
            {
                return strWorkFolder;
            }

            // The field is assigned before the registry is read, so the AppData default stays in
            // place when the key or its values are missing.
            strWorkFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            RegistryKey registryKey = Registry.CurrentUser;
            RegistryKey registryKeyMain = registryKey.OpenSubKey(@"Software\NorvoRo\Settings\Main", RegistryKeyPermissionCheck.Default);
            if (registryKeyMain != null)
            {
                bool bUseDefaultHomeFolder = true;
                object objDefaultHomeFolder = registryKeyMain.GetValue("bUseDefaultHomeFolder");
                if (objDefaultHomeFolder!=null)
                {
                    // The value is read as binary data, and only its first byte decides; any byte
                    // other than 1 selects the configured folder.
                    bUseDefaultHomeFolder = Convert.ToInt32(((byte[])objDefaultHomeFolder)[0]) == 1;
                }

                if (!bUseDefaultHomeFolder)
                {
                    registryKey = Registry.CurrentUser;
                    registryKeyMain = registryKey.OpenSubKey(@"Software\NorvoRo\Settings\Main");
                    if (registryKeyMain != null)
                    {
                        String strWorkingFolder = (String)registryKeyMain.GetValue("strWorkFolder");

                        // Appending a backslash before GetDirectoryName strips one trailing
                        // separator, so C:\Work\ and C:\Work both become C:\Work.
                        strWorkingFolder = System.IO.Path.GetDirectoryName(strWorkingFolder + @"\");

                        if (System.IO.Directory.Exists(strWorkingFolder))
                        {
                            strWorkFolder = strWorkingFolder;
                        }
                        else
                        {
                            // A message box is shown and the AppData path already assigned is
                            // kept.
                            MessageBox.Show("The \"Working Folder\" from Smarttracker settings is not found. Default AppData folder will be used instead.");
                        }
                    }
                }
            }

            // A fixed subfolder is appended; if it does not exist, its name is swapped for an
            // alternative one, which is returned whether or not it exists.
            strWorkFolder += @"\NorvoRo\";

            if (!System.IO.Directory.Exists(strWorkFolder))
            {
                strWorkFolder = strWorkFolder.Replace(@"NorvoRo", @"Cyrivex");
            }            

            return strWorkFolder;
        }
        /// <summary>
        /// Looks up a report string for a language code. A code starting with Web_ is stripped, so
        /// Web_EN becomes EN, and is served from ReportsLanguagePath; other codes use the languages
        /// folder beside the assembly. The result is an empty string when no resource assembly
        /// loads, and null when the assembly lacks the key, since ResourceManager.GetString returns
        /// null then.
        /// </summary>
        public static string GetReportResourceString(string Key, string strCurrLng)
        {
            if (strCurrLng.Length > 1 && strCurrLng.IndexOf("Web_")==0)
            {
                strCurrLng = strCurrLng.Substring("Web_".Length, strCurrLng.Length - "Web_".Length);
                return GetReportResourceString(Key, strCurrLng, ReportsLanguagePath);
            }

            // Reloads only when the language changes or nothing is loaded. The cached manager is
            // shared with the three-argument overload, which may have loaded it from another
            // folder.
            if (strCURRENTLANGUAGE != strCurrLng || objRM == null)
            {
                strCURRENTLANGUAGE = strCurrLng;
                objRM = GetLanguageResource();
            }

            string strOutput = "";
            try
            {
                if (objRM != null)
                    strOutput = objRM.GetString(Key);
            }
            catch (Exception E)
            {
                throw E;
            }

            return strOutput;
        }

        /// <summary>
        /// Looks up a string in the resource assembly under strPath, loading it only when the
        /// language differs from the cached one; lookup errors are swallowed and give an empty
        /// string.
        /// </summary>
        public static string GetReportResourceString(string Key, string strCurrLng, string strPath)
        {
            if (strCURRENTLANGUAGE != strCurrLng || objRM == null)
            {
                strCURRENTLANGUAGE = strCurrLng;
                objRM = GetLanguageResource(strPath);
            }

            string strOutput = "";
            try
            {
                if (objRM != null)
                    strOutput = objRM.GetString(Key);
            }
            catch
            {
            }

            return strOutput;
        }

        /// <summary>
        /// Formats a Unix time in local time as short date plus long time. 0 means no time and
        /// gives an empty string, and conversion errors also give an empty string.
        /// </summary>
        public static string GetStringUTCDate(int nUtcTime)
        {
            string strDate = "";
            if (nUtcTime == 0)
                return strDate;

            try
            {
                DateTime dt = ReportDataLoader.ConvertFromUnixTimestamp(nUtcTime);
                dt = dt.ToLocalTime();

                strDate = dt.ToShortDateString() +" " + dt.ToLongTimeString();

            }
            catch (Exception)
            {
                strDate = "";
            }

            return strDate;
        }
        /// <summary>
        /// Formats the value without converting it to local time and, unlike GetStringUTCDate,
        /// formats 0 like any other value.
        /// </summary>
        public static string GetStringLocalDate(int nLocalTime)
        {
            string strDate = "";
            try
            {
                DateTime dt = ReportDataLoader.ConvertFromUnixTimestamp(nLocalTime);
                strDate = dt.ToShortDateString() + " " + dt.ToLongTimeString();

            }
            catch (Exception)
            {
                strDate = "";
            }

            return strDate;
        }
        /// <summary>
        /// Formats a duration in seconds as hours and minutes, dropping the seconds: 3723 gives
        /// 3723/3600 = 1 hour and (3723 % 3600)/60 = 123/60 = 2 minutes, so '01:02'. Hours past 99
        /// simply widen the field.
        /// </summary>
        public static string GetStringEngineHours(int nTimePeriod)
        {
            string strEngineHours = "";
            try
            {
                strEngineHours = (nTimePeriod / (60 * 60)).ToString("00") + ":" +
                            Convert.ToUInt32((nTimePeriod % (60 * 60)) / m_nLeaveMins).ToString("00");
            }
            catch (Exception)
            {
                strEngineHours = "";
            }

            return strEngineHours;
        }
        /// <summary>
        /// Converts decimeters to kilometers by dividing by 10000 and formats them with three
        /// decimals, then strips the zero padding. 15000 dm gives 1.5, formatted '000001,500 km' in
        /// a comma culture and trimmed to '1,500 km'; 5000 dm trims to ',500 km' and then gets its
        /// leading '0' back as '0,500 km'. Only a leading comma is checked for this.
        /// </summary>
        public static string DmToStrKm(double dDecimeters, string strKm)
        {
            double dDistance = dDecimeters / 10000.0;
            string strDistance = dDistance.ToString("000000.000") + " " + strKm;
            return strDistance.TrimStart(new char[] { '0' }).Substring(0, 1) == "," ? ("0" + strDistance.TrimStart(new char[] { '0' })) : strDistance.TrimStart(new char[] { '0' });
        }
        /// <summary>
        /// Same as DmToStrKm for meters, dividing by 1000: 2500 m gives '2,500 km' in a comma
        /// culture.
        /// </summary>
        public static string MToStrKm(double dMeters, string strKm)
        {
            double dDistance = dMeters / 1000.0;
            string strDistance =  dDistance.ToString("000000.000") + " " + strKm;
            return strDistance.TrimStart(new char[] { '0' }).Substring(0, 1) == ","? ("0" + strDistance.TrimStart(new char[] { '0' })): strDistance.TrimStart(new char[] { '0' });
        }
        /// <summary>
        /// Same as MToStrKm with two decimals: 1234 m gives 1.234, formatted '000001,23' and
        /// returned as '1,23 km'.
        /// </summary>
        public static string MToStrKmTwoDigitPrecision(double dMeters, string strKm)
        {
            double dDistance = dMeters / 1000.0;
            string strDistance = dDistance.ToString("000000.00") + " " + strKm;

            return strDistance.TrimStart(new char[] { '0' }).Substring(0, 1) == "," ? ("0" + strDistance.TrimStart(new char[] { '0' })) : strDistance.TrimStart(new char[] { '0' });
        }
        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer and halves to even, so 25 dm gives '2 m'
        /// and 35 dm gives '4 m'.
        /// </summary>
        public static string DmToStrM(double dDecimeters, string strMeters)
        {
            return Convert.ToInt32(dDecimeters / 10).ToString() + " " + strMeters;
        }
        /// <summary>
        /// Meters are rounded the same way, so 2.5 gives '2'.
        /// </summary>
        public static string MToStrM(double dMeters, string strMeters)
        {
            return Convert.ToInt32(dMeters).ToString() + " " + strMeters;
        }
        public static void TranslateReport(CrystalDecisions.CrystalReports.Engine.ReportClass rpt, string curLang, string strReportsEngineVersion)
        {
        
            // For Web_EN the parts are Web and EN, and only the second part is used as the
            // language.
            string[] arrLng = curLang.Split('_');
      
            for (int j = 0; j <= rpt.ReportDefinition.ReportObjects.Count - 1; j++)
            {
                if (rpt.ReportDefinition.ReportObjects[j].GetType().Name == "TextObject")
                {
                    // Checked before the plain prefix because every name containing the common
                    // prefix also contains the plain one; here the object's own name is the key.
                    if (rpt.ReportDefinition.ReportObjects[j].Name.Contains(RPT_TRANSLATABLE_CTRL_PREFIX_COMMON))
                    {
                        string CodeLng = rpt.ReportDefinition.ReportObjects[j].Name;
                        if (arrLng.Length > 1 && arrLng[0] == "Web")
                        {
                            ((CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.ReportObjects[j]).Text =
                                GetReportResourceString(CodeLng, arrLng[1], ReportsLanguagePath);
                        }
                        else
                        {
                            ((CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.ReportObjects[j]).Text =
                                GetReportResourceString(CodeLng, curLang);
                        }
   
                        if (rpt.ReportDefinition.ReportObjects[j].Name == "ctranCopyright")
                        {
                            if (TestPrivilege(PUBLIC_TRANSPORT_ELVITRO))
                            {
                                if (arrLng.Length > 1 && arrLng[0] == "Web")
                                    ((CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.ReportObjects[j]).Text =
                                        GetReportResourceString("ctranCopyrightElvitro",
                                        arrLng[1], ReportsLanguagePath) + " " + strReportsEngineVersion;
                                else
                                    ((CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.ReportObjects[j]).Text =
                                        GetReportResourceString("ctranCopyrightElvitro",
                                        curLang) + " " + strReportsEngineVersion;
                            }
                            else
                            if (TestPrivilege(PUBLIC_TRANSPORT_VT))
                            {
                                if (arrLng.Length > 1 && arrLng[0] == "Web")
                                    ((CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.ReportObjects[j]).Text =
                                        GetReportResourceString("ctranCopyrightVT",
                                        arrLng[1], ReportsLanguagePath) + " " + strReportsEngineVersion;
                                else
                                    ((CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.ReportObjects[j]).Text =
                                        GetReportResourceString("ctranCopyrightVT",
                                        curLang) + " " + strReportsEngineVersion;
                            }
                            else
                            {
                                ((CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.ReportObjects[j]).Text = ((CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.ReportObjects[j]).Text + " " + strReportsEngineVersion;
                            }
                        }
                    }
                    else if (rpt.ReportDefinition.ReportObjects[j].Name.Contains(RPT_TRANSLATABLE_CTRL_PREFIX))
                    {
                        string strText = null;
                        // Report-specific key: the resource name minus its last four characters,
                        // which for a name like Fuel.rpt drops '.rpt', joined with the object
                        // name, for example Fuel_tranTitle.
                        string CodeLng = rpt.ResourceName.Substring(0, rpt.ResourceName.Length - 4) + "_" +
                                                                       rpt.ReportDefinition.ReportObjects[j].Name;

                        if (arrLng.Length > 1 && arrLng[0] == "Web")
                        {
                            strText = GetReportResourceString(CodeLng, arrLng[1], ReportsLanguagePath);
                        }
                        else
                        {
                            strText = GetReportResourceString(CodeLng, curLang);
                        }

                        // A missing key gives null and leaves the layout text as it is; carriage
                        // returns are removed from any text that is found.
                        if (strText != null)
                        {
                            strText = strText.Replace("\r", "");
                            ((CrystalDecisions.CrystalReports.Engine.TextObject)rpt.ReportDefinition.ReportObjects[j]).Text = strText;
                        }
                    }
                }
                else
                    if (rpt.ReportDefinition.ReportObjects[j].GetType().Name == "SubreportObject")
                    {
                        CrystalDecisions.CrystalReports.Engine.SubreportObject subrep = 
                            (CrystalDecisions.CrystalReports.Engine.SubreportObject)rpt.ReportDefinition.ReportObjects[j];
                        
                        CrystalDecisions.CrystalReports.Engine.ReportDocument subReportDoc = 
                            subrep.OpenSubreport(subrep.SubreportName);

                        for (int s = 0; s <= subReportDoc.ReportDefinition.ReportObjects.Count - 1; s++)
                        {
                            if (subReportDoc.ReportDefinition.ReportObjects[s].Name.Contains(RPT_TRANSLATABLE_CTRL_PREFIX))
                            {
                                string strText = null;
                                string CodeLng = rpt.ResourceName.Substring(0, rpt.ResourceName.Length - 4) + "_" +
                                                               subReportDoc.ReportDefinition.ReportObjects[s].Name;

                                if (arrLng.Length > 1 && arrLng[0] == "Web")
                                {
                                    strText = GetReportResourceString(CodeLng, arrLng[1], ReportsLanguagePath);
                                }
                                else
                                {
                                    strText = GetReportResourceString(CodeLng, curLang);
                                }

                                if (strText != null)
                                {
                                    strText = strText.Replace("\r", "");
                                    ((CrystalDecisions.CrystalReports.Engine.TextObject)subReportDoc.ReportDefinition.ReportObjects[s]).Text = strText;
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Replaces each of the nine characters that Windows forbids in file names with an
        /// underscore, so 'a/b:c' becomes 'a_b_c'.
        /// </summary>
        public static void PrepareFilename(ref string filename)
        {
            filename = filename.Replace("\\", "_");
            filename = filename.Replace("/", "_");
            filename = filename.Replace(":", "_");
            filename = filename.Replace("*", "_");
            filename = filename.Replace("?", "_");
            filename = filename.Replace("\"", "_");
            filename = filename.Replace(">", "_");
            filename = filename.Replace("<", "_");
            filename = filename.Replace("|", "_");
        }

        /// <summary>
        /// Builds a file-name-safe identifier from the card id or, when that is empty, from the
        /// driver name. Sanitising turns forbidden characters into underscores and then every
        /// underscore is removed, including ones already in the value, so 'AB:_12' becomes 'AB12'.
        /// A value left empty becomes UnknownCardID or UnknownDriver.
        /// </summary>
        public static string GetDriverID(ActionDriverChange action)
        {
            string errName = action.CardID;
            if (errName != "")
            {
                PrepareFilename(ref errName);
                errName = errName.Replace("_", "");
                if (errName == "")
                {
                    errName = "UnknownCardID";
                }
                return errName;
            }

            errName = action.DriverName;
            PrepareFilename(ref errName);
            errName = errName.Replace("_", "");
            if (errName == "")
            {
                errName = "UnknownDriver";
            }

            return errName;
        }

        /// <summary>
        /// Whole hours in a count of seconds: 3725 gives 1.
        /// </summary>
        public static int GetHours(int nTime)
        {
            return (nTime / (60 * 60));
        }

        /// <summary>
        /// Minutes left after the whole hours: 3725 leaves 125 seconds, which gives 2.
        /// </summary>
        public static int GetMinutes(int nTime)
        {
            int delta = nTime / (60 * 60);
            int delta2 = nTime - delta * (60 * 60);
            return (delta2 / m_nLeaveMins);
        }

        /// <summary>
        /// Seconds left after hours and minutes: 3725 - 3600 - 120 = 5.
        /// </summary>
        public static int GetSeconds(int nTime)
        {
            int delta = nTime / (60 * 60);
            int delta2 = GetMinutes(nTime);
            return nTime - delta * (60 * 60) - delta2 * m_nLeaveMins;
        }

        /// <summary>
        /// Turns two seconds-of-day values into offsets from today's midnight. Each value is split
        /// into hours, minutes and seconds to build a local DateTime for today, converted by
        /// ConvertToUnixTimestamp, and then reduced by the timestamp of today's midnight after
        /// ToUniversalTime. An offset equal to a full day is folded to 0. Both ref arguments are
        /// overwritten.
        /// </summary>
        public static void GetSplitTimeLocal(ref int nBegin, ref int nEnd)
        {
            DateTime dtr = DateTime.Now;
            DateTime begin = new DateTime(dtr.Year, DateTime.Now.Month, DateTime.Now.Day, ReportHelper.GetHours(nBegin),
                    ReportHelper.GetMinutes(nBegin), ReportHelper.GetSeconds(nBegin));

            DateTime end = new DateTime(dtr.Year, DateTime.Now.Month, DateTime.Now.Day, ReportHelper.GetHours(nEnd),
                    ReportHelper.GetMinutes(nEnd), ReportHelper.GetSeconds(nEnd));

            nBegin = ReportDataLoader.ConvertToUnixTimestamp(begin);
            nEnd = ReportDataLoader.ConvertToUnixTimestamp(end);

            DateTime zero = new DateTime(dtr.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            int iZeroHour = ReportDataLoader.ConvertToUnixTimestamp(zero.ToUniversalTime());

            nBegin -= iZeroHour;
            nEnd -= iZeroHour;

            if (nBegin == cnTwelvePMinSec)
            {
                nBegin = 0;
            }

            if (nEnd == cnTwelvePMinSec)
            {
                nEnd = 0;
            }
        }

        /// <summary>
        /// Formats two Unix times as local 24-hour clock times 'HH:mm:ss - HH:mm:ss'. The dates are
        /// dropped, so a span over midnight shows a smaller end time.
        /// </summary>
        public static string GetFormattedDayPeriod(int nBeginDeltaTime, int nEndDeltaTime)
        {
            DateTime begin = ReportDataLoader.ConvertFromUnixTimestamp(nBeginDeltaTime);
            begin = begin.ToLocalTime();

            DateTime end = ReportDataLoader.ConvertFromUnixTimestamp(nEndDeltaTime);
            end = end.ToLocalTime();
            
            return begin.Hour.ToString("00") + ":" + begin.Minute.ToString("00") +
                ":" + begin.Second.ToString("00") + " - " +
                end.Hour.ToString("00") + ":" + end.Minute.ToString("00") +
                ":" + end.Second.ToString("00");
        }

        /// <summary>
        /// Formats the length of the span between two Unix times without local conversion, so 93784
        /// seconds gives '01 days 02:03:04'; the days part appears only when it is not zero.
        /// </summary>
        public static string GetFormattedDayPeriod2(int nBeginDeltaTime, int nEndDeltaTime)
        {
            DateTime begin = ReportDataLoader.ConvertFromUnixTimestamp(nBeginDeltaTime);

            DateTime end = ReportDataLoader.ConvertFromUnixTimestamp(nEndDeltaTime);

            TimeSpan ts = end - begin;

            string method =
                ts.Hours.ToString("00") + ":" + ts.Minutes.ToString("00") +
                ":" + ts.Seconds.ToString("00");

            if (ts.Days != 0)
            {
                method = ts.Days.ToString("00") + " days " + method;
            }

            return method;
        }

        /// <summary>
        /// TicksPerSecond is a long, so the product is computed in 64 bits and does not overflow
        /// for any int difference; an end before the begin gives a negative span.
        /// </summary>
        public static TimeSpan ConverTimeStampToTimeSpan(int nBeginTime, int nEndTime)
        {
            TimeSpan ts = new TimeSpan((nEndTime - nBeginTime) * TimeSpan.TicksPerSecond);
            return ts;
        }

        /// <summary>
        /// Formats a span as total hours and minutes with no days part, so 1 day 2 hours 5 minutes
        /// gives '26:05'.
        /// </summary>
        public static string FormatTimeSpanToNonDaysString(TimeSpan ts)
        {
            string strTime;
            try
            {
                strTime = string.Format("{0}:{1}", Math.Truncate(ts.TotalHours).ToString("00"), ts.Minutes.ToString("00"));
            }
            catch (Exception)
            {
                strTime = "Wrong formated time";
            }
            
            return strTime;
        }

        #region region reports
        /// <summary>
        /// Adds every region to the shared region table, grouped regions first and ungrouped ones
        /// after, so a key present in both keeps its grouped entry.
        /// </summary>
        public static void LoadRegionsHashtable(GeoContainer geoContainer, GeoContainer.RegionColumnManager manager, bool bUseExtraFiled)
        {

            foreach (GeoContainer.RegionGroup group in geoContainer.stRegionGroupList)
            {
                foreach (GeoContainer.Region objRegion in group.stRegionList)
                {
                    AddRegToHashtable(objRegion, manager, bUseExtraFiled);
                }
            }

            foreach (GeoContainer.Region objRegion in geoContainer.stRegionList)
            {
                AddRegToHashtable(objRegion, manager, bUseExtraFiled);
            }

        }

        public static Hashtable GetRegions()
        {
            return m_htRegions;
        }

        /// <summary>
        /// Builds RegionData for one region and stores it under its id and geo type unless that key
        /// is already present. With extra fields, up to three column values are read. Null cells
        /// are skipped rather than kept as blanks, so a later value moves up into the place of a
        /// missing one.
        /// </summary>
        public static void AddRegToHashtable(GeoContainer.Region objRegion, GeoContainer.RegionColumnManager manager, bool bUseExtraFiled)
        {
            RegionData objRegionData = new RegionData();
            objRegionData.nId = objRegion.GeoID;
            objRegionData.eGeoType = objRegion.GeoType;
            objRegionData.nGroupId = objRegion.GroupID;
            GeoContainer.RegionColumnManager.GeoID geoIdrev;
            geoIdrev.geoID = objRegionData.nId;
            geoIdrev.geoType = objRegionData.eGeoType;
            objRegionData.listRegionData = new List<string>();

            objRegionData.strName = objRegion.Name;

            if (bUseExtraFiled)
            {
                for (int i = 0; i < m_nColsNum; ++i)
                {
                    string strCellValue = manager.GetContent(geoIdrev, i);
                    if (strCellValue != null)
                    {
                        objRegionData.listRegionData.Add(strCellValue);
                    }
                }
            }

            if (!m_htRegions.Contains(geoIdrev))
            {
                m_htRegions.Add(geoIdrev, objRegionData);
            }
        }
        /// <summary>
        /// Builds region data like AddRegToHashtable but returns a new list and leaves the shared
        /// table alone. Only regions inside groups are listed, and duplicates are not removed.
        /// RegionData is a struct, so each Add stores a copy and reusing objRegionData does not
        /// alias entries; a new column list is made for each region.
        /// </summary>
        public static List<RegionData> GetRegionsList(GeoContainer geoContainer, GeoContainer.RegionColumnManager manager, bool bUseExtraFiled)
        {
            List<RegionData> objRegionDataList = new List<RegionData>();
            RegionData objRegionData = new RegionData();
            foreach (GeoContainer.RegionGroup group in geoContainer.stRegionGroupList)
            {
                foreach (GeoContainer.Region objRegion in group.stRegionList)
                {

                    objRegionData.nId = objRegion.GeoID;
                    objRegionData.eGeoType = objRegion.GeoType;
                    GeoContainer.RegionColumnManager.GeoID geoIdrev;
                    geoIdrev.geoID = objRegionData.nId;
                    geoIdrev.geoType = objRegionData.eGeoType;

                    objRegionData.nGroupId = objRegion.GroupID;
                    objRegionData.listRegionData = new List<string>();

                    objRegionData.strName = objRegion.Name;

                    if (bUseExtraFiled)
                    {
                        for (int i = 0; i < m_nColsNum; ++i)
                        {
                            string strCellValue = manager.GetContent(geoIdrev, i);
                            if (strCellValue != null)
                            {
                                objRegionData.listRegionData.Add(strCellValue);
                            }
                        }
                    }

                    objRegionDataList.Add(objRegionData);
                }
            }

            return objRegionDataList;
        }


        /// <summary>
        /// Driver name for a driver-change action on the driver channel, falling back to the card
        /// id when the name is blank; every other action gives an empty string.
        /// </summary>
        public static string GetDriverName(ActionBase action)
        {
            if (action is ActionDriverChange)
            {
                ActionDriverChange driverChange = (ActionDriverChange)action;
                if (driverChange.Chanel == ActionDriverChange.EChannel.eDriver)
                {
                    if (driverChange.DriverName.Trim().Length == 0)
                        return driverChange.CardID;
                    else
                        return driverChange.DriverName;
                }
            }

            return "";
        }

        /// <summary>
        /// Replaces the control character U+0001, which XML 1.0 does not allow, with an underscore,
        /// then escapes &lt;, &gt;, &amp;, quotes and apostrophes through SecurityElement.Escape.
        /// </summary>
        public static string EscapeXML(string strXML)
        {
            strXML = strXML.Replace((char)1, '_');
            return System.Security.SecurityElement.Escape(strXML);
        }

        /// <summary>
        /// Appends &lt;tag&gt;value&lt;/tag&gt; to strXml and escapes the value. With resetXML the
        /// value is used unescaped and strXml is cleared first; callers pass the accumulated string
        /// as the value, which works because strResult has already copied it. Wrapping strXml
        /// '&lt;a&gt;1&lt;/a&gt;' as common gives
        /// '&lt;common&gt;&lt;a&gt;1&lt;/a&gt;&lt;/common&gt;'.
        /// </summary>
        public static void AddXMLTag(ref string strXml, string strTag, string strValue, bool resetXML = false)
        {
            string strResult = strValue;
            if (resetXML)
            {
                strXml = "";
            }
            else
            {
                strResult = EscapeXML(strResult);
            }

            strXml = strXml + "<" + strTag + ">" + strResult + "</" + strTag + ">";
        }

        /// <summary>
        /// Starts a new report document: a UTF-8 declaration, the actions root, and one common
        /// element holding a TimePeriod element with timeBegin, timeEnd and a formatted period
        /// string. The DateTime values use the current culture's ToString.
        /// </summary>
        public static void PrepareDocument(ref XmlDocument objXML, ref XmlElement DocRoot,
            DateTime dtReportFrom, DateTime dtReportTo)
        {

            objXML.AppendChild(
                objXML.CreateXmlDeclaration("1.0", "utf-8", "yes"));

            DocRoot = objXML.CreateElement("actions");

            objXML.AppendChild(DocRoot);

            string strCommonValues = "";
            AddXMLTag(ref strCommonValues, "timeBegin", dtReportFrom.ToString(), false);
            AddXMLTag(ref strCommonValues, "timeEnd", dtReportTo.ToString(), false);
            AddXMLTag(ref strCommonValues, "strRpt",
                ReportDataLoader.FormatLocalTimePeriod(ReportDataLoader.ConvertToUnixTimestamp(dtReportFrom),
                ReportDataLoader.ConvertToUnixTimestamp(dtReportTo)), false);

            // Wraps the three tags into TimePeriod; the inner values were escaped when added, so
            // they are not escaped twice.
            AddXMLTag(ref strCommonValues, "TimePeriod", strCommonValues, true);

            XmlDocumentFragment objResult = objXML.CreateDocumentFragment();
            objResult.InnerXml = strCommonValues;

            XmlElement objCommon = objXML.CreateElement("common");
            objCommon.AppendChild(objResult);
            DocRoot.AppendChild(objCommon);
        }

        /// <summary>
        /// Loads an existing report file and points DocRoot at its root, or builds a new document
        /// when the file is absent; when the file is loaded, the DocRoot passed in is replaced.
        /// </summary>
        public static void GetDocument(ref XmlDocument objXML, ref XmlElement DocRoot,
            DateTime dtReportFrom, DateTime dtReportTo, string strRptPath)
        {

            if (!File.Exists(strRptPath))
            {
                PrepareDocument(ref objXML, ref DocRoot, dtReportFrom, dtReportTo);
                return;
            }

            // A null resolver stops the loader from fetching external DTDs or entities.
            objXML.XmlResolver = null;
            objXML.Load(strRptPath);

            DocRoot = objXML.DocumentElement;
        }

        public static void AddHelpHtm(string strKey, string strHtmPage)
        {
            if (!m_htHelpHtms.Contains(strKey))
            {
                m_htHelpHtms.Add(strKey, strHtmPage);
            }
        }

        /// <summary>
        /// Hashtable returns null for an unknown key, so an unregistered key gives null rather than
        /// throwing.
        /// </summary>
        public static string GetHelpHtm(string strKey)
        {
            return (string)m_htHelpHtms[strKey];
        }

        public static int GetDefuelParam_5()
        {
            return 5;
        }

        public static int GetDefuelParam_20()
        {
            return 20;
        }

        public static int GetDefuelParam_50()
        {
            return 50;
        }

        public static int GetRefuelParam_20()
        {
            return 20;
        }

        /// <summary>
        /// Parses a number written with either a comma or a dot as decimal separator. Every comma
        /// becomes a dot and the text is parsed with the installed UI culture's format using a dot
        /// separator, so '12,5' gives 12.5. Text that mixes both separators is changed too, which
        /// can make the parse fail; a FormatException gives 0, while null input and overflow are
        /// not caught and throw.
        /// </summary>
        public static double ParseDouble(string strDouble)
        {
            double dVal;
            try
            {
                CultureInfo ci = CultureInfo.InstalledUICulture;
                ni = (NumberFormatInfo)ci.NumberFormat.Clone();

                ni.NumberDecimalSeparator = ".";

                strDouble = strDouble.Replace(",", ".");

                dVal = double.Parse(strDouble, ni);

            }
            catch (FormatException)
            {
                dVal = 0;
            }

            return dVal;
        }
        /// <summary>
        /// Finds a region by id and geo type in the loader's region info, searching grouped regions
        /// first and then ungrouped ones. The first match is returned, and null when there is none.
        /// </summary>
        public static GeoContainer.Region GetRegionById(int nGeoId, GeoContainer.EGeoType eGeoType, ReportDataLoader loader)
        {
            foreach (GeoContainer.RegionGroup group in loader.RegionsInfo.stRegionGroupList)
            {
                foreach (GeoContainer.Region reg in group.stRegionList)
                {
                    if (nGeoId == reg.GeoID && eGeoType == reg.GeoType)
                    {
                        return reg;
                    }
                }
            }

            foreach (GeoContainer.Region reg in loader.RegionsInfo.stRegionList)
            {
                if (nGeoId == reg.GeoID && eGeoType == reg.GeoType)
                {
                    return reg;
                }
            }

            return null;
        }

        /// <summary>
        /// Measures text as it would wrap to the width of sz. When the running line width would
        /// exceed sz.Width, a line break is inserted after the last space on the line, or before
        /// the current character if no space was seen. Only the local copy is wrapped: the caller's
        /// string is unchanged and only the measured size of the wrapped text is returned.
        /// </summary>
        public static SizeF MeasureString(string strText, Font fnt, Size sz)
        {
            int nSumWidth = 0;
            int nLastSpace = 0;
            for (int i = 0; i < strText.Length; ++i)
            {
                if (strText[i] == ' ')
                {
                    // Index 0 doubles as 'no space yet', so a space at the very start of the text
                    // is not used as a break point.
                    nLastSpace = i;
                }

                if (strText[i] == '\n' || strText[i] == '\r')
                {
                    nSumWidth = 0;
                    nLastSpace = 0;
                }

                string strTestChar = "";
                strTestChar += strText[i];
                strTestChar += strText[i];
                strTestChar += strText[i];
                strTestChar += strText[i];
                strTestChar += strText[i];

                // The width of five copies divided by five spreads the fixed padding that
                // TextRenderer adds to every measured string over five characters.
                Size tempSz = TextRenderer.MeasureText(strTestChar, fnt, sz);
                int nWidth = (int)(tempSz.Width / 5);
                
                if (nSumWidth + nWidth > (int)sz.Width)
                {
                    if (nLastSpace == 0)
                    {
                        // With no space on the line, the break goes before the current character.
                        // That character's width is still added, and the width is reset when the
                        // loop reaches the inserted line feed on the next step.
                        strText = strText.Insert(i, Environment.NewLine);
                        
                    }
                    else
                    {
                        // Breaking after the space sets i back to the space, so the loop's
                        // increment lands on the inserted carriage return, which resets the line
                        // width for the text that moves down.
                        strText = strText.Insert(nLastSpace + 1, Environment.NewLine);
                        i = nLastSpace;
                        nSumWidth = 0;
                        nLastSpace = 0;
                        continue;
                    }
                }

                nSumWidth += nWidth;

            }
 
            return TextRenderer.MeasureText(strText, fnt, sz);
        }

        #endregion

        /// <summary>
        /// Returns the shared route manager and loads it again only when the time range, the
        /// enter/leave flag or the bus stop delta differs from the last load. The
        /// controller-status, basic-info and old-analysis flags and the loader are not compared, so
        /// a cached manager loaded with other flags is returned as it is. The load result is stored
        /// for ShowFailedTransportDataMessage.
        /// </summary>
        public static TransportRouteManager GetTransportRouteManager(ReportDataLoader loader, int nTimeBegin, int nTimeEnd,
                                                                        bool bLoadEnterLeaves, int maxTimeBusStopsDelta, bool bIgonreControllerStatus,
                                                                        bool bLoadBasicInfoOnly = false, bool bUseOldAnalysis = false)
        {
            if (m_transportRouteManager == null ||
                nTimeBegin != m_nTimeBegin ||
                m_nTimeEnd != nTimeEnd ||
                m_bLoadEnterLeaves != bLoadEnterLeaves ||
                m_maxTimeBusStopsDelta != maxTimeBusStopsDelta)
            {
                m_nTimeBegin = nTimeBegin;
                m_nTimeEnd = nTimeEnd;
                m_bLoadEnterLeaves = bLoadEnterLeaves;
                m_maxTimeBusStopsDelta = maxTimeBusStopsDelta;

                m_transportRouteManager = loader.GetTransportRouteManager();
                CommonSettingsManager commonSettingsManager = new CommonSettingsManager();
                commonSettingsManager.LoadData();
                // The override-cache setting is read from the common settings on each reload.
                m_bShowFailLoadMsg = m_transportRouteManager.Load(nTimeBegin, nTimeEnd, bLoadEnterLeaves,
                    commonSettingsManager.CommonSettingsObj.bOverrideCacheEnterLeave, 
                    maxTimeBusStopsDelta, bIgonreControllerStatus, bLoadBasicInfoOnly, bUseOldAnalysis);
                   
            }

            return m_transportRouteManager;
        }

        /// <summary>
        /// Releases the cached manager and clears it so the next request loads afresh; the
        /// all-routes manager is not touched.
        /// </summary>
        public static void ReleaseTransportRouteManager()
        {
            if (m_transportRouteManager != null)
            {
                m_transportRouteManager.ReleaseStTransportRouteManager();
                m_transportRouteManager = null;
            }
        }

        /// <summary>
        /// Not cached: each call asks the loader for a manager and loads all routes for the range.
        /// </summary>
        public static TransportRouteManager GetTransportRouteManagerAllRoutes(ReportDataLoader loader, int tBeginTime, int tEndTime)
        {
            TransportRouteManager manager = loader.GetTransportRouteManager();
            manager.LoadAllRoutes(tBeginTime, tEndTime);
            return manager;
        }

        /// <summary>
        /// Returns the value that the last reload's Load call gave; it stays unchanged while the
        /// cache is reused.
        /// </summary>
        public static bool ShowFailedTransportDataMessage()
        {
            return m_bShowFailLoadMsg;
        }


        /// <summary>
        /// Overload for callers without the all-routes option: it forwards every argument and
        /// passes false for bAllRoutes.
        /// </summary>
        public static void PublicTransportReportMethod(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
            object DeviceToReport, ref Hashtable ReportFiles,
            ref ReportDataLoader objReportLoader, object objTagReport, List<int> listLines,
            string strKey,
            string strFolder, string strCurLang, int nDeviceId, int nOwner, bool autosave, string exportPath)
        {
            PublicTransportReportMethod(strNameStamp, dtDateFrom, dtDateTo,
            DeviceToReport, ref ReportFiles,
            ref objReportLoader, objTagReport, listLines,
            strKey,
            strFolder, strCurLang, nDeviceId, nOwner, false, autosave, exportPath);

        }
        /// <summary>
        /// Writes or extends the public transport XML report for one device. The file strFolder +
        /// strKey_strNameStamp.xml is loaded if present and gets its end date moved forward, or is
        /// created with a common fragment holding the split type. The device's courses are filtered
        /// by owner (-1 keeps all), by the lines in listLines and by start time, and each kept
        /// course becomes an action fragment, optionally with a CSV row. The document is then saved
        /// and listed in ReportFiles.
        /// </summary>
        public static void PublicTransportReportMethod(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
            object DeviceToReport, ref Hashtable ReportFiles,
            ref ReportDataLoader objReportLoader, object objTagReport, List<int> listLines,
            string strKey,
            string strFolder, string strCurLang, int nDeviceId, int nOwner, bool bAllRoutes, bool autosave, string exportPath, bool bUseOldAnalysis = false)
        {
            try
            {

                // Region info is loaded first because the CSV header resolves stop regions by geo
                // id and type.
                objReportLoader.LoadRegionsInfo();

                string strFileName = strKey + "_" + strNameStamp + ".xml";
                // strFolder is concatenated directly, so it must end with a separator.
                string strRptPath = strFolder + strFileName;

                XmlDocument objXml = new XmlDocument();
                XmlElement DocRoot = objXml.CreateElement("actions");

                ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strRptPath);

                if (!File.Exists(strRptPath))
                {
                    // objTagReport must box an int, which is written as n_resplit; any other type
                    // throws InvalidCastException.
                    WriteCommonFragment(objXml, DocRoot, (int)objTagReport, dtDateFrom, dtDateTo);
                }
                else
                {
                    // For an existing file, only a later end date replaces the stored one.
                    UpdateReportEnd(objXml, dtDateTo);
                }

                int nBeginDeltaTime = ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime());
                int nEndDeltaTime = ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime());

                // This report always asks for enter/leave data and a bus stop delta of 1800, so a
                // cached load made with other values is replaced.
                TransportRouteManager transportManager = GetTransportRouteManager(objReportLoader, nBeginDeltaTime, nEndDeltaTime,
                                                                        true, 1800, false, false, bUseOldAnalysis);

                // The all-routes manager is loaded only if none exists yet, so later calls with
                // other ranges reuse the first one.
                if (bAllRoutes && m_allRoutesManager == null)
                {
                   m_allRoutesManager = GetTransportRouteManagerAllRoutes(objReportLoader, nBeginDeltaTime, nEndDeltaTime);
                }

                STDevice stDevice = (STDevice)DeviceToReport;
                TransportRouteManager.DeviceTransportInfo deviceTrInfo = transportManager.GetDeviceHash(nDeviceId);
                // A date before any course serves as 'no day yet', so the first kept course always
                // starts a new day.
                DateTime dtDayCar = new DateTime(2000, 1, 1);

                for (int j = 0; j < deviceTrInfo.ListRoutesCourses.Count; ++j)
                {
                    TransportRouteManager.RouteCourse course = deviceTrInfo.ListRoutesCourses[j];

                    if (nOwner != -1 && nOwner != course.OwnerID)
                        continue;

                    TransportRouteManager.Route route = null;
                    // There is no break here: when several routes share the id, the last one wins,
                    // while the owner search below stops at the first match.
                    foreach (TransportRouteManager.Route r in transportManager.ListRoutes)
                    {
                        if (r.nRecId == course.nRouteId)
                        {
                            route = r;
                        }
                    }
                    string strOwner = "";
                    foreach (TransportRouteManager.Owner m_owner in transportManager.ListOwners)
                    {
                        if (m_owner.OwnerID == course.OwnerID)
                        {
                            strOwner = m_owner.OwnerName;
                            break;
                        }
                    }

                    // Courses whose route is unknown or whose line is not requested are skipped
                    // entirely, including the per-day car number.
                    if (route != null && listLines.Contains(route.nLineID))
                    {
                        DateTime realTime = ReportDataLoader.ConvertFromUnixTimestamp(course.nTimeBegin);
                        realTime = realTime.ToLocalTime();
                        // Both driver names are written onto the course object itself, which
                        // belongs to the cached manager and so stays changed for later reports.
                        course.strDriverReal = objReportLoader.GetDeviceDriverInTime(course.nDeviceId, course.nTimeBegin);
                        var drvAssigned = objReportLoader.GetDriverByID(course.nDriverAssignedId);
                        if (drvAssigned != null)
                            course.strDriverAssinged = drvAssigned.FirstName + " " + drvAssigned.LastName;

                        // Only courses that start, in local time, inside the report range are
                        // written; both bounds are inclusive.
                        if (dtDateFrom <= realTime && dtDateTo >= realTime && route != null)
                        {
                            if (autosave)
                            {
                                if (course.Status == TransportRouteManager.RouteCourse.EStatus.EDone)
                                {

                                    // One CSV file per line and route. The name is sanitised,
                                    // trimmed of invalid characters at its ends and placed under
                                    // exportPath, which must end with a separator.
                                    string name = route.strLineName + "_" + route.strName + ".csv";
                                    PrepareFilename(ref name);
                                    name = name.Trim(System.IO.Path.GetInvalidFileNameChars());
                                    name = name.Trim(System.IO.Path.GetInvalidPathChars());

                                    name = exportPath + name;
                                    // The header, two fixed columns followed by each stop's region
                                    // name in quotes or Unknown, is written only when the file is
                                    // created; rows are then appended in UTF-16.
                                    if (!File.Exists(name))
                                    {
                                        using (StreamWriter sw = new StreamWriter(name, true, Encoding.Unicode))
                                        {
                                            sw.Write("Време на маршрута\tУстройство\t");
                                            foreach (TransportRouteManager.RouteStop stop in course.ListStops)
                                            {
                                                GeoContainer.Region reg = objReportLoader.RegionsInfo.FindRegion(stop.nGeoId, stop.eType);
                                                if (reg != null)
                                                {
                                                    sw.Write("\"" + reg.Name + "\"\t");
                                                }
                                                else
                                                {
                                                    sw.Write("Unknown\t");
                                                }
                                            }

                                            sw.WriteLine("");
                                        }
                                    }

                                    // Each row holds the local start time, the device HID, then
                                    // each stop's visit time minus the first stop's, so visits at
                                    // 1000, 1300 and 1750 give 0, 300 and 750. A course with no
                                    // stops makes the indexer throw.
                                    string temp = realTime.ToString() + "\t" + stDevice.HID + "\t";
                                    int startt = course.ListStops[0].TimeVisit;
                                    foreach (TransportRouteManager.RouteStop stop in course.ListStops)
                                    {
                                        temp += (stop.TimeVisit - startt).ToString() + "\t";
                                    }

                                    using (StreamWriter sw = new StreamWriter(name, true, Encoding.Unicode))
                                    {
                                        sw.WriteLine(temp);
                                    }
                                }
                            }

                            // With device id 0, every written course is marked missed before its
                            // fragment is built, and the change stays on the cached course.
                            if (nDeviceId == 0)
                                course.Status = TransportRouteManager.RouteCourse.EStatus.EMissed;
                            WriteActionFragment(objXml, DocRoot, transportManager, course, dtDateFrom, stDevice, strOwner,
                                course.OwnerID, ref objReportLoader, strCurLang , m_allRoutesManager , route.DistInMeters);
                            

                        }

                        // The day check runs for every kept course, also those outside the report
                        // range, so each new local day met in course order adds one car number
                        // fragment; courses that alternate between days add repeated fragments.
                        DateTime dtToDay = ReportDataLoader.ConvertFromUnixTimestamp(course.nTimeBegin);
                        dtToDay = dtToDay.ToLocalTime();
                        DateTime dtDay = new DateTime(dtToDay.Year, dtToDay.Month, dtToDay.Day);

                        if (dtDay != dtDayCar)
                        {
                            if (stDevice != null)
                            {
                                AddCarNumber(transportManager, ref route
                                    , ref listLines, stDevice.BoxID, dtDay, objXml, DocRoot);
                            }

                            dtDayCar = dtDay;
                        }
                    }
                }

                objXml.AppendChild(DocRoot);
                if (strRptPath != "")
                    objXml.Save(strRptPath);
                else
                    return;

                // Hashtable.Add throws ArgumentException if ReportFiles already holds this file
                // name.
                if (File.Exists(strRptPath))
                    ReportFiles.Add(strFileName, strRptPath);
            }
            catch (Exception E)
            {
                throw E;
            }

        }

        /// <summary>
        /// Writes the device's car number for the given day on the route's line, if that line is
        /// requested; the ref arguments are only read.
        /// </summary>
        static void AddCarNumber(TransportRouteManager manager, ref TransportRouteManager.Route route, ref List<int> listLines, int nDeviceID, DateTime dtDateFrom,
            XmlDocument objXml, XmlElement DocRoot)
        {
            int nCarNum = -1;
            if (listLines.Contains(route.nLineID))
            {
                nCarNum = manager.GetDeviceNumberPerDay(nDeviceID, dtDateFrom, route.nLineID);
                WriteTotalDeviceFragment(objXml, DocRoot, dtDateFrom, nDeviceID, nCarNum);
            }
        }

        /// <summary>
        /// Builds one action element for a course and appends it to the root. Line and route data
        /// come from the route with the course's route id, the last one if several match;
        /// automobile and subsidy data come from the device's car; the delay or early value comes
        /// from the last stop. Tags are written in a fixed order, and the car-less branch writes
        /// reg_num after pek and omits first_registration.
        /// </summary>
        static void WriteActionFragment(XmlDocument objXml, XmlElement DocRoot, TransportRouteManager transportManager,
            TransportRouteManager.RouteCourse course, DateTime dtGroupTime,
            STDevice stDevice, string strOwner, int nOwnerID, ref ReportDataLoader objReportLoader, string strCurLang, TransportRouteManager allRouteTransportManager, int nRouteDistanceinMeters)
        {

            int nLineId = 0;
            string strLineName = "";
            string strRouteName = "";
            int nRouteID = -1;
            int MinEco = 0;


            for (int nIndex = 0; nIndex < transportManager.ListRoutes.Count; ++nIndex)
            {
                TransportRouteManager.Route onelineCouple = transportManager.ListRoutes[nIndex];
                if (course.nRouteId == onelineCouple.nRecId)
                {
                    nLineId = onelineCouple.nLineID;
                    MinEco=onelineCouple.nLineMinEco;
                    strLineName = onelineCouple.strLineName;
                    strRouteName = onelineCouple.strName;
                    nRouteID = onelineCouple.nRecId;
                }
            }

            // nLineId starts at 0, so this skip needs both a matched route whose line id is -1 and
            // a course whose device course id is -1.
            if (course.nDeviceCourseId == -1 && nLineId == -1)
                return;


            string strActionResult = "";

            AddXMLTag(ref strActionResult, "device_id", course.nDeviceId.ToString(), false);
            AddXMLTag(ref strActionResult, "driver_assigned", course.strDriverAssinged.ToString(), false);
            AddXMLTag(ref strActionResult, "driver_real", course.strDriverReal.ToString(), false);

            AddXMLTag(ref strActionResult, "line", strLineName, false);
            AddXMLTag(ref strActionResult, "line_id", nLineId.ToString(), false);
            AddXMLTag(ref strActionResult, "line_min_eco", MinEco.ToString(), false);
            AddXMLTag(ref strActionResult, "route_name", strRouteName, false);
            AddXMLTag(ref strActionResult, "route_id", nRouteID.ToString(), false);

            DateTime courseTime = ReportDataLoader.ConvertFromUnixTimestamp(course.nTimeBegin);
            courseTime = courseTime.ToLocalTime();

            AddXMLTag(ref strActionResult, "course_time", courseTime.ToString(), false);
            AddXMLTag(ref strActionResult, "note", course.Note, false);

            // Route distance in kilometers with three decimals in the current culture, so 12345 m
            // gives 12.345.
            AddXMLTag(ref strActionResult, "route_distance", (nRouteDistanceinMeters / 1000.0).ToString("0.000"), false);

            STAutomobile objAuto = null;
            if (stDevice != null)
                objAuto = objReportLoader.GetAutomobile(stDevice.automobileID);

            AddXMLTag(ref strActionResult, "cource_status", course.Status.ToString(), false);

            // Parent id of the route in the all-routes manager, or 0 when that manager or the
            // route is missing.
            if (allRouteTransportManager!=null)
            {
              var routeHead=  allRouteTransportManager.GetRouteById(nRouteID);
              if (routeHead != null)
              {
                  AddXMLTag(ref strActionResult, "route_head_id", routeHead.ParentID.ToString(), false);
              }else
              AddXMLTag(ref strActionResult, "route_head_id", "0", false);
            }else
              AddXMLTag(ref strActionResult, "route_head_id", "0", false);

            if (objAuto != null)
            {
                DateTime firstRegistation = ReportDataLoader.ConvertFromUnixTimestamp((int)objAuto.FirstRegistration);
                firstRegistation = firstRegistation.ToLocalTime();

                // Uses the label cached by LoadDevices; a box that was not loaded gives an empty
                // reg_num.
                AddXMLTag(ref strActionResult, "reg_num",
                      FormatDeviceMask(stDevice.BoxID), false);


                STPTransportSubsidiesManager objSubsidiesMnr = objReportLoader.GetTransportSubsidiesManager();

                double dtKoefA = 0, dtKoefB = 0;
                int nMaxCapacity = 0, nMonth = 0;
                // The coefficients are looked up for the month of dtGroupTime, which the caller
                // passes as the report start rather than the course time.
                objSubsidiesMnr.GetAutomobileKoefPerMonth(stDevice.automobileID, ReportDataLoader.ConvertToUnixTimestamp(dtGroupTime.ToUniversalTime()),
                    out dtKoefA, out dtKoefB, out nMaxCapacity, out nMonth);

                AddXMLTag(ref strActionResult, "pek", nMonth.ToString(), false);
                AddXMLTag(ref strActionResult, "kek", dtKoefA.ToString(), false);
                AddXMLTag(ref strActionResult, "kp", dtKoefB.ToString(), false);
                AddXMLTag(ref strActionResult, "capacity", nMaxCapacity.ToString(), false);
                AddXMLTag(ref strActionResult, "first_registration", firstRegistation.ToShortDateString(), false);
            }
            else
            {
                AddXMLTag(ref strActionResult, "pek", "0", false);
                AddXMLTag(ref strActionResult, "reg_num", "", false);
                AddXMLTag(ref strActionResult, "kek", "0", false);
                AddXMLTag(ref strActionResult, "kp", "0", false);
                AddXMLTag(ref strActionResult, "capacity", "0", false);
            }

            int nTotalPassenger = 0;
            string strStatus = transportManager.GetStatusByID((int)course.Status);

            double dPass = (double)course.Distance;
            dPass = dPass / 1000;
            int nStatus = (int)course.Status;
            int nGeneralStatus = (int)course.GeneralStatus;
            int nNumStops = course.ListStops.Count;

            // Distances arrive in meters and are written in kilometers.
            double dPlann = (double)course.nPlannedDistance;
            dPlann = dPlann / 1000;

            //nSetByDispatcher == 1
            if (course.GeneralStatus == TransportRouteManager.RouteCourse.EStatus.EDone && course.nSetByDispatcher == 1)
            {
                // A finished course set by the dispatcher reports its planned distance as its
                // driven kilometers.
                dPass = dPlann;
            }


            double extraData = (double)course.ExtraData;
            extraData = extraData / 1000;

            for (int nIndex = 0; nIndex < course.ListStops.Count; ++nIndex)
            {
                if (course.ListStops[nIndex].TimeVisit != 0)
                {
                    nTotalPassenger++;
                }
            }

            AddXMLTag(ref strActionResult, "n_status", nStatus.ToString(), false);
            AddXMLTag(ref strActionResult, "n_general_status", nGeneralStatus.ToString(), false);
            AddXMLTag(ref strActionResult, "status", strStatus, false);
            AddXMLTag(ref strActionResult, "n_set_by_dispatcher", course.nSetByDispatcher.ToString(), false);
            AddXMLTag(ref strActionResult, "n_not_operators_fault", course.nNotOperatorsFault.ToString(), false);
            AddXMLTag(ref strActionResult, "n_planned_distance", dPlann.ToString(), false);

            AddXMLTag(ref strActionResult, "n_data", extraData.ToString(), false);

            AddXMLTag(ref strActionResult, "owner_note", course.strOwnerNote, false);
            AddXMLTag(ref strActionResult, "monitoring_note", course.strMonitoringNote, false);

            DateTime beginTime = ReportDataLoader.ConvertFromUnixTimestamp(course.nRealTimeBegin);
            beginTime = beginTime.ToLocalTime();

            DateTime endTime = ReportDataLoader.ConvertFromUnixTimestamp(course.nRealTimeEnd);
            endTime = endTime.ToLocalTime();

            int nDelayDelta = 0;

            // Only the last stop's time delta survives the loop; a course with no stops leaves it
            // at 0.
            foreach (TransportRouteManager.RouteStop route in course.ListStops)
            {
                nDelayDelta = route.TimeDelta;
            }

            // A positive delta is shown as early and a negative one as delay, each split by 60
            // into two two-digit parts, so -135 gives delay '02:15' and early '00:00'. A status of
            // 0 writes '-' for both.
            if (nStatus != 0)
            {
                string strEarlyTime = "00:00", strDelayTime = "00:00";

                if (nDelayDelta > 0)
                {
                    int nHours = nDelayDelta / m_nLeaveMins;
                    int nMins = nDelayDelta % m_nLeaveMins;
                    strEarlyTime = nHours.ToString("00") + ":" + nMins.ToString("00");
                }
                if (nDelayDelta < 0)
                {
                    int nHours = (-1 * nDelayDelta) / m_nLeaveMins;
                    int nMins = (-1 * nDelayDelta) % m_nLeaveMins;
                    strDelayTime = nHours.ToString("00") + ":" + nMins.ToString("00");
                }
                AddXMLTag(ref strActionResult, "delay", strDelayTime, false);
                AddXMLTag(ref strActionResult, "early", strEarlyTime, false);
            }
            else
            {
                AddXMLTag(ref strActionResult, "delay", "-", false);
                AddXMLTag(ref strActionResult, "early", "-", false);
            }

            AddXMLTag(ref strActionResult, "begin", beginTime.ToString(), false);
            AddXMLTag(ref strActionResult, "end", endTime.ToString(), false);
            AddXMLTag(ref strActionResult, "transporter", strOwner, false);
            AddXMLTag(ref strActionResult, "transporter_id", nOwnerID.ToString(), false);
            AddXMLTag(ref strActionResult, "kilometers", dPass.ToString(), false);
            // Wraps all tags in an action element without escaping them again, since each value
            // was escaped when added.
            AddXMLTag(ref strActionResult, "action", strActionResult, true);
            XmlDocumentFragment objActionResult = objXml.CreateDocumentFragment();
            objActionResult.InnerXml = strActionResult;
            DocRoot.AppendChild(objActionResult);
        }

        /// <summary>
        /// For one sensor, adds the time before each of its changes inside [nTimeFrom, nTimeTo],
        /// measured from the previous item or from nTimeFrom, to tsValue0 when the change is to 1
        /// and to tsValue1 otherwise. The first change after nTimeTo closes the interval at nTimeTo
        /// and stops the scan; without one, the tail is not counted. Results add to the ref values.
        /// From 100 to 300 with changes to 1 at 160, to 0 at 220 and to 1 at 400, tsValue0 gets 60
        /// and 80 and tsValue1 gets 60.
        /// </summary>
        public static void DigitalSensorTimes(int nSensorId, List<SensorChange> listChanges,
            int nTimeFrom, int nTimeTo,
            ref TimeSpan tsValue0, ref TimeSpan tsValue1)
        {
            int nLastTime = 0;
            foreach (SensorChange item in listChanges)
            {
                if (item.RealID == nSensorId)
                {
                    if (nTimeFrom <= item.SensorTimeOriginal && nTimeTo >= item.SensorTimeOriginal)
                    {
                        int nSeconds = 0;
                        if (nLastTime != 0)
                        {
                            nSeconds = item.SensorTimeOriginal - nLastTime;
                        }
                        else
                        {
                            nSeconds = item.SensorTimeOriginal - nTimeFrom;
                        }

                        if (item.RealValue == 1)
                        {
                            tsValue0 = tsValue0 + TimeSpan.FromSeconds(nSeconds);
                        }
                        else
                        {
                            tsValue1 = tsValue1 + TimeSpan.FromSeconds(nSeconds);
                        }
                    }


                    // The break comes before nLastTime is updated, so the closing interval starts
                    // at the previous change.
                    if (nTimeTo < item.SensorTimeOriginal)
                    {
                        int nSeconds = 0;
                        if (nLastTime != 0)
                        {
                            nSeconds = nTimeTo - nLastTime;
                        }
                        else
                        {
                            nSeconds = nTimeTo - nTimeFrom;
                        }

                        if (item.RealValue == 1)
                        {
                            tsValue0 = tsValue0 + TimeSpan.FromSeconds(nSeconds);
                        }
                        else
                        {
                            tsValue1 = tsValue1 + TimeSpan.FromSeconds(nSeconds);
                        }

                        break;
                    }
                }


                if (nTimeFrom <= item.SensorTimeOriginal)
                {
                    nLastTime = item.SensorTimeOriginal;
                }
            }
        }

        /// <summary>
        /// Appends a total element with the device id, the short date of the day and the car number
        /// directly under the root.
        /// </summary>
        public static void WriteTotalDeviceFragment(XmlDocument objXml, XmlElement DocRoot, DateTime dtDay, int nDeviceId, int nCarNum)
        {
            string strCommonValues = "";
            AddXMLTag(ref strCommonValues, "n_device_id", nDeviceId.ToString(), false);
            AddXMLTag(ref strCommonValues, "dt_day", dtDay.ToShortDateString(), false);
            AddXMLTag(ref strCommonValues, "n_car_number", nCarNum.ToString(), false);

            AddXMLTag(ref strCommonValues, "total", strCommonValues, true);

            XmlDocumentFragment objResult = objXml.CreateDocumentFragment();
            objResult.InnerXml = strCommonValues;
            DocRoot.AppendChild(objResult);
        }

        /// <summary>
        /// Appends the common element with the split type and the report bounds, formatted with the
        /// current culture. UpdateReportEnd parses the end back with DateTime.Parse, so the file
        /// has to be read under the same culture.
        /// </summary>
        public static void WriteCommonFragment(XmlDocument objXml, XmlElement DocRoot, int nResplit, DateTime dtTimeBegin, DateTime dtTimeEnd)
        {
            string strCommonValues = "";
            AddXMLTag(ref strCommonValues, "n_resplit", nResplit.ToString(), false);
            AddXMLTag(ref strCommonValues, "dt_date_begin_report", dtTimeBegin.ToString(), false);
            AddXMLTag(ref strCommonValues, "dt_date_end_report", dtTimeEnd.ToString(), false);

            AddXMLTag(ref strCommonValues, "common", strCommonValues, true);

            XmlDocumentFragment objResult = objXml.CreateDocumentFragment();
            objResult.InnerXml = strCommonValues;
            DocRoot.AppendChild(objResult);
        }

        /// <summary>
        /// Maps a date to the start of its group and records a display label for a new group in
        /// htGrouptimeStrings, keeping any existing label. Type 0 puts the whole report under the
        /// date of dtBegin, type 1 groups by the day of dtCurDate, type 2 by the Monday of its week
        /// and type 3 by the first of its month. Any other type returns a DateTime of zero ticks
        /// and records nothing.
        /// </summary>
        public static DateTime GetGroupTime(DateTime dtBegin, DateTime dtEnd, DateTime dtCurDate, int nResplitType,
            Hashtable htGrouptimeStrings)
        {
            switch (nResplitType)
            {
                case 0:
                    // by full
                    DateTime dtFull = DateTime.Parse(dtBegin.ToShortDateString());
                    if (!htGrouptimeStrings.Contains(dtFull))
                    {
                        htGrouptimeStrings.Add(dtFull, ReportDataLoader.FormatLocalTimePeriod(dtBegin, dtEnd));
                    }
                    return dtFull;

                case 1:
                    // # by day
                    DateTime dtDay = DateTime.Parse(dtCurDate.ToShortDateString());
                    if (!htGrouptimeStrings.Contains(dtDay))
                    {
                        htGrouptimeStrings.Add(dtDay, dtDay.ToShortDateString());
                    }
                    return dtDay;

                case 2:
                    // # by week
                    int nMaxMondayRetry = 0;
                    DateTime dtCurrent = new DateTime(dtCurDate.Year, dtCurDate.Month, dtCurDate.Day);
                    // Steps back one day at a time, at most seven steps; a Thursday reaches its
                    // Monday after three.
                    while (nMaxMondayRetry < 7)
                    {
                        if (dtCurrent.DayOfWeek == DayOfWeek.Monday)
                        {
                            DateTime dtMonday = DateTime.Parse(dtCurrent.ToShortDateString());
                            if (!htGrouptimeStrings.Contains(dtMonday))
                            {
                                htGrouptimeStrings.Add(dtMonday,
                                    ReportDataLoader.FormatLocalTimePeriod(dtMonday, dtMonday.AddDays(7)));
                            }

                            return dtMonday;
                        }
                        else
                        {
                            TimeSpan ts = new TimeSpan(1, 0, 0, 0);
                            dtCurrent = dtCurrent.Subtract(ts);
                        }
                        ++nMaxMondayRetry;
                    }
                    break;

                case 3:
                    // # by month
                    DateTime dtMonth = new DateTime(dtCurDate.Year, dtCurDate.Month, 1);
                    if (!htGrouptimeStrings.Contains(dtMonth))
                    {
                        htGrouptimeStrings.Add(dtMonth,
                            ReportDataLoader.FormatLocalTimePeriod(dtMonth, dtMonth.AddMonths(1)));
                    }
                    return dtMonth;

            }

            return new DateTime(0);
        }

        /// <summary>
        /// Moves each stored report end forward to dtEnd if dtEnd is later, and leaves it when
        /// dtEnd is earlier. The stored text is parsed with the current culture and rewritten with
        /// DateTime.ToString.
        /// </summary>
        public static void UpdateReportEnd(XmlDocument objXml, DateTime dtEnd)
        {
            XmlNodeList objCommonFilter = objXml.GetElementsByTagName("dt_date_end_report");

            foreach (XmlNode item in objCommonFilter)
            {
                DateTime dtOldEnd = new DateTime();

                if ("dt_date_end_report" == item.Name)
                {
                    dtOldEnd = DateTime.Parse(item.InnerText);
                    if (dtOldEnd < dtEnd)
                    {
                        item.InnerText = dtEnd.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same placeholders as GetDevString except "%d", which is left in place. The HID is used
        /// as it is, without the USER_SOLVEREN mapping.
        /// </summary>
        public static string GetDeviceMaskByMask(STDevice stDev, string strMask, ReportDataLoader loader)
        {
            // The automobile is looked up only for the %c registration number.
            STAutomobile stAutomobile = loader.GetAutomobile(stDev.automobileID);

            if (stDev.HID > 0)
            {
                strMask = strMask.Replace("%i", stDev.HID.ToString());
            }
            else
            {
                strMask = strMask.Replace("%i", "");
            }

            strMask = strMask.Replace("%n", stDev.name);

            if (stAutomobile != null)
            {
                strMask = strMask.Replace("%c", stAutomobile.RegNo);
            }
            else
            {
                strMask = strMask.Replace("%c", "");
            }


            return strMask;
        }

        /// <summary>
        /// Reads a key from the fixed BG common resource assembly in the application folder,
        /// loading the assembly on every call; a missing key or any failure gives an empty string.
        /// </summary>
        public static string GetCommonResourceString_(string Key)
        {
            string strOutput = "";


            try
            {
                Assembly _ass = Assembly.LoadFrom(Application.StartupPath + @"\languages\BG\STRECommon_BG.dll");
                ResourceManager objCmnRM = new ResourceManager("STRECommon_BG.Common", _ass);

                if (objCmnRM != null)
                {
                    strOutput = objCmnRM.GetString(Key);

                    if (strOutput == null)
                        strOutput = "";
                }

            }
            catch
            {
            }

            return strOutput;
        }


        /// <summary>
        /// Reads the report catalogue strXMLPath\strFileName and returns the reports whose layout
        /// file exists under strFilePath, adding the others to objCorruptedReports, which is
        /// appended to and never cleared here. A missing catalogue, a report element lacking the
        /// name, file, visible or reportType attribute, or any other error ends the whole read with
        /// a plain Exception that carries only the original message.
        /// </summary>
        public static List<STReport> GetInstalledReports(ref List<STReport> objCorruptedReports, string strFilePath, string strXMLPath, string strFileName)
        {
            List<STReport> arrInstalledReports = new List<STReport>();
            STReport objReport;

            XmlDocument objXml = new XmlDocument();
            objXml.XmlResolver = null;
            try
            {
                if (File.Exists(strXMLPath + @"\" + strFileName))
                {
                    objXml.Load(strXMLPath + @"\" + strFileName);

                    // Every report element under a ReportLog element anywhere in the document is
                    // read; other elements are ignored.
                    XmlNodeList xnList = objXml.SelectNodes("//ReportLog/report");
                    foreach (XmlElement xn in xnList)
                    {
                        objReport = new STReport();

                        objReport.Name = xn.Attributes["name"].Value.Trim();
                        objReport.File = xn.Attributes["file"].Value.Trim();

                        string strType;
                        strType = xn.Attributes["visible"].Value;

                        // Only the exact text 1 makes a report visible.
                        if (strType == "1") { objReport.bVisible = true; }
                        else { objReport.bVisible = false; }

                        strType = xn.Attributes["reportType"].Value;

                        // Unknown values leave eTypeReport at its default.
                        switch (strType)
                        {
                            case "0":
                                objReport.eTypeReport = ReportType.EGeneralRpt;
                                break;

                            case "1":
                                objReport.eTypeReport = ReportType.EFuelRpt;
                                break;

                            case "2":
                                objReport.eTypeReport = ReportType.EDustbinSystemsRpt;
                                break;

                            case "3":
                                objReport.eTypeReport = ReportType.ERegionalReportsRpt;
                                break;

                            case "4":
                                objReport.eTypeReport = ReportType.ECurrentTimeReport;
                                break;

                            case "5":
                                objReport.eTypeReport = ReportType.ETimeDeltaReport;
                                break;

                            case "6":
                                objReport.eTypeReport = ReportType.ERoutes2Reports;
                                break;

                            case "7":
                                objReport.eTypeReport = ReportType.EGardatixRpt;
                                break;

                            case "8":
                                objReport.eTypeReport = ReportType.EPublicTransport;
                                break;

                            case "9":
                                objReport.eTypeReport = ReportType.EVehicleConcentrationReport;
                                break;

                            case "10":
                                objReport.eTypeReport = ReportType.ECombinedAlerts;
                                break;

                            case "11":
                                objReport.eTypeReport = ReportType.ETanks;
                                break;

                            case "12":
                                objReport.eTypeReport = ReportType.ECompareFuelExpencse;
                                break;
                            case "13":
                                objReport.eTypeReport = ReportType.EGraphicalRpt;
                                break;
                            case "14":
                                objReport.eTypeReport = ReportType.EPublicTransportSubsidies;
                                break;
                            case "15":
                                objReport.eTypeReport = ReportType.ESmarttrackerConnect;
                                break;
                            case "16":
                                objReport.eTypeReport = ReportType.EAutopark;
                                break;
                            case "17":
                                objReport.eTypeReport = ReportType.EPublicTransport2;
                                break;
                        }

                        // The file attribute is trimmed, so a name with stray spaces still matches
                        // its layout file.
                        if (File.Exists(strFilePath + @"\" + xn.Attributes["file"].Value.Trim()))
                        {
                            arrInstalledReports.Add(objReport);
                        }
                        else
                        {
                            objCorruptedReports.Add(objReport);
                        }
                    }
                }
                else
                {
                    throw new Exception("File dosen't exist.");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return arrInstalledReports;
        }

        /// <summary>
        /// Finds the device's revolution counter: for each sensor in the device's order, its
        /// definition id is matched against the loader's definitions, and the first usable match
        /// wins. A rev counter type or FMS usage is analog, while a digital usage is digital and
        /// reversed for the reverse usage. With no match it returns null, leaves nRevCounterRealId
        /// at 0 and reports a digital, non-reversed sensor.
        /// </summary>
        public static SensorDefinition GetRevolutionCounterSensor(ReportDataLoader objReportLoader, ReportResult rptResult,
            out bool bDigitalSensor, out bool bReverse, out int nRevCounterRealId)
        {
            int RealValue = 0;
            bDigitalSensor = true;
            bReverse = false;
            int nRealId = 0;
            nRevCounterRealId = nRealId;

            for (int i = 0; i < rptResult.Conclusion.GetNumSensors(); ++i)
            {
                // GetSensor gives the sensor's real id and, in RealValue, the definition id
                // compared below.
                rptResult.Conclusion.GetSensor(i, ref nRealId, ref RealValue);

                foreach (SensorDefinition sens in objReportLoader.SensorsInfo.listSensorDefinitions)
                {
                    if (RealValue == sens.SensorID && sens.Type == SensorDefinition.ESensorType.eRevCounter)
                    {
                        bDigitalSensor = false;
                        nRevCounterRealId = nRealId;
                        return sens;
                    }
                    
                    if (RealValue == sens.SensorID && sens.Usage == SensorDefinition.ESensorUsage.eUsageFmsRevCouter)
                    {
                        bDigitalSensor = false;
                        nRevCounterRealId = nRealId;
                        return sens;
                    }
                    if (RealValue == sens.SensorID && sens.Usage == SensorDefinition.ESensorUsage.eUsageDigitalRevolutionCounter)
                    {
                        bDigitalSensor = true;
                        bReverse = false;
                        nRevCounterRealId = nRealId;
                        return sens;
                    }
                    else
                        if (RealValue == sens.SensorID && sens.Usage == SensorDefinition.ESensorUsage.eUsageReverseDigitalRevolutionCounter)
                        {
                            bDigitalSensor = true;
                            bReverse = true;
                            nRevCounterRealId = nRealId;
                            return sens;
                        }
                }

            }

            return null;

        }

        /// <summary>
        /// Returns the real id of the device's first basket sensor, with bRevesed set for the
        /// reverse usage, or 0 when the device has none.
        /// </summary>
        public static int GetBasketSensor(ReportDataLoader objReportLoader, ReportResult rptResult,
            out bool bRevesed)
        {
            int RealValue = 0;
            bRevesed = false;
            int nRealId = 0;
            
            for (int i = 0; i < rptResult.Conclusion.GetNumSensors(); ++i)
            {
                rptResult.Conclusion.GetSensor(i, ref nRealId, ref RealValue);

                foreach (SensorDefinition sens in objReportLoader.SensorsInfo.listSensorDefinitions)
                {

                    if (RealValue == sens.SensorID && sens.Usage == SensorDefinition.ESensorUsage.eUsageBasket)
                    {
                        bRevesed = false;
                        return nRealId;
                    }
                    else
                        if (RealValue == sens.SensorID && sens.Usage == SensorDefinition.ESensorUsage.eUsageReverseBasket)
                        {
                            bRevesed = true;
                            return nRealId;
                        }
                }

            }

            return 0;

        }

        /// <summary>
        /// Scans the device's sensor changes once and turns them into engine split tags for the
        /// second split and into on/off lists for the revolution counter and the basket. Rev
        /// counter and basket detection run first and set the shared m_nBasketUp. If the engine's
        /// last change is on, an engine-off tag is added at nOriginalEnd to close the last running
        /// period. bHasRevCounter is true only when a rev counter sensor was found.
        /// </summary>
        public static void GetSplitTimes(ReportResult rptResult, SplitParams secondResplitParameters, 
            ReportDataLoader objReportLoader, out bool bHasRevCounter, 
            List<SensorChangeTimes> listRevCounter, List<SensorChangeTimes> listBasket, int nOriginalEnd)
        {
            int nEngineSensorId = 
                ReportDataLoader.GetDeviceEngineSensor(ref rptResult, ref objReportLoader.SensorsInfo.listSensorDefinitions);

            bool bDigitalSensor = false;
            bool bReverse = false;
            int nRevCounterRealId = 0;
            SensorDefinition objSensor = GetRevolutionCounterSensor(objReportLoader, rptResult, 
                out bDigitalSensor, out bReverse ,out nRevCounterRealId );

            if (nRevCounterRealId != 0)
            {
                bHasRevCounter = true;
            }
            else
            {
                bHasRevCounter = false;
            }

            // A reversed digital counter treats contact value 0 as running.
            int nHigh = m_nContactOn;
            if (bDigitalSensor)
            {
                if (bReverse)
                {
                    nHigh = m_nContactOff;
                }
            }

            bool bRevesed = false;
            // Reset on each call before the basket lookup, so a device without a reversed basket
            // sensor leaves it at 1.
            m_nBasketUp = 1;
            int nBasketContainerId = GetBasketSensor(objReportLoader, rptResult, out bRevesed);
            if (bRevesed)
            {
                m_nBasketUp = 0;
            }
            
            int nCurrentValue = 0;
            int nPrevBasket = 1;
            foreach (SensorChange item in rptResult.sensorChangeList)
            {
                if (nEngineSensorId == item.RealID)
                {
                    SplitParams.CustomTags objTags = new SplitParams.CustomTags();
                    objTags.nTime = item.SensorTimeOriginal;
                    objTags.nDevice = rptResult.DeviceID;
                    // Only the value 1 counts as engine on; every other value is off.
                    if (item.RealValue == m_nContactOn)
                    {
                        objTags.nParams = (int)SplitParams.ECreatingFlags.ETR_ENGINE_ON;
                        nCurrentValue = 1;
                    }
                    else
                    {
                        objTags.nParams = (int)SplitParams.ECreatingFlags.ETR_ENGINE_OFF;
                        nCurrentValue = 0;
                    }

                    secondResplitParameters.customTags.Add(objTags);
                }

                if (nRevCounterRealId == item.RealID)
                {
                    SensorChangeTimes objNew = new SensorChangeTimes();
                    objNew.nTime = item.SensorTimeOriginal;
                    if (bDigitalSensor)
                    {
                        if (item.RealValue == nHigh)
                        {
                            objNew.nValue = m_nContactOn;
                        }
                        else
                        {
                            objNew.nValue = m_nContactOff;
                        }
                    }else
                    {
                        // Analog counters count as running above 1200 after calibration: 1500 is
                        // on, while 1200 and 800 are off.
                        if (objSensor.GetCalibrateValue(item.RealValue) > m_nRevCouterBound)
                        {
                            objNew.nValue = m_nContactOn; 
                        }
                        else
                        {
                           objNew.nValue = m_nContactOff;
                        }
                    }

                    listRevCounter.Add(objNew);
                }

                if (nBasketContainerId == item.RealID)
                {
                    // Only changes are recorded. The previous value starts at 1, so a first
                    // reading of 1 is not listed, and with a normal sensor the list starts with
                    // the first 0 as off.
                    if (nPrevBasket != item.RealValue)
                    {
                        SensorChangeTimes objNew = new SensorChangeTimes();

                        if (item.RealValue == m_nBasketUp)
                        {
                            objNew.nValue = m_nContactOn;
                        }
                        else
                        {
                            objNew.nValue = m_nContactOff;
                        }
                        objNew.nTime = item.SensorTimeOriginal;
                        listBasket.Add(objNew);

                        nPrevBasket = item.RealValue;
                    }
                }


            }

            // nCurrentValue follows engine changes only.
            if (nCurrentValue == 1)
            {
                SplitParams.CustomTags objTags = new SplitParams.CustomTags();
                objTags.nTime = nOriginalEnd;
                objTags.nDevice = rptResult.DeviceID;
                objTags.nParams = (int)SplitParams.ECreatingFlags.ETR_ENGINE_OFF;
                secondResplitParameters.customTags.Add(objTags);
            }
       }
        /// <summary>
        /// Sums the list into loaded time (intervals ending at an on entry) and idle time
        /// (intervals ending at an off entry) inside [nTimeBegin, nTimeEnd], starting from
        /// nTimeBegin. Entries outside the range or earlier than the last counted one are skipped.
        /// The part after the last counted entry goes to that entry's state, but only when that
        /// entry lies strictly inside the range. From 0 to 100 with on at 30 and off at 70, loaded
        /// is 30 and idle is 40 + 30 = 70.
        /// </summary>
        public static void GetRevCounterTimes(int nTimeBegin, int nTimeEnd, 
            out TimeSpan tsDurIdle, out TimeSpan tsDurloaded,
            List<SensorChangeTimes> list)
        {
            int nLastTime = nTimeBegin;
            int nLastValue = 0;

            tsDurIdle = new TimeSpan();
            tsDurloaded = new TimeSpan();

            foreach (SensorChangeTimes item in list)
            {
                if (item.nTime >= nLastTime && item.nTime >= nTimeBegin && item.nTime <= nTimeEnd)
                {
                    int nSeconds = item.nTime - nLastTime;
                   if (item.nValue == ReportHelper.m_nContactOn)
                    {
                        tsDurloaded = tsDurloaded + TimeSpan.FromSeconds(nSeconds);
                    }
                    else
                    {
                        tsDurIdle = tsDurIdle + TimeSpan.FromSeconds(nSeconds);
                    }

                    nLastTime = item.nTime;
                    nLastValue = item.nValue;
                }
            }

            if (nLastTime > nTimeBegin && nLastTime < nTimeEnd)
            {
                int nSeconds = nTimeEnd - nLastTime;
                if (nLastValue == ReportHelper.m_nContactOn)
                {
                    tsDurloaded = tsDurloaded + TimeSpan.FromSeconds(nSeconds);
                }
                else
                {
                    tsDurIdle = tsDurIdle + TimeSpan.FromSeconds(nSeconds);
                }
            }
       }

        /// <summary>
        /// Counts on entries strictly inside the range; entries exactly at either bound are not
        /// counted.
        /// </summary>
        public static int GetLiftCount(int nTimeBegin, int nTimeEnd, List<SensorChangeTimes> list)
        {

            int nLifKount = 0;
            foreach (SensorChangeTimes item in list)
            {

                if (nTimeBegin< item.nTime && nTimeEnd > item.nTime && ReportHelper.m_nContactOn == item.nValue)
                {
                    nLifKount++;
                }
            }

            return nLifKount;
        }

        /// <summary>
        /// Time and on/off contact value of one processed sensor change.
        /// </summary>
        public class SensorChangeTimes
        {
            public SensorChangeTimes() { }
            public int nTime;
            public int nValue;

        }

        /// <summary>
        /// Region row for reports. Being a struct, it is copied on assignment and when added to a
        /// list, though the copies share the same column list.
        /// </summary>
        public struct RegionData
        {
            public int nId;
            public int nGroupId;
            public GeoContainer.EGeoType eGeoType;
            public string strName;
            public List<string> listRegionData;
        }

        /// <summary>
        /// Looks up the translated automobile kind by the key STAutomobileKind_ plus the kind's
        /// numeric value. With bEVN, four kinds get fixed short labels instead, and the rest keep
        /// the translation.
        /// </summary>
        public static string ResolveAutoKind(EAutomobileKindType nAutoKind, string currentLang, bool bEVN)
        {
            string strValue = GetReportResourceString("STAutomobileKind_" + ((int)nAutoKind).ToString(), currentLang);

            if (bEVN)
            {
                switch (nAutoKind)
                {
                    case EAutomobileKindType.eAKT_Car:
                        strValue = "PKW";
                        break;
                    case EAutomobileKindType.eAKT_LongVehicle:
                        strValue = "LLKW";
                        break;
                    case EAutomobileKindType.eAKT_Truck:
                        strValue = "LKW";
                        break;
                    case EAutomobileKindType.eAKT_Locomotive:
                        strValue = "Spezial ";
                        break;
                }
            }

            return strValue;

        }

        /// <summary>
        /// Encodes the text with the given encoding and writes each byte as two uppercase hex
        /// digits, so 'AB' in ASCII gives '4142'.
        /// </summary>
        public static string ConvertStringToHex(string input, Encoding encoding)
        {
            byte[] stringBytes = encoding.GetBytes(input);
            StringBuilder sbBytes = new StringBuilder(stringBytes.Length * 2);
            foreach (byte b in stringBytes)
                sbBytes.AppendFormat("{0:X2}", b);
            return sbBytes.ToString();
        }

        /// <summary>
        /// Reverses ConvertStringToHex two digits at a time; an odd length makes the last Substring
        /// throw, and non-hex digits throw FormatException.
        /// </summary>
        public static string ConvertHexToString(string hexInput, Encoding encoding)
        {
            int numberChars = hexInput.Length;
            byte[] bytes = new byte[numberChars / 2];
            for (int i = 0; i < numberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hexInput.Substring(i, 2), 16);
            return encoding.GetString(bytes);
        }

        /// <summary>
        /// True when any bit of testPriv is also set in privileges, so a combined mask passes if
        /// one of its flags is held. Privileges of 131074 (USER_PUBLIC_TRANSPORT plus
        /// RFID_PRIVILEGE) pass a test for either flag.
        /// </summary>
        public static bool TestPrivilege(long testPriv)
        {
            return (testPriv & privileges) != 0 ? true : false;
        }

        /// <summary>
        /// Reads images from the calling assembly when that is MideTo, otherwise from the
        /// entry assembly. Branded privileges use only the suffixed name, and the _VELMELIA (in
        /// MideTo _TMBL) suffix wins over _VC. A missing suffixed image gives null instead of the
        /// plain one.
        /// </summary>
        public static Bitmap GetImageResource(string res)
        {
            try
            {

                // GetCallingAssembly here is the assembly that called this method.
                string _caller = System.Reflection.Assembly.GetCallingAssembly().FullName;
                System.Reflection.Assembly _asm = null;
                System.Resources.ResourceManager _rm = null;
                string strBrandSuffix = "_VELMELIA";

                if (_caller.Contains("MideTo"))
                {
                    _asm = System.Reflection.Assembly.GetCallingAssembly();
                    _rm = new System.Resources.ResourceManager("MideTo.Images", _asm);
                    // MideTo.Images holds this branding under the _TMBL suffix.
                    strBrandSuffix = "_TMBL";
                }
                else
                {
                    // Otherwise the resources come from the entry assembly, loaded from its
                    // location.
                    string loc = System.Reflection.Assembly.GetEntryAssembly().Location;
                    _asm = System.Reflection.Assembly.LoadFrom(loc);
                    _rm = new System.Resources.ResourceManager("Smart_Tracker_Reports.Properties.Resources", _asm);
                }

                if (ReportHelper.TestPrivilege(ReportHelper.USER_TALVOZO_MK))
                {
                    return (Bitmap)_rm.GetObject(res + strBrandSuffix);
                }

                if (ReportHelper.TestPrivilege(ReportHelper.SELVATEC_SMARTTRACKER_PREMIUM))
                {
                    return (Bitmap)_rm.GetObject(res + "_VC");
                }



                return (Bitmap)_rm.GetObject(res);

            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Gives the report data the layout's "signatures" table and fills it with the signatures set for this report.
        /// </summary>
        public static void AddSignatures(CrystalDecisions.CrystalReports.Engine.ReportClass rpt, System.Data.DataSet dsDest)
        {
            // DataTableCollection.Add throws DuplicateNameException if the data set already has a
            // signatures table.
            dsDest.Tables.Add(new DataTable("signatures") { Columns = { "position_left", "name_left", "position_right", "name_right" } });
            SignReport(rpt, ref dsDest);
        }

        /// <summary>
        /// Fills the "signatures" table with the signatures set for this report, two per row, in
        /// list order: left, then right.
        /// </summary>
        public static void SignReport(CrystalDecisions.CrystalReports.Engine.ReportClass rpt, ref System.Data.DataSet dsDest)
        {
            foreach (DataTable dtSignatures in dsDest.Tables)
            {
                if (dtSignatures.TableName == "signatures")
                {
                    DataRow row;
                    SignaturesManager sm = new SignaturesManager();
                    sm.Load();
                    // Derives the report key from the layout's resource name: '.rpt' and then
                    // every remaining 'rpt' are removed and 'Rpt' is appended, so Fuel.rpt and
                    // Fuelrpt.rpt both give FuelRpt.
                    string sReportFile = rpt.ResourceName.Replace(".rpt", "").Replace("rpt", "");
                                                                            sReportFile += "Rpt";
                    // Only the signatures set for this report are paired.
                    sm.arrSignatures.RemoveAll(s => !s.arrReports.Contains(sReportFile));
                    // Signatures are paired in list order, so an odd count leaves the right side
                    // of the last row empty.
                    for (int i = 0; i < sm.arrSignatures.Count; i += 2)
                    {
                        row = dsDest.Tables["signatures"].NewRow();
                        SignaturesManager.ReportSignature obj = sm.arrSignatures[i];
                        if (obj.arrReports.Contains(sReportFile))
                        {
                            row["position_left"] = obj.strPosition + ":";
                            row["name_left"] = "/" + obj.strName + "/";
                            if (i + 1 < sm.arrSignatures.Count)
                            {
                                obj = sm.arrSignatures[i + 1];
                                if (obj.arrReports.Contains(sReportFile))
                                {
                                    row["position_right"] = obj.strPosition + ":";
                                    row["name_right"] = "/" + obj.strName + "/";
                                }
                            }
                            dsDest.Tables["signatures"].Rows.Add(row);
                        }
                    }
                }
            
            }
        }


        /// <summary>
        /// Returns a fixed display label for eco codes 0 to 8 and an empty string for any other
        /// code.
        /// </summary>
        public static string GetEcoKoefText(int eco)
        {
            switch (eco)
            {
                case 0:
                    return "Евро 0";
                case 1:
                    return "Евро 1";
                case 2:
                    return "Евро 2";
                case 3:
                    return "Евро 3";
                case 4:
                    return "Евро 4";
                case 5:
                    return "Евро 5";
                case 6:
                    return "Евро 6";
                case 7:
                    return "Електро";
                case 8:
                    return "EEV";
                default:
                    return "";
            }
        }


        /// <summary>
        /// Keeps the millions and above and the last five digits of the HID and sets the
        /// hundred-thousands digit to 2: 3123456 gives 3000000 + 200000 + 23456 = 3223456.
        /// </summary>
        public static int GetHIDforSOLVEREN(int HID)
        {
            int ID = HID % 100000;
            int high = HID / 1000000 * 1000000;

            return (high + 200000 + ID);
        }
     
    }

}
