using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// UserAccessPreferences Class extends the BaseEntity class and has Data Members 
    /// to facilate the provision of serialization of the UserAccessPreference Object in WCF.
    /// This class serves as the Data Contract for WCF.
    /// </summary>
    [DataContract(Name = "UserAccessPreferences", Namespace = Constants.SERVICE_NM)]
    public class UserAccessPreferences : BaseEntity
    {
        /// <summary>
        /// List of user access preferences
        /// </summary>
        [DataMember]
        public List<UserAccessPreference> UserAccessPreferenceList { get; set; }
    }
}
