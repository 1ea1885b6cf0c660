namespace STReportIntrfc
{
    /// <summary>
    /// A wizard page's answer to CheckValidation: go on to the next page, stay on this one, or
    /// close the wizard.
    /// </summary>
    public enum ENextValidationType
    {
        VALIDATION_OK,
        VALIDATION_STAY,
        VALIDATION_CANCEL
    }
}
