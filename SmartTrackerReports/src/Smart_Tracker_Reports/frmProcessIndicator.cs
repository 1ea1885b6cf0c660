/*
 * Shows a small wait dialog that closes itself once a given worker thread stops running, and
 * mirrors the progress that the worker publishes through static fields. The worker writes
 * ProgressStep and ProgressText while holding the LockerProgress object. On the UI thread,
 * timerProgress polls those values, copies the text into the label and calls PerformStep once for
 * each step gained. timerCheck polls the thread's IsAlive. Init, or either InitProgresBar
 * overload, must run before the form is shown, because it builds the controls and stores the
 * thread that timerCheck reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;


namespace Smart_Tracker_Reports
{
    public class frmProcessIndicator : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code 
        public frmProcessIndicator()
        {
            progressBarReports = new System.Windows.Forms.ProgressBar();
            // The static counter is shared by every instance. Resetting it here makes it match
            // this instance's m_nPrevStep of 0, so the first progress tick performs no steps.
            m_nProgressStep = 0;
        }
        public void InitProgresBar(Thread th)
        {
            Init(th, "ID_STR_PLEASE_WAIT");
        }
        public void InitProgresBar(Thread th, string strTextKey)
        {
            Init(th, strTextKey);
        }

        /// <summary>
        /// th must be non-null and already started. timerCheck dereferences it on every tick, and a
        /// thread that has not started reports IsAlive false, so the form would close at once.
        /// </summary>
        public void Init(Thread th, string strTextKey)
        {
            mth = th;
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            SetText(strTextKey);
            // Seeding ProgressText with the same string means the first progress tick finds the
            // label already matching and leaves it unchanged.
            ProgressText = CommonMethods.GetCommonResourceString(strTextKey);
        }

        public void SetText(string strTextKey)
        {
            label1.Text = CommonMethods.GetCommonResourceString(strTextKey);
        }
        
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timerCheck;
        private System.Windows.Forms.ProgressBar progressBarReports;
        private System.Windows.Forms.Timer timerProgress;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.timerCheck = new System.Windows.Forms.Timer(this.components);
            this.progressBarReports = new System.Windows.Forms.ProgressBar();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(354, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "Изготвяне на справки. Моля изчакайте...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.UseCompatibleTextRendering = true;
            this.label1.UseWaitCursor = true;
            // 
            // timerCheck
            // 
            this.timerCheck.Enabled = true;
            this.timerCheck.Tick += new System.EventHandler(this.timerCheck_Tick);
            // 
            // progressBarReports
            // 
            this.progressBarReports.Location = new System.Drawing.Point(12, 40);
            this.progressBarReports.Name = "progressBarReports";
            this.progressBarReports.Size = new System.Drawing.Size(347, 23);
            this.progressBarReports.TabIndex = 2;
            // 
            // timerProgress
            // 
            this.timerProgress.Enabled = true;
            this.timerProgress.Tick += new System.EventHandler(this.timerProgres_Tick);
            // 
            // frmProcessIndicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 73);
            this.ControlBox = false;
            this.Controls.Add(this.progressBarReports);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessIndicator";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
        private Thread mth;
        private int m_nPrevStep = 0;
        /// <summary>
        /// The worker thread writes this value and the UI timer reads it, so both sides must access
        /// it under LockerProgress.
        /// </summary>
        private static int m_nProgressStep = 0;

        public static int ProgressStep
        {
            get { return m_nProgressStep; }
            set { m_nProgressStep = value; }
        }

        //Wait for Thread
        //=====================================================================
        private void timerCheck_Tick(object sender, System.EventArgs e)
        {
            if (!mth.IsAlive)  //close the form when the worker thread is over
                Close();
        }
        //=====================================================================
        public void SetProgresMin(int nMin)
        {
            progressBarReports.Minimum = nMin;
        }
        public void SetProgresMax(int nMax)
        {
            // PerformStep adds Step to Value and stops at Maximum. For example, Maximum 10 with
            // Step 1 fills the bar after ten steps.
            progressBarReports.Maximum = nMax;
        }
        //=====================================================================
        public void SetStep(int nStep)
        {
            progressBarReports.Step = nStep;
        }
        //=====================================================================
        private static string m_strProgressText;
        //=====================================================================  
        public static string ProgressText
        {
            get { return m_strProgressText; }
            set { m_strProgressText = value; }
        }

        /// <summary>
        /// Each tick reads this property, so the worker must lock whatever object the property
        /// returns at that moment.
        /// </summary>
        private static object m_lockerProgress = new object();
        public static object LockerProgress
        {
            get { return m_lockerProgress; }
            set { m_lockerProgress = value; }
        }
        //=====================================================================  
        private void timerProgres_Tick(object sender, System.EventArgs e)
        {
            // Holding the object in a local variable makes Enter and Exit use the same object,
            // even if LockerProgress is reassigned in between.
            object objLocker = LockerProgress;
            Monitor.Enter(objLocker);
            try
            {
                // A step lower than the last one seen means the counter started over. The label
                // text falls back to the generic wait string, polling stops for this form, and the
                // bar stays where it was.
                if (ProgressStep < m_nPrevStep)
                {
                    ProgressText = CommonMethods.GetCommonResourceString("ID_STR_PLEASE_WAIT");
                    timerProgress.Stop();
                    return;
                }


                //set progress text
                if (label1.Text != ProgressText)
                    label1.Text = ProgressText;
                //resume progress bar
                while (ProgressStep != m_nPrevStep)
                {
                    // Catches the bar up one step at a time. For example, with m_nPrevStep 3 and
                    // ProgressStep 7, four PerformStep calls run and m_nPrevStep ends at 7. The
                    // loop ends because the check above has ruled out a lower step and the lock
                    // keeps the value from changing meanwhile.
                    progressBarReports.PerformStep();
                    m_nPrevStep++;
                }
            }
            finally
            {
                Monitor.Exit(objLocker);
            }
        }
    }
}
