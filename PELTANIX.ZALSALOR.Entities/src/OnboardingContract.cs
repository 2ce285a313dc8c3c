#region Usings
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
#endregion

namespace PELTANIX.ZALSALOR.Entities
{
    #region OnBoardingContract
    /// <summary>
    /// OnBoardingContract Class extends the BaseEntity class and has Data Members 
    /// to facilate the provision of serialization of the OnBoardingContract Object in WCF.
    /// </summary>
    [DataContract(Namespace = Constants.SERVICE_NM)]
    [Custom("OnBoardingContract", "OnBoardingContract")]
    public class OnBoardingContract : BaseEntity
    {
        #region Data members

        /// <summary>
        /// Object of Carrier which fills carrier information details on boarding process
        /// </summary>
        [DataMember]
        public Carrier Carrier { get; set; }

        /// <summary>
        /// Object of ContractName which fills contract information details on boarding process
        /// </summary>
        [DataMember]
        public ContractName ContractName { get; set; }

        #endregion
    }
    #endregion
}
