/*
 * Declares Log with no members; sessions hold its instances in Logs.
 */
namespace Obsalin
{
    public class Log
    {
    }
}//end-unit
