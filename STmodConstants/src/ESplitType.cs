/*
 * Names three split events in order: begin, change and end.
 */
namespace STmodConstants
{
    public enum ESplitType
    {
        eSplitBegin,
        eSplitChange,
        eSplitEnd
    }
}
