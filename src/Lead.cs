/*
 * Declares Lead with no members; sessions collect its instances in Results.
 */
namespace Obsalin
{
    public class Lead
    {
    }
}//end-unit
