// Stand-in for Crystal Reports (a commercial report renderer that no package registry serves).
// A report here has no layout: it keeps the data set and the text objects it is given and
// renders them as one plain, readable text, which export writes and the viewer shows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private DataSet m_DataSource;

        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        /// <summary>
        /// Keeps the data set; its tables are rendered in their order.
        /// </summary>
        public void SetDataSource(DataSet dataSet)
        {
            m_DataSource = dataSet;
        }

        /// <summary>
        /// Writes the text rendering to the file, whatever the format: the stand-in knows no
        /// Crystal file formats.
        /// </summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            File.WriteAllText(fileName, Render(), Encoding.UTF8);
        }

        /// <summary>
        /// Callers also pass STmodConstants.ICOMExportFormatType, whose numbers are those of
        /// ExportFormatType.
        /// </summary>
        public void ExportToDisk(Enum formatType, string fileName)
        {
            ExportToDisk((ExportFormatType)Convert.ToInt32(formatType), fileName);
        }

        /// <summary>
        /// Only disk files are written; the destination options name the file.
        /// </summary>
        public void Export(ExportOptions options)
        {
            ExportToDisk(options.ExportFormatType, ((DiskFileDestinationOptions)options.ExportDestinationOptions).DiskFileName);
        }

        /// <summary>
        /// Lets go of the data; the report renders without rows afterwards.
        /// </summary>
        public void Close()
        {
            m_DataSource = null;
        }

        internal virtual string Title
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Title, the non-empty text objects, then each table with a header line and one line per
        /// row; hidden columns (the nesting keys DataSet.ReadXml adds) are left out.
        /// </summary>
        internal string Render()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(Title);
            text.AppendLine(new string('=', Title.Length));

            for (int i = 0; i < ReportDefinition.ReportObjects.Count; i++)
            {
                TextObject textObject = ReportDefinition.ReportObjects[i] as TextObject;
                if (textObject != null && !string.IsNullOrEmpty(textObject.Text))
                {
                    text.AppendLine(textObject.Text);
                }
            }

            if (m_DataSource != null)
            {
                foreach (DataTable table in m_DataSource.Tables)
                {
                    RenderTable(table, text);
                }
            }
            return text.ToString();
        }

        private static void RenderTable(DataTable table, StringBuilder text)
        {
            List<DataColumn> columns = new List<DataColumn>();
            foreach (DataColumn column in table.Columns)
            {
                if (column.ColumnMapping != MappingType.Hidden)
                {
                    columns.Add(column);
                }
            }
            if (columns.Count == 0)
            {
                return;
            }

            string[][] lines = new string[table.Rows.Count + 1][];
            int[] widths = new int[columns.Count];
            for (int r = 0; r < lines.Length; r++)
            {
                lines[r] = new string[columns.Count];
                for (int c = 0; c < columns.Count; c++)
                {
                    lines[r][c] = r == 0 ? columns[c].ColumnName
                        : Convert.ToString(table.Rows[r - 1][columns[c]], CultureInfo.CurrentCulture).Replace("\r", "").Replace('\n', ' ');
                    widths[c] = Math.Max(widths[c], lines[r][c].Length);
                }
            }

            text.AppendLine();
            text.AppendLine("[" + table.TableName + "]");
            foreach (string[] line in lines)
            {
                StringBuilder row = new StringBuilder();
                for (int c = 0; c < line.Length; c++)
                {
                    row.Append(c == 0 ? "" : " | ").Append(line[c].PadRight(widths[c]));
                }
                text.AppendLine(row.ToString().TrimEnd());
            }
        }
    }
}
