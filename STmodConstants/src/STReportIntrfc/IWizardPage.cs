namespace STReportIntrfc
{
    /// <summary>
    /// A page of the report wizards: the wizard hands it the XML container and the loader, enters
    /// it, and asks CheckValidation before it moves on.
    /// </summary>
    public interface IWizardPage
    {
        string WizardPageHelp { get; }
        void InitForm(DataAnalysatorTestN.ReportDataLoader loader, object report_list, object reporType);
        ENextValidationType CheckValidation();
        void EnterForm();
        void SetXmlContainer(System.Xml.XmlDocument container);
    }
}
