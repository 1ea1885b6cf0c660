using System.Xml;

namespace RentaTro.Dustbin
{
    /// <summary>
    /// Парент класс для всех типов мусорных контейнеров.
    /// Parent class for all types of dustbin containers.
    /// </summary>
    public class DustbinBase
    {
        /// <summary>
        /// Parses one XML element such as
        /// "&lt;kind&gt;&lt;id&gt;3&lt;/id&gt;&lt;name&gt;Glass&lt;/name&gt;&lt;/kind&gt;" into Id
        /// = 3, Name = "Glass". An empty string leaves Id at 0 and Name at "".
        /// </summary>
        public DustbinBase(string strDustbinBase, string strMainTag)
        {
            if (strDustbinBase == "")
            {
                return;
            }
            XmlDocument xraw = new XmlDocument();
            // Null resolver stops external DTDs and entities from being fetched while the text is
            // parsed.
            xraw.XmlResolver = null;
            // Malformed text throws XmlException here to the caller.
            xraw.InnerXml = strDustbinBase;

            // Only the first child node is checked; if it is a declaration or comment rather than
            // the element, nothing is read.
            XmlNode xnlRawDustbin = xraw.ChildNodes[0];
            // A root tag other than strMainTag leaves the defaults silently, so a "kind" string
            // given to DustbinOwner yields Id 0 and Name "".
            if (xnlRawDustbin.Name == strMainTag)
            {
                foreach (XmlNode node in xnlRawDustbin.ChildNodes)
                {
                    int nDustbinID;
                    switch (node.Name)
                    {
                        case "id":
                            // A present but non-numeric id becomes -1, unlike a missing id, which
                            // stays 0.
                            if (int.TryParse(node.InnerText, out nDustbinID))
                            {
                                Id = nDustbinID;
                            }
                            else
                            {
                                Id = -1;
                            }
                            break;
                        case "name":
                            Name = node.InnerText;
                            break;
                    }
                }
            }
        }

        private int m_nId;
        /// <summary>
        /// Уникальный ID.
        /// Unique ID.
        /// </summary>
        public int Id
        {
            get { return m_nId; }
            set { m_nId = value; }
        }

        private string m_strName = "";
        /// <summary>
        /// Название.
        /// Name.
        /// </summary>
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

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Класс для типа контейнера.
    /// Class for dustbin container type.
    /// </summary>
    public class DustbinKind : DustbinBase
    {
        public DustbinKind(string strKind)
            : base(strKind, "kind")
        {
        }
    }

    /// <summary>
    /// Класс для собственика контейнера.
    /// Class for dustbin container owner.
    /// </summary>
    public class DustbinOwner : DustbinBase
    {
        public DustbinOwner(string strOwner)
            : base(strOwner, "owner")
        {
        }
    }

    /// <summary>
    /// Класс для пользователя контейнера.
    /// Class for dustbin container user.
    /// </summary>
    public class DustbinUser : DustbinBase
    {
        public DustbinUser(string strUser)
            : base(strUser, "user")
        {
        }
    }

    /// <summary>
    /// Класс для местоположения буфера.
    /// Class for buffer container location.
    /// </summary>
    public class DustbinArea : DustbinBase
    {
        public DustbinArea(string strArea)
            : base(strArea, "area")
        {
        }
    }
}
