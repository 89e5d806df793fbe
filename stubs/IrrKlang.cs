// Stand-in for the irrKlang sound engine (IrrKlang.ISoundEngine), which is a native Windows
// library not served by any registry here. It plays nothing: it checks the file and reports on
// standard output what it would play.
using System;
using System.IO;

namespace IrrKlang
{
    public class ISoundEngine
    {
        public object Play2D(string soundFileName)
        {
            if (!File.Exists(soundFileName))
            {
                Console.WriteLine("ISoundEngine: cannot play, no file " + soundFileName);
                return null;
            }
            Console.WriteLine("ISoundEngine: playing " + soundFileName);
            return soundFileName;
        }

        public void StopAllSounds()
        {
            Console.WriteLine("ISoundEngine: all sounds stopped");
        }
    }
}
