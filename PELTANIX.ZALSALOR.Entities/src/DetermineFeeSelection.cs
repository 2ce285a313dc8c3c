/*
 * Empty fee selection subclass; its contract name and both Custom attribute arguments all use the
 * same text as the class name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "DetermineFeeSelection", Namespace = "http://www.calvidex.org")]
    [Custom("DetermineFeeSelection", "DetermineFeeSelection")]
    public class DetermineFeeSelection : DetermineFeeSelectionMain
    {

    }	
} 
