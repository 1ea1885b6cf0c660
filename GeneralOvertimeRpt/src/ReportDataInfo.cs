/*
 * Holds one record of report figures as public fields: a grouping time, strAutoMask, three
 * distance values, and the drivers and group text.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using DataAnalysatorTestN;
using STmodConstants;

namespace GeneralOvertimeRpt
{
	/// <summary>
	/// Summary description for ReportDataInfo
	/// </summary>
	internal struct ReportDataInfo
	{
		public DateTime		dtGrooupTime;
		public string		strAutoMask;
		public double		dDistance;
		public double		dDistanceWorktime;
		public double		dDistanceOvertime;
		public string		strDrivers;
		public string		strGroup;

	}
}
