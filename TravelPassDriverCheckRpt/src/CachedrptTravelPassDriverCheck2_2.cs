/*
 * Supplies the Crystal Reports cache with the travel pass driver check report: the report is
 * always cacheable, never shares database logon information and uses the library's default
 * timeout. Every property setter ignores its value. CreateReport builds a new report instance on
 * each call, and the cache key is always null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace TravelPassDriverCheckRpt
{

	/// <summary>
	/// Summary description for CachedrptTravelPassDriverCheck2_2.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptTravelPassDriverCheck2_2 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedrptTravelPassDriverCheck2_2()
		{
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool IsCacheable
		{
			get
			{
				// The setter ignores its value, so callers cannot turn caching off.
				return true;
			}
			set
			{
				//do nothing
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
				//do nothing
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; 
			}
			set
			{
				//do nothing
			}
		}

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			rptTravelPassDriverCheck2_2 tempReport = new rptTravelPassDriverCheck2_2();
			// The new report gets the same Site as this component, so it shares the container this
			// component is sited in.
			tempReport.Site = this.Site;
			return tempReport;
		}
  
		public virtual string GetCustomizedCacheKey (CrystalDecisions.Shared.RequestContext request)
		{
			// No custom key is built, so the request is never used.
			string key = null;
                 return key;
		}
	}
}
