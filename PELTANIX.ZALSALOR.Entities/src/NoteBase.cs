/*
 * Data contract for a note's identity. It holds the note ID, the category and subcategory IDs, and
 * the owning company.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example", Name = "NoteBase")]
    public class NoteBase : BaseEntity
    {
        [DataMember]
        public int NoteID { get; set; }

        [DataMember]
        public int NotesCategoryID { get; set; }

        [DataMember]
        public int NotesSubCategoryID { get; set; }

        /// <summary>
        /// The company is a nested CompanyBase contract and can be null when absent.
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
