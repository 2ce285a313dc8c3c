/*
 * Serializable base contract for an address record: its id, type id and name, the entity and
 * entity-contact ids it links to, and a nested company object. AddressMain extends it with the
 * postal fields.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract (Namespace = "http://www.entities.example", Name = "AddressBase")]
	public class AddressBase : BaseEntity
	{
		[DataMember]
		public int AddressID { get; set; }

		[DataMember]
		public int AddressTypeID { get; set; }

		[DataMember]
		public string AddressType { get; set; }

		[DataMember]
		public int EntityID { get; set; }

		[DataMember]
		public int EntityTypeID { get; set; }

		[DataMember]
		public int EntityContactID { get; set; }

		[DataMember]
		public CompanyBase Company { get; set; }
	}
}
