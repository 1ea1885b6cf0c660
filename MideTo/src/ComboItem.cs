namespace MideTo
{
  /// <summary>
  /// Entry for drop-down lists; the list shows strText through ToString.
  /// </summary>
  public class ComboItem
  {
    // i.e. month number, item number etc.
    public int nItemData;

    // i.e. month name
    public string strItemData;

    // string to be displayed
    public string strText;

    // additional item data, like status of connection (only it isn't ItemData),
		// but also can used as temporary count
    public int nAdditionalItemData;

    public override string ToString()
    {
      return strText;
    }
  }
}
