/*
 * Holds the report's constants and settings, plus the data holders used while building the XML:
 * RouteInfo per route and day, CourceInfo per trip, StopInfo per cell, ReportInfo per stop row and
 * HeaderInfo per route block. CourceInfo and StopInfo both compare by trip start, so header
 * columns and stop cells sort into the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BusStopStayRpt
{
    /// <summary>
    /// Названия отчётов и прочие стринги
    /// </summary>
    public class modConstants
    {
        #region Report descriptions
        public const string RPT_KEY = "BusStopStayRpt";


        #endregion

        public const string RPT_CAPTION = "rptBusStopStay_tranCaption";
        public const string COMMON_RESOURCE = "Common";
        public const string REPORT_RESOURCE = "Report";
        public const string RPT_HELP_PAGE = "mainscreen.htm";      

        /// <summary>
        /// Starting minimum speed per unvisited stop; a value still equal to 999 is shown as no
        /// reading.
        /// </summary>
        public const int MIN_SPEED = 999;
      
        /// <summary>
        /// Both must be set before building or loading a report; RPT_FOLDER is joined to file names
        /// by plain concatenation.
        /// </summary>
        public static String CURRENT_LANGUAGE;
        public static String RPT_FOLDER;
    }

    /// <summary>
    /// One route on one day: its names, accepted trips and the control stop used for deviation
    /// filtering.
    /// </summary>
    class RouteInfo
    {
        public string strRouteName = "";
        public string strLineName = "";
        public ArrayList arrCourse;
        public int nControlStopID;
    }

    /// <summary>
    /// One trip; sorting orders trips by start time, equal starts comparing as 0.
    /// </summary>
    class CourceInfo : IComparable
    {
        public string strRegNum = "";
        public int nTimeBegin;
        public int nDevCourseID;
        public List<RentaTro.TransportRouteManager.RouteStop> ListStops;


        public int CompareTo(object obj)
        {
            CourceInfo other = (CourceInfo)obj;
            if (this.nTimeBegin > other.nTimeBegin) return 1;
            if (this.nTimeBegin < other.nTimeBegin) return -1;
            return 0;
        }
    }

    /// <summary>
    /// One cell; nTimeCource holds the trip start used for sorting, and stay, delta and flags drive
    /// the cell text and color.
    /// </summary>
    class StopInfo : IComparable
    {
        public int nTimeStop;
        public int nTimeLeave;
        public int nTimeStay;
        public int nTimeCource;
        public int nTimeDelta;
        public bool bControlStop;
        public int nStopID;
        public int nDevCourseID;
        public bool bFirstStop = false;
        public bool bLastStop = false;

        public int CompareTo(object obj)
        {
            StopInfo other = (StopInfo)obj;
            if (this.nTimeCource > other.nTimeCource) return 1;
            if (this.nTimeCource < other.nTimeCource) return -1;
            return 0;
        }
    }

    class ReportInfo
    {
        public string groupParam="";
        public string line = "";
        public string route = "";
        public string date="";
        public string stopName="";
        public ArrayList arrStopStates = new ArrayList();
    }

    class HeaderInfo
    {
        public string groupParam = "";
        public ArrayList arrCources = new ArrayList();

    }
}
