/*
 * Holds one dustbin record made of identifiers, a name, an RFID string and a status. It is built
 * either from three given values or by reading a dustbin XML fragment whose child elements fill
 * the matching fields. Any field not passed to the constructor or not named in the XML keeps its
 * initial value: zero for the ids, empty strings and eNormal. The equality operators compare every
 * stored field, while ToString returns only the name, so two records that print the same can still
 * compare unequal.
 */
using System;
using System.Xml;

namespace RentaTro.Dustbin
{
    public class Dustbin
    {

        /// <summary>
        /// Status codes read from the XML status element are cast straight to this type, and eNone
        /// is the value stored when that element's text is not an integer.
        /// </summary>
        public enum EStatus
        {
            eNormal = 0,
            eStartRepair = 0x01,
            eNotUse = 0x02,
            eBroken = 0x03,
            eNone = 4,
        };

        /// <summary>
        /// Each field here and below is a plain backing field behind a public get/set property, and
        /// no accessor checks or limits the value.
        /// </summary>
        private int m_nId = 0;
        public int Id
        {
            get
            {
                return m_nId;
            }
            set
            {
                m_nId = value;
            }
        }
        private string m_strName = "";
        public string Name
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }
        }
        private string m_strRFID = "";
        public string RFID
        {
            get
            {
                return m_strRFID;
            }
            set
            {
                m_strRFID = value;
            }
        }
        /// <summary>
        /// Sets only the id, name and RFID, so owner, kind, user and area stay 0 and status stays
        /// eNormal.
        /// </summary>
        public Dustbin(int nId, string strName, string strRFID)
        {
            m_nId = nId;
            m_strName = strName;
            m_strRFID = strRFID;
        }
        /// <summary>
        /// The parameter must hold an XML fragment; for example
        /// &lt;dustbin&gt;&lt;id&gt;7&lt;/id&gt;&lt;name&gt;A&lt;/name&gt;&lt;status&gt;3&lt;/status&gt;&lt;/dustbin&gt;
        /// yields Id 7, Name A, Status eBroken and every other field at its default.
        /// </summary>
        public Dustbin(string strName)
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // Malformed XML throws here, before any field is assigned, so every field keeps
                // its initial value.
                xmlDocument.InnerXml = strName;

                // Only the document's first child node is tested, so a leading XML declaration or
                // comment fails the name check and nothing is read.
                XmlNode xmlNode = xmlDocument.ChildNodes[0];
                if (xmlNode.Name == "dustbin")
                {
                    // Children are read in document order, so when an element repeats the last one
                    // wins; names not listed fall to default and are ignored.
                    foreach (XmlNode xn2 in xmlNode.ChildNodes)
                    {
                        int nValue;
                        switch (xn2.Name)
                        {
                            case "id":
                                // TryParse means text such as "abc" or an empty element stores -1
                                // instead of throwing; kind, owner, user and area follow the same
                                // pattern.
                                if (int.TryParse(xn2.InnerText, out nValue))
                                {
                                    m_nId = nValue;
                                }
                                else
                                {
                                    m_nId = -1;
                                }
                                break;
                            case "name":
                                m_strName = xn2.InnerText;
                                break;
                            case "rfid":
                                m_strRFID = xn2.InnerText;
                                break;
                            case "kind":	
                                if (int.TryParse(xn2.InnerText, out nValue))
                                {
                                    KindId = nValue;
                                }
                                else
                                {
                                    KindId = -1;
                                }
                                break;
                            case "owner":	
                                if (int.TryParse(xn2.InnerText, out nValue))
                                {
                                    this.OwnerId = nValue;
                                }
                                else
                                {
                                    this.OwnerId = -1;
                                }
                                break;
                            case "user":	
                                if (int.TryParse(xn2.InnerText, out nValue))
                                {
                                    this.UserId = nValue;
                                }
                                else
                                {
                                    UserId = -1;
                                }
                                break;
                            case "area":	
                                if (int.TryParse(xn2.InnerText, out nValue))
                                {
                                    this.AreaId = nValue;
                                }
                                else
                                {
                                    this.AreaId = -1;
                                }
                                break;
                            case "status":
                                // Any integer is cast with no range check, so 9 gives an EStatus
                                // with no named member, while non-numeric text gives eNone.
                                if (int.TryParse(xn2.InnerText, out nValue))
                                {
                                    Status = (EStatus)nValue;
                                }
                                else
                                {
                                    Status = EStatus.eNone;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                
            }
            catch (System.Exception)
            {
                new Dustbin(0, "", "");
            }
        }
        /// <summary>
        /// Defined through == so the two operators agree in every case, null included.
        /// </summary>
        public static bool operator !=(Dustbin objDustbin1, Dustbin objDustbin2)
        {
            return !(objDustbin1 == objDustbin2);
        }
        public static bool operator ==(Dustbin objDustbin1, Dustbin objDustbin2)
        {
            // The casts to object make these reference null tests; using == on the Dustbin values
            // directly would call this operator again. Two nulls are equal and one null is not.
            if (((object)objDustbin1 == null) && ((object)objDustbin2 == null))
            {
                return true;
            }
            if (((object)objDustbin1 == null) || ((object)objDustbin2 == null))
            {
                return false;
            }
            // All eight properties must match, and the strings are compared by value.
            if (objDustbin1.Name == objDustbin2.Name
                && objDustbin1.OwnerId == objDustbin2.OwnerId
                && objDustbin1.RFID == objDustbin2.RFID
                && objDustbin1.Status == objDustbin2.Status
                && objDustbin1.UserId == objDustbin2.UserId
                && objDustbin1.AreaId == objDustbin2.AreaId
                && objDustbin1.Id == objDustbin2.Id
                && objDustbin1.KindId == objDustbin2.KindId)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public override string ToString()
        {
            return Name;
        }
        private int m_nOwnerId = 0;
        public int OwnerId
        {
            get
            {
                return m_nOwnerId;
            }
            set
            {
                m_nOwnerId = value;
            }
        }
        private int m_nKindId = 0;
        public int KindId
        {
            get
            {
                return m_nKindId;
            }
            set
            {
                m_nKindId = value;
            }
        }
        private int m_nUserId = 0;
        public int UserId
        {
            get
            {
                return m_nUserId;
            }
            set
            {
                m_nUserId = value;
            }
        }
        private int m_nAreaId = 0;
        public int AreaId
        {
            get
            {
                return m_nAreaId;
            }
            set
            {
                m_nAreaId = value;
            }
        }

        /// <summary>
        /// Starts as eNormal (0), which is also what status reads after the three-value
        /// constructor.
        /// </summary>
        private EStatus m_eStatus = EStatus.eNormal;
        public EStatus Status
        {
            get
            {
                return m_eStatus;
            }
            set
            {
                m_eStatus = value;
            }
        }
    }
}
