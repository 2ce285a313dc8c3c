/*
 * Entity adding nothing to ProcessCheckListMain, under the ProcessCheckList contract name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ProcessCheckList", Namespace = "http://www.contracts.example")]
    public class ProcessCheckList : ProcessCheckListMain
    {
       
    }
}
