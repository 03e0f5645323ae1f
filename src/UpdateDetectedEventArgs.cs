/*
 * Event data with one flag, HasNewVersion, which stays false unless something assigns it.
 */
using System;

namespace Microsoft.Samples.AppUpdater
{
    #region "Event argument class for UpdateDetected"

    public class UpdateDetectedEventArgs : EventArgs
    {
        bool _HasNewVersion;

        public bool HasNewVersion
        {
            get { return _HasNewVersion; }
            set { _HasNewVersion = value; }
        }
    }
    #endregion
}
