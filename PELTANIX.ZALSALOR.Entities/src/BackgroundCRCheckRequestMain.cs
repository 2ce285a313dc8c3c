/*
 * Carries the inputs for a background check request for one agent: the agent's ID and code, an
 * existing request ID, an appointment flag, and the chosen request type.
 */
using System.Web.Mvc;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// No Name is set, so the contract name is the class name.
    /// </summary>
    [DataContract(Namespace = "http://www.calvidex.org")]
    [Custom("BackgroundCRCheckRequestMain", "BackgroundCRCheckRequestMain")]
    public class BackgroundCRCheckRequestMain : BaseEntity
    {
        #region consturctor for BackgroundCRCheckRequestMain
        /// <summary>
        /// constructor for BackgroundCRCheckRequestMain
        /// </summary>
        public BackgroundCRCheckRequestMain()
        {
            // Matches the int default of 0; DataContractSerializer does not run constructors, so
            // deserialized instances get 0 from the field default, not from here.
            BackGroundRequestID = 0;
        }
        #endregion

        #region Public properties
        [DataMember]
        public int AgentID { get; set; }
        [DataMember]
        public string AgentCode { get; set; }
        [DataMember]
        public int BackGroundRequestID { get; set; }
        [DataMember]
        public bool SendORActivateAppointment { get; set; }
        [DataMember]
        [LookUp(CategoryName = "STATE VERIFICATION TYPE", ShowChildItems = "0",SelectedValueMode=DisplayType.Value)]
        public string BkgReqType { get; set; }
        #endregion
    }
}
