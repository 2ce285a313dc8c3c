using System;
using System.Runtime.Serialization;
using System.Xml;
using PELTANIX.ZALSALOR.Entities;

namespace SerializeEntity
{
    /// <summary>
    /// Builds one note (002's Note on 001's NoteMain and NoteBase) and writes its data contract as
    /// XML to the console.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var note = new Note { NoteID = 7, NotesCategoryID = 2, Company = new CompanyBase() };

            using (var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
            {
                new DataContractSerializer(typeof(Note)).WriteObject(writer, note);
            }
            Console.WriteLine();
        }
    }
}
