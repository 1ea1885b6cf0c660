// Stand-in for Crystal Reports (a commercial report renderer that no package registry serves).
// The request a cached report is asked a cache key for; it carries nothing here.
namespace CrystalDecisions.Shared
{
    public class RequestContext
    {
    }
}
