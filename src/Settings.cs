using System;

namespace slide_show_maker
{
    /// <summary>
    /// The options of a slide show. Saved inside the project file and written to settings.xml
    /// by XmlSerializer for the built slideshow, which reads it back by the same member names.
    /// </summary>
    [Serializable]
    public class Settings
    {
        public int ColorA;          //Background colour of the slideshow
        public int ColorR;
        public int ColorG;
        public int ColorB;
        public int Count;           //Number of slides
        public int Timeinterval;    //Seconds between slides in timed mode
        public bool DisableEscape;
        public bool Loopmusic;
        public bool Loopslides;
        public bool Music;
        public bool Nextonmouse;
        public bool Stretchimages;
    }
}
