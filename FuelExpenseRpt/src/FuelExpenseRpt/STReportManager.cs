/*
 * Implements IRPTGeneric for the fuel expense report. Callers first set the date range, name
 * stamp, devices and filter options. MakeReportFiles then passes them, with a ReportDataLoader, to
 * ReportMethods.Create_Fuel_Expense_Report, which may fill the shared ReportFiles table.
 * LoadReport replaces the held Crystal report from a file, and ExportReport writes that report out
 * through CommonMethods. Language and the report folder live in static modConstants fields, so
 * setting them here affects every user of those fields.
 */
namespace FuelExpenseRpt
{
  using System;
  using STmodConstants;
  using STReportIntrfc;
  using System.Collections;
  using System.Data.OleDb;
  using RentaTro;
  using DataAnalysatorTestN;
	#region "Class Description"

/*---------------------------------------------------------------------

Class Name     :  STReportManager

Description	  :  This is a main class loads reports, and get the reports.Also it have 
					some functions for exporting and loading files.

---------------------------------------------------------------------*/

#endregion

	public class STReportManager:IRPTGeneric
	{ //Class Start	
		#region "Class Variables"
    private System.DateTime m_dtDateFrom;
    private System.DateTime m_dtDateTo;
    private string m_strNameStamp;
    private object m_DeviceToReport;
    /// <summary>
    /// FilterOptions holds the string "0" until a caller sets it. It is passed as the last argument
    /// to the report builder.
    /// </summary>
    private object m_objTagReport="0";
    
    /// <summary>
    /// This table is passed by ref into Create_Fuel_Expense_Report, so the builder can fill or
    /// replace it.
    /// </summary>
    private Hashtable m_ReportFiles;

    CrystalDecisions.CrystalReports.Engine.ReportClass m_Report;

		#endregion
		#region "Constructor"

		public STReportManager()
		{
      m_ReportFiles = new Hashtable();
      // Starts with an empty ReportClass, so Report is not null before LoadReport is called.
      m_Report = new CrystalDecisions.CrystalReports.Engine.ReportClass();

		}
		#endregion

    #region IRPT Interface Implementation

    #region IReport Interface
    public string ReportKey
    {
        get
        {
            return "FuelExpenseRpt";
        }
    }

    public string ReportName
    {
        get
        {
            // The caption is looked up in the current language, so the result follows any later
            // change to Language.
            return ReportHelper.GetReportResourceString("rptFuelExpense_tranCaption", modConstants.CURRENT_LANGUAGE);
        }
    }

    public string ReportGeneretationDir
    {
        get
        {
            return modConstants.RPT_FOLDER;
        }
        set
        {
          // This writes a static modConstants field, so the folder changes for every instance and
          // not just this one.
          modConstants.RPT_FOLDER = value;
        }

    }
    public string Language
    {
        get
        {
            return modConstants.CURRENT_LANGUAGE;
        }
        set
        {
            modConstants.CURRENT_LANGUAGE = value;
        }
    }

    public System.DateTime DateFrom
    {
        get
        {

            return m_dtDateFrom;
        }
        set
        {

            m_dtDateFrom = value;
        }
    }

    public System.DateTime DateTo
    {
        get
        {

            return m_dtDateTo;
        }
        set
        {

            m_dtDateTo = value;
        }
    }

    public string ReportNameStamp
    {
        get
        {

            return m_strNameStamp;
        }
        set
        {

            m_strNameStamp = value;
        }
    }
    public object DevicesToReport
    {
        get
        {

            return m_DeviceToReport;
        }
        set
        {

            m_DeviceToReport = value;
        }
    }
    #endregion

    public Hashtable ReportFiles
    {
        get
        {

            return m_ReportFiles;
        }
    }
    public CrystalDecisions.CrystalReports.Engine.ReportClass  Report
    {
        get
        {

            return m_Report;
        }
    }

    #endregion

    #region IRPTGeneric Interface
    public object FilterOptions
    {
        get { return m_objTagReport; }
        set { m_objTagReport = value; }
    }

    public string HelpPage
    {
        get { return "consumptionreport.htm"; }
    }
    #endregion IRPTGeneric Interface


		#region "Class Functions"

		
		#region "Make Report Files"

        public void MakeReportFiles(ref object RPTDataLoader)
        {
          try
          {
            // A non-null argument of another type makes the cast throw, and the catch below turns
            // that into a plain Exception. A null argument passes through as a null loader.
            ReportDataLoader objLoader=(ReportDataLoader)RPTDataLoader;
            
            // The ref on objLoader reaches only this local, so if the builder replaces the loader,
            // the caller's RPTDataLoader is not updated. m_DeviceToReport and m_ReportFiles are
            // passed by ref and can be replaced.
            global::ReportMethods.Create_Fuel_Expense_Report(m_strNameStamp  , m_dtDateFrom, m_dtDateTo, ref m_DeviceToReport,ref m_ReportFiles, ref objLoader, m_objTagReport);
          }
          catch(Exception oException)
          {
            // Only the message is kept, so callers see a plain Exception without the original type
            // or stack trace.
            throw new Exception(oException.Message);
          }
      }
      #endregion
		#region "Export Report"

		public void LoadReport(string strRptPath,string strReportsEngineVersion)
        {
          try
          {
            // If loading throws, the assignment does not run and the previously held report stays
            // in place.
            m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
          }
          catch (Exception ex)
          {
            throw new Exception(ex.Message);
          }
		}

		public void ExportReport(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
		{
          try
          {
            // When m_Report is null the call does nothing and raises no error. strRptPath does not
            // take part in the export.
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

    public void ExportReport(Hashtable ReportsToExport)    //as changes these methos are not in use
    {

    }
	
		#endregion
		
		#region "Delete Report File"

		/// <summary>
		/// Both DeleteReport overloads have empty bodies, so no file is removed.
		/// </summary>
		public void DeleteReport(string strRptPath)
		{
        
		}

		public void DeleteReport(Hashtable ReportsToDelete)
		{

		}
		#endregion

		#endregion
	} //Class End

} //Namespace End
