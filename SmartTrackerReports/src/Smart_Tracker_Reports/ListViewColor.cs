/*
 * Declares a class with only an empty constructor and no state.
 */
using System.Windows.Forms;

namespace Smart_Tracker_Reports
{
    class ListViewColor
    {
        public ListViewColor()
        { 
        }
    }
}
