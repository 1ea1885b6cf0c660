/*
 * Exposes an embedded Crystal Reports layout as a typed ReportClass and pairs it with a cacheable
 * factory component. rptFuelRunNorvivio names the layout's resource and maps each layout section
 * to a property by position. CachedrptFuelRunNorvivio hands out fresh rptFuelRunNorvivio instances
 * through ICachedReport and reports fixed caching settings. Every property setter in both classes
 * is empty, so assigned values are discarded and the getters keep returning their fixed values.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace FuelRunRpt
{
	/// <summary>
	/// Typed wrapper over the embedded layout rptFuelRunNorvivio.rpt. Its section properties return
	/// the layout's sections by position.
	/// </summary>
	public class rptFuelRunNorvivio : ReportClass
	{
		/// <summary>
		/// Each section property returns the section at a fixed index into
		/// ReportDefinition.Sections, from 0 to 21 in the layout's section order. Adding, removing
		/// or reordering sections in the .rpt shifts which section a property returns. The
		/// attributes hide these properties from the property grid and from designer code
		/// serialization.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		/// <summary>
		/// GroupHeaderSection1 through GroupHeaderSection8 occupy indices 2 to 9, but their
		/// suffixes are not in index order (6 and 7 follow 1), so go by the index, not the suffix.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupHeaderSection6
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupHeaderSection7
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupHeaderSection4
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupHeaderSection5
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupHeaderSection3
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupHeaderSection8
		{
			get
			{
				return this.ReportDefinition.Sections[9];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[10];
			}
		}

		/// <summary>
		/// Detail sections 6 to 10 take indices 11 to 15, ahead of DetailSection2 and
		/// DetailSection3 at 16 and 17.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection6
		{
			get
			{
				return this.ReportDefinition.Sections[11];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection7
		{
			get
			{
				return this.ReportDefinition.Sections[12];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection8
		{
			get
			{
				return this.ReportDefinition.Sections[13];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection9
		{
			get
			{
				return this.ReportDefinition.Sections[14];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection10
		{
			get
			{
				return this.ReportDefinition.Sections[15];
			}
		}
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection2
		{
			get
			{
				return this.ReportDefinition.Sections[16];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section DetailSection3
		{
			get
			{
				return this.ReportDefinition.Sections[17];
			}
		}

		/// <summary>
		/// Both group footers, at 18 and 19, come after all detail sections; Section4 and Section5
		/// close the list at 20 and 21.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[18];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section GroupFooterSection2
		{
			get
			{
				return this.ReportDefinition.Sections[19];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[20];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[21];
			}
		}

		public override string ResourceName
		{
			get
			{
				return "rptFuelRunNorvivio.rpt";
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
		/// Namespace-qualified name of the embedded .rpt. It has to match the assembly's manifest
		/// resource name, so moving the file or changing the namespace means changing this string.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "FuelRunRpt.rptFuelRunNorvivio.rpt";
			}
			set
			{
			}
		}

		public rptFuelRunNorvivio()
		{
		}
	}

	/// <summary>
	/// The toolbox icon is the report.bmp resource looked up in the assembly that defines
	/// ExportOptions.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptFuelRunNorvivio : Component, ICachedReport
	{
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		/// <summary>
		/// Always the library's default timeout constant; setting it has no effect.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public CachedrptFuelRunNorvivio()
		{
		}

		/// <summary>
		/// Builds a new report object on every call instead of reusing one, and copies this
		/// component's Site onto it.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptFuelRunNorvivio report = new rptFuelRunNorvivio();
			report.Site = this.Site;
			return report;
		}

		/// <summary>
		/// Returns null for every request, so no customized cache key is supplied.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string result = null;
			return result;
		}
	}
}
