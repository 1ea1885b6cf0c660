/*
 * Wraps the rptFuelExpense report as a Crystal Reports cached report source. CreateReport builds a
 * new rptFuelExpense that shares this component's Site. The fixed properties mark the report as
 * cacheable, use the library's default timeout and do not share database logon info. All setters
 * ignore the assigned value.
 */
using System;

namespace FuelExpenseRpt
{
  [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class CachedrptFuelExpense : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
  {
    public CachedrptFuelExpense() { }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public virtual bool IsCacheable
    {
      get { return true; }
      // The value is discarded, so IsCacheable stays true whatever a caller assigns.
      set { }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public virtual bool ShareDBLogonInfo
    {
      get { return false; }
      set { }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public virtual TimeSpan CacheTimeOut
    {
      get { return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
      set { }
    }

    public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
      rptFuelExpense rpt = new rptFuelExpense();
      // Each call returns a separate report instance that carries this component's Site.
      rpt.Site = this.Site;
      return rpt;
    }

    public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
    {
      // No request-specific key is built, so this always returns null.
      String key = null;

      return key;
    }
  }
}
