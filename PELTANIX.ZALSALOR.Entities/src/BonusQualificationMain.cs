using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about BonusQualificationMain.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to BonusQualificationMain
    /// <br />
    /// File Name   :   BonusQualificationMain.cs
    /// </remarks>
    [DataContract(Name = "BonusQualificationMain", Namespace = "http://www.vendor.example")]
    public class BonusQualificationMain : BaseEntity
    {
    }
}
