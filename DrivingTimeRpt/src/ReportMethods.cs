/// <summary>
/// Writes the XML data file for the driving-time report of one device over a date range. The
/// device's data is resplit for the range, and its action list is walked while the code tracks the
/// moving or standing status and the current driver. Moving time and distance build up in one
/// ReportsDetailsInfo row per driver; rows are kept in a list, and a driver who returns continues
/// his earlier row. Each row with moving time then becomes an action element, the devices and
/// actions elements are appended to the document root, and the file is saved and recorded in the
/// caller's table. If a file with the same name already exists, it is loaded and the new elements
/// are appended to its root.
/// </summary>
internal class ReportMethods
{

	/// <summary>
	/// One accumulated report row for a driver. bInserted is true once the row is in the
	/// list.
	/// </summary>
	public class ReportsDetailsInfo
	{
		/// <summary>
		/// The driver's name, the card ID when the name is blank, "unknown" before the first driver
		/// change, or "" for a change on another channel.
		/// </summary>
		public string strDriver;

		/// <summary>
		/// The local start of this driver's first moving interval, written with DateTime.ToString
		/// in the current culture. It stays empty until the first such interval.
		/// </summary>
		public string strBegTime;

		/// <summary>
		/// The local end of the most recent moving interval added to this row.
		/// </summary>
		public string strEndTime;

		public int nHID;

		public string strAutomobile;

		public string strRegNum;

		/// <summary>
		/// Moving time in seconds, summed as TimeEnd minus TimeBegin over the moving log intervals.
		/// </summary>
		public int nPeriod;

		/// <summary>
		/// Distance in decimeters, added up while the status is MOVING. It is formatted for output
		/// by DmToStrKm.
		/// </summary>
		public double dDistance;

		/// <summary>
		/// The report period label. It is rewritten with a fixed dd.MM.yyyy HH:mm:ss format just
		/// before the row is written.
		/// </summary>
		public string strRptPeriod;

		public string strDayPeriod;

		public bool bInserted;

		/// <summary>
		/// The strings start empty, not null, so the Length check on strBegTime and the "unknown"
		/// test work on a fresh row.
		/// </summary>
		public ReportsDetailsInfo()
		{
			nHID = 0;
			strBegTime = "";
			strEndTime = "";
			strAutomobile = "";
			strRegNum = "";
			dDistance = 0.0;
			nPeriod = 0;
			strDriver = "";
			strRptPeriod = "";
			strDayPeriod = "";
			bInserted = false;
		}
	}


	/// <summary>
	/// Replaces the caller's reference with a new object rather than clearing the old one. A row
	/// already in the list therefore keeps its totals, while the vehicle fields and period labels
	/// carry over to the new driver's row.
	/// </summary>
	private static void ResetDetails(ref ReportsDetailsInfo rptInfo, string strDriverName)
	{
		int nHID = rptInfo.nHID;
		string strAutomobile = rptInfo.strAutomobile;
		string strRegNum = rptInfo.strRegNum;
		string strRptPeriod = rptInfo.strRptPeriod;
		string strDayPeriod = rptInfo.strDayPeriod;
		rptInfo = new ReportsDetailsInfo();
		rptInfo.nHID = nHID;
		rptInfo.strAutomobile = strAutomobile;
		rptInfo.strRegNum = strRegNum;
		rptInfo.strRptPeriod = strRptPeriod;
		rptInfo.strDayPeriod = strDayPeriod;
		rptInfo.strDriver = strDriverName;
	}

	/// <summary>
	/// Returns 1 if the driver already has a row in the list, 2 if a driver element with that text
	/// exists in the document tree, and 0 otherwise. The list is checked first. Elements that are
	/// not yet attached to the document are not found by GetElementsByTagName.
	/// </summary>
	private static int CheckForDriver(ref System.Xml.XmlDocument objXml, ref System.Collections.Generic.List<ReportsDetailsInfo> lstGroupDriverInfo, string strDriverName)
	{
		bool flag = false;
		System.Xml.XmlNodeList elementsByTagName;
		foreach (ReportsDetailsInfo item in lstGroupDriverInfo)
		{
			if (strDriverName == item.strDriver)
			{
				return 1;
			}
		}
		elementsByTagName = objXml.GetElementsByTagName("driver");
		if (!flag)
		{
			foreach (System.Xml.XmlNode item2 in elementsByTagName)
			{
				if (strDriverName == item2.InnerText)
				{
					return 2;
				}
			}
		}
		return 0;
	}

	/// <summary>
	/// Builds the driver markup with ReportHelper.AddXMLTag, parses it as a fragment of objXML, and
	/// appends it under the given element.
	/// </summary>
	private static void AddDriver(ref System.Xml.XmlDocument objXML, System.Xml.XmlElement tmpDeviceActionsXMLElement, string strDriverName)
	{
		System.Xml.XmlDocumentFragment xmlDocumentFragment = null;
		string value = "";
		STmodConstants.ReportHelper.AddXMLTag(ref value, "driver", strDriverName);
		STmodConstants.ReportHelper.AddXMLTag(ref value, "group_table", value, resetXML: true);
		xmlDocumentFragment = objXML.CreateDocumentFragment();
		xmlDocumentFragment.InnerXml = value;
		tmpDeviceActionsXMLElement.AppendChild(xmlDocumentFragment);
	}

	/// <summary>
	/// For a path with no file, the document gets an XML declaration and a new root named
	/// "actions". For an existing file, the file is loaded and its root is returned, so later
	/// appends add to the saved content.
	/// </summary>
	private static void GetXmlDoc(ref System.Xml.XmlDocument objXML, out System.Xml.XmlElement DocRoot, string strRptPath)
	{
		if (!System.IO.File.Exists(strRptPath))
		{
			objXML.AppendChild(objXML.CreateXmlDeclaration("1.0", "utf-8", "yes"));
			DocRoot = objXML.CreateElement("actions");
			objXML.AppendChild(DocRoot);
		}
		else
		{
			objXML.Load(strRptPath);
			DocRoot = objXML.DocumentElement;
		}
	}

	private static void AddDevice(int nDevice, System.Xml.XmlDocument objXML, System.Xml.XmlElement DevicesXMLElement)
	{
		System.Xml.XmlElement xmlElement = objXML.CreateElement("device");
		xmlElement.InnerText = nDevice.ToString();
		DevicesXMLElement.AppendChild(xmlElement);
	}

	/// <summary>
	/// Appends a copy marked as inserted. The caller's object keeps bInserted false, so later
	/// changes to it do not reach the list, and the AEnd case or the final check may add it again.
	/// </summary>
	private static void AddDetails(ReportsDetailsInfo rptInfo, System.Collections.Generic.List<ReportsDetailsInfo> lstGroupDriverInfo, System.DateTime dtDateFrom, System.DateTime dtDateTo)
	{
		ReportsDetailsInfo reportsDetailsInfo = new ReportsDetailsInfo();
		reportsDetailsInfo.dDistance = rptInfo.dDistance;
		reportsDetailsInfo.nHID = rptInfo.nHID;
		reportsDetailsInfo.nPeriod = rptInfo.nPeriod;
		reportsDetailsInfo.strDriver = rptInfo.strDriver;
		reportsDetailsInfo.strRegNum = rptInfo.strRegNum;
		reportsDetailsInfo.strEndTime = rptInfo.strEndTime;
		reportsDetailsInfo.strBegTime = rptInfo.strBegTime;
		reportsDetailsInfo.strAutomobile = rptInfo.strAutomobile;
		reportsDetailsInfo.strDayPeriod = rptInfo.strDayPeriod;
		reportsDetailsInfo.bInserted = true;
		reportsDetailsInfo.strRptPeriod = dtDateFrom.ToString() + " - " + dtDateTo.ToString();
		lstGroupDriverInfo.Add(reportsDetailsInfo);
	}

	/// <summary>
	/// A name is returned only for a change on the driver channel. A null change or any other
	/// channel gives "".
	/// </summary>
	private static string GetDriverName(DataAnalysatorTestN.ActionDriverChange objActionDriverChange)
	{
		if (objActionDriverChange != null && objActionDriverChange.Chanel == DataAnalysatorTestN.ActionDriverChange.EChannel.eDriver)
		{
			if (objActionDriverChange.DriverName.Trim().Length == 0)
			{
				return objActionDriverChange.CardID;
			}
			return objActionDriverChange.DriverName;
		}
		return "";
	}

	/// <summary>
	/// Only the "unknown" placeholder with no moving time counts as empty, so a named driver with
	/// zero time is still closed into the list.
	/// </summary>
	private static bool AreDetailsEmpty(ReportsDetailsInfo rptInfo)
	{
		if (rptInfo.strDriver == "unknown" && rptInfo.nPeriod == 0)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// A row with zero moving time leaves Frag untouched, so the caller appends an empty fragment
	/// that adds nothing. For nPeriod 3725, the TimeSpan is 1:02:05, and that is what
	/// GetStringPeriod formats.
	/// </summary>
	private static void WriteFragment(ReportsDetailsInfo detInfo, ref System.Xml.XmlDocumentFragment Frag)
	{
		if (detInfo.nPeriod != 0)
		{
			string value = "";
			System.TimeSpan ts = new System.TimeSpan(0, 0, detInfo.nPeriod);
			STmodConstants.ReportHelper.AddXMLTag(ref value, "driver", detInfo.strDriver);
			STmodConstants.ReportHelper.AddXMLTag(ref value, "period_rpt", detInfo.strRptPeriod);
			STmodConstants.ReportHelper.AddXMLTag(ref value, "period_day", detInfo.strDayPeriod);
			// When this privilege is held, the device is written as the value GetHIDforSOLVEREN returns
			// instead of the raw HID.
			if (STmodConstants.ReportHelper.TestPrivilege(137438953472L))
			{
				STmodConstants.ReportHelper.AddXMLTag(ref value, "device", STmodConstants.ReportHelper.GetHIDforSOLVEREN(detInfo.nHID).ToString());
			}
			else
			{
				STmodConstants.ReportHelper.AddXMLTag(ref value, "device", detInfo.nHID.ToString());
			}
			STmodConstants.ReportHelper.AddXMLTag(ref value, "automobile", detInfo.strAutomobile);
			STmodConstants.ReportHelper.AddXMLTag(ref value, "reg_num", detInfo.strRegNum);
			STmodConstants.ReportHelper.AddXMLTag(ref value, "duration", detInfo.nPeriod.ToString());
			// dDistance is in decimeters, and DmToStrKm turns it into text together with a
			// resource string looked up in the current language.
			STmodConstants.ReportHelper.AddXMLTag(ref value, "distance", STmodConstants.ReportHelper.DmToStrKm(detInfo.dDistance, STmodConstants.ReportHelper.GetReportResourceString("", modConstants.CURRENT_LANGUAGE)));
			STmodConstants.ReportHelper.AddXMLTag(ref value, "begin", detInfo.strBegTime);
			STmodConstants.ReportHelper.AddXMLTag(ref value, "end", detInfo.strEndTime);
			STmodConstants.ReportHelper.AddXMLTag(ref value, "str_duration", DataAnalysatorTestN.ReportDataLoader.GetStringPeriod(ts));
			// All the collected tags are then wrapped into a single action element before the
			// string is parsed into the fragment.
			STmodConstants.ReportHelper.AddXMLTag(ref value, "action", value, resetXML: true);
			Frag.InnerXml = value;
		}
	}

	/// <summary>
	/// Any exception is passed on to the caller.
	/// </summary>
	public static void Create_Driving_Time_Report(string strNameStamp, System.DateTime dtDateFrom, System.DateTime dtDateTo, ref object objDeviceReport, ref System.Collections.Hashtable objReports, ref DataAnalysatorTestN.ReportDataLoader objRptDataLoader, object objTagReport, int nBeginDeltaTime, int nEndDeltaTime)
	{
		try
		{
			System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
			// This root is replaced by GetXmlDoc's out value, so the element created here is never
			// used.
			System.Xml.XmlElement xmlElement = xmlDocument.CreateElement("actions");
			System.Xml.XmlElement xmlDevices = xmlDocument.CreateElement("devices");
			System.Xml.XmlElement xmlActions = xmlDocument.CreateElement("actions");
			System.Xml.XmlDocumentFragment xmlDocumentFragment = null;
			// Actions that come before the first driver change are counted against this
			// placeholder name.
			string strDriver = "unknown";
			// When true, the next moving interval may set the begin time. It is cleared after that
			// interval and set again when a non-empty row is closed.
			bool bNewStretch = true;
			string strFileName = "DrivingTimeRpt_" + strNameStamp + ".xml";
			string strRptPath = modConstants.RPT_FOLDER + strFileName;
			GetXmlDoc(ref xmlDocument, out xmlElement, strRptPath);
			// GetXmlDoc does not create the file, so this test still shows whether the file
			// existed before. Only a new file gets the "unknown" driver entry.
			if (!System.IO.File.Exists(strRptPath))
			{
				AddDriver(ref xmlDocument, xmlActions, strDriver);
			}
			// A null device throws here, and an object of another type fails the cast. Either way
			// no file is written.
			DataAnalysatorTestN.STDevice sTDevice = (DataAnalysatorTestN.STDevice)objDeviceReport;
			if (sTDevice == null)
			{
				throw new System.Exception("Null reference!");
			}
			// Reduces each offset to within one day: 90000 becomes 3600. Because C# % keeps the
			// sign, -3600 stays -3600.
			int nSplitTimeDeltaBegin = nBeginDeltaTime % 86400;
			int nSplitTimeDeltaEnd = nEndDeltaTime % 86400;
			// Both values are passed by reference and may be adjusted to local time before they go
			// into the split parameters.
			STmodConstants.ReportHelper.GetSplitTimeLocal(ref nSplitTimeDeltaBegin, ref nSplitTimeDeltaEnd);
			DataAnalysatorTestN.SplitParams splitParams = new DataAnalysatorTestN.SplitParams();
			splitParams.rfidSplit = true;
			splitParams.dwm = 1;
			splitParams.nSplitTimeDeltaBegin = nSplitTimeDeltaBegin;
			splitParams.nSplitTimeDeltaEnd = nSplitTimeDeltaEnd;
			splitParams.expandManeuver = true;
			// If the resplit fails, nothing is saved and objReports is left unchanged.
			if (objRptDataLoader.ResplitDevice(sTDevice, dtDateFrom, dtDateTo, splitParams))
			{
				objRptDataLoader.LoadSensorInfo();
				DataAnalysatorTestN.ReportResult actionList = objRptDataLoader.GetActionList(sTDevice.BoxID);
				AddDevice(sTDevice.BoxID, xmlDocument, xmlDevices);
				System.Collections.Generic.List<ReportsDetailsInfo> lstGroupDriverInfo = new System.Collections.Generic.List<ReportsDetailsInfo>();
				ReportsDetailsInfo rptInfo = new ReportsDetailsInfo();
				rptInfo.nHID = sTDevice.HID;
				// A missing automobile or brand leaves the registration or vehicle label as an
				// empty string.
				DataAnalysatorTestN.STAutomobile automobile = objRptDataLoader.GetAutomobile(sTDevice.automobileID);
				if (automobile != null)
				{
					rptInfo.strRegNum = automobile.RegNo;
					DataAnalysatorTestN.STBrand brand = objRptDataLoader.GetBrand(automobile.AutoTypeID);
					if (brand != null)
					{
						rptInfo.strAutomobile = brand.CarMakes + " " + brand.Model;
					}
				}
				// Built from the raw offsets, not from the values reduced modulo 86400.
				rptInfo.strDayPeriod = STmodConstants.ReportHelper.GetFormattedDayPeriod(nBeginDeltaTime, nEndDeltaTime);
				rptInfo.strDriver = strDriver;
				// Starts as STANDING, so intervals before the first movement tag add no time and
				// no distance.
				DataAnalysatorTestN.ReportDataLoader.ETimeStatus eTimeStatus = DataAnalysatorTestN.ReportDataLoader.ETimeStatus.STANDING;
				foreach (DataAnalysatorTestN.ActionBase action in actionList.actionList)
				{
					DataAnalysatorTestN.ActionBase.etActionType etActionType = action.ActionType;
					// A log interval is reclassified by distance: any distance above zero counts as
					// moving.
					if (etActionType == DataAnalysatorTestN.ActionBase.etActionType.ALogInterval)
					{
						etActionType = (action.DistanceDecimeters > 0.0) ? DataAnalysatorTestN.ActionBase.etActionType.ALogInterval : DataAnalysatorTestN.ActionBase.etActionType.AStop;
					}
					switch (etActionType)
					{
						case DataAnalysatorTestN.ActionBase.etActionType.AMovementTag:
							// The tag value is cast straight to ETimeStatus, so the two enums must
							// keep matching values.
							eTimeStatus = (DataAnalysatorTestN.ReportDataLoader.ETimeStatus)((DataAnalysatorTestN.ActionMovementTag)action).Tag;
							break;
						case DataAnalysatorTestN.ActionBase.etActionType.ADriverChange:
							{
								DataAnalysatorTestN.ActionDriverChange actionDriverChange = (DataAnalysatorTestN.ActionDriverChange)action;
								// The current row is closed before switching driver. A row not
								// already inserted is copied in, and bNewStretch makes the next moving
								// interval set the begin time.
								if (!AreDetailsEmpty(rptInfo))
								{
									if (!rptInfo.bInserted)
									{
										AddDetails(rptInfo, lstGroupDriverInfo, dtDateFrom, dtDateTo);
									}
									bNewStretch = true;
								}
								// A change on another channel gives "", which is then handled like
								// any other driver name.
								strDriver = GetDriverName(actionDriverChange);
								int nDriverFound = CheckForDriver(ref xmlDocument, ref lstGroupDriverInfo, strDriver);
								// For 0, a new driver entry is added and a fresh row started. For
								// 2, the driver entry exists but has no row, so only a fresh row
								// is started.
								switch (nDriverFound)
								{
									case 0:
										AddDriver(ref xmlDocument, xmlActions, strDriver);
										ResetDetails(ref rptInfo, strDriver);
										break;
									// The list row itself becomes the current row, so the driver's
									// time and distance keep adding up in the object that is
									// already in the list.
									case 1:
										{
											ResetDetails(ref rptInfo, strDriver);
											foreach (ReportsDetailsInfo item in lstGroupDriverInfo)
											{
												if (item.strDriver == strDriver)
												{
													rptInfo = item;
													break;
												}
											}
											break;
										}
									case 2:
										ResetDetails(ref rptInfo, strDriver);
										break;
								}
								break;
							}
						case DataAnalysatorTestN.ActionBase.etActionType.ALogInterval:
							{
								// TimeBegin and TimeEnd are Unix timestamps in seconds, converted
								// here to local DateTime values for display.
								System.DateTime dtBegin = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime();
								System.DateTime dtEnd = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime();
								if (eTimeStatus == DataAnalysatorTestN.ReportDataLoader.ETimeStatus.MOVING)
								{
									if (bNewStretch)
									{
										// The begin time is set only once per row, so a driver who
										// comes back keeps his first begin time.
										if (rptInfo.strBegTime.Length == 0)
										{
											rptInfo.strBegTime = dtBegin.ToString();
										}
										bNewStretch = false;
									}
									rptInfo.strEndTime = dtEnd.ToString();
									rptInfo.nPeriod += action.TimeEnd - action.TimeBegin;
								}
								break;
							}
						case DataAnalysatorTestN.ActionBase.etActionType.AEnd:
							{
								// Runs at the end of the actions, so the current row is in the
								// list before the final check.
								if (!rptInfo.bInserted)
								{
									// Adds the live object, not a copy, and marks it as
									// inserted.
									lstGroupDriverInfo.Add(rptInfo);
									rptInfo.bInserted = true;
								}
								break;
							}
						case DataAnalysatorTestN.ActionBase.etActionType.ABegin:
						case DataAnalysatorTestN.ActionBase.etActionType.ATimeChange:
							break;
						case DataAnalysatorTestN.ActionBase.etActionType.AFakeInterval:
							// Fake intervals skip the distance step below, as well as everything
							// else in this pass.
							continue;
					}
					// Distance is added after the switch for every action type except fake
					// intervals, as long as the status is MOVING. A log interval reclassified as
					// AStop has zero distance, so it adds nothing.
					if (eTimeStatus == DataAnalysatorTestN.ReportDataLoader.ETimeStatus.MOVING)
					{
						rptInfo.dDistance += action.DistanceDecimeters;
					}
				}
				// Catches a row that was never closed by a driver change or an end action.
				if (!rptInfo.bInserted)
				{
					AddDetails(rptInfo, lstGroupDriverInfo, dtDateFrom, dtDateTo);
				}
				foreach (ReportsDetailsInfo item2 in lstGroupDriverInfo)
				{
					xmlDocumentFragment = xmlDocument.CreateDocumentFragment();
					item2.strRptPeriod = dtDateFrom.ToString("dd.MM.yyyy HH:mm:ss") + " - " + dtDateTo.ToString("dd.MM.yyyy HH:mm:ss");
					WriteFragment(item2, ref xmlDocumentFragment);
					xmlActions.AppendChild(xmlDocumentFragment);
				}
				// Appended after any content the root already has, so running again with the same
				// stamp adds another devices block and another actions block to the same file.
				xmlElement.AppendChild(xmlDevices);
				xmlElement.AppendChild(xmlActions);
				// Overwrites the file at strRptPath with the whole document, including any content
				// that was loaded from it.
				xmlDocument.Save(strRptPath);
				if (System.IO.File.Exists(strRptPath))
				{
					// Keyed by file name; a repeated name keeps a single entry.
					objReports[strFileName] = strRptPath;
				}
			}
		}
		catch (System.Exception)
		{
			// A bare throw passes the exception on with its original stack trace.
			throw;
		}
	}
}
