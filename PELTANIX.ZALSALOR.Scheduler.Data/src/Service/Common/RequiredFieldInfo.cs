namespace PELTANIX.ZALSALOR.Scheduler.Data.Service.Common
{
    /// <summary>
    /// A required field of a new entity (NewEntityInfo.RequiredFields), as the Common service sends it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.schedulingvendor.example/")]
    public partial class RequiredFieldInfo
    {
    }
}
