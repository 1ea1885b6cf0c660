/*
 * Wraps a COM dustbin manager whose records come as strings that the Dustbin, DustbinOwner,
 * DustbinKind, DustbinUser and DustbinArea constructors parse. Whole lists are rebuilt by index
 * through LoadDustbins and LoadData, while the GetXById methods fill separate per-id Hashtable
 * caches on first request. MustAnalyse remembers the last time range and device so repeated
 * requests can be skipped. Filter selects loaded dustbins, treating -1 and eNone as "any".
 */
using System;
using System.Collections.Generic;
using ObvaZo;
using System.Collections;

namespace RentaTro.Dustbin
{
    public class DustbinManager
    {
        /// <summary>
        /// Filled only by LoadDeviceData and cleared at the start of each call.
        /// </summary>
        public List<EmptyDustBin> ListEmpty = new List<EmptyDustBin>();
        public List<Dustbin> ListAllDustbins = new List<Dustbin>();
        public List<DustbinOwner> ListOwners = new List<DustbinOwner>();
        public List<DustbinKind> ListKinds = new List<DustbinKind>();
        public List<DustbinUser> ListUsers = new List<DustbinUser>();
        public List<DustbinArea> ListAreas = new List<DustbinArea>();
        /// <summary>
        /// Per-id caches filled only by the GetXById methods; the list loaders do not touch them
        /// and nothing here clears them, so cached objects remain after a reload.
        /// </summary>
        private Hashtable m_htDustbins = new Hashtable();
        private Hashtable m_htDustbinOwners = new Hashtable();
        private Hashtable m_htDustbinKinds = new Hashtable();
        private Hashtable m_htDustbinUsers = new Hashtable();
        private STDustbinManager m_manager;
        /// <summary>
        /// Last parameters seen by MustAnalyse; they start at 0, so a first call with 0, 0, 0
        /// returns false.
        /// </summary>
        private int m_nTimeBegin;
        private int m_nTimeEnd;
        private int m_nDeviceID;
        
        public STDustbinManager Manager
        {
            get { return m_manager; }
        }

        public DustbinManager(STDustbinManager manager)
        {
            m_manager = manager;
        }

        /// <summary>
        /// Clears and rebuilds the list from the manager by index; m_htDustbins is left as it is.
        /// </summary>
        public void LoadDustbins()
        {
            ListAllDustbins.Clear();
            for (int i = 0; i < m_manager.NumAllDustbins; ++i)
            {
                string strData = m_manager.GetDustbinStringByIndex(i);
                ListAllDustbins.Add(new Dustbin(strData));
            }
        }

        /// <summary>
        /// Returns true and records the new values when any of the three differs from the previous
        /// call; e.g. (100, 200, 5) twice returns true then false, and (100, 300, 5) afterwards
        /// returns true.
        /// </summary>
        public bool MustAnalyse(int nTimeBegin, int nTimeEnd, int nDeviceID)
        {
            if (m_nTimeBegin == nTimeBegin && m_nTimeEnd == nTimeEnd && m_nDeviceID == nDeviceID)
                return false;
            else
            {
                m_nTimeBegin = nTimeBegin;
                m_nTimeEnd = nTimeEnd;
                m_nDeviceID = nDeviceID;
                return true;
            }
        }

        /// <summary>
        /// Copies every emptying record from the manager before ClearDeviceData runs, because the
        /// clear comes after the copy; nDeviceID is used only for that clear, not to filter the
        /// copied records.
        /// </summary>
        public void LoadDeviceData(int nDeviceID)
        {
            ListEmpty.Clear();
            int nAll = m_manager.NumDustBins;
            for (int i = 0; i < nAll; ++i)
            {
                EmptyDustBin et = new EmptyDustBin();
                // The out arguments go in the order dustbin ID, device ID, time, longitude,
                // latitude, which differs from the field declaration order.
                m_manager.GetEmptyDustBin(i, out et.nDustBinID, out et.nDeviceID, out et.nTimeEmpty, out et.dLon, out et.dLat);
                ListEmpty.Add(et);
            }
            m_manager.ClearDeviceData(nDeviceID);
        }

        /// <summary>
        /// Returns the cached dustbin when present; otherwise it parses the manager's string and
        /// caches it, and a null string returns null without caching, so the manager is asked again
        /// next time.
        /// </summary>
        public Dustbin GetDustbinById(int nId)
        {
            if (m_htDustbins.ContainsKey(nId))
            {
                return (Dustbin)m_htDustbins[nId];
            }
            else
            {
                string dustbinData = m_manager.GetDustbinStringById(nId);
                if (dustbinData != null)
                {
                    Dustbin db = new Dustbin(dustbinData);
                    m_htDustbins.Add(nId, db);
                    return db;
                }
            }

            return null;
        }

        /// <summary>
        /// Same cache-then-manager pattern as GetDustbinById, for owners.
        /// </summary>
        public DustbinOwner GetOwnerById(int nOwnerId)
        {
            if (m_htDustbinOwners.ContainsKey(nOwnerId))
            {
                return (DustbinOwner)m_htDustbinOwners[nOwnerId];
            }
            else
            {
                string ownerData = m_manager.GetOwnerStringById(nOwnerId);
                if (ownerData != null)
                {
                    DustbinOwner owner = new DustbinOwner(ownerData);
                    m_htDustbinOwners.Add(nOwnerId, owner);
                    return owner;
                }
            }

            return null;
        }

        /// <summary>
        /// Same cache-then-manager pattern, for kinds.
        /// </summary>
        public DustbinKind GetKindById(int nKindId)
        {
            if (m_htDustbinKinds.ContainsKey(nKindId))
            {
                return (DustbinKind)m_htDustbinKinds[nKindId];
            }
            else
            {
                string kindData = m_manager.GetKindStringById(nKindId);
                if (kindData != null)
                {
                    DustbinKind kind = new DustbinKind(kindData);
                    m_htDustbinKinds.Add(nKindId, kind);
                    return kind;
                }
            }

            return null;
        }

        /// <summary>
        /// Same cache-then-manager pattern, for users.
        /// </summary>
        public DustbinUser GetUserById(int nUserId)
        {
            if (m_htDustbinUsers.ContainsKey(nUserId))
            {
                return (DustbinUser)m_htDustbinUsers[nUserId];
            }
            else
            {
                string userData = m_manager.GetUserStringById(nUserId);
                if (userData != null)
                {
                    DustbinUser user = new DustbinUser(userData);
                    m_htDustbinUsers.Add(nUserId, user);
                    return user;
                }
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the owner, kind, user and area lists in that order; dustbins are loaded
        /// separately by LoadDustbins.
        /// </summary>
        public void LoadData()
        {
            LoadOwners();
            LoadKinds();
            LoadUsers();
            LoadAreas();
        }

        /// <summary>
        /// Reads ListAllDustbins, so LoadDustbins must run first; matching dustbins keep their list
        /// order.
        /// </summary>
        public List<Dustbin> Filter(int nOwnerId, int nKindId, int nUserId, int nAreaId, Dustbin.EStatus eStatus)
        {
            List<Dustbin> showedDustbins = new List<Dustbin>();
            foreach (Dustbin dustbin in ListAllDustbins)
            {
                if (IsInFilter(nOwnerId, nKindId, nUserId, nAreaId, eStatus, dustbin))
                    showedDustbins.Add(dustbin);                  
            }

            return showedDustbins;
        }

        /// <summary>
        /// -1 means any id and eNone any status, but when every argument is a wildcard the result
        /// is false, so Filter returns an empty list; e.g. owner 3 with all other arguments as
        /// wildcards matches only dustbins whose OwnerId is 3.
        /// </summary>
        public bool IsInFilter(int nOwnerId, int nKindId, int nUserId, int nAreaId, Dustbin.EStatus eStatus, Dustbin dustbin)
        {
            if (nOwnerId == -1 && nKindId == -1 && nUserId == -1 && nAreaId == -1 && eStatus == Dustbin.EStatus.eNone)
                return false;

            if (nOwnerId == dustbin.OwnerId || nOwnerId == -1)
                if (nKindId == dustbin.KindId || nKindId == -1)
                    if (nUserId == dustbin.UserId || nUserId == -1)
                        if (nAreaId == dustbin.AreaId || nAreaId == -1)
                            if (eStatus == dustbin.Status || eStatus == Dustbin.EStatus.eNone)
                                return true;
            return false;
        }

        /// <summary>
        /// Reads the count once and indexes with a uint; the owner, kind, user and area loaders all
        /// follow this clear-then-load pattern.
        /// </summary>
        private void LoadOwners()
        {
            ListOwners.Clear();
            int nOwnersNum = m_manager.OwnersNum;
            for (uint i = 0; i < nOwnersNum; ++i)
            {
                string strData = m_manager.GetOwnerStringByIndex(i);
                DustbinOwner owner = new DustbinOwner(strData);
                ListOwners.Add(owner);
            }
        }

        private void LoadKinds()
        {
            ListKinds.Clear();
            int nKindsNum = m_manager.KindsNum;
            for (uint i = 0; i < nKindsNum; ++i)
            {
                string strData = m_manager.GetKindStringByIndex(i);
                DustbinKind kind = new DustbinKind(strData);
                ListKinds.Add(kind);
            }
        }

        private void LoadUsers()
        {
            ListUsers.Clear();
            int nUsersNum = m_manager.UsersNum;
            for (uint i = 0; i < nUsersNum; ++i)
            {
                string strData = m_manager.GetUserStringByIndex(i);
                DustbinUser user = new DustbinUser(strData);
                ListUsers.Add(user);
            }
        }

        private void LoadAreas()
        {
            ListAreas.Clear();
            int nAreasNum = m_manager.AreaNum;
            for (uint i = 0; i < nAreasNum; ++i)
            {
                string strData = m_manager.GetAreaStringByIndex(i);
                DustbinArea area = new DustbinArea(strData);
                ListAreas.Add(area);
            }
        }

        /// <summary>
        /// One emptying event as reported by the manager, with longitude and latitude as doubles.
        /// </summary>
        public class EmptyDustBin
        {
            public int nDeviceID;
            public int nDustBinID;
            public int nTimeEmpty;
            public Double dLon;
            public Double dLat;
        }    
    }
}
