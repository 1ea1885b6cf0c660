/*
 * Typed Crystal Reports classes for the general overtime layout. rptGeneralOvertime ties a
 * ReportClass to the embedded report "GeneralOvertimeRpt.rptGeneralOvertime.rpt" and exposes its
 * nine sections by position. CachedrptGeneralOvertime is an ICachedReport component that builds
 * fresh rptGeneralOvertime instances through CreateReport. Every setter here ignores its value, so
 * these settings stay fixed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;

namespace GeneralOvertimeRpt
{
	/// <summary>
	/// Summary description for rptGeneralOvertime.
	/// </summary>
	public class rptGeneralOvertime : CrystalDecisions.CrystalReports.Engine.ReportClass
	{

		/// <summary>
		/// Nothing is set up here; the layout comes from the embedded resource named by the
		/// overrides below.
		/// </summary>
		public rptGeneralOvertime()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "rptGeneralOvertime.rpt";
			}
			// The value is discarded, so callers cannot point this class at another report file.
			set
			{
				// do nothing
			}
		}
		public override bool NewGenerator 
		{
			get 
			{
				// Always true, whatever is assigned.
				return true;
			}
			set
			{
				// do nothing
			}
		}
		public override string FullResourceName
		{
			get
			{
				// The namespace prefix plus the file name gives the full embedded resource name.
				return "GeneralOvertimeRpt." + "rptGeneralOvertime.rpt";
			}
			set
			{
				// do nothing
			}
		}
		/// <summary>
		/// Each section property reads ReportDefinition.Sections by index, so it depends on section
		/// order in the .rpt. Adding, removing or reordering sections changes what each property
		/// returns. The attributes keep these properties out of designer serialization and the
		/// property grid.
		/// </summary>
		public CrystalDecisions.CrystalReports.Engine.Section Section1 
		{
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Browsable (false)]
			get 
			{
				return ReportDefinition.Sections[0]; 
			}
		}
		
		public CrystalDecisions.CrystalReports.Engine.Section Section2 
		{
			[Browsable (false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			get 
			{
				return ReportDefinition.Sections[1]; 
			}
		}
		
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 
		{
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Browsable (false)]
			get 
			{
				return ReportDefinition.Sections[2]; 
			}
		}
		
		/// <summary>
		/// The numbers in the names do not match positions: GroupHeaderSection4 is index 3 and
		/// GroupHeaderSection5 is index 4.
		/// </summary>
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4 
		{
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Browsable (false)]
			get 
			{
				return ReportDefinition.Sections[3]; 
			}
		}
		
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5 
		{
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Browsable (false)]
			get 
			{
				return ReportDefinition.Sections[4]; 
			}
		}
		
		public CrystalDecisions.CrystalReports.Engine.Section Section3 
		{
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Browsable (false)]
			get 
			{
				return ReportDefinition.Sections[5]; 
			}
		}
		
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 
		{
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Browsable (false)]
			get 
			{
				return ReportDefinition.Sections[6]; 
			}
		}
		
		public CrystalDecisions.CrystalReports.Engine.Section Section4 
		{
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Browsable (false)]
			get 
			{
				return ReportDefinition.Sections[7]; 
			}
		}
		
		public CrystalDecisions.CrystalReports.Engine.Section Section5 
		{
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			[Browsable (false)]
			get 
			{
				// The last index used, so the layout must have at least nine sections.
				return ReportDefinition.Sections[8]; 
			}
		}
		
	}
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptGeneralOvertime :Component, ICachedReport
	{
		
		public CachedrptGeneralOvertime()
		{
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get 
			{
				// Cacheable is always reported as true; assignments are ignored.
				return true; 
			}
			set
			{
				// do nothing
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get 
			{
				// Always false: cached instances do not share database logon information.
				return false; 
			}
			set
			{
				// do nothing
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get 
			{
				// Uses the library default timeout; the setter discards any other value.
				return CachedReportConstants.DEFAULT_TIMEOUT; 
			}
			set
			{
				// do nothing
			}
		}
		
		public virtual ReportDocument CreateReport()
		{
			// Each call builds a new report object rather than reusing one.
			rptGeneralOvertime rptObj = new rptGeneralOvertime();
			// Copies this component's Site so the new report uses the same container context.
			rptObj.Site = this.Site;
			return rptObj;
		}
		
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			// The return value should be null if you
			// don't want to have a customized cache key.
			// That is, the ReportSource object will use its
			// default mechanism to generate a key.
			// This sample always uses the default mechanism.
			
			return key;
		}
	}
}
