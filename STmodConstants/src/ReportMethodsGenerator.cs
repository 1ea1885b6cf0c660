/*
 * Builds an XML report of dustbin emptyings for one device over a date range. DustbinReportMethods
 * obtains the document and its root from ReportHelper and has the loader analyse dustbin data into
 * a DustbinManager. It then resplits the device's track and walks the action list. Each begin
 * marks a segment start; each end or stop closes the segment and writes one action element per
 * selected emptying inside it. Afterwards it appends one all_dustbins element per selected
 * dustbin, saves the file under Folder and registers it in ReportFiles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using DataAnalysatorTestN;
using RentaTro.Dustbin;

namespace STmodConstants
{
	public class ReportMethodsGenerator
	{
        /// <summary>
        /// Prefix of the report file name: key "K" with stamp "S" gives "K_S.xml".
        /// </summary>
        public string ReportKey
        {
            get
            {
                return m_strReportKey;
            }
            set
            {
                m_strReportKey = value;
            }
        }

        /// <summary>
        /// Joined to the file name by plain concatenation, so it needs its own trailing separator,
        /// e.g. "reports\" rather than "reports".
        /// </summary>
        public string Folder
        {
            get
            {
                return m_strFolder;
            }
            set
            {
                m_strFolder = value;
            }
        }

        #region Dustbin

        /// <summary>
        /// Bit flags choosing optional tags, combined with |: eUser | eDeviceId = 5 writes user and
        /// device id but not kind. eDeviceId only affects action elements.
        /// </summary>
        public enum UsedField
        {
            eNone = 0,
            eUser = 1,
            eKind = 2,
            eDeviceId = 4,
        }

        /// <summary>
        /// DeviceToReport must be an STDevice or null, and objTagReport a boxed int, or the casts
        /// throw. Any exception is rethrown as a plain Exception carrying only the message.
        /// Hashtable.Add throws if the same file name is already registered in ReportFiles.
        /// </summary>
        public void DustbinReportMethods(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref object DeviceToReport, 
                                        ref Hashtable ReportFiles, ref ReportDataLoader objReportLoader, object objTagReport, 
                                        List<int> listDustbinIds, UsedField usedFields)
		{
            try
            {
                string strReportFile = ReportKey + "_" + strNameStamp + ".xml";
                string strPathReport = Folder + strReportFile;
                XmlDocument xmlRet = new XmlDocument();
                XmlElement DocRoot = null;
                // The root comes back through ref and is attached to the document only at the end,
                // after every fragment has been appended to it.
                ReportHelper.GetDocument(ref xmlRet, ref DocRoot, dtDateFrom, dtDateTo, strPathReport);

                STDevice SourceDevice = (STDevice)DeviceToReport;
                DustbinManager dustbinManager = null;
                if (SourceDevice != null)
                {
                    // GetManager also runs the dustbin analysis for this box, so ListEmpty and
                    // ListAllDustbins are filled before they are used below.
                    dustbinManager = GetManager(objReportLoader, dtDateFrom, dtDateTo, SourceDevice.BoxID);
                }
                // A null device or manager returns before anything is saved, leaving ReportFiles
                // unchanged.
                if (dustbinManager == null)
                {
                    return;
                }

                
                // dwm comes from the caller's tag; RFID splitting and maneuver expansion are off
                // for this resplit.
                SplitParams splitParams = new SplitParams();
                splitParams.dwm = (int)objTagReport;
                splitParams.rfidSplit = false;
                splitParams.expandManeuver = false;

                // If the resplit fails, no action elements are written, but the dustbin elements
                // still are and the file is still saved.
                if (objReportLoader.ResplitDevice(SourceDevice, dtDateFrom, dtDateTo, splitParams))
                {
                    ReportResult rptResult = objReportLoader.GetActionList(SourceDevice.BoxID);


                    // Until an ABegin is seen, prevDt stays at DateTime's default, so the first
                    // segment starts at that default value.
                    DateTime prevDt = new DateTime();
                    DateTime nextDt = new DateTime();
                    foreach (ActionBase action in rptResult.actionList)
                    {
                        if (action.ActionType == ActionBase.etActionType.ABegin)
                        {
                            prevDt = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime();
                        }

                        // An end or stop closes the current segment; emptyings in [prevDt,
                        // nextDt) are written into it, then the end becomes the next segment's
                        // start.
                        if (action.ActionType == ActionBase.etActionType.AEnd || action.ActionType == ActionBase.etActionType.AStop)
                        {
                            nextDt = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime();
                            // The full emptying list is scanned for each segment. An emptying
                            // exactly at the end time falls into the next segment.
                            foreach (DustbinManager.EmptyDustBin empDustbin in dustbinManager.ListEmpty)
                            {
                                // Local bounds go back to UTC Unix seconds. They depend only on
                                // prevDt and nextDt, so they are the same on every pass.
                                int periodBegin = ReportDataLoader.ConvertToUnixTimestamp(prevDt.ToUniversalTime());
                                int periodEnd = ReportDataLoader.ConvertToUnixTimestamp(nextDt.ToUniversalTime());
                                // An empty listDustbinIds writes no action elements.
                                if (empDustbin.nTimeEmpty >= periodBegin && empDustbin.nTimeEmpty < periodEnd && listDustbinIds.Contains(empDustbin.nDustBinID))
                                {
                                    RentaTro.Dustbin.Dustbin dustbin = dustbinManager.GetDustbinById(empDustbin.nDustBinID);
                                    // Emptyings whose dustbin id is not found are skipped.
                                    if (dustbin != null)
                                    {
                                        WriteActionFragment(xmlRet, DocRoot, empDustbin, dustbin, objReportLoader, usedFields, dustbinManager,
                                            periodBegin, periodEnd);
                                    }
                                }

                            }

                            // With two ends and no begin between them, the second segment starts
                            // where the first ended.
                            prevDt = nextDt;
                        }
                    }
                }

                // Written after all action elements, one per selected dustbin, whether or not it
                // was emptied.
                foreach (RentaTro.Dustbin.Dustbin dustbin in dustbinManager.ListAllDustbins)
                {
                    if (listDustbinIds.Contains(dustbin.Id))
                    {
                        WriteDustbinInfo(dustbin, usedFields, dustbinManager, xmlRet, DocRoot);
                    }
                }

                xmlRet.AppendChild(DocRoot);
                xmlRet.Save(strPathReport);

                // The file is registered only if saving actually produced it.
                if (File.Exists(strPathReport)) ReportFiles.Add(strReportFile, strPathReport);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}

		/// <summary>
		/// Accumulates identity tags plus the optional user and kind in one string and wraps them
		/// in all_dustbins. The result is parsed into a fragment and appended to the root. When
		/// eUser or eKind is set but the lookup finds nothing, the tag is still written, with an
		/// empty value.
		/// </summary>
		private void WriteDustbinInfo(RentaTro.Dustbin.Dustbin dustbin, UsedField usedFields, DustbinManager manager, 
                                    XmlDocument objXml, XmlElement DocRoot)
		{
            string strBuf = "";
            ReportHelper.AddXMLTag(ref strBuf, "str_identification_code", dustbin.RFID);
            ReportHelper.AddXMLTag(ref strBuf, "str_container_name", dustbin.Name);
            ReportHelper.AddXMLTag(ref strBuf, "str_id", dustbin.Id.ToString());

            if ((usedFields & UsedField.eUser) != 0)
            {
                RentaTro.Dustbin.DustbinUser user = manager.GetUserById(dustbin.UserId);
                if (user != null)
                {
                    ReportHelper.AddXMLTag(ref strBuf, "str_user", user.Name);
                }
                else
                {
                    ReportHelper.AddXMLTag(ref strBuf, "str_user", "");
                }
            }

            if ((usedFields & UsedField.eKind) != 0)
            {
                RentaTro.Dustbin.DustbinKind kind = manager.GetKindById(dustbin.KindId);
                if (kind != null)
                {
                    ReportHelper.AddXMLTag(ref strBuf, "str_kind", kind.Name);
                }
                else
                {
                    ReportHelper.AddXMLTag(ref strBuf, "str_kind", "");
                }
            }
            ReportHelper.AddXMLTag(ref strBuf, "all_dustbins", strBuf, true);

            XmlDocumentFragment xmlFrag = objXml.CreateDocumentFragment();
			// InnerXml throws XmlException if strBuf is not well-formed, and DustbinReportMethods
			// turns that into a plain Exception.
			xmlFrag.InnerXml = strBuf;
			DocRoot.AppendChild(xmlFrag);
		}

        /// <summary>
        /// Writes one action element for one emptying. It carries the same identity tags as
        /// WriteDustbinInfo, plus position, address, local emptying time, device mask, segment
        /// start and span, and the optional user, kind and raw device id.
        /// </summary>
        private void WriteActionFragment(XmlDocument objXml, XmlElement DocRoot,
            DustbinManager.EmptyDustBin empDustbin, RentaTro.Dustbin.Dustbin dustbin, ReportDataLoader loader,
            UsedField usedFields, DustbinManager manager, int nPeriodBegin, int nPeriodEnd)
		{
			string strBuf = "";

            ReportHelper.AddXMLTag( ref strBuf, "str_identification_code", dustbin.RFID );
			ReportHelper.AddXMLTag( ref strBuf, "str_container_name", dustbin.Name );
            ReportHelper.AddXMLTag(ref strBuf, "str_id", dustbin.Id.ToString());

            // Numbers use the current culture's ToString, so the decimal separator follows machine
            // settings.
            ReportHelper.AddXMLTag( ref strBuf, "d_latitude", empDustbin.dLat.ToString() );
            ReportHelper.AddXMLTag( ref strBuf, "d_longitude", empDustbin.dLon.ToString() );
            // Longitude goes first here, unlike the latitude-first tag order above.
            string strAddress = loader.GetAddressByLonLat(empDustbin.dLon, empDustbin.dLat);
            ReportHelper.AddXMLTag( ref strBuf, "str_address", strAddress);
            
            // nTimeEmpty is in Unix seconds; the time is written in local time like the segment
            // start.
            DateTime dtStart = ReportDataLoader.ConvertFromUnixTimestamp(empDustbin.nTimeEmpty);
			DateTime dtStartLocal = dtStart.ToLocalTime();

			ReportHelper.AddXMLTag( ref strBuf, "dt_time", dtStartLocal.ToString() );
			ReportHelper.AddXMLTag(ref strBuf, "str_mask", ReportHelper.FormatDeviceMask(empDustbin.nDeviceID));
            // The segment start is written in local time, like dt_time.
            ReportHelper.AddXMLTag(ref strBuf, "dt_groupTime", ReportDataLoader.ConvertFromUnixTimestamp(nPeriodBegin).ToLocalTime().ToString());
            // The span uses the same UTC second bounds that selected this emptying.
            ReportHelper.AddXMLTag(ref strBuf, "str_period", ReportDataLoader.FormatTimePeriod(nPeriodBegin, nPeriodEnd));

            if ((usedFields & UsedField.eUser) != 0)
            {
                RentaTro.Dustbin.DustbinUser user = manager.GetUserById(dustbin.UserId);
                if (user != null)
                {
                    ReportHelper.AddXMLTag(ref strBuf, "str_user", user.Name);
                }
                else
                {
                    ReportHelper.AddXMLTag(ref strBuf, "str_user", "");
                }
            }

            if ((usedFields & UsedField.eKind) != 0)
            {
                RentaTro.Dustbin.DustbinKind kind = manager.GetKindById(dustbin.KindId);
                if (kind != null)
                {
                    ReportHelper.AddXMLTag(ref strBuf, "str_kind", kind.Name);
                }
                else
                {
                    ReportHelper.AddXMLTag(ref strBuf, "str_kind", "");
                }
            }

            if ((usedFields & UsedField.eDeviceId) != 0)
            {
                ReportHelper.AddXMLTag(ref strBuf, "n_device_id", empDustbin.nDeviceID.ToString());
            }

            ReportHelper.AddXMLTag( ref strBuf, "action", strBuf, true );

			XmlDocumentFragment xmlFrag = objXml.CreateDocumentFragment();
			xmlFrag.InnerXml = strBuf;
			DocRoot.AppendChild(xmlFrag);
		}

        /// <summary>
        /// Converts the local date range to UTC Unix seconds in int form. It then has the loader
        /// analyse dustbin events for nDeviceId into the manager, filling it in place before
        /// returning it.
        /// </summary>
        private DustbinManager GetManager(ReportDataLoader rptDataLoader, DateTime dtFrom, DateTime dtTo, int nDeviceId)
        {
            DustbinManager manager = rptDataLoader.GetDustBinManager();
            int timeBegin = ReportDataLoader.ConvertToUnixTimestamp(dtFrom.ToUniversalTime());
            int timeEnd = ReportDataLoader.ConvertToUnixTimestamp(dtTo.ToUniversalTime());
            rptDataLoader.DustBinAnalyse(timeBegin, timeEnd, nDeviceId, manager);
            return manager;
        }

        #endregion

        /// <summary>
        /// An unset key gives names like "_S.xml".
        /// </summary>
        private string m_strReportKey = "";
        
        /// <summary>
        /// An unset folder saves relative to the process's current directory.
        /// </summary>
        private string m_strFolder = "";
    }
}
