/*
 * Defines a Crystal Reports report class tied to an embedded .rpt resource, a cacheable component
 * that builds new instances of it, and a manager that exposes the report to a host through the
 * IRPTGeneric, IRPTLines and IRPTSettings interfaces. The host sets dates, name stamp, devices,
 * filter options, lines, device ID and owner ID on the manager, then calls MakeReportFiles. That
 * call hands all of this state and a data loader to ReportMethods. LoadReport replaces the held
 * report with one read from disk, and ExportReport writes it out through CommonMethods, which then
 * checks that the output file exists. Language and output folder live in static fields of
 * modConstants, so every manager instance shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using STReportIntrfc;
using STmodConstants;
using DataAnalysatorTestN;


namespace GeneralSummaryCoursesPerLineRpt
{
    #region rptGeneralSummaryCoursesPerLine

    /// <summary>
    /// Typed wrapper over the embedded report layout; each section property below returns a fixed
    /// position in ReportDefinition.Sections, so the properties depend on the section order saved
    /// in the .rpt file.
    /// </summary>
    public class rptGeneralSummaryCoursesPerLine : ReportClass
    {
        public rptGeneralSummaryCoursesPerLine()
        {
        }

        public override string ResourceName
        {
            // The setter discards any value, so the resource name cannot be changed at run time.
            get { return "rptGeneralSummaryCoursesPerLine.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Namespace-qualified form of ResourceName; like the other overrides here, assignments
            // are ignored.
            get { return "GeneralSummaryCoursesPerLineRpt.rptGeneralSummaryCoursesPerLine.rpt"; }
            set { }
        }

        #region Section properties

        /// <summary>
        /// Section1 is position 0; a layout with fewer sections than a property's index makes that
        /// getter throw.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return this.ReportDefinition.Sections[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return this.ReportDefinition.Sections[1]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get { return this.ReportDefinition.Sections[2]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get { return this.ReportDefinition.Sections[3]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3
        {
            get { return this.ReportDefinition.Sections[4]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection6
        {
            // GroupHeaderSection6 sits at position 5, right after GroupHeaderSection3, so the
            // number in a name does not give its index.
            get { return this.ReportDefinition.Sections[5]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return this.ReportDefinition.Sections[6]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            // GroupFooterSection2 comes at position 7, before GroupFooterSection1 at 8, so footers
            // close in the reverse order of their headers.
            get { return this.ReportDefinition.Sections[7]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get { return this.ReportDefinition.Sections[8]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return this.ReportDefinition.Sections[9]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return this.ReportDefinition.Sections[10]; }
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Component that tells the Crystal caching layer how to create and cache this report.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptGeneralSummaryCoursesPerLine : Component, ICachedReport
    {
        public CachedrptGeneralSummaryCoursesPerLine()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Caching is always reported as enabled; the setter has no effect.
            get { return true; }
            set { }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Database logon information is reported as not shared between cached instances.
            get { return false; }
            set { }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call builds a new report object and gives it this component's Site.
            rptGeneralSummaryCoursesPerLine rpt = new rptGeneralSummaryCoursesPerLine();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            // Returns null, so no customized cache key is supplied for any request.
            string key = null;

            return key;
        }
    }

    /// <summary>
    /// Keeps the report parameters set by the host and passes them on when report files are made or
    /// a report is exported.
    /// </summary>
    public class STReportManager : IRPTGeneric, IRPTLines, IRPTSettings
    {
        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private string m_strNameStamp;
        private object m_DeviceToReport;
        private Hashtable m_ReportFiles;
        private ReportClass m_Report;
        private int m_nDeviceID = 0;
        private int m_nOwnerID = 0;
        /// <summary>
        /// Filter options start as the string "0" boxed as object and stay that way until the host
        /// sets FilterOptions.
        /// </summary>
        private object m_objTagReport = "0";
        private List<int> m_listLines = new List<int>();

        public STReportManager()
        {
            // Both objects are created up front so ReportFiles and Report are non-null before
            // MakeReportFiles or LoadReport runs.
            m_ReportFiles = new Hashtable();
            m_Report = new ReportClass();
        }

        #region IRPTGeneric Members

        public string ReportKey
        {
            get { return modConstants.RPT_KEY; }
        }

        public string ReportName
        {
            // The caption is read from resources in whichever language is currently stored in the
            // static CURRENT_LANGUAGE.
            get { return STmodConstants.ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE); }
        }

        public string ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            // Writes a static field, so the new folder applies to every manager instance at once.
            set { modConstants.RPT_FOLDER = value; }
        }

        public string Language
        {
            get { return modConstants.CURRENT_LANGUAGE; }
            set { modConstants.CURRENT_LANGUAGE = value; }
        }

        public System.DateTime DateFrom
        {
            get { return m_dtDateFrom; }
            set { m_dtDateFrom = value; }
        }

        public System.DateTime DateTo
        {
            get { return m_dtDateTo; }
            set { m_dtDateTo = value; }
        }

        public string ReportNameStamp
        {
            get { return m_strNameStamp; }
            set { m_strNameStamp = value; }
        }

        public object DevicesToReport
        {
            get { return m_DeviceToReport; }
            set { m_DeviceToReport = value; }
        }

        public Hashtable ReportFiles
        {
            get { return m_ReportFiles; }
        }

        public CrystalDecisions.CrystalReports.Engine.ReportClass Report
        {
            get { return m_Report; }
        }

        public object FilterOptions
        {
            get { return m_objTagReport; }
            set { m_objTagReport = value; }
        }

        public string HelpPage
        {
            get { return modConstants.RPT_HELP_PAGE; }
        }

        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                // The cast throws if the loader is not a ReportDataLoader; the catch below turns
                // that into a plain Exception.
                ReportDataLoader objRptLoader = (ReportDataLoader)RPTDataLoader;

                // The file table and loader are passed by reference. AutoSave is always false and
                // ExportPath always empty here.
                ReportMethods.Create_General_Summary_Courses_Report(m_strNameStamp, m_dtDateFrom,
                    m_dtDateTo, m_DeviceToReport, ref m_ReportFiles, ref objRptLoader, m_objTagReport, ListLines, DeviceID, OwnerID, AutoSave, ExportPath);
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are not
                // passed to the caller.
                throw new Exception(ex.Message);
            }
        }

        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                // On failure m_Report keeps its previous value, because the assignment never
                // happens.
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
                // With no report held, the call returns without exporting and without raising an
                // error.
                if (m_Report != null)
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

        #endregion

        #region IRPTLines Members

        public List<int> ListLines
        {
            get { return m_listLines; }
            set { m_listLines = value; }
        }

        public int DeviceID
        {
            get
            {
                return this.m_nDeviceID;
            }
            set
            {
                this.m_nDeviceID = value;
            }
        }

        public int OwnerID
        {
            get
            {
                return this.m_nOwnerID;
            }
            set
            {
                this.m_nOwnerID = value;
            }
        }

        /// <summary>
        /// Always false; the setter discards the value, so MakeReportFiles is never given true.
        /// </summary>
        public bool AutoSave
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public string ExportPath
        {
            get
            {
                // Always empty; assigned values are dropped.
                return "";
            }
            set
            {
            }
        }

        #endregion

        #region IRPTSettings Members

        public void ShowFrmSettings()
        {
            // ShowDialog blocks until the user closes the form; nothing from the form is read back
            // here.
            FrmGeneralSummaryCoursesPerLine objSettings = new FrmGeneralSummaryCoursesPerLine();
            objSettings.ShowDialog();
        }

        public void SetReportDataLoader(ReportDataLoader objRptLoader)
        {
        }

        #endregion
    }

    public partial class CommonMethods
    {

        /// <summary>
        /// Exports the report to strFileName and then checks that the file exists, so a silent
        /// export failure still raises an error. Any exception, including the FileNotFoundException
        /// thrown for a null report, reaches the caller as a plain Exception with the same message.
        /// </summary>
        public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
        {
            try
            {
                // Export the report.
                if (objReport != null)
                {
                    objReport.ExportToDisk(ExportFormat, strFileName);
                }
                else
                {
                    throw new FileNotFoundException("No report to export");
                }

                // Confirms the export really produced a file, in case ExportToDisk returned
                // without writing anything.
                if (!File.Exists(strFileName))
                {
                    throw new FileNotFoundException("No report has been exported");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #region TotalLineData

        /// <summary>
        /// Holds per-line totals: counts of done, missed and partly done items and the matching
        /// kilometre figures. nMissedAndPartly is a double even though the other counts are ints.
        /// </summary>
        private class TotalLineData
        {
            public int nDone;
            public int nMissed;
            public int nPartlyDone;
            public double dDoneKM;
            public double dMissedKM;
            public double nMissedAndPartly;
            public double dMissedAndPartlyKM;
            //  Partly Done
            public double dPartlyKM;

            public TotalLineData()
            {
            }
        }
        #endregion
    }

    /// <summary>
    /// Shared settings and resource keys; CURRENT_LANGUAGE and RPT_FOLDER are static and mutable,
    /// so they hold one process-wide value set through the manager's Language and
    /// ReportGeneretationDir.
    /// </summary>
    public class modConstants
    {
        /// <summary>
        /// Null until the host sets Language, and ReportName passes this value to the resource
        /// lookup.
        /// </summary>
        public static String CURRENT_LANGUAGE;
        public static String RPT_FOLDER;
        
        /// <summary>
        /// Returned as ReportKey to identify this report to the host.
        /// </summary>
        public const String RPT_KEY = "GeneralSummaryCoursesPerLineRpt";
        public const String RPT_CAPTION = "rptGeneralSummaryCoursesPerLine_tranCaption";
        public const String COMMON_RESOURCE = "Common";
        public const String REPORT_RESOURCE = "Report";
        public const String RPT_HELP_PAGE = "mainscreen.htm";

    }
}
