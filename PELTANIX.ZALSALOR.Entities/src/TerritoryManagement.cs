/*
 * Publishes TerritoryManagementMain as the "TerritoryManagement" data contract, with no added
 * members.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "TerritoryManagement", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class TerritoryManagement : TerritoryManagementMain
    {
	}
}
