/*
 * Defines the task entity with -1 defaults and attached documents, a list wrapper, and search
 * criteria.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace PELTANIX.ZALSALOR.Entities
{
	/// <summary>
	/// Inside this namespace, Task means this class and not System.Threading.Tasks.Task, because
	/// the enclosing namespace is searched before the using directives.
	/// </summary>
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Task : TaskMain
	{
		public Task()
		{
			CategoryID = -1;
			SubCategoryID = -1;
			PriorityID = -1;
			StatusID = -1;
		}

		[DataMember]
		public List<Document> DocumentList { get; set; }
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Tasks : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<Task> TaskList { get; set; }
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class TaskSearchCriteria : TaskSearchCriteriaMain
	{
	}
}
