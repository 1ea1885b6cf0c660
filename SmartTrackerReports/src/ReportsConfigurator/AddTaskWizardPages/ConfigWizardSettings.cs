/*
 * Defines a load-type enum whose values 1, 2 and 4 each occupy a distinct bit.
 */
namespace ReportsConfigurator.AddTaskWizardPages
{
    public class ConfigWizardSettings
    {
        public enum ELoadType
        {
            eRptFromTag  = 1,
            eRptFromXML  = 2,
            eRptNotLoad  = 4
         };
    }
}
