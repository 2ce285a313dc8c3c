using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OnboardingDocuments
    /// <summary>
    /// This Entity class is a Data Contract which has Document object
    /// </summary>
    [DataContract(Name = "OnboardingDocumentList", Namespace = Constants.SERVICE_NM)]
    public class OnboardingDocuments : BaseEntity
    {
        #region list of data members       

        /// <summary>
        /// Null until it is assigned, and an empty list is also valid.
        /// </summary>
        [DataMember]
        public List<OnboardingDocument> OnboardingDocumentList { get; set; }

        #endregion
    }
    #endregion
}
