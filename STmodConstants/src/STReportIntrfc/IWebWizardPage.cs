namespace STReportIntrfc
{
    /// <summary>
    /// A page of the web wizard (MideTo.DalbezaWebWizard): checked, then saved, on Next and Finish.
    /// </summary>
    public interface IWebWizardPage
    {
        bool Validate();
        void SaveData();
    }
}
