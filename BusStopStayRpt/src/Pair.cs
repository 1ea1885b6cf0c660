namespace BusStopStayRpt
{
    /// <summary>
    /// Two values kept together; both can be changed in place (a stop's id and the lowest speed seen at it).
    /// </summary>
    public class Pair<T1, T2>
    {
        public Pair(T1 first, T2 second)
        {
            First = first;
            Second = second;
        }

        public T1 First { get; set; }

        public T2 Second { get; set; }
    }
}
