/*
 * Collects a refuel amount and a refuel price as two text boxes, each of which must parse as a
 * double. The ErrorProvider holds the state the methods share: the Validating handlers and the OK
 * click write a per-box error text, and the OK click reads it back to decide whether to close with
 * OK. Cancel relies on its designer DialogResult and runs no checks. The key and mouse handlers on
 * both buttons swap background images, and Load picks colours from privilege tests before calling
 * the base Configure with the current language.
 */
#pragma warning disable 1591

namespace Smart_Tracker_Reports
{
    public partial class frmFuelAdd : MideTo.frmBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // errorProvider1 was created with this.components, so disposing the container also
            // releases the provider.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form's cleanup runs after this form's components are released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFuelAdd));
            this.lbAddRefuel = new System.Windows.Forms.Label();
            this.tbAmount = new System.Windows.Forms.TextBox();
            this.cmdCancel = new MideTo.IcomButton();
            this.cmdOK = new MideTo.IcomButton();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbPrice = new System.Windows.Forms.TextBox();
            this.lbRefuelPrice = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbAddRefuel
            // 
            this.lbAddRefuel.AutoSize = true;
            this.lbAddRefuel.Location = new System.Drawing.Point(12, 48);
            this.lbAddRefuel.Name = "lbAddRefuel";
            this.lbAddRefuel.Size = new System.Drawing.Size(105, 13);
            this.lbAddRefuel.TabIndex = 0;
            this.lbAddRefuel.Text = "Зареждане1 литри:";
            // 
            // tbAmount
            // 
            this.tbAmount.Location = new System.Drawing.Point(215, 45);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.Size = new System.Drawing.Size(168, 20);
            this.tbAmount.TabIndex = 1;
            this.tbAmount.Validating += new System.ComponentModel.CancelEventHandler(this.tbAmount_Validating);
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCancel.BackgroundImage")));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdCancel.Location = new System.Drawing.Point(187, 118);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(95, 25);
            this.cmdCancel.TabIndex = 26;
            this.cmdCancel.Text = "&Отказ";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdCancel_KeyDown);
            this.cmdCancel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmdCancel_KeyUp);
            this.cmdCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdCancel_MouseDown);
            this.cmdCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdCancel_MouseUp);
            // 
            // cmdOK
            // 
            this.cmdOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdOK.BackgroundImage")));
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdOK.Location = new System.Drawing.Point(288, 118);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(95, 25);
            this.cmdOK.TabIndex = 27;
            this.cmdOK.Text = "&ОК";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            this.cmdOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdOK_KeyDown);
            this.cmdOK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmdOK_KeyUp);
            this.cmdOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdOK_MouseDown);
            this.cmdOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdOK_MouseUp);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Location = new System.Drawing.Point(1, 2);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(405, 23);
            this.pnlTitle.TabIndex = 28;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTitle.Location = new System.Drawing.Point(3, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(41, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "label1";
            // 
            // tbPrice
            // 
            this.tbPrice.Location = new System.Drawing.Point(215, 83);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new System.Drawing.Size(168, 20);
            this.tbPrice.TabIndex = 30;
            this.tbPrice.Validating += new System.ComponentModel.CancelEventHandler(this.tbPrice_Validating);
            // 
            // lbRefuelPrice
            // 
            this.lbRefuelPrice.AutoSize = true;
            this.lbRefuelPrice.Location = new System.Drawing.Point(12, 84);
            this.lbRefuelPrice.Name = "lbRefuelPrice";
            this.lbRefuelPrice.Size = new System.Drawing.Size(94, 13);
            this.lbRefuelPrice.TabIndex = 29;
            this.lbRefuelPrice.Text = "Зареждане цена:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmFuelAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 155);
            this.Controls.Add(this.tbPrice);
            this.Controls.Add(this.lbRefuelPrice);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.tbAmount);
            this.Controls.Add(this.lbAddRefuel);
            this.Name = "frmFuelAdd";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmFuelAdd_Load);
            this.Controls.SetChildIndex(this.lbAddRefuel, 0);
            this.Controls.SetChildIndex(this.tbAmount, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.lbRefuelPrice, 0);
            this.Controls.SetChildIndex(this.tbPrice, 0);
            this.Controls.SetChildIndex(this.title, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAddRefuel;
        internal MideTo.IcomButton cmdCancel;
        internal MideTo.IcomButton cmdOK;
        private System.Windows.Forms.Panel pnlTitle;
        /// <summary>
        /// Both boxes are public and hold raw strings; the form keeps no parsed number, so code
        /// reading them must parse the text again.
        /// </summary>
        public System.Windows.Forms.TextBox tbAmount;
        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.TextBox tbPrice;
        private System.Windows.Forms.Label lbRefuelPrice;
        /// <summary>
        /// Its per-box error text is the validity record that cmdOK_Click checks, and it also draws
        /// the error icon next to a failed box.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;

        public frmFuelAdd()
        {
            // Every handler refers to controls created here, so this call must come before the
            // form is shown.
            InitializeComponent();
        }

        /// <summary>
        /// Both boxes are parsed again here because a box the user never entered raises no
        /// Validating event. The error text is the validity flag: an empty string means the box
        /// parsed. The dialog closes with OK only when both flags are empty; otherwise it stays
        /// open with the error icons shown.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            double value;
            try
            {
                value = System.Convert.ToDouble(tbAmount.Text);
                // Clearing the text matters: a box marked by an earlier failure would otherwise
                // keep blocking OK after the user corrects it.
                errorProvider1.SetError(tbAmount, "");
            }
            catch (System.Exception)
            {
                errorProvider1.SetError(tbAmount, "Error");
            }
            try
            {
                // The price is parsed even when the amount failed, so one click marks every bad
                // box at once.
                value = System.Convert.ToDouble(tbPrice.Text);
                errorProvider1.SetError(tbPrice, "");
            }
            catch (System.Exception)
            {
                errorProvider1.SetError(tbPrice, "Error");
            }
            // GetError returns the text last set above, so this test sees the results of this
            // click, not stale Validating results.
            if (errorProvider1.GetError(tbAmount).Length == 0 && errorProvider1.GetError(tbPrice).Length == 0)
            {
                // cmdOK has no designer DialogResult, so this is the only path that ends the
                // dialog with OK.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                // DialogResult is set before Close, so the caller sees OK rather than the default
                // result.
                this.Close();
            }
        }

        /// <summary>
        /// The OK and Cancel key and mouse handlers swap the button's background image: Down shows
        /// the pressed image and Up restores the normal one.
        /// </summary>
        private void cmdOK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The cast requires the sender to be a Button; the same handler shape is shared by
            // both buttons.
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            // The image is fetched by name from ReportHelper on every press rather than cached on
            // the form.
            button.BackgroundImage = (System.Drawing.Image)STmodConstants.ReportHelper.GetImageResource("pressed_button");
        }

        /// <summary>
        /// Restores the normal image; without the Up handlers the button would stay looking
        /// pressed.
        /// </summary>
        private void cmdOK_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.BackgroundImage = (System.Drawing.Image)STmodConstants.ReportHelper.GetImageResource("normal_button");
        }

        /// <summary>
        /// Mouse presses get the same pressed image as keyboard presses.
        /// </summary>
        private void cmdOK_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.BackgroundImage = (System.Drawing.Image)STmodConstants.ReportHelper.GetImageResource("pressed_button");
        }

        /// <summary>
        /// Mouse release restores the normal image, matching cmdOK_KeyUp.
        /// </summary>
        private void cmdOK_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.BackgroundImage = (System.Drawing.Image)STmodConstants.ReportHelper.GetImageResource("normal_button");
        }

        /// <summary>
        /// The Cancel handlers repeat the OK ones, so a change to the look must be made in both
        /// sets.
        /// </summary>
        private void cmdCancel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.BackgroundImage = (System.Drawing.Image)STmodConstants.ReportHelper.GetImageResource("pressed_button");
        }

        /// <summary>
        /// Key release on Cancel restores its normal image.
        /// </summary>
        private void cmdCancel_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.BackgroundImage = (System.Drawing.Image)STmodConstants.ReportHelper.GetImageResource("normal_button");
        }

        /// <summary>
        /// Mouse press on Cancel shows the pressed image.
        /// </summary>
        private void cmdCancel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.BackgroundImage = (System.Drawing.Image)STmodConstants.ReportHelper.GetImageResource("pressed_button");
        }

        /// <summary>
        /// Mouse release on Cancel restores the normal image.
        /// </summary>
        private void cmdCancel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
            button.BackgroundImage = (System.Drawing.Image)STmodConstants.ReportHelper.GetImageResource("normal_button");
        }

        /// <summary>
        /// The blue colours are the default. The privilege checks run in order, and only the first
        /// one granted overrides them. Configure runs after the colours are set.
        /// </summary>
        private void frmFuelAdd_Load(object sender, System.EventArgs e)
        {
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
            pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#80C0FF");
            // When neither test is granted, the blue defaults set just above remain.
            if (STmodConstants.ReportHelper.TestPrivilege(4294967296L))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
                pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#d5d6d7");
            }
            else if (STmodConstants.ReportHelper.TestPrivilege(2199023255552L))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
                pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
            }
            base.Configure(this, STConstants.CURRENT_LANGUAGE, false, null);
        }

        /// <summary>
        /// e.Cancel is never set, so focus can leave a box holding bad text; the box is only
        /// marked, and cmdOK_Click enforces the check.
        /// </summary>
        private void tbAmount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Runs only when focus leaves the box, so it marks or clears tbAmount between
                // clicks on OK.
                double value = System.Convert.ToDouble(tbAmount.Text);
                errorProvider1.SetError(tbAmount, "");
            }
            catch (System.Exception)
            {
                errorProvider1.SetError(tbAmount, "Error");
            }
        }

        /// <summary>
        /// Same parse-and-mark rule as tbAmount_Validating, applied to the price box.
        /// </summary>
        private void tbPrice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                double value = System.Convert.ToDouble(tbPrice.Text);
                errorProvider1.SetError(tbPrice, "");
            }
            catch (System.Exception)
            {
                errorProvider1.SetError(tbPrice, "Error");
            }
        }
    }
}
#pragma warning restore 1591
