/*
 * Loads report data for a list of devices on a worker thread while a modal progress dialog runs on
 * the calling thread. RunLoading builds a LoadingThread holding the devices, date range, loader
 * and split parameters. It gives the new thread to the dialog, sets the bar range to the device
 * count, starts the thread and then blocks in ShowDialog. ThreadProc walks the devices in order,
 * writing the dialog's shared text and step under its lock, and stops early when memory runs low.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using DataAnalysatorTestN;
using System.Drawing;
using STmodConstants;
using STReportIntrfc;
using System.Diagnostics;

namespace Smart_Tracker_Reports
{
    class LoadingThread
    {
        /// <summary>
        /// Device identifiers as decimal strings; each is parsed with Int32.Parse inside
        /// ThreadProc.
        /// </summary>
        List<String> m_listDevices;
        DateTime mdtDateFrom;
        DateTime mdtDateTo;
        ReportDataLoader mloader;
        SplitParams msParams;
        /// <summary>
        /// Set when PROCESSOR_ARCHITEW6432 exists, which Windows defines for a 32-bit process under
        /// WOW64; only when false does the private-memory cap apply.
        /// </summary>
        private bool is64bit = false;
        /// <summary>
        /// Handle to the current process, refreshed on each device so its memory figure is current.
        /// </summary>
        Process process;


        public LoadingThread(List<String> listDevices, DateTime dtDateFrom, DateTime dtDateTo, ReportDataLoader loader, SplitParams sParams)
        {
            m_listDevices = listDevices;
            mdtDateFrom = dtDateFrom;
            mdtDateTo = dtDateTo;
            mloader = loader;

            msParams = sParams;

            int NProcessID = Process.GetCurrentProcess().Id;
            process = Process.GetProcessById(NProcessID);

            is64bit = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"));
        }

        public void ThreadProc()
        {
            int Idevice;
            String strText, sDevice;
            foreach (String sDev in m_listDevices)
            {

                Idevice = Int32.Parse(sDev);

                // The resource text carries the placeholder "|S1", replaced below with the
                // formatted device.
                strText = CommonMethods.GetCommonResourceString("frmProgress_loadingTextLoadFuels");

                sDevice = ReportHelper.FormatDeviceMask(Idevice);
                // The progress text and step are static fields shared with the dialog, so every
                // access takes its lock.
                lock (frmProcessIndicator.LockerProgress)
                {
                    frmProcessIndicator.ProgressText = strText.Replace("|S1", sDevice);
                }

                // Runs synchronously, so the step advances only after the device is fully
                // analysed.
                mloader.AnalyseDevice(Idevice, mdtDateFrom, mdtDateTo, msParams);


                try
                {
                    // Stays 0 when no process handle exists, leaving only the available-memory
                    // test.
                    float privateMemorySize = 0;
                    if (process != null)
                    {
                        process.Refresh();
                        privateMemorySize = process.PrivateMemorySize;
                    }

                    // .NET throws for a counter category the system lacks, and the catch below carries on;
                    // Mono answers 0 for Windows' "Memory" category instead, so it is sent the same way.
                    if (!PerformanceCounterCategory.Exists("Memory"))
                        throw new InvalidOperationException("Memory");
                    PerformanceCounter ramCounter = new PerformanceCounter("Memory", "Available MBytes");
                    float availableMemory = ramCounter.NextValue();

                    // Example: 80 MB available stops the loop; with 2000 MB available, a private
                    // size of 1,900,000,000 bytes stops it only when is64bit is false.
                    if ((availableMemory < 100) || (!is64bit && (privateMemorySize > 1825361100)))
                    {
                        frmDlgMSG frmDlgMessage = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("frmWizard_strOutOfMemory_Msg"));
                        frmDlgMessage.ShowDialog();

                        // Leaves the loop, skipping the remaining devices and this device's step
                        // increment.
                        break;
                    }
                }
                catch (Exception)
                {

                }
                lock (frmProcessIndicator.LockerProgress)
                {
                    frmProcessIndicator.ProgressStep++;
                }
         }
            lock (frmProcessIndicator.LockerProgress )
            { 
                // Reset after the loop, whether it finished or broke off.
                frmProcessIndicator.ProgressStep = 0;
            }
        }

        public static void RunLoading(List<String> listDevices, DateTime dtDateFrom, DateTime dtDateTo, ReportDataLoader loader, SplitParams sParams)
        {
            LoadingThread thrHandler = new LoadingThread(listDevices, dtDateFrom, dtDateTo, loader, sParams);

            Thread thr = new Thread(new ThreadStart(thrHandler.ThreadProc));

            frmProcessIndicator frmPI = new frmProcessIndicator(); 
            // The thread is handed over before it starts.
            frmPI.InitProgresBar(thr);
            frmPI.SetProgresMin(0);
            frmPI.SetStep(1);
            if (listDevices != null)
                frmPI.SetProgresMax(listDevices.Count);
            // Started before ShowDialog so loading runs while the modal dialog blocks this thread.
            thr.Start();
            
            // Default backdrop; the privilege tests below are checked in order and the first match
            // wins.
            frmPI.BackColor = ColorTranslator.FromHtml("#CCE4FE");
            if (ReportHelper.TestPrivilege(4294967296L))
                frmPI.BackColor = ColorTranslator.FromHtml("#EEEEF4");
            else if (ReportHelper.TestPrivilege(2199023255552L))
                frmPI.BackColor = ColorTranslator.FromHtml("#F2F2F2");

            frmPI.ShowDialog();
        }
        /// <summary>
        /// Same flow with default SplitParams and the "LoadRefuels" tag for the progress bar.
        /// </summary>
        public static void RunLoading(List<String> listDevices, DateTime dtDateFrom, DateTime dtDateTo, ReportDataLoader loader)
        {
            SplitParams sp = new SplitParams();
            LoadingThread thrHandler = new LoadingThread(listDevices, dtDateFrom, dtDateTo, loader,sp);

            Thread thr = new Thread(new ThreadStart(thrHandler.ThreadProc));

            frmProcessIndicator frmPI = new frmProcessIndicator();
            frmPI.InitProgresBar(thr, "LoadRefuels");
            frmPI.SetProgresMin(0);
            frmPI.SetStep(1);
            if (listDevices != null)
                frmPI.SetProgresMax(listDevices.Count);
            thr.Start();

            frmPI.BackColor = ColorTranslator.FromHtml("#CCE4FE");
            if (ReportHelper.TestPrivilege(4294967296L))
                frmPI.BackColor = ColorTranslator.FromHtml("#EEEEF4");
            else if (ReportHelper.TestPrivilege(2199023255552L))
                frmPI.BackColor = ColorTranslator.FromHtml("#F2F2F2");

            frmPI.ShowDialog();
        }
    }
}
