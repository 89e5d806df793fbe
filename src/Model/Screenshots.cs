/*
 * Lists JPG screen captures in the thumbnail folder, newest first by file creation time, and keeps
 * their names in a static cache that the whole class shares. The same file name finds the
 * full-size capture in a second folder, so the thumbnail list drives full-size lookup, deletion
 * and browsing. Previous and next browsing search that cache, so LoadThumbsFileNames or
 * GetImageInfoList must have filled it first; a name that is not in it yields null. Images are
 * decoded from bytes copied into memory, and errors while scanning a folder are written to the log
 * instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;

namespace EyeProtectorPro.Model
{
    /// <summary>
    /// One thumbnail as GetImageInfoList returns it: its bare file name, its creation time and the
    /// decoded image.
    /// </summary>
    public class ImageInfo
    {
        public string FileName;
        public Image Image;
        public DateTime Date;
    }

    public class Screenshot
    {
        public static readonly string FullSizeImageFolder;
        public static readonly string ThumbnailImageFolder;
        /// <summary>
        /// Thumbnail names with index 0 as the newest. ImageFileNames hands out this same list
        /// object, so a caller holding it sees a later Clear but not a later reassignment.
        /// </summary>
        private static List<string> _imageFileNames = new List<string>();
        public static List<string> ImageFileNames
        {
            get
            {
                return _imageFileNames;
            }
        }

        /// <summary>
        /// Sets both folder paths once, before any static member is used.
        /// </summary>
        static Screenshot()
        {
            FullSizeImageFolder = Global.SCREEN_SHOTS_FULLSIZE_FOLDER;
            ThumbnailImageFolder = Global.SCREEN_SHOTS_THUMBS_FOLDER;
        }

        /// <summary>
        /// Replaces the cache only when at least one JPG is found. An empty or missing folder, or
        /// an error, leaves the previous names in place.
        /// </summary>
        public static void LoadThumbsFileNames()
        {
            try
            {
                DirectoryInfo folder = new DirectoryInfo(ThumbnailImageFolder);
                if (folder.Exists)
                {
                    var images = folder.GetFiles("*.jpg");
                    List<string> fileList = (from f in images
                                             orderby f.CreationTime descending
                                             select f.Name).ToList<string>();

                    if (fileList != null && fileList.Count > 0)
                    {
                        _imageFileNames = fileList;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Write("Screenshot.LoadFileNames() - " + exc.ToString(), Log.Type.Error);
            }
        }

        /// <summary>
        /// Unlike LoadThumbsFileNames, this empties the cache before refilling it, so with no
        /// thumbnails the cache ends empty. If reading throws partway, the images decoded so far
        /// are returned and their names become the cache.
        /// </summary>
        public static List<ImageInfo> GetImageInfoList()
        {
            List<ImageInfo> result = new List<ImageInfo>();
            try
            {
                DirectoryInfo folder = new DirectoryInfo(ThumbnailImageFolder);
                if (folder.Exists)
                {
                    var imageFiles = folder.GetFiles("*.jpg");
                    var sortedFiles = from f in imageFiles
                                      orderby f.CreationTime descending
                                      select f;

                    foreach (FileInfo file in sortedFiles)
                    {
                        ImageInfo imageInfo = new ImageInfo();
                        imageInfo.FileName = file.Name;
                        imageInfo.Date = file.CreationTime;
                        // Read through memory: Mono's Image.FromFile cannot open the backslash
                        // path, and an image from it would keep the file open while the viewer
                        // deletes captures.
                        imageInfo.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file.FullName)));
                        result.Add(imageInfo);
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Write("Screenshot.GetImageInfoList() - " + exc.ToString(), Log.Type.Error);
            }

            _imageFileNames.Clear();
            List<string> fileList = (from f in result
                                     select f.FileName).ToList<string>();

            if (fileList != null && fileList.Count > 0)
            {
                _imageFileNames = fileList;
            }

            return result;
        }

        public static Image GetFullSizeImage(string fileName)
        {
            Image image = null;
            // Joins folder and name with a backslash; a missing file gives null rather than an
            // exception.
            string filePath = FullSizeImageFolder + @"\" + fileName;

            if (File.Exists(filePath))
            {
                image = Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));
            }
            return image;
        }

        /// <summary>
        /// Returns true only when the file existed and was deleted; a missing file or a failed
        /// delete gives false.
        /// </summary>
        public static bool DeleteFullSizeImage(string fileName)
        {
            bool result = true;
            string filePath = FullSizeImageFolder + @"\" + fileName;
            try
            {
                result = File.Exists(filePath);
                if (result)
                {
                    File.Delete(filePath);
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// A lower index means a newer capture. From the newest (index 0) it wraps to the oldest;
        /// with three names, index 0 goes to 2 and index 2 goes to 1.
        /// </summary>
        public static Image GetPrevFullSizeImage(string lastFileName)
        {
            int i = _imageFileNames.IndexOf(lastFileName);
            if (i < 0)
            {
                return null;
            }
            else
            {
                if (i > 0)
                {
                    i--;
                }
                else
                {
                    i = _imageFileNames.Count - 1;
                }
                string fileName = _imageFileNames[i];
                return GetFullSizeImage(fileName);
            }
        }

        /// <summary>
        /// Moves toward older captures and wraps from the last index back to 0; with three names,
        /// index 2 goes to 0. Returns null when the name is unknown or the full-size file is
        /// missing.
        /// </summary>
        public static Image GetNextFullSizeImage(string lastFileName)
        {
            int i = _imageFileNames.IndexOf(lastFileName);
            if (i < 0)
            {
                return null;
            }
            else
            {
                if (i + 1 < _imageFileNames.Count)
                {
                    i++;
                }
                else
                {
                    i = 0;
                }
                string fileName = _imageFileNames[i];
                return GetFullSizeImage(fileName);
            }
        }

        public static Image GetThumbnailImage(string fileName)
        {
            Image image = null;
            string filePath = ThumbnailImageFolder + @"\" + fileName;
            if (File.Exists(filePath))
            {
                image = Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));
            }
            return image;
        }

        /// <summary>
        /// Follows the same result rule as DeleteFullSizeImage, applied to the thumbnail folder;
        /// the name cache is not touched.
        /// </summary>
        public static bool DeleteThumbnailImage(string fileName)
        {
            bool result = true;
            string filePath = ThumbnailImageFolder + @"\" + fileName;
            try
            {
                result = File.Exists(filePath);
                if (result)
                {
                    File.Delete(filePath);
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }
    }
}
