/*
 * Holds one integer constant, lastCompilationTime, for other code to read.
 */
namespace Smart_Tracker_Reports
{
    class CompilationTime
    {
        public const int lastCompilationTime = 1715353603;
    }
}
