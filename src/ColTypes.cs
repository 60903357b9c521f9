/*
 * Numbers the column value kinds (string, decimal, date), starting at 1.
 */
namespace CheckUpManager5
{
    //列类型
    public enum ColTypes
    {
        str = 1,
        dec = 2,
        date = 3,
    }
}
