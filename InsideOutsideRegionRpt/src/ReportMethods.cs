/*
 * Builds a report that splits driving time, stop time and distance into time inside and outside a
 * chosen set of regions, in rows keyed by driver and start date-time.
 * Create_Inside_Outside_Region_Report resplits and reloads the device's actions for the date
 * range. It then walks the actions in order, keeping the current row index, the selected regions
 * currently entered and the current day status as running state. Rows are found or added through
 * StoreReportData. Each row's end time is filled from begin/end pairs collected during the walk.
 * WriteActionFragment then writes every row as an action element into an XML file, which is saved
 * and registered in the report table.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using STmodConstants;
using STReportIntrfc;
using MideTo;
using DataAnalysatorTestN;
using Action = DataAnalysatorTestN.ActionBase;
using Region = DataAnalysatorTestN.GeoContainer.Region;
using Device = DataAnalysatorTestN.STDevice;

namespace InsideOutsideRegionRpt
{
	/// <summary>
	/// Summary description for ReportMethods.
	/// </summary>
	internal class ReportMethods
	{
        /// <summary>
        /// Appends one action element for a row to DocRoot by building the tags as a string and
        /// parsing it into a document fragment; rows whose inside and outside times and outside
        /// distance are all zero are skipped and add nothing.
        /// </summary>
        static public void WriteActionFragment(ReportData rptData, ref XmlDocument objXml, ref XmlElement DocRoot)
		{
			try
			{  
                TimeSpan zero = new TimeSpan(0);
                // A zero TimeSpan is the default of a field that never had time added, so equality
                // with it means the row collected no time.
                if (rptData.tsInsideWork == zero && rptData.tsInsideStop == zero && rptData.tsOutsideWork == zero &&
                   rptData.tsOutsideStop == zero && rptData.dOutsideRun == 0) {
                    return;
                }
                // The date is written as a Unix timestamp number, not as formatted text.
                string strDate = ReportDataLoader.ConvertToUnixTimestamp(rptData.dtDate).ToString();
                // TimeSpan.ToString gives the form [d.]hh:mm:ss, so 1 hour 30 minutes becomes
                // 01:30:00 and 26 hours becomes 1.02:00:00.
                string strIWork = rptData.tsInsideWork.ToString();
                string strIStop = rptData.tsInsideStop.ToString();
                string strIKm = ReportHelper.DmToStrKm(rptData.dInsideRun, "");
                string strOWork = rptData.tsOutsideWork.ToString();
                string strOStop = rptData.tsOutsideStop.ToString();
                string strOKm = ReportHelper.DmToStrKm(rptData.dOutsideRun, "");
                string strTimeBegin = rptData.nTimeBegin.ToString();
                string strTimeEnd = rptData.nTimeEnd.ToString();
				
				string strXML = "";
				ReportHelper.AddXMLTag (ref strXML, "date", strDate,false);
				ReportHelper.AddXMLTag (ref strXML, "device", rptData.strDevice,false);
				ReportHelper.AddXMLTag (ref strXML, "driver", rptData.strDriver,false);
				ReportHelper.AddXMLTag (ref strXML, "inside_drive", strIWork,false);
				ReportHelper.AddXMLTag (ref strXML, "inside_stop", strIStop,false);
				ReportHelper.AddXMLTag (ref strXML, "inside_run", strIKm,false);
				ReportHelper.AddXMLTag (ref strXML, "outside_drive", strOWork,false);
				ReportHelper.AddXMLTag (ref strXML, "outside_stop", strOStop,false);
				ReportHelper.AddXMLTag (ref strXML, "outside_run", strOKm,false);
				ReportHelper.AddXMLTag (ref strXML, "time_begin", strTimeBegin,false);
				ReportHelper.AddXMLTag (ref strXML, "time_end", strTimeEnd,false);
				// With the last argument true, the tags built so far are passed as the content of
				// the enclosing action tag, so the row becomes one element.
				ReportHelper.AddXMLTag (ref strXML, "action", strXML,true);
				
				XmlDocumentFragment objFrag = objXml.CreateDocumentFragment();
				// Setting InnerXml parses the string, so the tag text must form well-formed XML
				// for the row to be added.
				objFrag.InnerXml = strXML;
				DocRoot.AppendChild(objFrag);
			}
			catch(Exception)
			{
			}
		}

        /// <summary>
        /// Returns the index of the row with the same driver and date value, or appends data and
        /// returns its new index. For example, with two rows and no match, data is added and 2 is
        /// returned; on a match the existing index is returned and data is not stored.
        /// </summary>
        static public int StoreReportData(ref List<ReportData> rptDataList, ref ReportData data)
		{
			for(int nIndex = 0; nIndex < rptDataList.Count; nIndex ++)
			{
				if(rptDataList[nIndex].strDriver == data.strDriver &&
					rptDataList[nIndex].dtDate == data.dtDate)
				{
					return nIndex;
				}					
			}
			rptDataList.Add(data);
            return rptDataList.Count - 1;
		}

        /// <summary>
        /// Tells whether a geo ID and type pair belongs to the selected regions; both must match,
        /// so the same ID with another type does not count.
        /// </summary>
        static bool IsInsideRegions(List<Region> rgns, int nGeoID, int nGeoType)
        {
            foreach (Region rgn in rgns) {
                if (rgn.GeoID == nGeoID && (int)rgn.GeoType == nGeoType) {
                    return true;
                }
            }
            return false;
        }

         /// <summary>
         /// Adds each interval or stop to the current row. It counts as inside when at least one
         /// selected region is currently entered, and as outside otherwise. Intervals count only
         /// while the day status matches an enabled setting, unless resplitting failed.
         /// </summary>
         static public void Create_Inside_Outside_Region_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, 
            ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object tagReport, 
            List<Region> rgns) {
			Device objDevice = (Device)objDeviceReport;
			if(objDevice == null)
				throw new Exception("Null reference");
            
            // Day status starts as off and changes only at movement tag actions, so intervals
            // before the first tag fall under the outside-work-time setting.
            EDayStatus dayStatus = EDayStatus.eOff;

            string strDeviceMask = ReportHelper.FormatDeviceMask(objDevice.BoxID);
            SettingsManager settings = new SettingsManager();
            settings.Load();
            SplitParams sp = new SplitParams();
            sp.rfidSplit = true;
            sp.regionTypeRegionReport = true;
            sp.expandManeuver = true;
            sp.addWorkDayTags = true;
            // tagReport must hold a boxed int, or the unboxing cast throws.
            sp.dwm = (int) tagReport;
            foreach (Region rgn in rgns) { sp.rgns.Add(rgn); }

            // This result gates counting below: when it is false, every interval and stop is
            // counted whatever the day status and settings.
            bool blnResult = objRptDataLoader.ResplitDevice(objDevice, dtDateFrom,
				dtDateTo, sp);

            // Holds the selected regions the device is currently inside; an empty list means the
            // device is outside all of them.
            List<Region> rgns4Rpt = new List<Region>();

            // Get locations
            ReportResult result = objRptDataLoader.GetActionList(objDevice.BoxID);
            List<ReportData> reportDataList = new List<ReportData>();

			ReportData objRptData;
            // Index of the row that intervals are added to. Rows are opened at ABegin, driver
            // changes and time changes, so intervals are expected only after one of these.
            int nSelReportItem = 0;
            int nTimeBegin = 0;
            // Maps each row's begin timestamp to the end timestamp that closed it; it is filled at
            // AEnd and ATimeChange and read when rows are written.
            Dictionary<int, int> timeBeginEnd = new Dictionary<int, int>();
            TimeSpan timeSpan;

            // A single space marks a row not yet named by a driver change.
            string strDriver = " ";
            foreach (Action baseAction in result.actionList) {
                Action.etActionType actionType;
                // A log interval with no distance is counted as a stop: an interval with
                // DistanceDecimeters 0 adds its time to the stop totals and nothing to the
                // distance.
                if(baseAction.ActionType == Action.etActionType.ALogInterval) {
					if(baseAction.DistanceDecimeters > 0) {
						actionType = Action.etActionType.ALogInterval;
					}
                    else {
                        actionType = Action.etActionType.AStop;
                    }
                }
                else
                    actionType = baseAction.ActionType;
                switch(actionType)
				{
                      case Action.etActionType.ALogInterval:
                        // The interval counts when the work-time setting is on and the day is in
                        // work status, when the outside-work-time setting is on and the day is
                        // off, or when resplitting failed; && binds tighter than ||.
                        if (settings.WorkTime && dayStatus == EDayStatus.eWork ||
                           settings.OutsideWorkTime && dayStatus == EDayStatus.eOff ||
                           !blnResult) {
                            timeSpan = ReportHelper.ConverTimeStampToTimeSpan(baseAction.TimeBegin,
                                baseAction.TimeEnd);
                            // With no entered selected region, the interval is outside.
                            if (rgns4Rpt.Count == 0) {
                                reportDataList[nSelReportItem].tsOutsideWork =
                                    reportDataList[nSelReportItem].tsOutsideWork.Add(timeSpan);
                                reportDataList[nSelReportItem].dOutsideRun +=
                                    ((Action) baseAction).DistanceDecimeters;
                            }
                            else {
                                reportDataList[nSelReportItem].tsInsideWork =
                                    reportDataList[nSelReportItem].tsInsideWork.Add(timeSpan);
                                reportDataList[nSelReportItem].dInsideRun += 
                                    ((Action)baseAction).DistanceDecimeters;
                            }
                        }
                        break;

                      case Action.etActionType.AStop:
                        if (settings.WorkTime && dayStatus == EDayStatus.eWork ||
                           settings.OutsideWorkTime && dayStatus == EDayStatus.eOff ||
                           !blnResult) {
                            timeSpan = ReportHelper.ConverTimeStampToTimeSpan(baseAction.TimeBegin,
                                               baseAction.TimeEnd);
                            if (rgns4Rpt.Count == 0) {
                                reportDataList[nSelReportItem].tsOutsideStop =
                                    reportDataList[nSelReportItem].tsOutsideStop.Add(timeSpan);
                            }
                            else {
                                reportDataList[nSelReportItem].tsInsideStop =
                                    reportDataList[nSelReportItem].tsInsideStop.Add(timeSpan);
                            }
                        }
                        break;

					  case Action.etActionType.AEnterGeo:
                        ActionEnterGeo action = (ActionEnterGeo) baseAction;
						if(action.BEnter)
						{
                            // Geo events for regions outside the selection are ignored.
                            if (IsInsideRegions(rgns, ((ActionEnterGeo)baseAction).GeoID, ((ActionEnterGeo)baseAction).GeoType)) {
                                bool blnRegion = false;
                                foreach (Region rgn in rgns4Rpt) {
                                    if (rgn.GeoID == ((ActionEnterGeo)baseAction).GeoID &&
                                         (int)rgn.GeoType == ((ActionEnterGeo)baseAction).GeoType) {
                                        blnRegion = true;
                                    }
                                }
                                // Each selected region is kept at most once, so entering it twice
                                // needs only one exit to leave it.
                                if (!blnRegion) {
                                    rgns4Rpt.Add(new Region(
                                        "", ((ActionEnterGeo)baseAction).GeoID,
                                        ((ActionEnterGeo)baseAction).GeoType,
                                        -1, 0, 0));
                                }
                            }
						}
						else
						{
                            if (IsInsideRegions(rgns, ((ActionEnterGeo)baseAction).GeoID, ((ActionEnterGeo)baseAction).GeoType)) {
                                // All matching entries are removed; index steps back after each
                                // removal so the element shifted into its place is still checked.
                                for (int index = 0; index < rgns4Rpt.Count; index++) {
                                    Region rgn = (Region)rgns4Rpt[index];
                                    if (rgn.GeoID == ((ActionEnterGeo)baseAction).GeoID &&
                                         (int)rgn.GeoType == ((ActionEnterGeo)baseAction).GeoType) {
                                        rgns4Rpt.RemoveAt(index);
                                        index--;
                                    }
                                }
							}
						}
						break;

					  case Action.etActionType.ABegin : // file begin
						// The begin timestamp becomes the key under which this row's end time is
						// later stored.
						nTimeBegin = baseAction.TimeBegin;
                        objRptData = new ReportData();
						objRptData.strDriver = strDriver;
						// The row date is the local date-time of the begin timestamp; together
						// with the current driver, it decides whether an existing row is reused.
						objRptData.dtDate = ReportDataLoader.ConvertFromUnixTimestamp(nTimeBegin).ToLocalTime();
                        nSelReportItem = StoreReportData(ref reportDataList, ref objRptData);
						reportDataList[nSelReportItem].strDevice = strDeviceMask;
						reportDataList[nSelReportItem].nTimeBegin = nTimeBegin;
						break;

					  case Action.etActionType.AEnd: 
                        timeBeginEnd.Add(nTimeBegin, baseAction.TimeEnd);
                        // The closing action's span is added as stop time, inside or outside
                        // according to the current region state.
                        if (settings.WorkTime && dayStatus == EDayStatus.eWork ||
                           settings.OutsideWorkTime && dayStatus == EDayStatus.eOff ||
                           !blnResult) {
                           timeSpan = ReportHelper.ConverTimeStampToTimeSpan(baseAction.TimeBegin,
                                           baseAction.TimeEnd);
                           if (rgns4Rpt.Count == 0) {
                               reportDataList[nSelReportItem].tsOutsideStop =
                                   reportDataList[nSelReportItem].tsOutsideStop.Add(timeSpan);
                           }
                           else {
                               reportDataList[nSelReportItem].tsInsideStop =
                                   reportDataList[nSelReportItem].tsInsideStop.Add(timeSpan);
                           }
                        }
                        break;

					  case Action.etActionType.ADriverChange: 
                        // The new driver's row keeps the current row's date value rather than
                        // taking one from the change action.
                        DateTime dtDate = reportDataList[nSelReportItem].dtDate;
                        strDriver = ReportHelper.GetDriverName(baseAction);
                        // When only one row exists and it still has the blank driver, the driver
                        // is written onto it instead of opening a new row. The first driver ID then
                        // names the row begun with a blank driver.
                        if (reportDataList.Count == 1 && reportDataList[nSelReportItem].strDriver == " ") {
                            reportDataList[nSelReportItem].strDriver= strDriver;
                        }
                        else {
                            objRptData = new ReportData();
                            objRptData.strDriver = strDriver;
                            objRptData.dtDate = dtDate;
                            nSelReportItem = StoreReportData(ref reportDataList,
                                   ref objRptData);
                        }
						reportDataList[nSelReportItem].strDevice = strDeviceMask;
						// The row gets the current file's begin time, so its end is looked up from
						// the same begin/end pair.
						reportDataList[nSelReportItem].nTimeBegin = nTimeBegin;						
						break;

					  case Action.etActionType.ATimeChange: 
                        // The running period ends here, and a new row for the same driver begins
                        // at this action's time.
                        timeBeginEnd.Add(nTimeBegin, baseAction.TimeEnd);
                        // Start new day
                        strDriver = reportDataList[nSelReportItem].strDriver;
                        objRptData = new ReportData();
                        objRptData.strDriver = strDriver;
                        objRptData.dtDate = ReportDataLoader.ConvertFromUnixTimestamp(baseAction.TimeBegin).ToLocalTime();
                        nSelReportItem = StoreReportData(ref reportDataList, ref objRptData);
                        reportDataList[nSelReportItem].strDevice = strDeviceMask;
                        nTimeBegin = baseAction.TimeBegin;
                        reportDataList[nSelReportItem].nTimeBegin = nTimeBegin;
                        break;

					  case Action.etActionType.AMovementTag:
                        ActionMovementTag dayStatusAction = (ActionMovementTag)baseAction;
                        // The tag value is read as the day status that gates all later counting.
                        dayStatus = (EDayStatus)dayStatusAction.Tag;
						break;
				}
			}
 
			//
			// create temp xml document
			//
			string strInstance = "InsideOutsideRegionRpt_" + strNameStamp + ".xml";
            // RPT_FOLDER is joined by plain concatenation, so it must end with a path separator.
            string strPath = modConstants.RPT_FOLDER + strInstance;
			XmlDocument objXml = new XmlDocument();
			XmlElement DocRoot = null;
            // GetDocument fills objXml and DocRoot by reference for the date range and path before
            // rows are appended.
            ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strPath);
            foreach (ReportData reportData in reportDataList) {
                // Each row takes the end time paired with its begin time; rows sharing a begin
                // time, such as a driver change within the same file, share the same end.
                reportData.nTimeEnd = timeBeginEnd[reportData.nTimeBegin];
                WriteActionFragment(reportData, ref objXml, ref DocRoot);
			}
			// save document
			objXml.Save(strPath);
			// The report is registered under its file name only when the file exists and the name
			// is not already in the table.
			if(File.Exists(strPath))
			{
				if(!objReports.ContainsKey(strInstance))
					objReports.Add(strInstance, strPath);
			}
		}

        /// <summary>
        /// Holds one report row: totals for one driver and date value, split into inside and
        /// outside. Times are TimeSpans, distances are summed decimeter values, and nTimeBegin and
        /// nTimeEnd are Unix timestamps bounding the period.
        /// </summary>
        public class ReportData {
            //
            // report data class 
            //
            public DateTime dtDate;
            public string strDevice;
            public string strDriver;
            public TimeSpan tsInsideWork;
            public TimeSpan tsInsideStop;
            public double dInsideRun;
            public TimeSpan tsOutsideWork;
            public TimeSpan tsOutsideStop;
            public double dOutsideRun;
            public int nTimeBegin;
            public int nTimeEnd;
        }

	}
}
