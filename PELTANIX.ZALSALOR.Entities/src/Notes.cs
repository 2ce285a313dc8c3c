/*
 * Defines a note contract and a BaseEntity wrapper whose NoteList carries several notes; the list
 * stays null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "Note", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Note : NoteMain
	{
	}

	[DataContract(Name = "Notes", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Notes : BaseEntity
	{
		[DataMember]
		public List<Note> NoteList { get; set; }
	}
}
