/*
 * Plain name and ID pair for a fleet notification type, with unchecked properties; the name is
 * null until it is assigned.
 */
namespace DataAnalysatorTestN
{
    public class FleetNotificationType
    {
        public FleetNotificationType()
        {
        }

        private string strTypeName;

        public string TypeName
        {
            get { return strTypeName; }
            set { strTypeName = value; }
        }
        private int nTypeID;

        public int TypeID
        {
            get { return nTypeID; }
            set { nTypeID = value; }
        }
    }
}
