using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about BonusQualificationsMain.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to BonusQualificationsMain
    /// <br />
    /// File Name   :   BonusQualificationsMain.cs
    /// </remarks>
    [DataContract(Name = "BonusQualificationsMain", Namespace = "http://www.vendor.example")]
    public class BonusQualificationsMain : BaseEntity
    {
    }
}
