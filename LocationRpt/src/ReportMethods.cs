/*
 * Writes one location entry for a tracked device at a given Unix time into an XML report file
 * named from a stamp, then records that file in a reports table. The loader supplies the vehicle's
 * registration and make and model, the device position (turned into an address or an "unknown"
 * text) and the driver at that time. Each call appends a fresh parameters element and a
 * device_actions element holding one action to the file's root, so repeated calls with the same
 * stamp add to one file.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;

using STReportIntrfc;
using STmodConstants;
using CrystalDecisions.Shared;

using DataAnalysatorTestN;

public class ReportMethods {
	public static void Create_Location_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref object objDeviceReport,
		ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object tagReport, int nCurTime)
	{
		XmlDocument objXMLDoc = new XmlDocument();
		XmlElement objParentNode, objChildNode, objParamsNode, objDeviceActionsNode;
		string strDriverInTime = "";

		// A missing loader ends the call quietly, while a null device throws below.
		if (objRptDataLoader == null) return;
		STDevice objDev = (STDevice)objDeviceReport;
		if (objDev == null) throw new Exception("Null reference!");

		int nDevID = objDev.BoxID;

		// With a stamp of "abc" the name is "LocationRpt_abc.xml"; the folder constant is joined
		// to it with no separator added.
		string strRptNameStamp = "LocationRpt_" + strNameStamp + ".xml";
		string strFileName = modConstants.RPT_FOLDER + strRptNameStamp;

		string strRegNo = "";
		string strVehicle = "";
		STAutomobile objCar = objRptDataLoader.GetAutomobile(objDev.automobileID);
		if (objCar != null) {
			strRegNo = objCar.RegNo;
			STBrand objBrand = objRptDataLoader.GetBrand(objCar.AutoTypeID);
			if (objBrand != null) {
				strVehicle = objBrand.CarMakes + " " + objBrand.Model;
			}
		}

		double dLon = 0.0;
		double dLat = 0.0;
		string strLocation = "";
		// Any result other than these three leaves the location empty.
		switch (objRptDataLoader.GetDevicePosInTime(nDevID, nCurTime, ref dLon, ref dLat)) {
			case ReportDataLoader.DevicePosResult.Ok:
				strLocation = objRptDataLoader.GetAddressByLonLat(dLon, dLat);
				break;
			case ReportDataLoader.DevicePosResult.DevicePosUnknown:
				strLocation = ReportHelper.GetReportResourceString("rptLocation_tranUnknown", modConstants.CURRENT_LANGUAGE);
				break;
			case ReportDataLoader.DevicePosResult.DeviceJammingOrGsmProblem:
				strLocation = ReportHelper.GetReportResourceString("rptLocation_tranUnknown", modConstants.CURRENT_LANGUAGE);
				break;
		}
		strDriverInTime = objRptDataLoader.GetDeviceDriverInTime(nDevID, nCurTime);

		objXMLDoc = new XmlDocument();
		// get xml document
		if (!File.Exists(strFileName)) {
			objXMLDoc.AppendChild(objXMLDoc.CreateXmlDeclaration("1.0", "utf-8", "yes"));
			objParentNode = objXMLDoc.CreateElement("actions");
			objXMLDoc.AppendChild(objParentNode);
		} else {
			objXMLDoc.Load(strFileName);
			objParentNode = objXMLDoc.DocumentElement;
		}

		objDeviceActionsNode = objXMLDoc.CreateElement("device_actions");

		objParamsNode = objXMLDoc.CreateElement("parameters");

		// volume need in report fuel parameters
		objRptDataLoader.GetActionList(nDevID);
		objChildNode = objXMLDoc.CreateElement("p1");
		objChildNode.InnerText = "8.00l";
		objParamsNode.AppendChild(objChildNode);

		string strActionXML = "";
		// The date tag is built by converting this DateTime back to a Unix timestamp.
		DateTime dtCurDateTime = ReportDataLoader.ConvertFromUnixTimestamp(nCurTime);
		ReportHelper.AddXMLTag(ref strActionXML, "date", ReportHelper.GetStringUTCDate(ReportDataLoader.ConvertToUnixTimestamp(dtCurDateTime)), false);
		ReportHelper.AddXMLTag(ref strActionXML, "hour", dtCurDateTime.ToString("HH:mm:ss"), false);
		ReportHelper.AddXMLTag(ref strActionXML, "automobile", strVehicle, false);
		ReportHelper.AddXMLTag(ref strActionXML, "reg_num", strRegNo, false);
		ReportHelper.AddXMLTag(ref strActionXML, "driver", strDriverInTime, false);
		ReportHelper.AddXMLTag(ref strActionXML, "location", strLocation, false);

		// Holders of this privilege see the HID passed through GetHIDforSOLVEREN; everyone else
		// sees the raw HID.
		if (ReportHelper.TestPrivilege(137438953472L)) {
			ReportHelper.AddXMLTag(ref strActionXML, "device", ReportHelper.GetHIDforSOLVEREN(objDev.HID).ToString(), false);
		} else {
			ReportHelper.AddXMLTag(ref strActionXML, "device", objDev.HID.ToString(), false);
		}

		// The fields gathered above become the value of an action tag, with the last flag true,
		// unlike the earlier calls.
		ReportHelper.AddXMLTag(ref strActionXML, "action", strActionXML, true);

		XmlDocumentFragment objXMLFragment = objXMLDoc.CreateDocumentFragment();
		// Assigning InnerXml parses the string, so text that is not well-formed XML throws here
		// before anything is saved.
		objXMLFragment.InnerXml = strActionXML;
		objDeviceActionsNode.AppendChild(objXMLFragment);

		// change file
		objParentNode.AppendChild(objParamsNode);
		objParentNode.AppendChild(objDeviceActionsNode);

		// Saving rewrites the whole file, including entries loaded from it.
		objXMLDoc.Save(strFileName);

		// add to report
		if (File.Exists(strFileName)) {
			// The report is listed only if the file exists after saving; a name stamp that is
			// already listed keeps a single entry.
			objReports[strRptNameStamp] = strFileName;
		}
	}
}
