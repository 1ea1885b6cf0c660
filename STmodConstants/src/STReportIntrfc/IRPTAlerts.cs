/*
 * Lets a report read and set the alert IDs it covers.
 */
using System.Collections.Generic;

namespace STReportIntrfc
{
    public interface IRPTAlerts
    {
        List<int> ListAlerts { get; set; }
    }
}
