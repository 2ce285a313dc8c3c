using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OnBoardingContracts
    /// <summary>
    /// This Entity class is a Data Contract which expose the member variables
    /// of an OnBoardingContract
    /// </summary>
    [DataContract(Name = "OnBoardingContractList", Namespace = Constants.SERVICE_NM)]
    public class OnBoardingContracts : BaseEntity
    {
        #region list of data members       

        /// <summary>
        /// Null until it is assigned, and an empty list is also valid.
        /// </summary>
        [DataMember]
        public List<OnBoardingContract> OnBoardingContractList { get; set; }

        #endregion
    }
    #endregion
}
