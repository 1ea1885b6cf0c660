/*
 * Draws a route timetable chart where each stop is a row and each hour of the day is a column, and
 * every course becomes a coloured polyline between the stops it visited. EnterForm builds a fresh
 * GraphicDrawer at scale 1 and shows the whole chart in the scrollable picture box.
 * CheckValidation records the picture key in the XML container, enlarges the drawing and saves it
 * as a series of overlapping bitmap slices. InitGraphic passes header, table and legend arguments
 * to the drawer; the header reads m_container (from SetXmlContainer) and the table reads m_loader
 * (from InitForm).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DataAnalysatorTestN;
using STmodConstants;
using STReportIntrfc;
using Smart_Tracker_Reports;
using RentaTro;
using MideTo;
using System.IO;

namespace Smart_Tracker_Reports.WizardPages
{
	public class uctlGraphicPage: UserControl, IWizardPage
	{
        /// <summary>
        /// Shared by every instance; multiplies the font size in InitGraphic and the slice geometry
        /// during export, stays 5 after CheckValidation and goes back to 1 only in EnterForm.
        /// </summary>
        public static int ScaleCoef = 1;

		/// <summary>
		/// Shared counter that hands out PagePictureId values; it starts at 1 so that 0 can mean
		/// "not yet assigned".
		/// </summary>
		public static int UniqueId = 1;
		/// <summary>
		/// Number of rows in one exported slice: slice height is BreakRow * RowHeight * ScaleCoef.
		/// </summary>
		public const int BreakRow = 30;
        /// <summary>
        /// Prefix put in front of the unique key once; the StartsWith check keeps repeated
        /// validations from adding it twice.
        /// </summary>
        private static String PictureFolder = "\\Custom3RptPics\\";

		#region Components
		private System.Windows.Forms.PictureBox pictureBoxGraphic;
		private System.Windows.Forms.Panel panel1;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pictureBoxGraphic = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraphic)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxGraphic
            // 
            this.pictureBoxGraphic.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxGraphic.Name = "pictureBoxGraphic";
            this.pictureBoxGraphic.Size = new System.Drawing.Size(626, 432);
            this.pictureBoxGraphic.TabIndex = 0;
            this.pictureBoxGraphic.TabStop = false;
            this.pictureBoxGraphic.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxGraphic_Paint);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pictureBoxGraphic);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(626, 432);
            this.panel1.TabIndex = 1;
            // 
            // uctlGraphicPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.panel1);
            this.Name = "uctlGraphicPage";
            this.Size = new System.Drawing.Size(632, 438);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraphic)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

		private System.ComponentModel.IContainer components = null;
        private string m_strUniqueKey = "";

        public string UniqueKey
        {
            get { return m_strUniqueKey; }
        }
        /// <summary>
        /// Stays 0 until the first CheckValidation gives it a value from UniqueId; it is then kept
        /// for later validations.
        /// </summary>
        public int PagePictureId = 0;
        public string Period
        {
            get { return m_strPeriod; }
            set { m_strPeriod = value; }
        }
        public string RouteName
        {
            get { return m_strRouteName; }
            set { m_strRouteName = value; }
        }
        public DateTime CourseDate
        {
            get { return m_dtCourseDate; }
            set { m_dtCourseDate = value; }
        }

        /// <summary>
        /// Indexed modulo its length, so course 17 reuses the first colour; the table and legend
        /// use the same index, so a course gets the same colour in both.
        /// </summary>
        public Color[] colors = new Color[] {Color.Red, Color.Blue, Color.Brown, Color.DarkSalmon, Color.Aqua, Color.BlueViolet, Color.Coral, Color.Cornsilk, Color.Crimson, Color.DodgerBlue, Color.LemonChiffon, Color.Lime, Color.Moccasin, Color.Navy, Color.OldLace, Color.OliveDrab};

		private GraphicDrawer graphicDrawer = null;

		private ReportDataLoader m_loader = null;
        /// <summary>
        /// The stops of the first course supply the row labels, and each course becomes one line
        /// series.
        /// </summary>
        public List<TransportRouteManager.RouteCourse> ListCourses = new List<TransportRouteManager.RouteCourse>();
		private XmlRepManager m_container = null;

        private String m_strPeriod = "";
        private String m_strRouteName = "";
        private DateTime m_dtCourseDate = new DateTime();

		public uctlGraphicPage(string strUniqueKey)
		{
			InitializeComponent();

            // Of the two privilege tests, the first that passes replaces the designer's default
            // background.
            if (ReportHelper.TestPrivilege(4294967296L))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (ReportHelper.TestPrivilege(2199023255552L))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;
            
            m_strUniqueKey = strUniqueKey;
		}

		/// <summary>
		/// Needs graphicDrawer to be set already; the font is the control's font with its size
		/// multiplied by ScaleCoef, and the width is taken from the picture box's current client
		/// size.
		/// </summary>
		private void InitGraphic()
		{
			System.Drawing.Font font = new System.Drawing.Font(Font.Name, 
                Font.Size * ScaleCoef, Font.Style, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);

			InitGraphicHeader();
			InitGraphicTable();
			InitGraphicLegend();
			
			graphicDrawer.SetFont(font);
			graphicDrawer.SetWidth(pictureBoxGraphic.ClientSize.Width);
		}

		private void InitGraphicHeader()
		{
			GraphicHeader.Arguments args = new GraphicHeader.Arguments();
			args.listTextsColumn0.Add(CommonMethods.GetCommonResourceString("rptCustom3_tranPeriod"));
			args.listTextsColumn0.Add(CommonMethods.GetCommonResourceString("rptCustom3_tranLine"));

			// Filled from the times_page begin/end values only while empty, so after the first
			// call the cached text is reused.
			if (Period == "")
			{
				Period = m_container.GetValueFromNode("times_page", "begin");
				Period += " - ";
				Period += m_container.GetValueFromNode("times_page", "end");
			}

			args.listTextsColumn1.Add(Period);
			args.listTextsColumn1.Add(RouteName);
 
			graphicDrawer.SetHeaderArgs(args);
		}

		private void InitGraphicTable()
		{
			GraphicTable.Arguments args = new GraphicTable.Arguments();
			args.FirstColumnLabel = CommonMethods.GetCommonResourceString("rptCustom3_tranStation");
			args.FirstRowLabel = CommonMethods.GetCommonResourceString("rptCustom3_tranTime");
			// Columns are labelled 0 through 24, so every hour 0–23 has a column plus a closing
			// edge.
			args.ColumnsCount = 25;

			for (int i = 0; i < args.ColumnsCount; ++i)
				args.ColumnLabels.Add(i.ToString());

			if (ListCourses.Count > 0)
			{
                foreach (TransportRouteManager.RouteStop rstop in ListCourses[0].ListStops)
				{
                    GeoContainer.Region item = ReportHelper.GetRegionById(rstop.nGeoId, rstop.eType, m_loader);

					// A stop whose region is not found adds no label.
					if (item != null)
						args.TextsColumn0.Add(item.Name);
				}
			}

			// Holds the arrival time of the previous drawn segment; it is not reset between
			// courses and is not updated for skipped segments.
			int nLastTime = 0;
			int colorIndex = 0;
			foreach (TransportRouteManager.RouteCourse course in ListCourses)
			{
				List<GraphicTable.CustomLine> list = new List<GraphicTable.CustomLine>();
				for (int i = 0; i < course.ListStops.Count - 1; ++i)
				{
                    TransportRouteManager.RouteStop current = course.ListStops[i];
                    TransportRouteManager.RouteStop next = null;
                    // A stop with TimeVisit of zero or less was not visited and cannot start a
                    // segment.
                    if (!(current.TimeVisit > 0))
                        continue;
					
					int nextIndex = 0;
					// Looks for the next visited stop, so a segment can bridge unvisited stops:
					// with stop 0 visited, stop 1 not and stop 2 visited, the line runs from row 1
					// to row 3.
					for (int j = i + 1; j < course.ListStops.Count; ++j)
                        if (course.ListStops[j].TimeVisit > 0) {
							next = course.ListStops[j];
							nextIndex = j;
							break;
						}
					
					// No later visited stop means the course has no more segments.
					if (next == null)
						break;

                    // Segments whose departure or arrival falls on a local date other than
                    // CourseDate are left out.
                    if (AreDifferentFromCourse(current.TimeLeave, next.TimeEnter))
                        continue;

					GraphicTable.DrawPoint ptBegin = new GraphicTable.DrawPoint();
                    // The row index is the stop index plus one because row 0 carries the time
                    // labels.
                    CourseOffsetToGraphicPoint(current.TimeLeave, i + 1, ptBegin);
					GraphicTable.DrawPoint ptEnd = new GraphicTable.DrawPoint();
                    CourseOffsetToGraphicPoint(next.TimeEnter, nextIndex + 1, ptEnd);
                    AddLine(ptBegin, ptEnd, nLastTime, current.TimeLeave, list);

                    nLastTime = next.TimeEnter;
				}

				GraphicTable.ItemLines item = new GraphicTable.ItemLines(list, colors[colorIndex % colors.Length]);
				args.ListItemLines.Add(item);
				++colorIndex;
			}

			graphicDrawer.SetTableArgs(args);
		}

        /// <summary>
        /// Converts both Unix timestamps to local time and returns true if either one falls on a
        /// date different from CourseDate's date.
        /// </summary>
        private bool AreDifferentFromCourse(int nTime1, int nTime2)
        {
            DateTime time1 = ReportDataLoader.ConvertFromUnixTimestamp(nTime1).ToLocalTime();
            DateTime time2 = ReportDataLoader.ConvertFromUnixTimestamp(nTime2).ToLocalTime();
            if (time1.Date != CourseDate.Date || time2.Date != CourseDate.Date)
                return true;

            return false;
        }

        /// <summary>
        /// When the previous arrival and this departure show the same hour and minute, the start
        /// point's label is moved to the top. The line already holds ptBegin, so the change is seen
        /// by the line.
        /// </summary>
        private void AddLine(GraphicTable.DrawPoint ptBegin, GraphicTable.DrawPoint ptEnd, int nLastEnterTime, int nLastLeaveTime, List<GraphicTable.CustomLine> list)
        {
            GraphicTable.CustomLine line = new GraphicTable.CustomLine(ptBegin, ptEnd);
            DateTime timeEnter = ReportDataLoader.ConvertFromUnixTimestamp(nLastEnterTime).ToLocalTime();
            DateTime timeLeave = ReportDataLoader.ConvertFromUnixTimestamp(nLastLeaveTime).ToLocalTime();

            if (timeEnter.Hour == timeLeave.Hour && timeEnter.Minute == timeLeave.Minute)
                ptBegin.eLabelPos = GraphicTable.ELabelPosition.eTop;

            list.Add(line);
        }

        private void InitGraphicLegend()
        {
            GraphicLegend.Arguments args = new GraphicLegend.Arguments();
            args.MainLabel = CommonMethods.GetCommonResourceString("rptCustom3_tranLegend");
            for (int i = 0; i < ListCourses.Count; ++i)
            {
                String strLabel = ReportHelper.FormatDeviceMask(ListCourses[i].nDeviceId);
                GraphicLegend.Pair pair = new GraphicLegend.Pair(colors[i % colors.Length], strLabel);
                args.ListPairs.Add(pair);
            }

            graphicDrawer.SetLegendArgs(args);
        }

        /// <summary>
        /// Maps a timestamp onto the grid: for local 14:45 at stop index 2, row 3, column 14,
        /// offset 0.75 and label "45".
        /// </summary>
        private void CourseOffsetToGraphicPoint(int nTime, int nStopIndex, GraphicTable.DrawPoint pt)
        {
            DateTime time = ReportDataLoader.ConvertFromUnixTimestamp(nTime).ToLocalTime();
            pt.nHorizontalLineIndex = nStopIndex;
            pt.nVerticalLineIndex = time.Hour;
            pt.fHorizontalOffest = time.Minute / 60f;
            pt.strLabel = time.Minute.ToString();
        }

        #region Event handlers

        private void pictureBoxGraphic_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion

        #region Implementation of WizardPage interface.
        public string WizardPageHelp
        {
			get { return ""; }
        }

        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
			// The region info loaded here is what InitGraphicTable uses to name the stations.
			m_loader = loader;
            m_loader.LoadRegionsInfo();
        }

        public ENextValidationType CheckValidation()
        {
            if (this.PagePictureId == 0)
            {
                this.PagePictureId = UniqueId;
                ++UniqueId;
            }

            //First, save our graphic!
            String sUnique = "";
            // A null key keeps the wizard on this page, and nothing is saved.
            if (m_strUniqueKey != null)
            {
                if (!m_strUniqueKey.StartsWith(PictureFolder))
                    m_strUniqueKey = PictureFolder + m_strUniqueKey;
                // The graphic_page tag is cleaned first, so the saved key replaces any earlier
                // value.
                XmlNode node = m_container.GetCleanPageTag("graphic_page");
                m_container.AddValue(node, "unique_key", m_strUniqueKey);

                sUnique = STConstants.APP_RPT_FOLDER + m_strUniqueKey;
            }
            else
            {
                return ENextValidationType.VALIDATION_STAY;
            }

            if (!Directory.Exists(sUnique))
                Directory.CreateDirectory(sUnique);

            // Export runs at scale 5. With a RowHeight of 20, one slice is 30*20*5 = 3000 pixels
            // tall. The picture box is enlarged so that InitGraphic reads a five-times width, and
            // then it is restored to its old size.
            ScaleCoef = 5;
            int imH = pictureBoxGraphic.ClientSize.Height;
            int imW = pictureBoxGraphic.ClientSize.Width;
            // RowHeight is read from the drawer built by EnterForm, before DrawSplitedGraphic
            // replaces it.
            int nDrawingRectHeight = BreakRow * graphicDrawer.RowHeight * ScaleCoef;
            this.pictureBoxGraphic.ClientSize = new System.Drawing.Size(this.pictureBoxGraphic.ClientSize.Width * ScaleCoef, nDrawingRectHeight * ScaleCoef);
            DrawSplitedGraphic(ScaleCoef, nDrawingRectHeight, sUnique, this.PagePictureId);
            this.pictureBoxGraphic.ClientSize = new System.Drawing.Size(imW, imH);

			return ENextValidationType.VALIDATION_OK;
        }

        /// <summary>
        /// Builds a new drawer and draws into a single 3100-pixel-wide bitmap, which is reused for
        /// every slice. After each slice, the visible rectangle moves up by one slice minus two
        /// scaled rows, so neighbouring files overlap by two rows.
        /// </summary>
        public void DrawSplitedGraphic(int nScaleCoef, int nDrawingRectHeight, String strDirPath, int PagePictureId)
        {
            this.graphicDrawer = new GraphicDrawer();
            graphicDrawer.ScaleHeight(nScaleCoef);
            InitGraphic();
            int nWholeHeight = graphicDrawer.GetBottom();

            Bitmap image = new Bitmap(3100, (int)nDrawingRectHeight + graphicDrawer.RowHeight);
            graphicDrawer.SetVisibleRect(new System.Drawing.Rectangle(0, 0, 3100, nDrawingRectHeight + graphicDrawer.RowHeight));
            Graphics gr = Graphics.FromImage(image);

            int nPictureIndex = 0;

            do
            {
                if (nPictureIndex != 0)
                    graphicDrawer.Draw(gr, true);
                else
                    graphicDrawer.Draw(gr, false);

                graphicDrawer.MoveDrawingRectUp(nDrawingRectHeight - graphicDrawer.RowHeight * nScaleCoef *2);
                
                // The picture id and slice index are joined with no separator, for example id 3
                // and slice 12 give "Graphic312".
                String sFilenameGR = "Graphic" + PagePictureId.ToString() + nPictureIndex.ToString();
                String soL = ReportHelper.ConvertStringToHex(RouteName, System.Text.Encoding.Unicode);

                sFilenameGR = sFilenameGR + "_" + CourseDate.ToString("yyyyMMddHHmmss") + "_" + soL + ".bmp";

                image.Save(strDirPath + "\\" + sFilenameGR);

                ++nPictureIndex;
            }
            while (nPictureIndex * nDrawingRectHeight - (nPictureIndex-1) * graphicDrawer.RowHeight * nScaleCoef * 2 < nWholeHeight);
        }

        /// <summary>
        /// Preview drawing: the picture box is as wide as the panel minus a scrollbar and as tall
        /// as the whole chart, so the panel scrolls. The large visible rectangle makes one pass
        /// draw everything.
        /// </summary>
        public void DrawScaledPicture(int nScaleCoef)
        {
            pictureBoxGraphic.Size = new Size(panel1.Size.Width - SystemInformation.VerticalScrollBarWidth, panel1.Size.Height);

            graphicDrawer.ScaleHeight(nScaleCoef);
            InitGraphic();
            Bitmap image = new Bitmap(pictureBoxGraphic.ClientSize.Width, graphicDrawer.GetBottom());
            pictureBoxGraphic.Height = (int) graphicDrawer.GetBottom();
            graphicDrawer.SetVisibleRect(new System.Drawing.Rectangle(0, 0, 10000, 10000));
            Graphics gr = Graphics.FromImage(image);
            graphicDrawer.Draw(gr);

            pictureBoxGraphic.Image = image;
        }

        public void SetXmlContainer(XmlDocument container)
        {
            // An explicit cast; a document that is not an XmlRepManager throws
            // InvalidCastException.
            m_container = (XmlRepManager) container;
        }

        public void EnterForm()
        {
			// A new drawer each time the page is entered, so arguments and offsets left from an
			// export are not carried over.
			graphicDrawer = new GraphicDrawer();
			ScaleCoef = 1;
			DrawScaledPicture(ScaleCoef);
        }
        #endregion

	}

}
