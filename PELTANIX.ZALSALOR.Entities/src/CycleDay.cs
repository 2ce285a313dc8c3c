/*
 * Empty CycleDayMain subclass; unlike its neighbours, it carries no DataContract attribute.
 */
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    public class CycleDay : CycleDayMain
    {
        
    }
}
