/*
 * Manages saved screenshots on disk through one shared instance, and a screenshot info data file
 * whose location can be changed. Clearing and age-based pruning both walk the .jpg files in the
 * thumbnail folder. For each thumbnail deleted, they ask Model.Screenshot to delete the full-size
 * image with the same name. Clear, MoveDataFile, GetScreenshotList and RemoveOldPictures share one
 * lock object, so they run one at a time on this instance. Errors are written to Log, and a failed
 * data-file move is also shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EyeProtectorPro.Model;

namespace EyeProtectorPro
{
    class ScreenshotManager
    {
        private const string OLDFILENAME = "\\upload.dat";
        private const string FILENAME = "\\screeninfo.dat";
        /// <summary>
        /// Current full path of the screeninfo data file. MoveDataFile copies or moves from this
        /// path and replaces it with the new folder plus FILENAME only after that succeeds.
        /// </summary>
        private string _dataSetFilename;

        #region Singleton Implementation

        private static ScreenshotManager _instance;

        /// <summary>
        /// Created on the first read and returned unchanged on every later read.
        /// </summary>
        public static ScreenshotManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ScreenshotManager();

                return _instance;
            }
        }

        #endregion

        #region Thread Safety 

        private readonly object _lock = new object();

        #endregion

        private ScreenshotManager() { }

        /// <summary>
        /// Deletes each .jpg thumbnail and its same-named full-size image, and does nothing if the
        /// folder is missing. An exception stops the loop, so later files stay in place, and the
        /// exception is logged rather than thrown.
        /// </summary>
        public void Clear()
        {
            DirectoryInfo di = null;
            var files = new FileInfo[0];

            lock (_lock)
            {
                try
                {
                    di = new DirectoryInfo(Global.SCREEN_SHOTS_THUMBS_FOLDER);
                    if (di.Exists)
                    {
                        files = di.GetFiles("*.jpg");
                        foreach (FileInfo file in files)
                        {
                            file.Delete();
                            Model.Screenshot.DeleteFullSizeImage(file.Name);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.Write("ScreenshotManager.Clear() - " + ex.ToString(), Log.Type.Error);
                }
            }

        }
        /// <summary>
        /// Move the data file to a new path.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool MoveDataFile(string path)
        {
            bool result;
            lock (_lock)
            {

                result = false;

                // Returns true and points at the new path only if the file is moved. Any failure
                // is logged and shown to the user, and the old path is kept, as it is when the user
                // keeps the file already there.
                try
                {
                    // The target is built by plain string concatenation, so "C:\Data" gives
                    // "C:\Data\screeninfo.dat".
                    if (File.Exists(path + FILENAME)){
                        if (MessageBox.Show("Screenshot Info file already exists! Overwrite?", "Overwrite?", MessageBoxButtons.YesNo) == DialogResult.Yes){
                            // When the user agrees to overwrite, the file is copied with overwrite
                            // and then the source is deleted, because File.Move fails if the
                            // destination already exists.
                            File.Copy(_dataSetFilename, path + FILENAME, true);
                            File.Delete(_dataSetFilename);
                        }else
                            return result;
                    }else{
                        File.Move(_dataSetFilename, path + FILENAME);                                         
                    }

                    _dataSetFilename = path + FILENAME;
                    result = true;
                }
                catch (Exception ex)
                {
                    Log.Instance.Write("ScreenshotManager.MoveDataFile() - " + ex.ToString(), Log.Type.Error);
                    MessageBox.Show("ScreenManager->Failed to move data file to: " + path);
                }

                return result;
            }
        }

        /// <summary>
        /// Fetches the list from Model.Screenshot while holding the lock and returns it after the
        /// lock is released.
        /// </summary>
        public List<ImageInfo> GetScreenshotList()
        {
            List<ImageInfo> list;

            lock (_lock)
            {
                list = Model.Screenshot.GetImageInfoList();
            }

            return list;
        }

        /// <summary>
        /// Deletes the full-size image and then the thumbnail by the same file name, without taking
        /// the lock.
        /// </summary>
        public void RemoveScreenshot(string fileName)
        {
            Model.Screenshot.DeleteFullSizeImage(fileName);
            Model.Screenshot.DeleteThumbnailImage(fileName);
        }
        /// <summary>
        /// Remove screenshot pictures from computer, so they are not accumulated over time
        /// </summary>
        public void RemoveOldPictures()
        {
            lock (_lock)
            {

                if (Properties.Settings.Default.KeepScreenshotsForever)
                {
                    return;
                }

                // For example, with 7 days and the current time at noon on the 10th, the cutoff is
                // noon on the 3rd.
                int daysToKeepPictures = Properties.Settings.Default.DaysToKeepPictures;
                DateTime cutoff;

                cutoff = DateTime.Now.Subtract(new System.TimeSpan(daysToKeepPictures, 0, 0, 0));

                try
                {
                                        
                    DirectoryInfo di = new DirectoryInfo(Global.SCREEN_SHOTS_THUMBS_FOLDER);
                    if (di.Exists)
                    {
                        FileInfo[] files = di.GetFiles("*.jpg");
                        foreach (FileInfo file in files)
                        {
                            // Age is judged by the thumbnail's creation time. A comparison of 0
                            // or less means created at or before the cutoff.
                            if (DateTime.Compare(file.CreationTime, cutoff) <= 0)
                            {
                                // Failures on a single file are swallowed, so one file that cannot
                                // be deleted does not stop the rest. Only errors outside this
                                // block are logged.
                                try
                                {
                                    file.Delete();
                                    Model.Screenshot.DeleteFullSizeImage(file.Name); //Currently thumbnail and full have same file name; just using folders
                                }
                                catch { }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.Write("ScreenshotManager.RemoveOldPictures() - " + ex.ToString(), Log.Type.Error);
                }
            }
        }
    }
}
