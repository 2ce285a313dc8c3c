namespace PELTANIX.ZALSALOR.Scheduler.Data.Service.Common
{
    /// <summary>
    /// The kind of a validation rule (ValidationFieldInfo.Type), as the Common service sends it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.schedulingvendor.example/")]
    public enum ValidationFieldInfoType
    {
    }
}
