/*
 * Builds or extends an XML report of vehicle stops inside chosen geographic regions and saves it
 * under the report folder. Create_Stops_Per_Region_Report loads the file if it exists, or else
 * starts a document with an actions root. On the first build it fills a notvisited list with the
 * requested regions through AddNotVisitedTag. It then re-splits one device's track and walks its
 * actions in order, tracking which regions are currently entered, writing a totalinfo element per
 * time group and an action element per stop inside a region, and calling
 * RemoveRegionFromNotVisited for each region stopped in. Repeated calls with the same stamp append
 * further devices and device_actions elements to one file and keep shrinking its shared notvisited
 * list.
 */
using System.Collections.Generic;
using System.Xml;
using System.Collections;
using DataAnalysatorTestN;
using STmodConstants;
using System.IO;
using System;
using Phoenix.Report;


public class ReportMethods
{
    // Все остановки по регионам
    //
    static public void Create_Stops_Per_Region_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref Object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, Object objTagReport, List<GeoContainer.Region> regionList)
    {
        XmlDocument objXML = new XmlDocument();
        XmlElement notVisited;
        XmlElement device;
        XmlElement devices;
        XmlElement globalInfo;

        TimeSpan tmsCurActionPeriod;

        XmlDocumentFragment objXMLFrag; 

        char[] delimiterChars = { '_' };

        // The stamp alone picks the file, so calls with the same stamp share one file; for
        // example, stamp "42" gives StopsPerRegionRpt_42.xml, and each later call adds to it.
        string strReportFileName = "StopsPerRegionRpt" + "_" + strNameStamp + ".xml";
        string strReportPath = modConstants.RPT_FOLDER + strReportFileName;

        try
        {
            /////////////////////////////////////////////////////////
            // Проверка
            //
            // Если данных для генерации отчета нет, то прерываем функцию
            //
            if (objRptDataLoader == null)
                return;
            //
            //
            // Если отчетов с подобным именем в базе  нет, то мы создаем этот отчет, в противном случае мы его лишь обновляем
            //
            if (!File.Exists(strReportPath))
            {
                objXML.AppendChild(objXML.CreateXmlDeclaration("1.0", "utf-8", "yes"));

                objXML.AppendChild(objXML.CreateElement("actions"));
            }
            else
            {
                // An existing file is loaded as is, and its root must be actions, because the
                // appends below go to DocumentElement and RemoveRegionFromNotVisited searches
                // /actions/notvisited.
                objXML.Load(strReportPath);
            }

            ///////////////////////////////////////
            //
            // Если список не посещенных регионов не создан, то строим его
            //
            globalInfo = objXML.CreateElement("device_actions");

            // Both elements are built detached and are attached to the root only after the action
            // walk, so they are written even when the re-split fails, and then they stay empty.
            devices = objXML.CreateElement("devices");

            XmlNodeList objNotVisited = objXML.GetElementsByTagName("notvisited");

            // The notvisited list is built only when no such element exists anywhere in the
            // document, so on later calls for the same file it is kept and only shrinks.
            if (objNotVisited.Count == 0)
            {
                /////////////////////////////////////////////////////////
                // Создаем структуру не посещенных регионов
                //
                notVisited = objXML.CreateElement("notvisited");

                objRptDataLoader.LoadRegionsInfo();

                // Each requested region is looked up by GeoID and GeoType in the loader's region
                // groups and then in its ungrouped list. The break leaves only the current group's
                // list, so a region found in two groups and in the ungrouped list gets three tags,
                // and a region found nowhere gets none.
                foreach (GeoContainer.Region rgn in regionList)
                {
                    var regionsInfo = objRptDataLoader.RegionsInfo;

                    foreach (GeoContainer.RegionGroup rgrp in regionsInfo.stRegionGroupList)
                    {
                        foreach (GeoContainer.Region tmprgn in rgrp.stRegionList)
                        {
                            if (tmprgn.GeoID == rgn.GeoID && tmprgn.GeoType == rgn.GeoType)
                            {
                                AddNotVisitedTag(ref objXML, ref notVisited, tmprgn);

                                break;
                            }
                        }
                    }

                    foreach (GeoContainer.Region tmprgn in regionsInfo.stRegionList)
                    {
                        if (tmprgn.GeoID == rgn.GeoID && tmprgn.GeoType == rgn.GeoType)
                        {
                            AddNotVisitedTag(ref objXML, ref notVisited, tmprgn);

                            break;
                        }
                    }
                }

                objXML.DocumentElement.AppendChild(notVisited);
            }

            // Генерируем описание устройства от которого пришли данные 
            //
            //
            STDevice objDevice = (STDevice)objDeviceReport;

            // The cast above throws for any other type, and a null objDeviceReport casts to null,
            // which this check turns into an exception.
            if (objDevice == null)
                throw new Exception("Null reference");

            string regNo = "";

            var automobile = objRptDataLoader.GetAutomobile(objDevice.automobileID);

            // Without a matching automobile the registration number stays empty, so the device
            // text ends in a trailing space.
            if(automobile != null)
            {
                regNo = automobile.RegNo;

                objRptDataLoader.GetBrand(automobile.AutoTypeID);
            }

            SplitParams splitParam = new SplitParams();
            // Unboxing requires objTagReport to hold an int; null or an unrelated type throws
            // here.
            splitParam.dwm = (int)objTagReport;
            splitParam.expandManeuver = true;

            foreach (GeoContainer.Region rgn in regionList)
                splitParam.rgns.Add(rgn);

            //////////////////////////////////////
            //
            //
            // Здесь сплит и сбор данных о действиях (actions)
            //
            //
            if (objRptDataLoader.ResplitDevice(objDevice, dtDateFrom, dtDateTo, splitParam) == true)
            {
                //////////////////////////////////////
                //
                // Устройство
                //

                // Добавляем тэг с данными автомобиля
                ReportResult objReportReultActionList;

                objReportReultActionList = objRptDataLoader.GetActionList(objDevice.BoxID);

                device = objXML.CreateElement("device");

                // With this privilege the HID is shown through GetHIDforSOLVEREN rather than as
                // is; each stop below repeats the same choice for its device text.
                if (ReportHelper.TestPrivilege(137438953472L))
                {
                    device.InnerText = (ReportHelper.GetHIDforSOLVEREN(objDevice.HID)).ToString()
                        + ' ' + objDevice.name + ' ' + regNo;
                }
                else
                {
                    device.InnerText = (objDevice.HID).ToString()
                        + ' ' + objDevice.name + ' ' + regNo;
                }

                devices.AppendChild(device);

                //////////////////////////////////////
                //
                // Действия
                //
                int nCurGroupTime = 0;

                // stRegionList holds the regions currently entered, as keys; stVisitedRegionList
                // maps the GeoID of each region stopped in to its GeoType.
                Hashtable stRegionList = new Hashtable();
                Hashtable stVisitedRegionList = new Hashtable();

                // Actions are handled in list order, so a region's entry must come before a stop
                // for that stop to be credited to the region.
                foreach (ActionBase act in objReportReultActionList.actionList)
                {
                    switch (act.ActionType)
                    {
                        case ActionBase.etActionType.ABegin:

                            nCurGroupTime = act.TimeBegin;

                            break;
                        case ActionBase.etActionType.AEnd:
                            {
                                string objGlobInfo = "";

                                ReportHelper.AddXMLTag(ref objGlobInfo, "groupSplitDate", ReportHelper.GetStringUTCDate(nCurGroupTime), false);
                                // The group's period runs from its start to this action's end
                                // time.
                                ReportHelper.AddXMLTag(ref objGlobInfo, "period", ReportDataLoader.FormatTimePeriod(nCurGroupTime, act.TimeEnd), false);
                                // regionsCount is the number of requested regions, not the number
                                // of regions visited.
                                ReportHelper.AddXMLTag(ref objGlobInfo, "regionsCount", regionList.Count.ToString(), false);
                                
                                ReportHelper.AddXMLTag(ref objGlobInfo, "totalinfo", objGlobInfo, true);
                                objXMLFrag = objXML.CreateDocumentFragment();
                                objXMLFrag.InnerXml = objGlobInfo;
                                globalInfo.AppendChild(objXMLFrag);

                            }
                            break;

                        case ActionBase.etActionType.ATimeChange:
                            {
                                string objGlobInfo = "";

                                ReportHelper.AddXMLTag(ref objGlobInfo, "groupSplitDate", ReportHelper.GetStringUTCDate(nCurGroupTime), false);
                                ReportHelper.AddXMLTag(ref objGlobInfo, "period", ReportDataLoader.FormatTimePeriod(nCurGroupTime, act.TimeBegin), false);
                                ReportHelper.AddXMLTag(ref objGlobInfo, "regionsCount", regionList.Count.ToString(), false);

                                ReportHelper.AddXMLTag(ref objGlobInfo, "totalinfo", objGlobInfo, true);
                                objXMLFrag = objXML.CreateDocumentFragment();
                                objXMLFrag.InnerXml = objGlobInfo;
                                globalInfo.AppendChild(objXMLFrag);

                                // The new start is set only after the totalinfo is written, so the
                                // closed group keeps its old start and the next group begins
                                // exactly where it ended, e.g. 1000–5000 then 5000 onward.
                                nCurGroupTime = act.TimeBegin;
                            }
                            break;

                        case ActionBase.etActionType.AEnterGeo:
                            {
                                var rgn = (ActionEnterGeo)act;

                                // Only the name, GeoID and GeoType come from the action and the
                                // other arguments are fixed, so matching against the stored keys
                                // rests on how Region defines equality.
                                GeoContainer.Region reg = new GeoContainer.Region(rgn.Name,rgn.GeoID,rgn.GeoType, -1, 0.0,0.0);

                                if (rgn.BEnter == true)
                                {
                                    // Hashtable.Add throws on a key equal to one already present,
                                    // such as a second entry with no exit in between, and the
                                    // catch rethrows it.
                                    stRegionList.Add(reg, true);
                                }
                                else
                                {
                                    // Matching keys are collected first and removed afterwards,
                                    // because a Hashtable cannot be changed while it is being
                                    // enumerated.
                                    List<GeoContainer.Region> regs = new List<GeoContainer.Region>();

                                    foreach (DictionaryEntry entry in stRegionList)
                                    {
                                        GeoContainer.Region tmpreg = (GeoContainer.Region)entry.Key;

                                        if (tmpreg == reg)
                                        {
                                            regs.Add(tmpreg);
                                        }
                                    }

                                    foreach(var tmpreg in regs)
                                    {
                                        stRegionList.Remove(tmpreg);
                                    }
                                }
                            }
                            break;

                        case ActionBase.etActionType.AStop:
                            {
                                // A stop writes one action element per currently entered region,
                                // so a stop inside two overlapping regions appears twice, and a
                                // stop outside every tracked region writes none.
                                foreach (DictionaryEntry entry in stRegionList)
                                {
                                    string objID = "";

                                    var region = (GeoContainer.Region)entry.Key;

                                    // Both Unix timestamps are converted before subtracting; for
                                    // example, 1000 and 1600 give a duration of 10 minutes.
                                    tmsCurActionPeriod = ReportDataLoader.ConvertFromUnixTimestamp(act.TimeEnd) - ReportDataLoader.ConvertFromUnixTimestamp(act.TimeBegin);

                                    if (ReportHelper.TestPrivilege(137438953472L))
                                    {
                                        ReportHelper.AddXMLTag(ref objID, "device", (ReportHelper.GetHIDforSOLVEREN(objDevice.HID)).ToString() + ' ' + objDevice.name + ' ' + regNo, false);
                                    }
                                    else
                                    {
                                        ReportHelper.AddXMLTag(ref objID, "device", (objDevice.HID).ToString() + ' ' + objDevice.name + ' ' + regNo, false);
                                    }

                                    ReportHelper.AddXMLTag(ref objID, "BoxID", objDevice.BoxID.ToString(), false);
                                    ReportHelper.AddXMLTag(ref objID, "begin", ReportHelper.GetStringUTCDate(act.TimeBegin), false);
                                    ReportHelper.AddXMLTag(ref objID, "end", ReportHelper.GetStringUTCDate(act.TimeEnd), false);
                                    ReportHelper.AddXMLTag(ref objID, "duration", ReportDataLoader.GetStringPeriod(tmsCurActionPeriod), false);

                                    ReportHelper.AddXMLTag(ref objID, "region", region.Name, false);
                                    ReportHelper.AddXMLTag(ref objID, "groupSplitDate", ReportHelper.GetStringUTCDate(nCurGroupTime), false);

                                    ReportHelper.AddXMLTag(ref objID, "action", objID, true);
                                    objXMLFrag = objXML.CreateDocumentFragment();
                                    objXMLFrag.InnerXml = objID;
                                    globalInfo.AppendChild(objXMLFrag);

                                    // Keyed by GeoID alone, so two visited regions that share a
                                    // GeoID but differ in type keep only the first type.
                                    if (!stVisitedRegionList.ContainsKey(region.GeoID))
                                        stVisitedRegionList.Add(region.GeoID, region.GeoType);
                                }
                            }
                            break;

                        default: break;
                    };
                }

                // Visited regions leave notvisited only after the whole walk, so each one is
                // removed once per call.
                foreach (DictionaryEntry entry in stVisitedRegionList)
                {
                    RemoveRegionFromNotVisited(ref objXML, (int)entry.Key, (int)entry.Value);
                }
            }

            objXML.DocumentElement.AppendChild(devices);
            objXML.DocumentElement.AppendChild(globalInfo);

            /////////////////////////////////////////////
            //
            // Сохраняем в файл
            //
            objXML.Save(strReportPath);

            // The key is the file name up to the first underscore, here StopsPerRegionRpt,
            // whatever the stamp is; a key that objReports already holds keeps a single entry.
            if (File.Exists(strReportPath))
                objReports[Path.GetFileName(strReportPath).Split(delimiterChars)[0]] = strReportPath;
        }
        catch (System.Exception ex)
        {
            // Only the message survives; callers lose the original exception type and its stack
            // trace.
            throw new System.Exception(ex.Message);
        }
    }

    public struct RegionInfo
    {
        public int regionID;
        public int regionTypeID;
        public string regionName;
    };

    /// <summary>
    /// Builds a region element holding regionId, regionType as the integer of GeoType, and
    /// regionName, then appends it to the given notvisited element; RemoveRegionFromNotVisited
    /// compares against exactly these text forms.
    /// </summary>
    public static void AddNotVisitedTag(ref XmlDocument objXML, ref XmlElement tmpNotVisited, GeoContainer.Region rgn)
    {
        string objID = "";

        ReportHelper.AddXMLTag(ref objID, "regionId", rgn.GeoID.ToString(), false);
        ReportHelper.AddXMLTag(ref objID, "regionType", ((int)rgn.GeoType).ToString(), false);
        ReportHelper.AddXMLTag(ref objID, "regionName", rgn.Name, false);

        ReportHelper.AddXMLTag(ref objID, "region", objID, true);
        XmlDocumentFragment objXMLFrag = objXML.CreateDocumentFragment();
        objXMLFrag.InnerXml = objID;
        tmpNotVisited.AppendChild(objXMLFrag);
    }

    public static void RemoveRegionFromNotVisited(ref XmlDocument objXML, int nGeoID, int nGeoType)
    {
        // The absolute path finds region entries only under a root named actions.
        XmlNodeList xmlRegionList = objXML.SelectNodes("/actions/notvisited/region");

        // The matches are copied to a list first, so removing nodes does not disturb the iteration
        // over the query result.
        List<XmlNode> regionNodes = new List<XmlNode>();
        foreach (XmlNode n in xmlRegionList)
            regionNodes.Add(n);

        foreach (XmlNode objNode in regionNodes)
        {
            // Every region entry needs regionId and regionType children; if one is missing,
            // SelectSingleNode returns null and reading InnerText throws.
            var regId = objNode.SelectSingleNode("./regionId").InnerText;
            var regType = objNode.SelectSingleNode("./regionType").InnerText;

            // The comparison is on text; for example, GeoID 17 with type 2 matches only "17" and
            // "2". Every matching entry is removed, including duplicates.
            if (regId == nGeoID.ToString() && regType == nGeoType.ToString())
            {
                objNode.ParentNode.RemoveChild(objNode);
            }
        }
    }

    public struct ReportDetailsInfo
    {
        public int timeBegin;

        public int timeEnd;

        public string regionName;

        public TimeSpan tmsPeriodStops;

        public int nGroupTime;

        public string strDriver;
    }
}
