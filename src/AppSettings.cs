/*
 * Declares AppSettings with no members; a session keeps the same instance as Cfg.
 */
namespace Obsalin
{
    public class AppSettings
    {
    }
}//end-unit
