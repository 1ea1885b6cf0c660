/*
 * Adds a help button to a form, either as a flat 20 by 20 Button placed near the top right or as a
 * ToolStripButton returned to the caller. Both kinds route their Click to the same stored
 * HelpEventHandler. The icon depends on which of two privilege tests passes first, and the tooltip
 * comes from the common resource string "helptooltip" in the given language. One instance holds
 * one button of each kind and a single handler, so whichever of Add or AddToolStripButton runs
 * last sets the handler both buttons call.
 */
using System;
using System.Windows.Forms;

namespace MideTo
{
	public class QuestionMark
	{
		HelpEventHandler handler;
		Button cmdQuestionMark = new Button();
		ToolStripButton cmdToolStripButton = new ToolStripButton();
		public void Add(Form form, HelpEventHandler _handler, string strCurLng)
		{
			// The privilege tests run in this order and the first that passes picks the image; if
			// neither passes, the default image is used.
			if(STmodConstants.ReportHelper.TestPrivilege(0x100000000))
				cmdQuestionMark.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("QuestionMark_VELMELIA");
			else if (STmodConstants.ReportHelper.TestPrivilege(1L << 41))
				cmdQuestionMark.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("QuestionMark_VC");
			else
				cmdQuestionMark.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("QuestionMark");
			cmdQuestionMark.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cmdQuestionMark.Name = "cmdQuestion";
			cmdQuestionMark.TabIndex = 2;
			cmdQuestionMark.TabStop = false;
			cmdQuestionMark.FlatStyle = FlatStyle.Flat;
			cmdQuestionMark.FlatAppearance.BorderSize = 0;
			cmdQuestionMark.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			cmdQuestionMark.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			cmdQuestionMark.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			cmdQuestionMark.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			// The x position is computed once from the form's width; the Top and Right anchor then
			// keeps the gap to the parent's right edge when the parent resizes.
			cmdQuestionMark.Location = new System.Drawing.Point(form.Width - 30, 3);
			cmdQuestionMark.Size = new System.Drawing.Size(20, 20);
			cmdQuestionMark.UseVisualStyleBackColor = true;
			//Funktionsereignis für den Formular-Button-Klick
			cmdQuestionMark.Click += new EventHandler(OnClick);
			cmdQuestionMark.GotFocus += new EventHandler(OnFocus);
			cmdQuestionMark.MouseEnter += new EventHandler(OnEnter);
			cmdQuestionMark.MouseLeave += new EventHandler(OnLeave);
			ToolTip objToolTip = new ToolTip();
			objToolTip.SetToolTip(cmdQuestionMark, frmBase.GetCommonResourceString("helptooltip", strCurLng));

			// Setting Parent already places the button in the form's controls; a frmBase moves it
			// into its title control, and a DalbezaForm adds it to the form again.
			cmdQuestionMark.Parent = form;

			handler = _handler;
			if (form is frmBase)
				((frmBase)form).title.Controls.Add(cmdQuestionMark);
			if (form is DalbezaForm)
				form.Controls.Add(cmdQuestionMark);
		} // Add

		private void OnLeave(object sender, EventArgs e)
		{
			cmdQuestionMark.FlatAppearance.BorderSize = 0;
		} // OnLeave

		private void OnEnter(object sender, EventArgs e)
		{
			// Together with OnLeave this shows a one pixel border only while the pointer is over
			// the button, since all its back colours are transparent.
			cmdQuestionMark.FlatAppearance.BorderSize = 1;
		} // OnEnter

		public ToolStripButton AddToolStripButton(Form form, HelpEventHandler _handler, string strCurLng)
		{
			if (STmodConstants.ReportHelper.TestPrivilege(0x100000000))
				cmdToolStripButton.Image = Images.Help_R31_TMBL;
			else if (STmodConstants.ReportHelper.TestPrivilege(1L << 41))
				cmdToolStripButton.Image = Images.Help_R31_VC;
			else
				cmdToolStripButton.Image = Images.QuestionMark1;
			cmdToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			cmdToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			cmdToolStripButton.Name = "cmdHelp";
			cmdToolStripButton.ToolTipText = frmBase.GetCommonResourceString("helptooltip", strCurLng);
			//Funktionsereignis für den Formular-Button-Klick
			cmdToolStripButton.Click += new EventHandler(OnClick);

			handler = _handler;
			return cmdToolStripButton;
		} // AddToolStripButton

		#region Event Handlert
		private void OnFocus(object sender, EventArgs e)
		{
			// NotifyDefault(false) keeps the focused button from being drawn as the form's default
			// button.
			cmdQuestionMark.NotifyDefault(false);
		} // OnFocus

		private void OnClick(object sender, EventArgs e)
		{
			// The handler receives the clicked control as sender and null instead of
			// HelpEventArgs, so no help position reaches it.
			handler(sender, null);
		} // OnClick
		#endregion

	} // Class QuestionMark
} // MideTo
