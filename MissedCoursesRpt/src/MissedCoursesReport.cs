/*
 * Builds the missed-courses Crystal report. STReportManager is the object the host works with: it
 * sends file generation to ReportHelper through ReportMethods, and it loads and exports through
 * CommonMethods. LoadReport reads saved XML data into a DataSet and rewrites each action row's
 * n_status with GetCourseStatus. It then drops rows whose status is not 0, 3, 6, 7 or 100, adds a
 * one-row totals table with the counts and binds the result to rptMissedCourses. GetCourseStatus
 * can turn a status into 100 using two per-user registry values, which ShowFrmSettings edits
 * through a dialog. Language and output folder are static fields of modConstants, so every manager
 * instance shares them.
 */
#region "Imports"

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

using CrystalDecisions.CrystalReports.Engine;
using DataAnalysatorTestN;
using STReportIntrfc;
using STmodConstants;

#endregion "Imports"

namespace MissedCoursesRpt
{
#region "Rpt in used"

/// <summary>
/// Typed wrapper over the embedded rptMissedCourses.rpt layout; its section properties give named
/// access to the report definition's sections at positions 0 to 17.
/// </summary>
public class rptMissedCourses : ReportClass
{
    #region Constructor
    public rptMissedCourses()
    {
    }
    #endregion Constructor

    #region Overrides
    /// <summary>
    /// The setter stores nothing, so the resource name stays the same whatever a caller assigns.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return "rptMissedCourses.rpt";
        }
        set
        {
        }
    }

    public override bool NewGenerator
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    /// <summary>
    /// Namespace-qualified name of the embedded report resource; as with ResourceName, assigning it
    /// changes nothing.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return "MissedCoursesRpt.rptMissedCourses.rpt";
        }
        set
        {
        }
    }
    #endregion Overrides

    #region Sections
    /// <summary>
    /// Each section property returns the section at a fixed index, so these indexes must follow the
    /// section order in the .rpt layout; reordering sections there shifts which section each name
    /// returns.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section1
    {
        get
        {
            return this.ReportDefinition.Sections[0];
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2
    {
        get
        {
            return this.ReportDefinition.Sections[1];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
    {
        get
        {
            return this.ReportDefinition.Sections[2];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
    {
        get
        {
            return this.ReportDefinition.Sections[3];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
    {
        get
        {
            return this.ReportDefinition.Sections[4];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
    {
        get
        {
            return this.ReportDefinition.Sections[5];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
    {
        get
        {
            return this.ReportDefinition.Sections[6];
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3
    {
        get
        {
            return this.ReportDefinition.Sections[7];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
    {
        get
        {
            return this.ReportDefinition.Sections[8];
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
    {
        get
        {
            return this.ReportDefinition.Sections[9];
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
    {
        get
        {
            return this.ReportDefinition.Sections[10];
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection5
    {
        get
        {
            return this.ReportDefinition.Sections[11];
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection6
    {
        get
        {
            return this.ReportDefinition.Sections[12];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection7
    {
        get
        {
            return this.ReportDefinition.Sections[13];
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection8
    {
        get
        {
            return this.ReportDefinition.Sections[14];
        }
    }

    /// <summary>
    /// GroupFooterSection1 sits at index 15, after GroupFooterSection2 through 8, so the number in
    /// a footer's name does not follow its index.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
    {
        get
        {
            return this.ReportDefinition.Sections[15];
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section4
    {
        get
        {
            return this.ReportDefinition.Sections[16];
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
        get
        {
            return this.ReportDefinition.Sections[17];
        }
    }
    #endregion Sections
}
#endregion "Rpt in used"

/// <summary>
/// Main report class
/// </summary>
public class STReportManager : IRPTGeneric, IRPTLines, IRPTSettings
{
    #region Constructor
    /// <summary>
    /// Starts with an empty file table and a blank ReportClass, so Report is not null before
    /// LoadReport replaces it.
    /// </summary>
    public STReportManager()
    {
        m_ReportFiles = new Hashtable();
        m_Report = new CrystalDecisions.CrystalReports.Engine.ReportClass();
    }
    #endregion Constructor

    #region "Properties"
    public string ReportKey
    {
        get { return modConstants.RPT_KEY; }
    }

    public string ReportName
    {
        get 
        {
            // Looks the caption up by RPT_CAPTION in the language currently held in modConstants,
            // so setting Language changes what this returns.
            return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE);
        }
    }
    
    public string ReportGeneretationDir
    {
        get { return modConstants.RPT_FOLDER; }
        // Writes a static field, so the folder applies to every STReportManager and to
        // ReportMethods, which reads RPT_FOLDER directly.
        set { modConstants.RPT_FOLDER = value; }
    }

    public string Language
    {
        get
        {
            return modConstants.CURRENT_LANGUAGE;
        }
        set
        {
            // Also static: the language set here is used by ReportName, by LoadReport's
            // translation step and by report generation.
            modConstants.CURRENT_LANGUAGE = value;
        }
    }

    public DateTime DateFrom
    {
        get { return this.m_dtDateFrom; }
        set { this.m_dtDateFrom = value; }
    }

    public DateTime DateTo
    {
        get { return this.m_dtDateTo; }
        set { this.m_dtDateTo = value; }
    }

    public string ReportNameStamp
    {
        get { return this.m_strNameStamp; }
        set { this.m_strNameStamp = value; }
    }

    public object DevicesToReport
    {
        get { return this.m_DeviceToReport; }
        set { this.m_DeviceToReport = value; }
    }

    /// <summary>
    /// Filled by MakeReportFiles, which passes this table by reference to ReportHelper; the getter
    /// hands out that same table.
    /// </summary>
    public Hashtable ReportFiles
    {
        get { return this.m_ReportFiles; }
    }

    public ReportClass Report
    {
        get { return this.m_Report; }
    }

    /// <summary>
    /// Passed unchanged to report generation as the filter values; holds the string "0" until a
    /// caller sets it.
    /// </summary>
    public object FilterOptions
    {
        get
        {
            return m_objTagReport;
        }
        set
        {
            m_objTagReport = value;
        }
    }

    public string HelpPage
    {
        get
        {
            return modConstants.RPT_HELP_PAGE;
        }
    }
    #endregion "Properties"

    #region "Methods"
    /// <summary>
    /// RPTDataLoader must hold a ReportDataLoader, or the cast fails. Any failure is rethrown as a
    /// plain Exception carrying only the message. Dates, devices, lines and IDs come from the
    /// properties set before this call, plus the fixed AutoSave false and empty ExportPath.
    /// </summary>
    public void MakeReportFiles(ref object RPTDataLoader)
    {
        try
        {
            ReportDataLoader objDataLaoder = (ReportDataLoader)RPTDataLoader;
            ReportMethods.Create_Line_Details_Status_Report(this.m_strNameStamp, this.m_dtDateFrom, this.m_dtDateTo, this.m_DeviceToReport, ref this.m_ReportFiles, ref objDataLaoder, this.m_objTagReport, this.ListLines, this.DeviceID, this.OwnerID,this.AutoSave, this.ExportPath);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    public void LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        try
        { 
            // Replaces the current report with one built from the XML data at strRptPath; if
            // loading throws, the assignment never happens and the previous m_Report stays.
            m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
    {
        try
        {
           // When no report is held, nothing is exported and no error is raised.
           if(m_Report != null)
           {
              CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
           }
        }
        catch (Exception ex)
        {
             throw new Exception(ex.Message);
        }
    }

    public void ExportReport(Hashtable ReportsToExport)
    {
       
    }

    public void DeleteReport(string strRptPath)
    {
        
    }

    public void DeleteReport(Hashtable ReportsToDelete)
    {
      
    }

    public List<int> ListLines
    {
        get { return m_listLines; }
        set { m_listLines = value; }
    }

    public int DeviceID
    {
        get { return this.m_nDeviceID; }
        set { this.m_nDeviceID = value; }
    }
    public int OwnerID
    {
        get { return this.m_nOwnerID; }
        set { this.m_nOwnerID = value; }
    }

    /// <summary>
    /// Always returns false and keeps nothing that is assigned; this is the value MakeReportFiles
    /// passes on.
    /// </summary>
    public bool AutoSave
    {
        get { return false; }
        set { }
    }

    /// <summary>
    /// Always empty and keeps nothing that is assigned; this is the export path MakeReportFiles
    /// passes on.
    /// </summary>
    public string ExportPath
    {
        get { return ""; }
        set { }
    }
    #endregion "Methods"

    #region "Attributes"
    private DateTime m_dtDateFrom;
    private DateTime m_dtDateTo;
    private string m_strNameStamp;
    private object m_DeviceToReport;
    private Hashtable m_ReportFiles;
    private ReportClass m_Report;
    /// <summary>
    /// Default filter value sent to report generation when FilterOptions is never set.
    /// </summary>
    private object m_objTagReport = "0";
    private List<int> m_listLines = new List<int>();
    private int m_nDeviceID;
    private int m_nOwnerID;
    #endregion "Attributes"

    /// <summary>
    /// Reads bUseSpecialCourses from the per-user settings key; CreateSubKey opens the key or
    /// creates it when absent. A missing value, or one bool.Parse rejects, gives false.
    /// ShowFrmSettings stores the flag as its text form "True" or "False", which parses back.
    /// </summary>
    public static bool GetUseSpecialValue()
    {
        Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
        bool bUseSpecial = false;

        using (Microsoft.Win32.RegistryKey sk = rk.CreateSubKey(RegistrySettingsPath))
        {
            object oUseSpecial = sk.GetValue("bUseSpecialCourses");
            if (oUseSpecial != null)
            {
                try
                {
                    bUseSpecial = bool.Parse(oUseSpecial.ToString());
                }
                catch (Exception ex)
                {
                    bUseSpecial = false;
                }
            }
        }
        return bUseSpecial;
    }

    /// <summary>
    /// Reads the dDistance threshold the same way; a missing or unparsable value gives 0.0. The
    /// value is stored as text and parsed with the current culture, so it reads back as written
    /// while the culture's decimal separator stays the same.
    /// </summary>
    public static double GetDistance()
    {
        Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
        double dDistance = 0.0;

        using (Microsoft.Win32.RegistryKey sk = rk.CreateSubKey(RegistrySettingsPath))
        {
            object oDistance = sk.GetValue("dDistance");
            if (oDistance != null)
            {
                try
                {
                    dDistance = double.Parse(oDistance.ToString());
                }
                catch (Exception ex)
                {
                    dDistance = 0.0;
                }
            }
        }
        return dDistance;
    }

    /// <summary>
    /// Fills frmReportSettings with the stored values and shows it modally. Both values are written
    /// back only when the dialog closes with OK, so cancelling keeps what was stored.
    /// </summary>
    public void ShowFrmSettings()
    {
        Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;        

        using (Microsoft.Win32.RegistryKey sk = rk.CreateSubKey(RegistrySettingsPath))
        {
            bool bUseSpecial = GetUseSpecialValue();
            double dDistance = GetDistance();

            frmReportSettings frm = new frmReportSettings();
            frm.UseSpecial = bUseSpecial;
            frm.Distance = dDistance;
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                sk.SetValue("bUseSpecialCourses", frm.UseSpecial);
                sk.SetValue("dDistance", frm.Distance);
            }
        }
    }

    /// <summary>
    /// Per-user key under HKEY_CURRENT_USER used by the three settings methods and, through them,
    /// by GetCourseStatus and IsCourseSpecial.
    /// </summary>
    public static string RegistrySettingsPath = "Software\\NorvoRo\\Settings\\Reports\\MissedCourses";

    public void SetReportDataLoader(ReportDataLoader objRptLoader)
    {

    }
}

public class CommonMethods
{
    /// <summary>
    /// Creates BG(Bulgaria) CultureInfo object
    /// </summary>
    /// <returns>CultureInfo object</returns>
    public static CultureInfo GetDefaultCultureInfo()
    {
        //Create language Bulgarian
        CultureInfo BG = new CultureInfo("bg-BG");
        // Replaces the Bulgarian defaults so all three decimal separators are "." (3.5 prints as
        // "3.5", not "3,5"), and short dates read day.month.year with a 24-hour time pattern.
        BG.NumberFormat.CurrencyDecimalSeparator = ".";
        BG.NumberFormat.NumberDecimalSeparator = ".";
        BG.NumberFormat.PercentDecimalSeparator = ".";
        BG.DateTimeFormat.DateSeparator = ".";
        BG.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
        BG.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

        return BG;
    }

    /// <summary>
    /// The report filled with the builder's courses that were missed, not done, partly done (by the dispatcher or
    /// not) or special (GetCourseStatus), each with its corrected status, and their counts in one "totals" row; the
    /// footer text goes after the copyright line.
    /// </summary>
    public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        rptMissedCourses objReport = new rptMissedCourses();
        DataSet dsReport = new DataSet();
        // strRptPath names an XML data file, not the layout; the layout comes embedded with
        // rptMissedCourses.
        dsReport.ReadXml(strRptPath);
        // Signatures are added from the DataSet before any action row is rewritten or removed.
        ReportHelper.AddSignatures(objReport, dsReport);
        TotalReportInfo objTotal = new TotalReportInfo();
        // Without an action table every count stays 0, and the totals row holds five zeros.
        if (dsReport.Tables.Contains("action"))
        {
            // Select() returns an array of the rows, so deleting rows inside the loop does not
            // disturb the iteration; AcceptChanges below then removes the deleted rows from the
            // table.
            foreach (DataRow dr in dsReport.Tables["action"].Select())
            {
                // The status is rewritten before counting, so a course made special counts under
                // special, not its old status. Example: status 1, kilometers 12, route_distance 20
                // and threshold 5 give |12-20| = 8 > 5, so 100; with threshold 10 it stays 1, and
                // the default branch deletes it.
                int nStatus = GetCourseStatus(int.Parse(dr["n_status"].ToString()), dr);
                dr["n_status"] = nStatus.ToString();
                switch (nStatus)
                {
                    case 0: objTotal.nNotDone++; break;
                    case 3: objTotal.nMissed++; break;
                    case 6: objTotal.nPartlyDone++; break;
                    case 7: objTotal.nPartlyDoneByDispetcher++; break;
                    case 100: objTotal.nSpecial++; break;
                    // Any status outside these five, including 1 and 2 when left unchanged, is
                    // dropped from the report.
                    default: dr.Delete(); break;
                }
            }
            dsReport.AcceptChanges();
        }
        // Values go into the totals row by position, so this column order must match the argument
        // order in Rows.Add below; partly_done_by_dispetcher (status 7) comes before partly_done
        // (status 6).
        DataTable dtTotals = dsReport.Tables.Add("totals");
        foreach (string strColumn in new string[] { "not_done", "missed", "partly_done_by_dispetcher", "partly_done", "special" })
        {
            dtTotals.Columns.Add(strColumn, typeof(int));
        }
        dtTotals.Rows.Add(objTotal.nNotDone, objTotal.nMissed, objTotal.nPartlyDoneByDispetcher, objTotal.nPartlyDone, objTotal.nSpecial);
        // Bound only after the deletions are committed and the totals table exists, so the report
        // sees the filtered rows and the counts.
        objReport.SetDataSource(dsReport);
        ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
        return objReport;
    }

    /// <summary>
    /// Exports Crystal report to file 
    /// </summary>
    /// <param name="objReport">ReportClass objReport-Report object that will be exported</param>
    /// <param name="strFileName">String strFileName - Path and file name to the file that will be generated</param>
    /// <param name="ExportFormat">ExportFormatType ExportFormat - Format in whitch the report will be esported(pdf,csv,xls,etc)</param>
    public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
    {
        // Checks that the file exists after exporting, so an export that writes no file still
        // fails. Both FileNotFoundException cases, like any other error, reach the caller as a
        // plain Exception with the same message.
        try
        {
            if (objReport != null)
            {              
                objReport.ExportToDisk(ExportFormat, strFileName);
            }
            else
            {
                throw new System.IO.FileNotFoundException("No report to export");
            }

            if (!System.IO.File.Exists(strFileName))
            {
                throw new System.IO.FileNotFoundException("No report has been exported");
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }

    }
    /// <summary>
    /// Compares two rows with course dates
    /// </summary>
    /// <param name="x">DataRow x that contains a column course</param>
    /// <param name="y">DataRow y that contains a column course</param>
    /// <returns>int 0 if equals, 1 if x is greater, -1 if y is greater</returns>
    private static int CompareDataRows(DataRow x, DataRow y)
    {
        try
        {
            // Parses course with the current culture; if either value fails to parse, the catch
            // falls through and the rows compare as equal.
            DateTime d1 = DateTime.Parse(x["course"].ToString());
            DateTime d2 = DateTime.Parse(y["course"].ToString());

            if (d1 > d2)
                return 1;
            else if (d1 < d2)
                return -1;
        }
        catch (Exception ex)
        {
        }
    
        return 0;
    }

    /// <summary>
    /// Return corrected course status
    /// </summary>
    public static int GetCourseStatus(int nStatus, DataRow dr)
    {
        // An empty or DBNull value (DBNull prints as an empty string) counts as 0 km; a
        // non-numeric string throws FormatException to the caller.
        double dKilometers = 0.0;
        if (dr["kilometers"] != null && dr["kilometers"].ToString() != "")
        {
            dKilometers = double.Parse(dr["kilometers"].ToString());
        }
        double dDistance = 0.0;
        if (dr["route_distance"] != null && dr["route_distance"].ToString() != "")
        {
            dDistance = double.Parse(dr["route_distance"].ToString());
        }

        // Both settings are read from the registry on every call, which is once per action row in
        // LoadReport.
        bool bUseSpecial = STReportManager.GetUseSpecialValue();
        double x = STReportManager.GetDistance();

        // Statuses 1 and 2 become special when kilometers and route_distance differ by more than
        // the threshold in either direction. A threshold of 0, the value when none is stored,
        // makes any difference special.
        if (nStatus == 1 || nStatus == 2)
        {
            if (bUseSpecial)
            {
                double dCalculate = Math.Abs(dKilometers - dDistance);
                if (dCalculate > x)
                {
                    nStatus = 100;
                }
            }
        }
        // Status 6 uses the signed difference, so only running over the route counts. With route
        // 20 and threshold 5: kilometers 30 gives 10 > 5, so 100; kilometers 10 gives -10, so it
        // stays 6.
        if (nStatus == 6)
        {
            if (bUseSpecial)
            {
                double dCalculate = dKilometers - dDistance;
                if (dCalculate > x)
                {
                    nStatus = 100;
                }
            }
        }

        return nStatus;
    }

    /// <summary>
    /// Applies the same rule as GetCourseStatus but returns true or false instead of a rewritten
    /// status. An input status of 100 gives false here, while GetCourseStatus returns it unchanged
    /// as 100.
    /// </summary>
    public static bool IsCourseSpecial(int nStatus, DataRow dr)
    {
        double dKilometers = 0.0;
        if (dr["kilometers"] != null && dr["kilometers"].ToString() != "")
        {
            dKilometers = double.Parse(dr["kilometers"].ToString());
        }
        double dDistance = 0.0;
        if (dr["route_distance"] != null && dr["route_distance"].ToString() != "")
        {
            dDistance = double.Parse(dr["route_distance"].ToString());
        }

        bool bUseSpecial = STReportManager.GetUseSpecialValue();
        double x = STReportManager.GetDistance();

        if (nStatus == 1 || nStatus == 2)
        {
            if (bUseSpecial)
            {
                double dCalculate = Math.Abs(dKilometers - dDistance);
                if (dCalculate > x)
                {
                    return true;
                }
            }
        }
        if (nStatus == 6)
        {
            if (bUseSpecial)
            {
                double dCalculate = dKilometers - dDistance;
                if (dCalculate > x)
                {
                    return true;
                }
            }
        }

        return false;
    }

    #region TotalReportInfo
    /// <summary>
    /// Class that holds report information
    /// </summary>
    private class TotalReportInfo
    {
        /// <summary>
        /// One counter per kept status, filled in LoadReport and copied into the single totals row.
        /// </summary>
        public int nNotDone;
        public int nMissed;
        public int nPartlyDoneByDispetcher;
        public int nPartlyDone;
        public int nSpecial;
    }
    #endregion
}

internal class ReportMethods
{
    /// <summary>
    /// Creates Line details report
    /// </summary>
    /// <param name="strNameStamp">NameStamp - int part of filename where lines,period and stamp are presented.</param>
    /// <param name="dtDateFrom">DateFrom - start date of the report</param>
    /// <param name="dtDateTo">DateTo - end date of the report</param>
    /// <param name="DeviceToReport">DevicesToReport - list of devices you wish to report</param>
    /// <param name="ReportFiles">Hashtable ReportFiles - Here is placed the output of this method. The full path to the generated report externall 
    //       files in read only mode(xml, csv, pdf, etc).</param>
    /// <param name="objReportLoader">ReportDataLoader objDataLaoder - Main controler data laoder and saver.</param>
    /// <param name="objTagReport">Object objTagReport - Filter values.</param>
    internal static void Create_Line_Details_Status_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, object DeviceToReport, ref Hashtable ReportFiles, ref ReportDataLoader objReportLoader, object objTagReport, List<int> listLines, int nDeviceId, int nOwnerID, bool autosave, string exportPath)
    {
        // Adds this report's key, plus the folder and language currently held in modConstants'
        // static fields, to the values from STReportManager.
        ReportHelper.PublicTransportReportMethod(strNameStamp, dtDateFrom, dtDateTo, DeviceToReport, ref ReportFiles, ref objReportLoader, objTagReport, listLines, modConstants.RPT_KEY, modConstants.RPT_FOLDER, modConstants.CURRENT_LANGUAGE, nDeviceId, nOwnerID, autosave, exportPath);
    }
}
}
