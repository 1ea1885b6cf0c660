/*
 * Reads an XML export into a DataSet and writes monthly figures per line and owner through an
 * STPTransportImport object. ImportSummaryCoursesToDB checks that the "common" table spans exactly
 * one calendar month. It then turns the kilometers of the "action" rows into meters, sorts the
 * rows and merges those with the same line, owner and box, and hands each run of one line and
 * owner to SubmitSummaryCoursesInDB. ImportSubsidiesToDB totals real_subsidy per line and owner in
 * a Hashtable and hands each total to SubmitImportSubsidiesInDB. Both submit helpers clear the
 * month's entry before adding, and a false result from the import object makes the import return
 * false.
 */
using System;
using System.Collections; // ArrayList
using System.Collections.Generic;
using System.Data;// for DataSet, DataTable
using RentaTro;
using ObvaZo;

namespace STmodConstants
{
    public class PtransportHelper
    {
        /// <summary>
        /// Pairs a box ID with its merged distance in meters. SubmitSummaryCoursesInDB flattens a
        /// list of these into one array.
        /// </summary>
        private class BoxDistances
        {
            private int nBoxID;
            private double dDistanceInMeters;

            public BoxDistances(int nBoxID, double dDistanceInMeters)
            {
                this.nBoxID = nBoxID;
                this.dDistanceInMeters = dDistanceInMeters;
            }


            #region Properties

            public int BoxID
            {
                get { return this.nBoxID; }
            }

            public double DDistanceInMeters
            {
                get { return this.dDistanceInMeters;}
            }

            #endregion


            public override string ToString()
            {
                return "Box: " + this.nBoxID.ToString() + "  DistanceInMeters: " + this.dDistanceInMeters.ToString();
            }
        }

        /// <summary>
        /// One parsed "action" row. DistanceInMeters is settable so that the merge step can add a
        /// duplicate row's distance into the row kept.
        /// </summary>
        private class RowData : IComparable
        {
            private int nLineID;
            private int nOwnerID;
            private int nBoxID;
            private double dDistanceInMeters;

            public RowData(int nLineID, int nOwnerID, int nBoxID, double dDistanceInMeters)
            {
                this.nLineID = nLineID;
                this.nOwnerID = nOwnerID;
                this.nBoxID = nBoxID;
                this.dDistanceInMeters = dDistanceInMeters;
            }
            #region Properties

            public int LineID
            {
                get { return this.nLineID; }
            }

            public int OwnerID
            {
                get { return this.nOwnerID; }
            }

            public int BoxID
            {
                get { return this.nBoxID; }
            }

            public double DistanceInMeters
            {
                get { return this.dDistanceInMeters; }
                set { dDistanceInMeters = value; }
            }

            #endregion

            public override string ToString()
            {
                return "Line: " + this.nLineID.ToString() + "  Owner: " + this.nOwnerID.ToString() + "  Box: " + this.nBoxID.ToString() + "  DistanceInMeters: " + this.dDistanceInMeters.ToString();
            }

            /// <summary>
            /// Orders by line ID, then owner ID, then box ID. After List.Sort, rows of one line and
            /// owner form one run and duplicate boxes sit next to each other. The cast throws if
            /// obj is not a RowData.
            /// </summary>
            public int CompareTo(Object obj) 
            {
                if (this.nLineID > ((RowData)obj).nLineID)
                    return 1;
                if (this.nLineID < ((RowData)obj).nLineID)
                    return -1;

                if (this.nOwnerID > ((RowData)obj).nOwnerID)
                    return 1;
                if (this.nOwnerID < ((RowData)obj).nOwnerID)
                    return -1;

                if (this.nBoxID > ((RowData)obj).nBoxID)
                    return 1;
                if (this.nBoxID < ((RowData)obj).nBoxID)
                    return -1;

                return 0;
            }
        }

        /// <summary>
        /// Returns false if the database does not load or a group submit fails. Throws if the
        /// report period is not one whole month, or if a required column is missing or cannot be
        /// parsed.
        /// </summary>
        public static bool ImportSummaryCoursesToDB(string strXmlPath, string strDbName, string strUserName, string strPassword)
        {
            List<RowData> rowDataList = new List<RowData>();
            STPTransportImport objImport = new STPTransportImportClass();

            // The XML file is not read until the database has loaded.
            if (!objImport.LoadDatabase(strDbName, strUserName, strPassword))
            {
                return false;
            }


            // ReadXml infers the tables from the file, so the table names tested below are element
            // names from the XML.
            DataSet objDataSet = new DataSet(strXmlPath);
            objDataSet.ReadXml(strXmlPath);


            // With no tables, nothing is checked or written and the method returns true.
            if (objDataSet.Tables.Count > 0)
            {
                // Both stay at the DateTime default if there is no "common" table. The month check
                // then rejects them, because begin plus one month is 31 days past end.
                DateTime dtDateBegin = new DateTime();
                DateTime dtDateEnd = new DateTime();
                foreach (DataTable objTable in objDataSet.Tables)
                {
                    if (objTable.TableName == "common")//read rows
                    {
                        // Only the first row of "common" is read. A missing column or an
                        // unparsable value throws.
                        Int32 nRefresh = Int32.Parse(objTable.Rows[0]["n_resplit"].ToString());
                        dtDateBegin = DateTime.Parse(objTable.Rows[0]["dt_date_begin_report"].ToString());
                        dtDateEnd = DateTime.Parse(objTable.Rows[0]["dt_date_end_report"].ToString());
                    }
                }

                // Example: begin is day 1 at 00:00:00, so plus one month is day 1 of the next
                // month. An end on the last day at 23:59:59 leaves 1 second and passes. An end at
                // 00:00:00 of that last day leaves a full day and fails.
                DateTime dtDateEnd_PlusMonth = new DateTime(dtDateBegin.Ticks);
                dtDateEnd_PlusMonth = dtDateEnd_PlusMonth.AddMonths(1);
                TimeSpan tsSpan = dtDateEnd_PlusMonth - dtDateEnd; 
                
                // A gap above 2 seconds in either direction is rejected, so an end date later than
                // begin plus one month is caught as well.
                if (dtDateBegin.Day != 1 || dtDateBegin.Hour != 0 || dtDateBegin.Minute != 0 || dtDateBegin.Second != 0
                    || Math.Abs(tsSpan.TotalSeconds) > 2)
                {
                    // An exception rather than false, so the caller gets a bad period as an
                    // exception.
                    throw new Exception("Грешка! Периодът на справката трябва да е от първия до последния ден на избран месец!");
                }

                // Only the "action" table is processed; the switch passes over every other table.
                foreach (DataTable objTable in objDataSet.Tables)
                {                   
                    switch (objTable.TableName)
                    {
                        case "action"://read rows
                            foreach (DataRow objRow in objTable.Rows)
                            {
                                
                                Int32 nLineID = Int32.Parse(objRow["line_id"].ToString());
                                Int32 nOwnerID = Int32.Parse(objRow["transporter_id"].ToString());
                                Int32 nBoxID = Int32.Parse(objRow["device_id"].ToString());
                                // Parsed with the current culture's number format and then scaled
                                // to meters, so 12.5 becomes 12500.
                                double dDistanceInMeters = double.Parse(objRow["kilometers"].ToString());
                                dDistanceInMeters = dDistanceInMeters * 1000.0;

                                RowData rdAction = new RowData(nLineID, nOwnerID, nBoxID, dDistanceInMeters);
                                rowDataList.Add(rdAction);
                            }

                            // Uses RowData.CompareTo, which the merge and grouping loops below
                            // depend on.
                            rowDataList.Sort();
                            // Merges each run of equal line, owner and box into its first row. The
                            // sum is kept, the next row is removed, and i-- tests the same row
                            // again against its new neighbour. Example: box 7 three times with
                            // 1000, 500 and 200 m leaves one row of 1700 m.
                            for (int i = 0; i < rowDataList.Count - 1; i++)
                            {
                                if (rowDataList[i].LineID == rowDataList[i + 1].LineID 
                                    && rowDataList[i].OwnerID == rowDataList[i + 1].OwnerID 
                                    && rowDataList[i].BoxID == rowDataList[i + 1].BoxID)
                                {
                                    rowDataList[i].DistanceInMeters = rowDataList[i].DistanceInMeters + rowDataList[i + 1].DistanceInMeters;
                                    rowDataList.RemoveAt(i + 1);
                                    i--;
                                }
                            }

                            // Index 0 is read without a check, so an "action" table with no rows
                            // throws here.
                            Int32 nPrevLineID = rowDataList[0].LineID;
                            Int32 nPrevOwnerID = rowDataList[0].OwnerID;
                            List<BoxDistances> boxDistances = new List<BoxDistances>();

                            // The first row's box is added with no distance test. Rows after it,
                            // including the first row of each later group, are added only when
                            // their distance is above zero.
                            boxDistances.Add(new BoxDistances(rowDataList[0].BoxID, rowDataList[0].DistanceInMeters));

                            // Because of the sort, each line and owner pair is one run. When the
                            // pair changes, the finished run is submitted and the list is cleared
                            // before the current row is looked at.
                            for (int i = 1; i < rowDataList.Count; i++)
                            {
                                if (nPrevLineID != rowDataList[i].LineID || nPrevOwnerID != rowDataList[i].OwnerID)
                                {
                                    // Returns at the first group that fails; groups after it are
                                    // not submitted.
                                    if (!SubmitSummaryCoursesInDB(objImport, ref dtDateBegin, nPrevLineID, nPrevOwnerID, ref boxDistances ))
                                    {
                                        return false;
                                    }
                                    nPrevLineID = rowDataList[i].LineID;
                                    nPrevOwnerID = rowDataList[i].OwnerID;
                                    boxDistances.Clear();
                                }

                                if (rowDataList[i].DistanceInMeters > 0.0)
                                {
                                    boxDistances.Add(new BoxDistances(rowDataList[i].BoxID, rowDataList[i].DistanceInMeters));
                                }
                            }

                            // The loop submits only when the pair changes, so the last run is
                            // submitted here.
                            if (!SubmitSummaryCoursesInDB(objImport, ref dtDateBegin, nPrevLineID, nPrevOwnerID, ref boxDistances))
                            {
                                return false;
                            }

                            break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Writes one line and owner's box distances for the year and month of dtBeginReport. Both
        /// ref parameters are only read here.
        /// </summary>
        private static bool SubmitSummaryCoursesInDB(STPTransportImport importData, ref DateTime dtBeginReport, Int32 nPrevLineID, Int32 nPrevOwnerID, ref List<BoxDistances> boxDistances)
        {
            // Clearing comes first; if it fails, nothing is added.
            if (!importData.ClearLineOwnerPerMonth(dtBeginReport.Year, dtBeginReport.Month, nPrevLineID, nPrevOwnerID))
            {
                return false;
            }

            // Flat layout of box ID, distance, box ID, distance. Example: box 7 with 1700 m and
            // box 9 with 300 m give {7, 1700, 9, 300}. Box IDs are stored as doubles, and an empty
            // list gives an empty array.
            double[] Distances = new double[boxDistances.Count * 2];
            for (int i = 0; i < boxDistances.Count; i++)
            {
                Distances[i * 2] = boxDistances[i].BoxID;
                Distances[i * 2 + 1] = boxDistances[i].DDistanceInMeters;
            }

            // Boxed into an object variable because AddLineOwnerPerMonth takes it by ref as
            // object.
            Object oDataArray = Distances;
            if (!importData.AddLineOwnerPerMonth(dtBeginReport.Year, dtBeginReport.Month, nPrevLineID, nPrevOwnerID, ref oDataArray))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Running subsidy total for one line and owner. It is stored as a Hashtable value and
        /// updated in place.
        /// </summary>
        private class COwnerSubsidy 
        {
            public int lineID;
            public int ownerID;
            public double subsidy;
        }
      
        /// <summary>
        /// Sums real_subsidy per line and owner from the "action" table and writes one subsidy per
        /// line and owner for the month of "TimePeriod".timeBegin.
        /// </summary>
        public static bool ImportSubsidiesToDB(string strXmlPath, string strDbName, string strUserName, string strPassword)
        {
            // Returns false if the database does not load or any submit fails. Unlike the course
            // import, it makes no check on the period.
            STPTransportImport objImport = new STPTransportImportClass();

            if (!objImport.LoadDatabase(strDbName, strUserName, strPassword))
            {
                return false;
            }

            DataSet objDataSet = new DataSet(strXmlPath);
            objDataSet.ReadXml(strXmlPath);

            // Stays at the DateTime default, January of year 1, if there is no "TimePeriod" table.
            DateTime dtDateBegin = new DateTime();

            foreach (DataTable objTable in objDataSet.Tables)
            {
                if (objTable.TableName == "TimePeriod")//read rows
                {
                    // Only the first row's timeBegin is used; its year and month select the month
                    // to write.
                    dtDateBegin = DateTime.Parse(objTable.Rows[0]["timeBegin"].ToString());
                }
            }

            // Keyed by the string "line_owner", with COwnerSubsidy objects as values.
            Hashtable htLinesSubsidy = new Hashtable();
            foreach (DataTable objTable in objDataSet.Tables)
            {

                switch (objTable.TableName)
                {
                    case "action":
                        {
                            foreach (DataRow objRow in objTable.Rows)
                            {
                                Int32 nLineID = Int32.Parse(objRow["lineID"].ToString());
                                Int32 nOwnerID = Int32.Parse(objRow["ownerID"].ToString());
                                // Parsed with the current culture's number format. A missing or
                                // unparsable value throws.
                                double dSubsidy = double.Parse(objRow["real_subsidy"].ToString());

                                // Subsidies are keyed by line ID and owner ID, so each owner of a
                                // line keeps its own total.
                                string strKey = nLineID.ToString() + "_" + nOwnerID.ToString();
                                if (!htLinesSubsidy.Contains(strKey))
                                {
                                    COwnerSubsidy ownerSubsidy = new COwnerSubsidy();
                                    ownerSubsidy.lineID = nLineID;
                                    ownerSubsidy.ownerID = nOwnerID;
                                    ownerSubsidy.subsidy = dSubsidy;

                                    htLinesSubsidy.Add(strKey, ownerSubsidy);
                                }
                                else
                                {
                                    COwnerSubsidy tempOwnerSubsidy = (COwnerSubsidy)htLinesSubsidy[strKey];
                                    tempOwnerSubsidy.subsidy += dSubsidy;
                                }
                            }                            
                        }
                        break;
                }

                // Sits inside the table loop, so it runs after every table in the DataSet, not
                // only after "action". Tables before "action" find the Hashtable empty. Each table
                // after it submits the same totals again, clearing then adding. Hashtable gives no
                // fixed order.
                foreach (COwnerSubsidy ownerSubsidy in htLinesSubsidy.Values)
                {
                    if (!SubmitImportSubsidiesInDB(objImport, ref dtDateBegin, ownerSubsidy.ownerID, ownerSubsidy.subsidy, ownerSubsidy.lineID))
                    {
                        return false;
                    }
                }                        
            }            
            return true;
        }

        /// <summary>
        /// Clears and then adds one subsidy for the month. Its parameters come in owner, subsidy,
        /// line order, unlike the line-first order of the key.
        /// </summary>
        private static bool SubmitImportSubsidiesInDB(STPTransportImport importData, ref DateTime dtBeginReport, Int32 nOwnerID, double dSubsidy, Int32 nLineID)
        {
            // If clearing fails, nothing is added.
            if (!importData.ClearSubsidyPerMonth(dtBeginReport.Year, dtBeginReport.Month, nOwnerID, nLineID))
            {
                return false;
            }

            if (!importData.AddSubsidyPerMonth(dtBeginReport.Year, dtBeginReport.Month, nOwnerID, dSubsidy, nLineID))
            {
                return false;
            }
            return true;
        }
    }
}
