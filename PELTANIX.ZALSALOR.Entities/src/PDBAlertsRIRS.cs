/*
 * Empty PDBAlertsRIRS subclass with a fixed contract name; ListOfPDBAlertsRIRS holds lists of it.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAlertsRIRS", Namespace = "http://www.calvidex.org")]
    [Custom("PDB Alerts RIRS", "PDB Alerts RIRS")]
    public class PDBAlertsRIRS : PDBAlertsRIRSMain
    {
    }   
}
