// Stand-in for Crystal Reports (a commercial report renderer that no package registry serves).
// With no layout, a report starts with no sections and no report objects.
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDefinition
    {
        internal ReportDefinition()
        {
        }

        public Sections Sections { get; } = new Sections();

        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    /// <summary>
    /// The generated report classes read their sections by position; a position the (missing)
    /// layout did not fill gets an empty section, the same one on every read.
    /// </summary>
    public class Sections
    {
        private readonly List<Section> m_Sections = new List<Section>();

        internal Sections()
        {
        }

        public Section this[int index]
        {
            get
            {
                while (m_Sections.Count <= index)
                {
                    m_Sections.Add(new Section());
                }
                return m_Sections[index];
            }
        }
    }

    public class Section
    {
        internal Section()
        {
        }
    }

    public class ReportObjects
    {
        private readonly List<ReportObject> m_Objects = new List<ReportObject>();

        internal ReportObjects()
        {
        }

        public int Count
        {
            get { return m_Objects.Count; }
        }

        public ReportObject this[int index]
        {
            get { return m_Objects[index]; }
        }
    }

    public abstract class ReportObject
    {
        internal ReportObject(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Callers tell the kinds apart by GetType().Name, so these classes keep their names and are
    /// not subclassed.
    /// </summary>
    public sealed class TextObject : ReportObject
    {
        internal TextObject(string name) : base(name)
        {
        }

        public string Text { get; set; }
    }

    public sealed class SubreportObject : ReportObject
    {
        private readonly ReportDocument m_Subreport = new ReportDocument();

        internal SubreportObject(string name) : base(name)
        {
        }

        public string SubreportName
        {
            get { return Name; }
        }

        /// <summary>
        /// The subreport this object holds; it has no layout of its own either.
        /// </summary>
        public ReportDocument OpenSubreport(string subreportName)
        {
            return m_Subreport;
        }
    }
}
