/*
 * The list is get-only, so callers fill the returned list itself.
 */
using System.Collections.Generic;

namespace STReportIntrfc
{
    public interface IRPTDustbins
    {
        List<int> ListDustbinsIds { get; }
    }
}
