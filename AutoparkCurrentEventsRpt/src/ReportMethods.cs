/*
 * Builds an XML report of current fleet maintenance notifications and records the saved file in a
 * table the caller passes in. The entry method loads notifications through the fleet manager and
 * filters them by an optional registry status setting, by notification type and by device ID. It
 * fills one ReportInfo for each notification that passes. GetStatusText and MakeStrings turn the
 * notification's status and its mileage, engine-hour and date criteria into localized display
 * strings. WriteActionFragment then appends those strings as one action element under the document
 * root, which is attached to the document and saved after the loop.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using ObvaZo;


namespace AutoparkCurrentEventsRpt
{

    /// <summary>
    /// All members are static and keep no state; data passes between them only through the
    /// ReportInfo, XmlDocument and root element given as arguments.
    /// </summary>
    public class ReportMethods
    {
        // Creation of items of the report
        public static void Create_AutoparkCurrentЕvents_Report(
        string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
        System.Collections.Generic.List<int> listBoxIDs, ref Hashtable objReports, ref DataAnalysatorTestN.ReportDataLoader objRptDataLoader, object tagReport, System.Collections.Generic.List<int> listNotificationTypes)
        {
            try
            {
                // The file name comes from the stamp, so each stamp maps to one file; the same
                // name is later used as the key in objReports.
                string strFileName = "AutoparkCurrentEventsRpt_" + strNameStamp + ".xml";
                string strFile = modConstants.RPT_FOLDER + strFileName;
                XmlDocument objXml = new XmlDocument();
                XmlElement objRoot = null;
                // GetDocument fills objXml and objRoot by reference for the requested period and
                // target path; every row built below is appended to objRoot.
                STmodConstants.ReportHelper.GetDocument(ref objXml, ref objRoot, dtDateFrom, dtDateTo, strFile);

                // -1 is the same value as status_all and means no status filter; it stays -1
                // whenever reading the registry throws, for example when the key is absent and
                // OpenSubKey returns null.
                int EventType = -1;
                try
                {
                    Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                    rk = rk.OpenSubKey(@"Software\NorvoRo\Settings\Reports\AutoparkCurrentEvents");
                    // If the key exists but has no nEventType value, GetValue returns null and
                    // Convert.ToInt32 turns that into 0, which keeps only inactive notifications.
                    EventType = Convert.ToInt32(rk.GetValue("nEventType"));
                }
                catch (Exception)
                {
                }

                STFleetManager infostatFleetMager = objRptDataLoader.GetFleetManager();
                // Notifications are requested only for the inactive, warning and active statuses,
                // with zeros for the first two arguments; the complete and renewed statuses are
                // not requested here.
                infostatFleetMager.LoadFleetNotifications(0, 0, (int)enum_fleet_notification_status.status_inactive);
                infostatFleetMager.LoadFleetNotifications(0, 0, (int)enum_fleet_notification_status.status_warning);
                infostatFleetMager.LoadFleetNotifications(0, 0, (int)enum_fleet_notification_status.status_active);
                int nCount = infostatFleetMager.GetNotificationsCount();

                // Each notification is read back by index, and a row is written only when it
                // passes the status, type and device filters below.
                for (int i = 0; i < nCount; i++)
                {
                    STFleetNotificationData infostatNotif = infostatFleetMager.GetFleetNotification(i);

                    // Status is compared as a raw int, so the registry value must follow the
                    // enum_fleet_notification_status numbering.
                    if (EventType != -1 && EventType != infostatNotif.Status)
                    {
                        continue;
                    }

                    // An empty type or device list filters out every notification, yet the file is
                    // still saved with no rows.
                    if (!listNotificationTypes.Contains(infostatNotif.Type))
                    {
                        continue;
                    }
                    if (!listBoxIDs.Contains(infostatNotif.BoxID))
                    {
                        continue;
                    }


                    ReportInfo info = new ReportInfo();

                    // The period column holds the moment the report is generated, in local time,
                    // not the requested date range.
                    info.strPeriod = DateTime.UtcNow.ToLocalTime().ToString();
                    
                    info.strVehicle = STmodConstants.ReportHelper.FormatDeviceMask(infostatNotif.BoxID);
                    
                    // Both totals are taken as of dtDateTo, converted to UTC and then to Unix
                    // seconds; MakeStrings reads nMotoHours as seconds and divides nMileage by
                    // 1000 to compare it with kilometre fields.
                    info.nMotoHours = objRptDataLoader.GetTotalMotohoursToDate(infostatNotif.BoxID, DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime()));
                    info.nMileage = objRptDataLoader.GetTotalRunToDate(infostatNotif.BoxID, DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime()));
                    info.strName = infostatNotif.Name;
                    info.strTypeName = infostatNotif.TypeName;
                    // Every row gets the same group time, the start of the requested range.
                    info.dtGroupTime = dtDateFrom;
                    info.strStatus = GetStatusText((enum_fleet_notification_status)infostatNotif.Status, modConstants.CURRENT_LANGUAGE);

                    // MakeStrings must run after nMotoHours and nMileage are set, because it
                    // computes the remaining values from them; passing false keeps the threshold
                    // text in strComplete instead of a completion time.
                    MakeStrings(false, ref infostatNotif, ref info, modConstants.CURRENT_LANGUAGE);

                    WriteActionFragment(info, objXml, objRoot);
                }
                // The root is attached only after all rows are added, then saved; any exception
                // above is rethrown to the caller, and no entry is added to objReports.
                objXml.AppendChild(objRoot);
                objXml.Save(strFile);
                // The check keeps Hashtable.Add from throwing when the same stamp is used again;
                // the file is overwritten and the existing entry stays.
                if (!objReports.Contains(strFileName))
                {
                    objReports.Add(strFileName, strFile);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up the localized resource string for the given language; any status outside the
        /// five handled ones, including status_all, returns the fixed English text.
        /// </summary>
        public static string GetStatusText(enum_fleet_notification_status status, string CURRENT_LANGUAGE)
        {
            switch (status)
            {
                case enum_fleet_notification_status.status_inactive:
                    {
                        return STmodConstants.ReportHelper.GetReportResourceString("IDSTR_AUTOPARK_INACTIVE", CURRENT_LANGUAGE);
                    }
                case enum_fleet_notification_status.status_warning:
                    {
                        return STmodConstants.ReportHelper.GetReportResourceString("IDSTR_AUTOPARK_WARNING", CURRENT_LANGUAGE);
                    }
                case enum_fleet_notification_status.status_active:
                    {
                        return STmodConstants.ReportHelper.GetReportResourceString("IDSTR_AUTOPARK_ACTIVE", CURRENT_LANGUAGE);
                    }
                case enum_fleet_notification_status.status_complete:
                    {
                        return STmodConstants.ReportHelper.GetReportResourceString("IDSTR_AUTOPARK_COMPLETE", CURRENT_LANGUAGE);
                    }
                case enum_fleet_notification_status.status_renewed:
                    {
                        return STmodConstants.ReportHelper.GetReportResourceString("IDSTR_AUTOPARK_RENEWED", CURRENT_LANGUAGE);
                    }
                default:
                    {
                        return "Unknown status!";
                    }
            }
        }

        /// <summary>
        /// Fills strCriterion, strBegin, strActivate, strRemaining and strComplete in place from
        /// the UseDistance, UseMotohour, UseDate and RadioDate flags. The counter block runs first,
        /// and the date block then appends after "; " separators, so a notification using both
        /// reads like "mileage; date". Engine-hour values are counts of seconds, turned into whole
        /// hours plus minutes through TimeSpan.
        /// </summary>
        public static void MakeStrings(bool bDone, ref STFleetNotificationData notification, ref ReportInfo rptInfo, string CURRENT_LANGUAGE)
        {

            // Counter block: UseMotohour chooses between engine-hour text and kilometre text for
            // every column set below.
            if (notification.UseDistance != 0)
            {
                if (notification.UseMotohour != 0)
                {
                    rptInfo.strCriterion = STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_EVENTS_MOTOCLOCK", CURRENT_LANGUAGE);
                }
                else
                {
                    rptInfo.strCriterion = STmodConstants.ReportHelper.GetReportResourceString("IDSTR_CMN_MILEAGE", CURRENT_LANGUAGE);
                }
                // With RadioDate set, the begin column shows the local date of TimeBegin instead
                // of a counter reading; if UseMotohour is zero in this branch, strRemaining is
                // left unchanged here.
                if (notification.RadioDate != 0)
                {
                    var dt = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(notification.TimeBegin);
                    DateTime dt1;
                    dt1 = dt.ToLocalTime();
                    rptInfo.strBegin = dt1.ToString();

                    if (notification.UseMotohour != 0)
                    {
                        // When the current engine hours have passed begin plus work, the overrun
                        // is shown with a leading minus sign.
                        if (notification.MotohourBegin + notification.MotohourWork < rptInfo.nMotoHours)
                        {
                            // Example: nMotoHours 40000 and begin plus work 36000 give 4000 s, so
                            // TotalHours 1.11 truncates to 1 and Minutes is 6, giving "-1:6" plus
                            // the hour unit; minutes are not zero-padded.
                            TimeSpan ts = TimeSpan.FromSeconds(rptInfo.nMotoHours - (notification.MotohourBegin + notification.MotohourWork));
                            if (ts.TotalSeconds > 0)
                            {
                                if (ts.Minutes == 0)
                                {
                                    rptInfo.strRemaining = "-" + (int)ts.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                                }
                                else
                                {
                                    rptInfo.strRemaining = "-" + (int)ts.TotalHours + ":" + ts.Minutes.ToString() + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                                }
                            }
                            else
                            {
                                if (ts.Minutes == 0)
                                {
                                    rptInfo.strRemaining = (int)ts.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                                }
                                else
                                {
                                    rptInfo.strRemaining = (int)ts.TotalHours + ":" + ts.Minutes.ToString() + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                                }
                            }
                        }
                        else
                        {
                            // Not yet overdue, including exactly due, which gives 0 hours.
                            // Example: 9000 s left gives TotalHours 2.5 truncated to 2 and Minutes
                            // 30, so the hour unit, a space, 30 and the minute unit follow "2".
                            TimeSpan ts = TimeSpan.FromSeconds((notification.MotohourBegin + notification.MotohourWork - rptInfo.nMotoHours));
                            if (ts.Minutes > 0)
                            {
                                rptInfo.strRemaining = (int)ts.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE) + " " + ts.Minutes + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURM", CURRENT_LANGUAGE);
                            }
                            else
                            {
                                rptInfo.strRemaining = (int)ts.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                            }
                        }
                    }
                }
                else if (notification.UseMotohour == 0)
                {
                    // With RadioDate zero and kilometres in use, the begin column is the odometer
                    // reading at which the interval started.
                    rptInfo.strBegin = String.Format("{0}", notification.KmBegin) + STmodConstants.ReportHelper.GetReportResourceString("IDSTR_CMN_KM", CURRENT_LANGUAGE);

                    // nMileage / 1000 is integer division. Example: KmBegin 10000, Distance 5000
                    // and nMileage 12345678 give 12345, so the remaining value is 2655 km; it
                    // turns negative once the distance is passed.
                    rptInfo.strRemaining = ((notification.KmBegin + notification.Distance) - (rptInfo.nMileage / 1000)).ToString() + STmodConstants.ReportHelper.GetReportResourceString("IDSTR_CMN_KM", CURRENT_LANGUAGE);
                }
                else
                {
                    // Engine-hour counter with RadioDate zero: the begin column shows
                    // MotohourBegin as hours, plus minutes when nonzero, and the remaining value
                    // follows the same overrun rules as the dated branch.
                    TimeSpan ts = TimeSpan.FromSeconds((notification.MotohourBegin));
                    if (ts.Minutes > 0)
                    {
                        rptInfo.strBegin = String.Format("{0}", (int)ts.TotalHours) + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE) + " " + String.Format("{0}", ts.Minutes) + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURM", CURRENT_LANGUAGE);
                    }
                    else
                    {
                        rptInfo.strBegin = (int)ts.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                    }
                    if (notification.MotohourBegin + notification.MotohourWork < rptInfo.nMotoHours)
                    {
                        TimeSpan ts2 = TimeSpan.FromSeconds((rptInfo.nMotoHours - (notification.MotohourBegin + notification.MotohourWork)));
                        if (ts2.TotalSeconds > 0)
                        {
                            if (ts2.Minutes == 0)
                            {
                                rptInfo.strRemaining = "-" + (int)ts2.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                            }
                            else
                            {
                                rptInfo.strRemaining = "-" + (int)ts2.TotalHours + ":" + ts2.Minutes.ToString() + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                            }
                        }
                        else
                        {
                            if (ts2.Minutes == 0)
                            {
                                rptInfo.strRemaining = (int)ts2.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                            }
                            else
                            {
                                rptInfo.strRemaining = (int)ts2.TotalHours + ":" + ts2.Minutes.ToString() + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                            }
                        }
                    }
                    else
                    {
                        TimeSpan ts3 = TimeSpan.FromSeconds((notification.MotohourBegin + notification.MotohourWork - rptInfo.nMotoHours));
                        if (ts3.Minutes > 0)
                        {
                            rptInfo.strRemaining = (int)ts3.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE) + " " + ts3.Minutes + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURM", CURRENT_LANGUAGE);
                        }
                        else
                        {
                            rptInfo.strRemaining = (int)ts3.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                        }
                    }
                }

                // The interval (Distance or MotohourWork) goes to strActivate, and the Before
                // value goes to strComplete, which WriteActionFragment writes under the strWarning
                // tag.
                if (notification.UseMotohour == 0)
                {
                    rptInfo.strActivate = String.Format("{0}", notification.Distance) + STmodConstants.ReportHelper.GetReportResourceString("IDSTR_CMN_KM", CURRENT_LANGUAGE);
                    rptInfo.strComplete = String.Format("{0}", notification.KmBefore) + STmodConstants.ReportHelper.GetReportResourceString("IDSTR_CMN_KM", CURRENT_LANGUAGE);
                }
                else
                {
                    // Hours are truncated and minutes are added only when nonzero; 7200 s gives
                    // "2" plus the hour unit, and 5400 s gives "1" hour and "30" minutes.
                    TimeSpan ts4 = TimeSpan.FromSeconds((notification.MotohourWork));
                    if (ts4.Minutes > 0)
                    {
                        rptInfo.strActivate = (int)ts4.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE) + " " + ts4.Minutes + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURM", CURRENT_LANGUAGE);
                    }
                    else
                    {
                        rptInfo.strActivate = (int)ts4.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                    }
                    TimeSpan ts5 = TimeSpan.FromSeconds((notification.MotohourBefore));
                    if (ts5.Minutes > 0)
                    {
                        rptInfo.strComplete = (int)ts5.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE) + " " + ts5.Minutes + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURM", CURRENT_LANGUAGE);
                    }
                    else
                    {
                        rptInfo.strComplete = (int)ts5.TotalHours + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_DLG_AUTOPARK_MOTOHOURH", CURRENT_LANGUAGE);
                    }
                }
            }

            if (notification.UseDate != 0)
            {
                // The separators are added only when the counter block has already written text
                // into these fields.
                if (notification.UseDistance != 0)
                {
                    rptInfo.strCriterion = rptInfo.strCriterion + "; ";
                    rptInfo.strActivate = rptInfo.strActivate + "; ";
                    rptInfo.strComplete = rptInfo.strComplete + "; ";
                }
                rptInfo.strCriterion = rptInfo.strCriterion + STmodConstants.ReportHelper.GetReportResourceString("IDSTR_CMN_DATE", CURRENT_LANGUAGE);
                // The activation date is shown in local time and the lead is shown as DaysBefore
                // followed by the localized days word.
                var dt = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(notification.TimeActivate);
                DateTime dt1;
                dt1 = dt.ToLocalTime();
                rptInfo.strActivate = rptInfo.strActivate + dt1.ToString();
                rptInfo.strComplete = rptInfo.strComplete + notification.DaysBefore + " " + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_LDAYS", CURRENT_LANGUAGE);
                // Gives the current seconds since the Unix epoch; DateTime subtraction ignores
                // Kind, so the 1970 value acts as UTC midnight.
                TimeSpan tsp = System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0);
                // Remaining days are added only while the activation time is still in the future;
                // otherwise no date part is added to strRemaining.
                if (notification.TimeActivate > tsp.TotalSeconds)
                {
                    // A separator goes before the days when UseDistance is set with RadioDate
                    // zero, or when RadioDate and UseMotohour are both set.
                    if ((notification.UseDistance != 0 && notification.RadioDate == 0) || notification.RadioDate != 0 && notification.UseMotohour != 0)
                    {
                        rptInfo.strRemaining = rptInfo.strRemaining + "; ";
                    }
                    // Duration makes the span non-negative and Days truncates it: an activation
                    // 200000 s away is 2 days 7 hours, which shows as "2".
                    rptInfo.strRemaining = rptInfo.strRemaining +
                        TimeSpan.FromSeconds((notification.TimeActivate - tsp.TotalSeconds)).Duration().Days +
                        " " + STmodConstants.ReportHelper.GetReportResourceString("ID_STR_LDAYS", CURRENT_LANGUAGE);
                }

            }
            // When bDone is set, the whole strComplete, including any threshold text, is replaced
            // by the local completion time.
            if (bDone)
            {
                var dt = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(notification.TimeComplete);
                DateTime dt1;
                dt1 = dt.ToLocalTime();
                rptInfo.strComplete = dt1.ToString();
            }
        }

        /// <summary>
        /// Builds one row as a tag string, with each field passed false and the final action
        /// wrapper passed true, then parses the string into a fragment whose action element is
        /// moved under DocRoot.
        /// </summary>
        public static void WriteActionFragment(ReportInfo info, XmlDocument objXml, XmlElement DocRoot)
        {
            string strAction = "";

            // The group time is turned into text with the current culture's default format.
            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "dtGroupTime", info.dtGroupTime.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "strPeriod", info.strPeriod.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "strVehicle", info.strVehicle, false);

            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "strStatus", info.strStatus, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "strName", info.strName, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "strTypeName", info.strTypeName, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "strBegin", info.strBegin, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "strActivate", info.strActivate, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "strRemaining", info.strRemaining, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "strCriterion", info.strCriterion, false);
            // strComplete is written under the strWarning tag.
            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "strWarning", info.strComplete, false);

            STmodConstants.ReportHelper.AddXMLTag(ref strAction, "action", strAction, true);

            XmlDocumentFragment objDocumentFragment = objXml.CreateDocumentFragment();
            // Setting InnerXml parses the string, so it throws XmlException if the tags built
            // above are not well-formed.
            objDocumentFragment.InnerXml = strAction;
            DocRoot.AppendChild(objDocumentFragment);
        }

        /// <summary>
        /// A mutable row holder: the entry method sets its totals and identity fields, MakeStrings
        /// adds the criterion columns, and WriteActionFragment reads the result; the string fields
        /// start empty, so MakeStrings can append to them.
        /// </summary>
        public class ReportInfo
        {
            public System.DateTime dtGroupTime;
            /// <summary>
            /// A count of seconds, since MakeStrings passes it to TimeSpan.FromSeconds.
            /// </summary>
            public int nMotoHours = 0;
            /// <summary>
            /// Divided by 1000 before it is compared with the kilometre fields of a notification.
            /// </summary>
            public int nMileage = 0;
            public double dPrice = 0;
            // in strings keep information of date and motoclock values
            public string strPeriod = "";
            
            public string strVehicle = "";
            public string strStatus = "";
            
            public string strName = "";
            
            public string strTypeName = "";
            public string strBegin = "";
            public string strActivate = "";
            
            public string strRemaining = "";
            public string strCriterion = "";
            
            public string strWarning = "";
            /// <summary>
            /// Holds either the Before threshold or, when bDone is set, the local completion time,
            /// and is written to XML under the strWarning tag.
            /// </summary>
            public string strComplete = "";

            public string strInvoiceDate = "";
            public string strInvoiceNumber = "";
        }

        /// <summary>
        /// The numeric values are compared directly with the int Status of a notification and with
        /// the registry filter value.
        /// </summary>
        public enum enum_fleet_notification_status
        {
            /// <summary>
            /// -1 matches the registry default that means every status is kept.
            /// </summary>
            status_all = -1,
            status_inactive = 0,
            status_warning = 1,
            status_active = 2,
            status_complete = 3,
            status_renewed = 4,
    };
    }
}
