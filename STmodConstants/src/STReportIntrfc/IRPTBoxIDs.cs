/*
 * Lets a report read and set the device IDs it covers.
 */
using System.Collections.Generic;

namespace STReportIntrfc
{
    public interface IRPTBoxIDs
    {
        List<int> ListBoxIDs { get; set; }
    }
}
