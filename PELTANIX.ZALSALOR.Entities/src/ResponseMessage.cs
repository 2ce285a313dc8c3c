namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class will hold all the Response Error Message that can be returned to UI Layer.
    /// So whenever the error message is changed, it should be changed here. Since there might be similar error
    /// messages for different places, it should be fine as long as the error message maintains the context.
    /// </summary>
    public class ResponseMessage
    {
        /// <summary>
        /// Returned to the UI verbatim, so any change in wording is visible to users.
        /// </summary>
        public const string Success = "Saved successfully.";
        public const string Failure = "Failure.";
        public const string Validation = "Validation.";
    }
}
