/*
 * Turns a serializable object into a Base64 string with BinaryFormatter, and back again, so
 * objects can be stored as text. Both directions log any exception and return an empty result
 * instead of throwing.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System;
namespace EyeProtectorPro
{
    static class ObjectSaveLoad
    {
        /// <summary>
        /// Returns an empty string when obj is null or when serialization fails, for example for a
        /// type not marked serializable.
        /// </summary>
        public static string Save(object obj)
        {
            string serializedData = string.Empty;
            try
            {
                if (obj != null)
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        binaryFormatter.Serialize(memoryStream, obj);
                        serializedData = Convert.ToBase64String(memoryStream.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Write("ObjectSaveLoad.Save() - " + ex.ToString(), Log.Type.Error);
            }

            return serializedData;
        }

        /// <summary>
        /// Returns null for an empty string, invalid Base64 or data that fails to deserialize. A
        /// null argument passes the empty-string test, then throws inside the try and also yields
        /// null.
        /// </summary>
        public static object Load(string serializedData)
        {
            object returnObj = null;
            try
            {
                if (serializedData != "")
                {
                    using (MemoryStream memoryStream =
                    new MemoryStream(Convert.FromBase64String(serializedData)))
                    {
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        returnObj = binaryFormatter.Deserialize(memoryStream);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Write("ObjectSaveLoad.Load() - " + ex.ToString(), Log.Type.Error);
            }

            return returnObj;
        }
    }
}
