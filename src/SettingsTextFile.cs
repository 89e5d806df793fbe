/*
 * Saves every application setting to a text file, one line per setting, and loads such a file back
 * into the settings. Export writes the name, the type name and the value, separated by ';'. Import
 * first reads every line into three parallel lists and stops with a message at the first line with
 * fewer than three parts. Only after that does it convert each value by its type name and assign
 * it. If a conversion throws or a type name is unknown, the settings are reloaded and nothing is
 * saved; otherwise they are saved and reapplied through Global.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.IO;
using System.Drawing;

namespace EyeProtectorPro
{
    static internal class SettingsTextFile
    {
        static public void Export(string path)
        {
            using (StreamWriter stream = new StreamWriter(path))
            {
                IEnumerator ie = Properties.Settings.Default.PropertyValues.GetEnumerator();
                ie.Reset();
                while (ie.MoveNext())
                {
                    SettingsPropertyValue value = (SettingsPropertyValue)ie.Current;
                    // Values are written with ToString, and Import parses those text forms back.
                    // Import splits a line at its first two ';', so a value may hold ';' itself.
                    stream.WriteLine(value.Property.Name +";"+ value.Property.PropertyType.Name + ";" + value.PropertyValue);
                }
            }
            System.Windows.MessageBox.Show("Settings exported successfully");
        }

        static public void Import(string path)
        {
            List<string> properties = new List<string>();
            List<string> fieldDataTypes = new List<string>();
            List<string> fieldValues = new List<string>();
            //read the data
            using (StreamReader stream = new StreamReader(path))
            {
                while (!stream.EndOfStream)
                {
                    string line = stream.ReadLine();
                    // A count of 3 keeps any further ';' inside the value, so "Name;String;a;b"
                    // gives the value "a;b".
                    string[] parts = line.Split(new char[] { ';' }, 3);
                    // A line with fewer than two ';' yields fewer than three parts and the
                    // indexing throws here; no setting has been changed yet when this returns.
                    try
                    {
                        properties.Add(parts[0]);
                        fieldDataTypes.Add(parts[1]);
                        fieldValues.Add(parts[2]);
                    }
                    catch (Exception exception)
                    {
                        Log.Instance.Write("SettingsTextFile.Import() - " + exception.ToString(), Log.Type.Error);
                        System.Windows.MessageBox.Show("ERROR reading settings file. Incorrect format!");
                        return;
                    }
                }
            }

            //apply the data
            for (int i = 0; i < properties.Count; i++)
            {
                try
                {
                    // The case labels match the Type.Name strings that Export writes, so any type
                    // other than these seven ends in the default throw.
                    switch (fieldDataTypes[i])
                    {
                        case "Boolean":
                            bool booleanValue = bool.Parse(fieldValues[i]);
                            Properties.Settings.Default[properties[i]] = booleanValue;
                            break;
                        case "Int32":
                            int intValue = int.Parse(fieldValues[i]);
                            Properties.Settings.Default[properties[i]] = intValue;
                            break;
                        case "String":
                            Properties.Settings.Default[properties[i]] = fieldValues[i];
                            break;
                        case "Point":
                            // Parses the Point.ToString form, e.g. "{X=12,Y=34}": the split gives
                            // "{X=12" and "Y=34}", and dropping three and two leading characters
                            // and the closing brace leaves 12 and 34.
                            string[] pointParts = fieldValues[i].Split(',');
                            pointParts[0] = pointParts[0].Remove(0, 3);
                            pointParts[1] = pointParts[1].Remove(0, 2);
                            pointParts[1] = pointParts[1].TrimEnd('}');
                            int pointPartX = int.Parse(pointParts[0]);
                            int pointPartY = int.Parse(pointParts[1]);
                            Point point = new Point(pointPartX, pointPartY);
                            Properties.Settings.Default[properties[i]] = point;
                            break;
                        case "DateTime":
                            DateTime date = DateTime.Parse(fieldValues[i]);
                            Properties.Settings.Default[properties[i]] = date;
                            break;
                        case "TimeSpan":
                            TimeSpan span = TimeSpan.Parse(fieldValues[i]);
                            Properties.Settings.Default[properties[i]] = span;
                            break;
                        case "Color":
                            // Parse failures inside ReadColor's try are logged there and do not
                            // roll back the import; only a missing ']' throws out to the handler
                            // below.
                            ReadColor(fieldValues, properties, i);
                            break;
                        default:
                            throw new Exception("SettingsTextFile.Import() - unknown data type: "+fieldDataTypes[i]);
                    }
                }
                catch(Exception exception)
                {
                    Log.Instance.Write("SettingsTextFile.Import() - "+exception.ToString(), Log.Type.Error);
                    System.Windows.MessageBox.Show("ERROR! Failed to apply imported settings. Resetting to previous settings.");
                    // Reload discards the values assigned in earlier passes of this loop, since
                    // Save has not run yet.
                    Properties.Settings.Default.Reload();
                    return;
                }
            }
            Properties.Settings.Default.Save();
            // A preset index of 0 is passed to SettingsLoadSettings as true.
            bool defaults = (Properties.Settings.Default.selectedSettingsPreset == 0);
            Global.SettingsLoadSettings(defaults);
            System.Windows.MessageBox.Show("Imported settings successfully");
        }

        /// <summary>
        /// Parses the Color.ToString form by taking the text between the first '[' and the last
        /// ']'. A named colour such as "Color [Red]" gives "Red" for FromName. A custom one such as
        /// "Color [A=255, R=10, G=20, B=30]" is split at ',', and "A=" (two characters) is dropped
        /// from the first part and " R=", " G=", " B=" (three) from the rest, leaving 255, 10, 20,
        /// 30.
        /// </summary>
        static private void ReadColor(List<string> values, List<string> properties, int index)
        {
            string value = values[index];
            int leftBracket = value.IndexOf('[') + 1;
            string check = value.Substring(leftBracket, value.Length - leftBracket);
            int rightBracket = check.LastIndexOf(']');
            check = check.Remove(rightBracket);

            try
            {
                if (!check.Contains(','))
                {
                    Color systemColor = Color.FromName(check);
                    Properties.Settings.Default[properties[index]] = systemColor;
                }
                else//custom color
                {
                    string[] sections = check.Split(',');
                    sections[0] = sections[0].Remove(0, 2);
                    sections[1] = sections[1].Remove(0, 3);
                    sections[2] = sections[2].Remove(0, 3);
                    sections[3] = sections[3].Remove(0, 3);
                    int alpha = int.Parse(sections[0]);
                    int red = int.Parse(sections[1]);
                    int green = int.Parse(sections[2]);
                    int blue = int.Parse(sections[3]);
                    Color customColor = Color.FromArgb(alpha, red, green, blue);
                    Properties.Settings.Default[properties[index]] = customColor;
                }
            }
            catch(Exception exception)
            {
                // A failed parse leaves the setting at its current value, and Import goes on with
                // the next line.
                Log.Instance.Write("SettingsTextFiles.ReadColor() - "+check+" - "+exception.ToString(), Log.Type.Error);
            }
        }
    }
}
