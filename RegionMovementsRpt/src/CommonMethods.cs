/*
 * Builds and exports the region-movements Crystal report and supplies helpers for the report's
 * data. LoadReport reads an XML data file into a DataSet that uses the culture from
 * GetDefaultCultureInfo. It then adds signatures, binds the data and translates the report into
 * the language held in modConstants. CalculateFuelExpense turns a report result into litres per
 * 100 km. FillGenericReportParams appends copied rows to a matching table. ExportReport writes a
 * loaded report to disk and checks that the file appeared.
 */
using System;
using System.Data;
using DataAnalysatorTestN;
using STmodConstants;
using CrystalDecisions.Shared;
using ObvaZo;

using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;

public class CommonMethods
{
	#region Common Methods
    /// <summary>
    /// The report filled with the data of the builder's XML file; the footer text goes after the
    /// copyright line.
    /// </summary>
    public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        RegionMovementsRpt.rptRegionMovements objReport = new RegionMovementsRpt.rptRegionMovements();
        System.Data.DataSet dsReport = new System.Data.DataSet();
        dsReport.Locale = GetDefaultCultureInfo();
        dsReport.ReadXml(strRptPath);
        // Signatures are added to the filled DataSet before it is bound. Translation runs last,
        // after binding, using the static language in modConstants.CURRENT_LANGUAGE.
        ReportHelper.AddSignatures(objReport, dsReport);
        objReport.SetDataSource(dsReport);
        ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
        return objReport;
    }

	/// <summary>
	/// Starts from bg-BG but sets a dot as the decimal separator for numbers, currency and
	/// percents, so 1234.5 prints with ".". Dates use dots and day-first order, and times use 24
	/// hours with seconds. A new instance is returned on each call, so callers may change it
	/// freely.
	/// </summary>
	public static System.Globalization.CultureInfo GetDefaultCultureInfo()
	{
		System.Globalization.CultureInfo objCulture = new System.Globalization.CultureInfo("bg-BG");
		objCulture.NumberFormat.CurrencyDecimalSeparator = ".";
		objCulture.NumberFormat.NumberDecimalSeparator = ".";
		objCulture.NumberFormat.PercentDecimalSeparator = ".";
		objCulture.DateTimeFormat.DateSeparator = ".";
		objCulture.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
		objCulture.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
		return objCulture;
	}
    /// <summary>
    /// Only system-type refuels count toward the fuel used. Conclusion must implement ISTMapDevice,
    /// or each cast throws InvalidCastException.
    /// </summary>
    public static double CalculateFuelExpense(ref ReportResult objReportResult, string DeviceID, DateTime dtDateFrom, DateTime dtDateTo)
    {
        double dblComputedResult;
        double dblRefuelVolume = 0;
        double dblMileage;

        // Computing refuel amount
        foreach (Refuel objRefuel in objReportResult.refuelList)
        {
            if (objRefuel.RefuelType == Refuel.ERefuelType.TypeSystem)
            {
                dblRefuelVolume += objRefuel.Fuel;
            }
        }
        // Odometer values are in meters, so 100000 m becomes 100 km.
        dblMileage = (((ISTMapDevice)objReportResult.Conclusion).MileageEndInMeters - ((ISTMapDevice)objReportResult.Conclusion).MileageBeginInMeters) * 0.001;
        // E.g. 60 - 20 + 30 litres over 100 km gives 70. A zero mileage gives 0.
        if (dblMileage == 0)
        {
            // The division below is double arithmetic, so it would give infinity or NaN rather
            // than throwing.
            return 0;
        }
        dblComputedResult = (((ISTMapDevice)objReportResult.Conclusion).FuelBegin - ((ISTMapDevice)objReportResult.Conclusion).FuelEnd + dblRefuelVolume) / dblMileage * 100;

        // Math.Round with no mode rounds midpoints to even, so 2.125 becomes 2.12.
        return Math.Round(dblComputedResult, 2);
    }
    /// <summary>
    /// Rows are appended, not merged. Existing rows in the destination stay, and each call adds
    /// dt's rows again.
    /// </summary>
    public static void FillGenericReportParams(ref DataTable dt, ref DataSet dsDestination)
    {
        DataRow dr_ord;
        long i = 0;
        // Each source row copies all of its columns, p1 to pN, into a new row; the destination
        // needs a table with dt's name and those columns.
        foreach (DataRow dr in dt.Rows)
        {
            i++;
            dr_ord = dsDestination.Tables[dt.TableName].NewRow();
            foreach (DataColumn dc in dt.Columns)
                dr_ord[dc.ColumnName] = dr[dc];
            dsDestination.Tables[dt.TableName].Rows.Add(dr_ord);
        }
    }
    /// <summary>
    /// Any failure, including a null report, reaches the caller as a base Exception with the same
    /// message, not the original exception type.
    /// </summary>
    public static void ExportReport(ref CrystalDecisions.CrystalReports.Engine.ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
    {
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
            // Catches an export call that returned without writing the file.
            if (!System.IO.File.Exists(strFileName))
            {
                throw new System.IO.FileNotFoundException("No report has been exported");
            }
        }
        catch (Exception e)
        {
            throw new Exception(e.Message);
        }        
    }                
	#endregion		   
}
