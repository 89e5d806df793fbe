/*
 * Keeps a table from sound event to file path and plays those files through an IrrKlang engine.
 * Choosing a scheme fills the table for all eight events at once. The None scheme uses empty
 * paths, the three built-in schemes join the sounds folder under the startup path with file names
 * from settings, and the custom scheme uses full paths kept in settings. If the engine fails to
 * start, the instance keeps working with a null engine, and Play and StopAll then do nothing. The
 * table starts empty, so Play is silent for every event until ChangeSoundScheme or ChangeSound
 * sets it.
 */
using System;
using System.Collections.Generic;
using IrrKlang;
using System.Windows.Forms;

namespace EyeProtectorPro
{
	public class Sound
	{
		public enum ID { Finish, Ignore, Pause, RestBreak, Warning, Reminder, Countdown, Timer };
		public enum Scheme { None = 0, One = 1, Two = 2, Three = 3, Custom = 4 };

		IrrKlang.ISoundEngine m_SoundEngine;
		string m_SoundFilePath;

		Scheme m_CurrentScheme;

		/// <summary>
		/// Keyed by the int value of ID, with at most one entry per event; ChangeSound adds or
		/// replaces an entry.
		/// </summary>
		Dictionary<int, string> m_Filenames = new Dictionary<int, string>(); 

		public Sound()
		{
			try
			{
				m_SoundEngine = new ISoundEngine();
			}
			catch (Exception exception)
			{
				m_SoundEngine = null;
				Log.Instance.Write("Sound.Sound() - "+exception.ToString(), Log.Type.Normal);
				MessageBox.Show("EyeProtectorPro's sound engine failed to start. EPP sounds will not play.", "EyeProtectorPro Sound Error");
			}
			// Built-in scheme file names from settings are appended to this path, so it ends with
			// a separator.
			m_SoundFilePath = Application.StartupPath + "\\sounds\\";
			// Because the scheme starts at None, a first ChangeSoundScheme(None) returns early and
			// leaves the table empty.
			m_CurrentScheme = Scheme.None;
		}

		public void ChangeSound(ID id, string filename)
		{
			if (m_Filenames.ContainsKey((int)id))
			{
				m_Filenames[(int)id] = filename;
			}
			else
			{
				m_Filenames.Add((int)id, filename);
			}
		}

		public string GetFilename(ID id)
		{
			if (m_Filenames.ContainsKey((int)id))
			{
				return m_Filenames[(int)id];
			}
			// An event that was never set gives an empty string rather than throwing.
			return string.Empty;
		}

		public void Play(ID id)
		{
			// Reminder, Timer and Countdown sounds play whatever BreaksSoundsEnabled says; every
			// other event is muted while that setting is false.
			if (!(id == ID.Reminder || id == ID.Timer || id == ID.Countdown) && !Properties.Settings.Default.BreaksSoundsEnabled)
			{
				return;
			}

			if (m_SoundEngine != null && m_Filenames.ContainsKey((int)id))
			{
				try
				{
					// Errors from the engine while playing are logged and not passed on.
					m_SoundEngine.Play2D(m_Filenames[(int)id]);
				}
				catch(Exception exception)
				{
					Log.Instance.Write("Sound.Play() - "+exception.ToString(), Log.Type.Normal);			
				}
			}
		}

		public void StopAll()
		{
			if (m_SoundEngine != null)
			{
				m_SoundEngine.StopAllSounds();
			}
		}

		/// <summary>
		/// Stores the path in the custom-scheme setting for that event, but updates the live table
		/// only while the custom scheme is the active one, so edits to an inactive custom scheme
		/// take effect when it is next selected.
		/// </summary>
		public void ChangeCustomSoundSchemeSound(ID id, string filename)
		{
			switch (id)
			{
				case ID.Finish:
					EyeProtectorPro.Properties.Settings.Default.soundSchemeCustomFinish = filename;
					break;
				case ID.Ignore:
					EyeProtectorPro.Properties.Settings.Default.soundSchemeCustomIgnore = filename;
					break;
				case ID.Pause:
					EyeProtectorPro.Properties.Settings.Default.soundSchemeCustomPause = filename;
					break;
				case ID.RestBreak:
					EyeProtectorPro.Properties.Settings.Default.soundSchemeCustomRestBreak = filename;
					break;
				case ID.Warning:
					EyeProtectorPro.Properties.Settings.Default.soundSchemeCustomWarning = filename;
					break;
				case ID.Reminder:
					// The Reminder event is stored under the setting named Alarm.
					EyeProtectorPro.Properties.Settings.Default.soundSchemeCustomAlarm = filename;
					break;
				case ID.Countdown:
					EyeProtectorPro.Properties.Settings.Default.soundSchemeCustomCountdown = filename;
					break;
				case ID.Timer:
					EyeProtectorPro.Properties.Settings.Default.soundSchemeCustomTimer = filename;
					break;
			}

			// Checked against the setting, not m_CurrentScheme; ChangeSoundScheme keeps the two
			// equal.
			if (EyeProtectorPro.Properties.Settings.Default.soundScheme == (int)Scheme.Custom)
			{
				ChangeSound(id, filename);
			}
		}

		/// <summary>
		/// Does nothing when the scheme is already current; otherwise it records the scheme in both
		/// the field and the setting before it fills the table.
		/// </summary>
		public void ChangeSoundScheme(Scheme scheme)
		{
			if (m_CurrentScheme == scheme)
				return;

			m_CurrentScheme = scheme; 
			EyeProtectorPro.Properties.Settings.Default.soundScheme = (int)scheme;
			switch (scheme)
			{
				case Scheme.None:
					ChangeSound(ID.Finish, string.Empty);
					ChangeSound(ID.Ignore, string.Empty);
					ChangeSound(ID.Pause, string.Empty);
					ChangeSound(ID.RestBreak, string.Empty);
					ChangeSound(ID.Warning, string.Empty);
					ChangeSound(ID.Reminder, string.Empty);
					ChangeSound(ID.Countdown, string.Empty);
					ChangeSound(ID.Timer, string.Empty);
					break;
				case Scheme.One:
					// Built-in schemes store only file names, e.g. a setting of "beep.wav" becomes
					// the startup path plus "\sounds\beep.wav".
					ChangeSound(ID.Finish, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme1Finish);
					ChangeSound(ID.Ignore, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme1Ignore);
					ChangeSound(ID.Pause, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme1Pause);
					ChangeSound(ID.RestBreak, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme1RestBreak);
					ChangeSound(ID.Warning, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme1Warning);
					ChangeSound(ID.Reminder, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme1Alarm);
					ChangeSound(ID.Countdown, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme1Countdown);
					ChangeSound(ID.Timer, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme1Timer);
					break;
				case Scheme.Two:
					ChangeSound(ID.Finish, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme2Finish);
					ChangeSound(ID.Ignore, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme2Ignore);
					ChangeSound(ID.Pause, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme2Pause);
					ChangeSound(ID.RestBreak, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme2RestBreak);
					ChangeSound(ID.Warning, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme2Warning);
					ChangeSound(ID.Reminder, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme2Alarm);
					ChangeSound(ID.Countdown, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme2Countdown);
					ChangeSound(ID.Timer, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme2Timer);
					break;
				case Scheme.Three:
					ChangeSound(ID.Finish, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme3Finish);
					ChangeSound(ID.Ignore, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme3Ignore);
					ChangeSound(ID.Pause, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme3Pause);
					ChangeSound(ID.RestBreak, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme3RestBreak);
					ChangeSound(ID.Warning, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme3Warning);
					ChangeSound(ID.Reminder, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme3Alarm);
					ChangeSound(ID.Countdown, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme3Countdown);
					ChangeSound(ID.Timer, m_SoundFilePath + EyeProtectorPro.Properties.Settings.Default.soundScheme3Timer);
					break;
				case Scheme.Custom:
					// Custom paths are used as stored, without the sounds folder prefix.
					ChangeSound(ID.Finish, Properties.Settings.Default.soundSchemeCustomFinish);
					ChangeSound(ID.Ignore, Properties.Settings.Default.soundSchemeCustomIgnore);
					ChangeSound(ID.Pause, Properties.Settings.Default.soundSchemeCustomPause);
					ChangeSound(ID.RestBreak, Properties.Settings.Default.soundSchemeCustomRestBreak);
					ChangeSound(ID.Warning, Properties.Settings.Default.soundSchemeCustomWarning);
					ChangeSound(ID.Reminder, Properties.Settings.Default.soundSchemeCustomAlarm);
					ChangeSound(ID.Countdown, Properties.Settings.Default.soundSchemeCustomCountdown);
					ChangeSound(ID.Timer, Properties.Settings.Default.soundSchemeCustomTimer);
					break;
				default:
					// For an int outside the enum, such as a value cast from settings, the field
					// and the setting are first set to that value, and then this recursive call
					// overwrites both with scheme One.
					ChangeSoundScheme(Scheme.One);
					break;
			}
		}
	}
}
