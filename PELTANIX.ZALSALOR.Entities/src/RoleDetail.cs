/*
 * Role entity that adds four privilege groups, each a ComponentList, and creates all four empty on
 * construction.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "RoleDetail", Namespace = "http://www.contracts.example")]
	public class RoleDetail : RoleDetailMain
	{
		#region Data Members
		[DataMember]
		public ComponentList UserPriviliges { get; set; }
		[DataMember]
		public ComponentList TrackingPriviliges { get; set; }
		[DataMember]
		public ComponentList ReportPriviliges { get; set; }
		[DataMember]
		public ComponentList OtherPriviliges { get; set; }
		#endregion

		#region Constructor
		/// <summary>
		/// Creating the groups here lets callers add to any of them at once. Instances made by
		/// DataContractSerializer skip this constructor and hold only what the payload supplies.
		/// </summary>
		public RoleDetail()
		{
			UserPriviliges = new ComponentList();
			TrackingPriviliges = new ComponentList();
			ReportPriviliges = new ComponentList();
			OtherPriviliges = new ComponentList();
		}
		#endregion

	}
}
