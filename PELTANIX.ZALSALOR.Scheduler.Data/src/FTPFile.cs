using PELTANIX.ZALSALOR.Scheduler.Types;
using System.Data.OracleClient;
using Drawing = System.Drawing;
using System.IdentityModel.Selectors;

namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    /// <summary>
    /// The FTPFile class is a small utility class that we use to hold values about each file that we find on the FTP 
    /// server to be processed.
    /// </summary>
    public class FTPFile
    {
        #region "PRIVATE MEMBERS"
        /// <summary>
        /// Remains null until Name is assigned, so readers of a new FTPFile must expect null.
        /// </summary>
        private string name = null;
        #endregion

        #region "CONSTRUCTOR(S)"
        /// <summary>
        /// Constructs a FTPFile object.
        /// </summary>
        public FTPFile()
        {
        }
        #endregion

        #region "PUBLIC PROPERTIES"
        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>
        /// A string that contains the name of the file.
        /// </value>
        public string Name
        {
            get { return name; }
            // Stores any value as given, including null or empty, replacing the earlier name.
            set { name = value; }
        }
        #endregion
    }
}
