/*
 * Gives .NET callers access to car-pool travel requests held by the ObvaZo STAutopoolManager. It
 * exposes load methods that take time ranges, a vehicle, calendar days or a depot, plus count and
 * index getters over records and days. Records come back as AutopoolInfo, which copies each field
 * of STAutopoolInfo into a public field and turns the numeric Type into a bool. The wrapper keeps
 * no state beyond the manager reference.
 */
using System;
using ObvaZo;

namespace DataAnalysatorTestN
{
    public class AutopoolManager
    {
        private STAutopoolManager m_manager;

        /// <summary>
        /// Wraps the ObvaZo car-pool manager; every call passes straight through, so return
        /// codes and index ranges are the component's.
        /// </summary>
        public AutopoolManager(STAutopoolManager manager)
        {
            m_manager = manager;
        }

        public int Load(int nBeginTime, int nEndTime)
        {
            return m_manager.Load(nBeginTime, nEndTime);
        }

        public int GetRecordsCnt()
        {
            return m_manager.GetRecordsCnt();
        }

        /// <summary>
        /// Each call builds a new AutopoolInfo from the component's record, so the result is a
        /// snapshot of the fields at that moment, and two calls with the same index give two
        /// separate objects.
        /// </summary>
        public AutopoolInfo  GetRecord(int index)
        {
            return new AutopoolInfo(m_manager.GetRecord(index));
        }

        /// <summary>
        /// bConfirmedOnly is an int passed through unchanged, not a bool.
        /// </summary>
        public int LoadForVehicle(int nBoxID, int nBeginTime, int nEndTime, int bConfirmedOnly)
        {
            return m_manager.LoadForVehicle(nBoxID, nBeginTime, nEndTime, bConfirmedOnly);
        }

        public int LoadCalendarDays(int nBeginTime, int nEndTime)
        {
            return m_manager.LoadCalendarDays(nBeginTime, nEndTime);
        }

        public int GetDaysCnt()
        {
            return  m_manager.GetDaysCnt();
        }

        public int GetDay(int index)
        {
              return   m_manager.GetDay(index);
        }

        public int GetDayStatus(int index)
        {
            return   m_manager.GetDayStatus(index);
        }

        public int LoadActiveVehiclesInDepot(int nBeginTime, int nEndTime, int nDepotID, string strBoxIDs)
        {
            return m_manager.LoadActiveVehiclesInDepot(nBeginTime, nEndTime, nDepotID, strBoxIDs);
        }

        public int GetActiveVehiclesInDepot()
        {
            return   m_manager.GetActiveVehiclesInDepot();
        }

        public string GetPassengersByTravelRequestID(int nID)
        {
            return m_manager.GetPassengersByTravelRequestID(nID);
        }
    }

    public class AutopoolInfo
    {
        public int ID;
        public bool Type; //false - trip, true - group
        public int ApplicantID;
        public string Applicant;
        public string OEDepartment;
        public string CostCenter;
        /// <summary>
        /// The initializer runs first, but the constructor always overwrites it with the
        /// component's value.
        /// </summary>
        public int PassengerNumber = 0;
        public string TravelPurpouse;
        public int TimeDeparture;
        public int DepotID;
        public string DepotNameOrLocation;
        public string DepotEMail;
        public string Destination;
        public string FlightNumber;
        public int TimeReturn;
        public int ReportStatus;
        public int ConfirmationTime;
        public int VehicleID;
        public int CreationTime;
        public string EMail;

        public AutopoolInfo(STAutopoolInfo autopoolInfo)
        {
            ID = autopoolInfo.ID;
            // Any nonzero component value becomes true; for example, 2 reads as true. The original
            // number cannot be recovered from the bool.
            Type = (autopoolInfo.Type == 0) ? false : true;
            ApplicantID = autopoolInfo.ApplicantId;
            Applicant = autopoolInfo.Applicant;
            OEDepartment = autopoolInfo.OEDepartment;
            CostCenter = autopoolInfo.CostCenter;
            PassengerNumber = autopoolInfo.PassengerNumber;
            TravelPurpouse = autopoolInfo.TravelPurpouse;
            TimeDeparture = autopoolInfo.TimeDeparture;
            DepotID = autopoolInfo.DepotID;
            DepotNameOrLocation = autopoolInfo.DepotNameOrLocation;
            DepotEMail = autopoolInfo.DepotEMail;
            Destination = autopoolInfo.Destination;
            FlightNumber = autopoolInfo.FlightNumber;
            TimeReturn = autopoolInfo.TimeReturn;
            ReportStatus = autopoolInfo.ReportStatus;
            ConfirmationTime = autopoolInfo.ConfirmationTime;
            VehicleID = autopoolInfo.VehicleID;
            CreationTime = autopoolInfo.CreationTime;
            EMail = autopoolInfo.EMail;
        }
    }
}
