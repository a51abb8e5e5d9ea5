using System;

namespace slide_show_maker
{
    /// <summary>
    /// The project file (.ssb), written and read with BinaryFormatter. It holds only the types
    /// that MDIChildForm's FileBinder lets through.
    /// </summary>
    [Serializable]
    public class ssbfile
    {
        public String[] Files;        //Image paths in slide order
        public Settings Set;          //Options of the slide show
        public String Pathtoicon;     //Icon of the built executable
        public String Pathtomusic;    //Background music
    }
}
