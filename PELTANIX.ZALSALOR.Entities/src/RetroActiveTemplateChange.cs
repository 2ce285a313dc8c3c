/*
 * Entity adding nothing to RetroActiveTemplateChangeMain, under the RetroActiveTemplateChange
 * contract name.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RetroActiveTemplateChange", Namespace = "http://www.contracts.example")]
   
    public class RetroActiveTemplateChange : RetroActiveTemplateChangeMain
    {
    }
}
