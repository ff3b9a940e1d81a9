/*
 * Declares LeadTarget with no members; sessions hold its instances in Targets.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}//end-unit
