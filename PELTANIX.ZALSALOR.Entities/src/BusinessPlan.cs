/*
 * Adds nothing to BusinessPlanMain and carries no DataContract attribute of its own.
 */
namespace PELTANIX.ZALSALOR.Entities
{
    public class BusinessPlan : BusinessPlanMain
    {
    }
}
