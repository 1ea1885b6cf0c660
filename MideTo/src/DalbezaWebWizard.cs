/*
 * A wizard web control that writes its Text property as its rendered contents and, once Initialize
 * has attached its handlers, controls navigation. A step change is kept only when it goes to the
 * step right after a number stored in view state; any other change is sent back. Next and Finish
 * clicks call Validate on each IWebWizardPage control in the active step and SaveData on those
 * that pass. A failure cancels Next, and Finish records its outcome in ValidLastStep.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using STReportIntrfc;

namespace MideTo
{
  [DefaultProperty("ID")]
  [ToolboxData ("<{0}:DalbezaWebWizard runat=server></{0}:DalbezaWebWizard>")]
  public class DalbezaWebWizard : Wizard
  {
    [
    Localizable(true),
    Bindable(true),
    Category("Appearance"),
    DefaultValue("")
    ]
    public string Text
    {
	    get
	    {
		    String text = (String) ViewState ["Text"];
		    // View state holds null until the setter runs, so an unset Text reads as an empty
		    // string.
		    return ((text == null) ? String.Empty : text);
	    }
	    set
	    {
		    ViewState ["Text"] = value;
	    }
    }

    /// <summary>
    /// The base method is not called, so only Text is written as the contents.
    /// </summary>
    protected override void RenderContents (HtmlTextWriter output)
    {
      output.Write (Text);
    }

    /// <summary>
    /// Must be called before navigation for the step check, the page checks and ValidLastStep to
    /// work; each call attaches the handlers once more.
    /// </summary>
    public void Initialize ()
    {
      ValidLastStep = false;
      this.NextButtonClick += new WizardNavigationEventHandler (DalbezaWebWizard_NextButtonClick);
      this.FinishButtonClick += new WizardNavigationEventHandler (DalbezaWebWizard_FinishButtonClick);
      this.ActiveStepChanged += new EventHandler (DalbezaWebWizard_ActiveStepChanged);
    }

    public bool ValidLastStep;

    void DalbezaWebWizard_ActiveStepChanged (object sender, EventArgs e)
    {
      // Example: with the stored number at 2, a change to step 3 is kept and stored; a change to
      // step 1 or 4 sets the index back to 2 and leaves the stored number as is.
      if (this.ActiveStepIndex != ActiveStepNumber + 1)
      {
        this.ActiveStepIndex = ActiveStepNumber;
        return;
      }

      ActiveStepNumber = this.ActiveStepIndex;
    }

    void DalbezaWebWizard_NextButtonClick (object sender, WizardNavigationEventArgs e)
    {
      // If a page fails its check, the pages after it in the step are neither checked nor saved,
      // and navigation is cancelled.
      foreach (Control control in ActiveStep.Controls)
      {
        if (control is IWebWizardPage)
        {
          if (((IWebWizardPage)control).Validate ())
          {
            ((IWebWizardPage)control).SaveData ();
          }
          else
          {
            e.Cancel = true;
            return;
          }
        }
      }
    }

    void DalbezaWebWizard_FinishButtonClick (object sender, WizardNavigationEventArgs e)
    {
      bool failed = false;
      foreach (Control control in ActiveStep.Controls)
      {
        if (control is IWebWizardPage)
        {
          // ValidLastStep is set only while no page in the step has failed, and is cleared by a
          // failing page.
          if (((IWebWizardPage)control).Validate ())
          {
            ValidLastStep = !failed;
            ((IWebWizardPage)control).SaveData ();
          }
          else
          {
            failed = true;
            ValidLastStep = false;
          }
        }
      }
    }

    private int       ActiveStepNumber
    {
      get
      {
        object number = ViewState ["ActiveStepNumber"];
        // Reads 0 before the first store, so the first step counts as the current one.
        return ((number == null) ? 0 : (int) number);
      }
      set
      {
        ViewState ["ActiveStepNumber"] = value;
      }
    }
  }
}
