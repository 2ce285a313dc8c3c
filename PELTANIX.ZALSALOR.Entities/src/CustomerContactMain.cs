namespace PELTANIX.ZALSALOR.Entities
{
    using PELTANIX.ZALSALOR.Common.Entities;
    using System.Runtime.Serialization;

    /// <summary>
    /// Class CustomerContactMain
    /// </summary>
    /// <seealso cref="BaseEntity" />
    [DataContract(Namespace = "http://contracts.example", Name = "CustomerContactMain")]
    public class CustomerContactMain : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Gets or sets the customer identifier.
        /// </summary>
        /// <value>The customer identifier.</value>
        [DataMember]
        public int CustomerID { get; set; }

        /// <summary>
        /// Gets or sets the customer contact identifier.
        /// </summary>
        /// <value>The customer contact identifier.</value>
        [DataMember]
        public int CustomerContactID { get; set; }

        /// <summary>
        /// Gets or sets the customer contact entity type identifier.
        /// </summary>
        /// <value>The customer contact entity type identifier.</value>
        [DataMember]
        public int CustomerContactEntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets the bill group entity type identifier.
        /// </summary>
        /// <value>The bill group entity type identifier.</value>
        [DataMember]
        public int BillGroupEntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>The first name.</value>
        [DataMember]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>The last name.</value>
        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the name of the middle.
        /// </summary>
        /// <value>The name of the middle.</value>
        [DataMember]
        public string MiddleName { get; set; }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        [DataMember]
        public string BusinessEmail { get; set; }

        /// <summary>
        /// Gets or sets the customer bill group i ds.
        /// </summary>
        /// <value>The customer bill group i ds.</value>
        [DataMember]
        public string CustomerBillGroupIDs { get; set; }

        /// <summary>
        /// Gets or sets the status of the provision.
        /// </summary>
        /// <value>The status of the provision.</value>
        [DataMember]
        public string ProvisionStatus { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is provisioning.
        /// </summary>
        /// <value><c>true</c> if this instance is provisioning; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool IsProvisioning { get; set; }

        /// <summary>
        /// Gets or sets the role identifier.
        /// </summary>
        /// <value>The role identifier.</value>
        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        /// <value>The role.</value>
        [DataMember]
        public string Role { get; set; }

        /// <summary>
        /// Gets or sets the entity contact code.
        /// </summary>
        /// <value>The entity contact code.</value>
        [DataMember]
        public string EntityContactCode { get; set; }

        /// <summary>
        /// Gets or sets the login identifier.
        /// </summary>
        /// <value>The login identifier.</value>
        [DataMember]
        public string LoginID { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        [DataMember]
        public string Password { get; set; }

        #endregion Properties
    }
}
