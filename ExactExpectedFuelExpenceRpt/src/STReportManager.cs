using System;
using System.Collections;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using DataAnalysatorTestN;
using STReportIntrfc;

namespace ExactExpectedFuelExpenceRpt
{
	internal class STReportManager : IRPTGeneric
	{
		private DateTime m_dtDateFrom;
		private DateTime m_dtDateTo;
		private string m_strNameStamp;
		private object m_DevicesToReport;
		private System.Collections.Hashtable m_ReportFiles;
		private ReportClass m_Report;
		/// <summary>
		/// This is the filter option cache, passed to the split as sp.dwm and converted with
		/// Convert.ToInt32, so it must hold an integer value. The default is "0".
		/// </summary>
		private object m_objTagReport = "0";//для передачи информации об ротации
		//отчетный период
		public STReportManager()
		{
			this.m_ReportFiles = new System.Collections.Hashtable(); //список файлов-отчетов
			this.m_Report = new CrystalDecisions.CrystalReports.Engine.ReportClass(); //объект-отчет
		}

		public string ReportKey
		{ //ключ отчета
			get
			{
				return modConstants.RPT_KEY;
			}
		}

		public string ReportName
		{ //название отчета
			get
			{
				return STmodConstants.ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE);
			}
		}

		public string ReportGeneretationDir
		{ //папка для генерации служебных файлов-отчетов
			get
			{
				return modConstants.RPT_FOLDER;
			}
			set
			{
				// This sets a static value, so it changes the folder for every instance in the
				// process. Create_Report concatenates it directly with the file name, so it must
				// end with a path separator.
				modConstants.RPT_FOLDER = value;
			}
		}
		public string Language
		{ //язык (ключ языка согласно ICommon)
			get
			{
				return modConstants.CURRENT_LANGUAGE;
			}
			set
			{
				modConstants.CURRENT_LANGUAGE = value;
			}
		}
		public DateTime DateFrom
		{
			get
			{ //дата начала отчетного периода
				return this.m_dtDateFrom;
			}
			set
			{
				this.m_dtDateFrom = value;
			}
		}
		public DateTime DateTo
		{ //дата конца
			get
			{
				return this.m_dtDateTo;
			}
			set
			{
				this.m_dtDateTo = value;
			}
		}
		public string ReportNameStamp
		{ //временной штамп для служебных файлов    
			get
			{
				return this.m_strNameStamp;
			}
			set
			{
				this.m_strNameStamp = value;
			}
		}
		public object DevicesToReport
		{ //указатели на объекты-устройства, для которых печатаем отчеты
			get
			{
				return this.m_DevicesToReport;
			}
			set
			{
				this.m_DevicesToReport = value;
			}
		}
		public System.Collections.Hashtable ReportFiles
		{ //список файлов с отчетами (возвращаемый интерфейсом параметр)
			get
			{
				return this.m_ReportFiles;
			}
		}
		public ReportClass Report
		{ //указатель объекта CR (экспортируемый интерфейсом параметр)
			get
			{
				return this.m_Report;
			}
		}
		public object FilterOptions
		{ //вспомогательный параметр: строка-кеш выбранных опций из OptionDialog
			get
			{
				return this.m_objTagReport;
			}
			set
			{
				this.m_objTagReport = value;
			}
		}
		public string HelpPage
		{ //станица MSDN Help с описанием встроенного модуля
			get
			{
				return modConstants.RPT_HELP_PAGE;
			}
		}

		/// <summary>
		/// RPTDataLoader must be a ReportDataLoader.
		/// </summary>
		public void MakeReportFiles(ref object RPTDataLoader)
		{ //формирование файлов-отчетов
			try
			{
				ReportDataLoader objReportLoader = (ReportDataLoader)RPTDataLoader;
				ReportMethods.Create_Report(this.m_strNameStamp, this.m_dtDateFrom, this.m_dtDateTo, ref this.m_DevicesToReport,
					ref this.m_ReportFiles, ref objReportLoader, this.m_objTagReport);
			}
			catch (Exception ex)
			{
				// Rethrowing keeps only the message text, so the original exception type and stack
				// trace are lost.
				throw new Exception(ex.Message);
			}
		}

		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{ //загрузка шаблонов-отчетов CR
			try
			{
				this.m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public void ExportReport(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
		{ //экспорт отчет CR 
			try
			{
				// If no report has been loaded, the export does nothing.
				if (this.m_Report != null)
				{
					CommonMethods.ExportReport(ref this.m_Report, strFileName, ExportFormat);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public void ExportReport(System.Collections.Hashtable ReportsToExport)
		{ //экспорт отчетов CR
		}

		public void DeleteReport(string strRptPath)
		{ //удалить шаблон-отчет CR
		}

		public void DeleteReport(System.Collections.Hashtable ReportsToDelete)
		{ //удалить шаблоны-отчеты CR
		}
	}
}
