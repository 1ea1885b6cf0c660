/*
 * Lets a report read and set the fleet notification type IDs it uses.
 */
using System.Collections.Generic;

namespace STReportIntrfc
{
    public interface IRPTFleetNotifications
    {
        List<int> ListFleetNotificationTypes { get; set; }
    }
}
