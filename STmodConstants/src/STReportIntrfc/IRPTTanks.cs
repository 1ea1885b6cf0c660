/*
 * The list is get-only, so callers fill the returned list itself.
 */
using System.Collections.Generic;

namespace STReportIntrfc
{
    public interface IRPTTanks
    {
        List<int> ListTanks { get; }
    }
}
