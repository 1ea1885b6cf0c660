/*
 * Plain data holder for a combined alert: a name, a numeric ID, and criterion and restriction
 * strings. All are set and read through unchecked properties, and the strings stay null until
 * assigned.
 */
namespace DataAnalysatorTestN
{
    public class CombinedAlert
    {
        public CombinedAlert()
        {
        }

        private string strAlertName;

        public string AlertName
        {
            get { return strAlertName; }
            set { strAlertName = value; }
        }
        private int nAlertID;

        public int AlertID
        {
            get { return nAlertID; }
            set { nAlertID = value; }
        }
        private string strCriterion;

        public string Criterion
        {
            get { return strCriterion; }
            set { strCriterion = value; }
        }
        private string strRestriction;

        public string Restriction
        {
            get { return strRestriction; }
            set { strRestriction = value; }
        }
    }
}
