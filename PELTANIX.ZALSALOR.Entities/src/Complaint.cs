using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Complaint class.
    /// </summary>
    [DataContract(Name = "Complaint", Namespace = "http://schemas.example")]
    public class Complaint : ComplaintMain
    {
    }
}
