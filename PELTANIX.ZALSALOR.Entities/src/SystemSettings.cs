using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract Name and Namespace fix the wire identity. The class adds no members, so its
    /// content comes entirely from SystemSettingsMain.
    /// </summary>
    [DataContract(Name = "SystemSettings", Namespace = "http://www.contracts.example")]
    [CustomAttribute("SystemSettings", "SystemSettings")]
    public class SystemSettings : SystemSettingsMain
    {

    }
	 
    /// <summary>
    /// No Name is given, so the contract name defaults to the class name. Renaming the class
    /// therefore changes the wire name.
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    [CustomAttribute("Task Configuration", DisplayValue = "Task Configuration")]
    public class TaskConfiguration : TaskConfigurationMain
    {
	
    }
	/// <summary>
	/// As with TaskConfiguration, the contract name is the class name, so renaming the class breaks
	/// existing clients.
	/// </summary>
	[DataContract(Namespace = "http://www.contracts.example")]
    [CustomAttribute("Routing User Configuration", DisplayValue = "Routing User Configuration")]
    public class RoutingUserConfiguration : RoutingUserConfigurationMain
    {
	
    }
	
	
    /// <summary>
    /// TierMaster class represents the TierMasterView
    /// </summary>
    [DataContract(Name = "TierMaster", Namespace = "http://www.contracts.example")]
    [CustomAttribute("TierMaster", "TierMaster")]
    public class TierMaster : BaseEntity
  	{

        /// <summary>
        /// Gets or sets the value for TierMasterID used in TierMaster
        /// </summary>
        [DataMember]
        public int TierMasterID { get; set; }

        /// <summary>
        /// Gets or sets the value for TierName used in TierMaster
        /// </summary>
        [DataMember]
        public string TierName { get; set; }

        /// <summary>
        /// Gets or sets the value for ChannelID used in TierMaster
        /// </summary>
        [DataMember]
        public int ChannelID { get; set; }

        /// <summary>
        /// Gets or sets the value for RoleID used in TierMaster
        /// </summary>
        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// Gets or sets the value for ProductTypeID used in TierMaster
        /// </summary>
        [DataMember]
        [LookUp(CategoryName ="PRODUCT TYPE", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int ProductTypeID { get; set; }

        /// <summary>
        /// Gets or sets the value for StartDate used in TierMaster
        /// </summary>
        [DataMember]
        public System.DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the value for EndDate used in TierMaster
        /// </summary>
        [DataMember]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the value for FromValue used in TierMaster
        /// </summary>
        [DataMember]
        public int FromValue { get; set; }

        /// <summary>
        /// Gets or sets the value for ToValue used in TierMaster
        /// </summary>
        [DataMember]
        public int ToValue { get; set; }

        /// <summary>
        /// Gets or sets the value for Level used in TierMaster
        /// </summary>
        [DataMember]
        public int Level { get; set; }

        /// <summary>
        /// Gets or sets the value for DistributionID used in TierMaster
        /// </summary>
        [DataMember]
        public int DistributionID { get; set; }

        /// <summary>
        /// Gets or sets the value for ProductID used in TierMaster
        /// </summary>
        [DataMember]
        public int ProductID { get; set; }

        /// <summary>
        /// Gets or sets the value for CarrierID used in TierMaster
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Gets or sets the value for TierOptionID used in TierMaster
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Level Type", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int TierOptionID { get; set; }

        /// <summary>
        /// Gets or sets the value for DurationID used in TierMaster
        /// </summary>
        [DataMember]
        public int DurationID { get; set; }

        /// <summary>
        /// Gets or sets the value for ExcludeFromManualTierProcess used in TierMaster
        /// </summary>
        [DataMember]
        public int ExcludeFromManualTierProcess { get; set; }

        /// <summary>
        /// Gets or sets the value for RequiresCommitmentLetter used in TierMaster
        /// </summary>
        [DataMember]
        public bool RequiresCommitmentLetter { get; set; }
  	
    }
    /// <summary>
    /// Base class to hold collection of table/view records - <see cref="TierMasterView"/>
    /// </summary>
    [DataContract(Name = "TierMasters", Namespace = "http://www.contracts.example")]
    [CustomAttribute("TierMasters", "TierMasters")]
    public class TierMasters : BaseEntity
  	{
		
        /// <summary>
        /// Gets or sets TierMaster  - <see cref="TierMasterView"/>/>
        /// </summary>
        /// <value>
        /// The list of TierMaster.
        /// </value>
        [DataMember]
        public System.Collections.Generic.List<TierMaster> TierMasterList { get; set; }
  	
    }
    /// <summary>
    /// TransactionAudit class represents the TransactionAuditView
    /// </summary>
    [DataContract(Name = "TransactionAudit", Namespace = "http://www.contracts.example")]
    public class TransactionAudit : TransactionAuditMain
    {
    }
    /// <summary>
    /// Base class to hold collection of table/view records - <see cref="TransactionAuditView"/>
    /// </summary>
    [DataContract(Name = "TransactionAudits", Namespace = "http://www.contracts.example")]
    public class TransactionAudits : BaseEntity
    {
        /// <summary>
        /// Gets or sets TransactionAudit  - <see cref="TransactionAuditView"/>
        /// </summary>
        /// <value>
        /// The list of TransactionAudit.
        /// </value>
        [DataMember]
        public System.Collections.Generic.List<TransactionAudit> TransactionAuditList { get; set; }
    }
    /// <summary>
    /// TransferPolicy class represents the TransferPolicyView
    /// </summary>
    [DataContract(Name = "TransferPolicy", Namespace = "http://www.contracts.example")]
    [CustomAttribute("TransferPolicy", "TransferPolicy")]
    public class TransferPolicy : TransferPolicyMain
    {

       

    }
	
    /// <summary>
    /// ProductType class represents the ProductTypeView
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductType : ProductTypeMain
    {
        
    }
    /// <summary>
    /// Base class to hold collection of table/view records - <see cref="ProductTypeView"/>
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductTypes : BaseEntity
  	{
		
        /// <summary>
        /// Gets or sets ProductType  - <see cref="ProductTypeView"/>/>
        /// </summary>
        /// <value>
        /// The list of ProductType.
        /// </value>
        [DataMember]
        public System.Collections.Generic.List<ProductType> ProductTypeList { get; set; }
  	
    }
    /// <summary>
    /// PlanType class represents the PlanTypeView
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class PlanType : PlanTypeMain
    {
    }
    /// <summary>
    /// ProductTypeParameter class represents the ProductTypeParameterView
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductTypeParameter : ProductTypeParameterMain
    {
        
    }
    /// <summary>
    /// Base class to hold collection of table/view records - <see cref="ProductTypeParameterView"/>
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductTypeParameters : BaseEntity
  	{
		
        /// <summary>
        /// Gets or sets ProductTypeParameter  - <see cref="ProductTypeParameterView"/>/>
        /// </summary>
        /// <value>
        /// The list of ProductTypeParameter.
        /// </value>
        [DataMember]
        public System.Collections.Generic.List<ProductTypeParameter> ProductTypeParameterList { get; set; }
  	
    }
    /// <summary>
    /// ProductTypeProductItem class represents the ProductTypeProductItemView
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductTypeProductItem : ProductTypeProductItemMain
    {
	}
    /// <summary>
    /// Base class to hold collection of table/view records - <see cref="ProductTypeProductItemView"/>
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductTypeProductItems : BaseEntity
  	{
		
        /// <summary>
        /// Gets or sets ProductTypeProductItem  - <see cref="ProductTypeProductItemView"/>/>
        /// </summary>
        /// <value>
        /// The list of ProductTypeProductItem.
        /// </value>
        [DataMember]
        public System.Collections.Generic.List<ProductTypeProductItem> ProductTypeProductItemList { get; set; }
  	
  	}
    /// <summary>
    /// ProductFamily class represents the ProductFamilyView
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductFamily : ProductFamilyMain
    {

      

    }
	
    /// <summary>
    /// ProductClass class represents the ProductClassView
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductClass : ProductClassMain
    {

       

    }
    /// <summary>
    /// Product class represents the ProductView
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example",Name ="Product")]
    public class Product : ProductMain
    {
        /// <summary>
        /// The states a product is offered in travel nested with the product. This list can be
        /// null, as can the two below.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<ProductState> ProductStateList { get; set; }
        /// <summary>
        /// Product parameters are carried both here and in the standalone ProductParameters
        /// wrapper.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<ProductParameter> ProductParameterList { get; set; }
        /// <summary>
        /// Product items are sent as part of the Product contract, under the explicit contract name
        /// "Product".
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<ProductItem> ProductItemList { get; set; }
    }
    /// <summary>
    /// Base class to hold collection of table/view records - <see cref="ProductView"/>
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class Products : BaseEntity
  	{
		
        /// <summary>
        /// Gets or sets Product  - <see cref="ProductView"/>/>
        /// </summary>
        /// <value>
        /// The list of Product.
        /// </value>
        [DataMember]
        public System.Collections.Generic.List<Product> ProductList { get; set; }
  	
    }
    /// <summary>
    /// ProductParameter class represents the ProductParameterView
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductParameter : ProductParameterMain
    {
       

    }
    /// <summary>
    /// Base class to hold collection of table/view records - <see cref="ProductParameterView"/>
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProductParameters : BaseEntity
  	{
		
        /// <summary>
        /// Gets or sets ProductParameter  - <see cref="ProductParameterView"/>/>
        /// </summary>
        /// <value>
        /// The list of ProductParameter.
        /// </value>
        [DataMember]
        public System.Collections.Generic.List<ProductParameter> ProductParameterList { get; set; }
  	}
}
