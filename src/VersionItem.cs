using System;

namespace Microsoft.Samples.AppUpdater
{
    /// <summary>
    /// Version Item.
    /// </summary>
    public class VersionItem
    {
        /// <summary>
        /// Stays a string and is never parsed here, so any comparison of times done on this value
        /// is textual unless the caller converts it.
        /// </summary>
        private string lastModifyTime;
        /// <summary>
        /// The only constructor always overwrites these initial values, so they are never seen. A
        /// null argument is stored as null.
        /// </summary>
        private string url = "";
        private string version = "";
        /// <summary>
        /// The constructor never sets this, so every new item starts as Init. Init is 0, which is
        /// also default(DownLoadState).
        /// </summary>
        private DownLoadState downLoadState = DownLoadState.Init;

        /// <summary>
        /// Constructor of VersionItem.
        /// </summary>
        /// <param name="addr">url of package.</param>
        /// <param name="ver">server version of package</param>
        /// <param name="modifyTime">modify time of package.</param>
        public VersionItem(string addr, string ver, string modifyTime)
        {
            // Arguments are stored as given, with no null, format or URL checks.
            this.url = addr;
            this.version = ver;
            this.lastModifyTime = modifyTime;
        }

        /// <summary>
        /// Get or set url of package.
        /// </summary>
        public string Url
        {
            get
            {
                return this.url;
            }

            set
            {
                this.url = value;
            }
        }

        /// <summary>
        /// Get or set server version of package
        /// </summary>
        public string ServerVersion
        {
            get
            {
                return this.version;
            }

            set
            {
                this.version = value;
            }
        }

        /// <summary>
        /// Get or set update status
        /// </summary>
        public DownLoadState State
        {
            get 
            { 
                return this.downLoadState; 
            }

            // Any state can be assigned in any order, including going from Finish back to Init or
            // Failed. Callers decide which transitions make sense.
            set 
            { 
                this.downLoadState = value; 
            }
        }

        /// <summary>
        /// Get or set lastmodifytime of package
        /// </summary>
        public string LastModifyTime
        {
            get
            {
                return this.lastModifyTime;
            }

            // Like the other setters, this replaces the value without validating it or changing
            // State.
            set
            {
                this.lastModifyTime = value;
            }
        }
    } // end class

    /// <summary>
    /// Download Status
    /// </summary>
    public enum DownLoadState
    {
        /// <summary>
        /// Initial state
        /// </summary>
        Init = 0,

        /// <summary>
        /// Download Failed state
        /// </summary>
        Failed = 1,

        /// <summary>
        /// Download success state.
        /// </summary>
        Finish = 2,
    } // end enum DownLoadState

    /// <summary>
    /// Log level
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// Error log type
        /// </summary>
        Error = 0,

        /// <summary>
        /// Information log type
        /// </summary>
        Information,

        /// <summary>
        /// Warning log type
        /// </summary>
        Warning,

        /// <summary>
        /// Exception log type
        /// </summary>
        Exception,

        /// <summary>
        /// Insert database log type
        /// </summary>
        Insert,

        /// <summary>
        /// Update database log type
        /// </summary>
        Update,

        /// <summary>
        /// Delete data log type
        /// </summary>
        Delete,
    } // end enum LogType
} // end namespace Microsoft.Samples.AppUpdater
