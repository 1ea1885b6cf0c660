/*
 * Holds raw text and applies ReportHelper.EscapeXML only when converted to a string, so Replace,
 * ToLower and Contains work on the unescaped text and each transform returns a new instance.
 * Implicit conversions let it stand in for a string in both directions.
 */
using System;

namespace STmodConstants
{
    public class escape_string
    {
        private string strText;
        public escape_string()
        {
            strText = "";
        }
        public override string ToString()
        {
            // Escaping is applied on each call and the stored text itself stays unescaped.
            return ReportHelper.EscapeXML(strText);
        }
        public escape_string Replace(string p,string p_2)
        {
            escape_string es = new escape_string();

            es.strText = this.strText.Replace(p,p_2);
            return es;
        }
        public escape_string ToLower()
        {
            escape_string es = new escape_string();

            es.strText = this.strText.ToLower();
            return es;
        }
        public bool Contains(string p)
        {
            return this.strText.Contains(p);
        }
        public static implicit operator string(escape_string s)
        {
            // A null wrapper converts to an empty string rather than null.
            if (s != null)
            {
                return s.ToString();
            }
            else
            {
                return "";
            }
        }
        public static implicit operator escape_string(string a)
        {
            escape_string es = new escape_string();
            // A null string gives a wrapper holding null, unlike the empty text a new instance
            // starts with.
            es.strText = a;
            return es;
        }
        public override int GetHashCode()
        {
            return this.strText.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return (escape_string)obj == this;
        }
        public static bool operator ==(escape_string a, escape_string b)
        {
            if (((object)a == null) && ((object)b != null))
            {
                return false;
            }
            if (((object)a != null) && ((object)b == null))
            {
                return false;
            }
            if (((object)a == null) && ((object)b == null)) 
            {
                return true;
            }
            // Two non-null wrappers are equal when their raw text matches, not their escaped
            // output, which agrees with GetHashCode.
            return a.strText == b.strText;
        }
        public static bool operator !=(escape_string a, escape_string b)
        {
            return !(a == b);
        }
    }
}
