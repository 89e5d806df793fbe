/*
 * Stores files as entries of one uncompressed zip archive on disk, reached through a lazily
 * created single instance. Each public call takes one lock and makes sure the archive exists,
 * recreating an empty one if it was removed. It then opens, changes and saves the archive within
 * that same call. The archive path is either the base folder or the configured screenshot folder,
 * and MoveDataFile can relocate it.
 */
using System;
using Ionic.Zip;
using System.IO;
using Ionic.Zlib;
using System.Windows.Forms;

namespace EyeProtectorPro
{
	class ZipManager
	{
		private readonly object m_Lock = new object();

		private const string OLDFILENAME = @"\screendata.dat";
		private const string FILENAME = @"\screens.dat";
		private string m_DataFilename;

		static private ZipManager m_Instance;
		static public ZipManager Instance
		{
			get
			{
				if (m_Instance == null)
				{
					m_Instance = new ZipManager();
				}
				return m_Instance;
			}
		}

		private ZipManager()
		{
			CreateLoadZipFile();
		}

		private void CreateLoadZipFile()
		{
			// The legacy file name is renamed before the path is chosen, so earlier data is kept
			// under the current name, unless a file by the current name is already there.
			if (File.Exists(Global.BASE_FOLDER + OLDFILENAME) && !File.Exists(Global.BASE_FOLDER + FILENAME))
			{
				File.Move(Global.BASE_FOLDER + OLDFILENAME, Global.BASE_FOLDER + FILENAME);
			}
			// An empty folder setting means the base folder.
			if (Properties.Settings.Default.ScreenshotFolder == "")
			{
				m_DataFilename = Global.BASE_FOLDER + FILENAME;
			}
			else
			{
				m_DataFilename = Properties.Settings.Default.ScreenshotFolder + FILENAME;
			}
			if (!File.Exists(m_DataFilename))
			{
				Directory.CreateDirectory(Global.BASE_FOLDER);
				using (ZipFile zip = new ZipFile())
				{
					zip.CompressionLevel = CompressionLevel.None;
					zip.Save(m_DataFilename);
				}
			}
		}

		/// <summary>
		/// Returns false, after logging and showing a message, when the move throws, and when the
		/// user keeps the file already in the folder.
		/// </summary>
		public bool MoveDataFile(string path)
		{
			lock (m_Lock)
			{
				bool success = false;
				try
				{
					if (File.Exists(path + FILENAME))
					{
						if (MessageBox.Show("Screenshot File already exists! Overwrite?", "Overwrite?", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							// The overwrite is done as a copy followed by a delete, so the
							// existing target is replaced.
							File.Copy(m_DataFilename, path + FILENAME, true);
							File.Delete(m_DataFilename);
						}
						else
						{
							// Declining leaves m_DataFilename unchanged, so later calls keep using
							// the old file.
							return success;
						}
					}
					else
					{
						File.Move(m_DataFilename, path + FILENAME);
					}
					// Reached only after the move succeeded; after an exception the old path stays
					// in use.
					m_DataFilename = path + FILENAME;
					success = true;
				}
				catch (Exception exception)
				{

					Log.Instance.Write("ZipManager.MoveDataFile() - " + exception.ToString(), Log.Type.Error);
					MessageBox.Show("Failed to move data file to: " + path);
				}
				return success;
			}
		}

		public void AddFile(string name, Stream inStream)
		{
			lock (m_Lock)
			{
				CheckForZipFile();
				try
				{
					using (ZipFile zip = ZipFile.Read(m_DataFilename))
					{
						// An existing entry with the same name is kept and the new stream is
						// ignored.
						if (!zip.ContainsEntry(name))
						{
							// The stream is rewound first, so a caller may pass it straight after
							// writing to it; it must be seekable.
							inStream.Seek(0, SeekOrigin.Begin);
							zip.AddEntry(name, inStream);
							zip.Save();
						}
					}
				}
				catch (Exception e)
				{
					Log.Instance.Write("ZipManager.AddFile() - " + name + " - " + e.ToString(), Log.Type.Error);
					// A failed add removes any entry with that name; this runs under the same
					// lock, which the current thread can take again.
					RemoveFile(name);
				}
			}
		}

		private void CheckForZipFile()
		{
			if (!File.Exists(m_DataFilename))
			{
				CreateLoadZipFile();
			}
		}

		public void GetFile(Stream outStream, string filename)
		{
			lock (m_Lock)
			{
				CheckForZipFile();
				using (ZipFile zip = ZipFile.Read(m_DataFilename))
				{
					if (zip.ContainsEntry(filename))
					{
						// A missing entry leaves outStream untouched and raises no error.
						zip[filename].Extract(outStream);
					}
				} 
			}
		}

		public void RemoveFile(string filename)
		{
			lock (m_Lock)
			{
				CheckForZipFile();
				try
				{
					using (ZipFile zip = ZipFile.Read(m_DataFilename))
					{
						if (zip.ContainsEntry(filename))
						{
							zip.RemoveEntry(filename);
							zip.Save();
						}
					}
				}
				catch (Exception e)
				{
					Log.Instance.Write("ZipManager.RemoveFile() - " + filename + " - " + e.ToString(), Log.Type.Error);
				}
			}
		}

		public void RemoveAll()
		{
			lock (m_Lock)
			{
				// Deleting and then calling CreateLoadZipFile leaves an empty archive at the path
				// chosen from the current settings, which may differ from the one just deleted if
				// the folder setting has changed.
				CheckForZipFile();
				if (File.Exists(m_DataFilename))
				{
					File.Delete(m_DataFilename);
				}
				CreateLoadZipFile();
			}
		}

		public bool FileExists(string filename)
		{
			lock (m_Lock)
			{
				CheckForZipFile();
				bool result = false;
				using (ZipFile zip = ZipFile.Read(m_DataFilename))
				{
					result = zip.ContainsEntry(filename);
				}
				return result;
			}
		}
	}
}
