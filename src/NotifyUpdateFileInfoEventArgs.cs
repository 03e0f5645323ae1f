/*
 * Event data for per-file update progress: a file count, a current-file number and a file name,
 * all stored unchecked, so nothing keeps CurrentFile within FileTotal.
 */
using System;

namespace Microsoft.Samples.AppUpdater
{
    #region "Event argument class for NotifyUpdateFileInfo"

    public class NotifyUpdateFileInfoEventArgs : EventArgs
    {
        int _FileTotal;

        public int FileTotal
        {
            get { return _FileTotal; }
            set { _FileTotal = value; }
        }

        int _CurrentFile;

        public int CurrentFile
        {
            get { return _CurrentFile; }
            set { _CurrentFile = value; }
        }

        string _FileName;

        /// <summary>
        /// Null until assigned, as nothing here sets a default.
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
    }

    #endregion
}
