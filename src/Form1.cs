using System;
using System.IO;
using System.Windows.Forms;

namespace slide_show_maker
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Work folder of the build. The children write settings.xml, the numbered slides and the
        /// music here before compile embeds them; it has no trailing separator, as they append
        /// "\\name".
        /// </summary>
        public static String temp = Path.Combine(Path.GetTempPath(), "slide_show_maker");

        /// <summary>
        /// Number of the next new project; opendocument(null) of a child takes it and moves it on.
        /// </summary>
        public int childcount = 1;

        public Form1()
        {
            InitializeComponent();
            Directory.CreateDirectory(temp);      //The build needs its work folder
        }

        public MDIChildForm newdocument()    //Opens an empty "Untitled N" child
        {
            MDIChildForm child = new MDIChildForm();
            child.MdiParent = this;
            child.opendocument(null);
            child.Show();
            return child;
        }

        public MDIChildForm opendocument(String path)    //Opens a project file in a new child, null if it is refused
        {
            MDIChildForm child = new MDIChildForm();
            child.MdiParent = this;
            // opendocument runs before Show, so the child's Shown handler can report missing files.
            if (!child.opendocument(path))
            {
                child.Dispose();
                return null;
            }
            child.Show();
            return child;
        }

        public void savedocument(MDIChildForm child, String path)    //Saves a child under path, which it keeps from now on
        {
            child.save(path);
            child.Path = path;
            child.Exists = true;
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newdocument();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                opendocument(openFileDialog1.FileName);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDIChildForm child = this.ActiveMdiChild as MDIChildForm;
            if (child == null)
            {
                return;
            }
            String path = child.Path;
            if (!child.Exists)                //A new project asks for a name first
            {
                saveFileDialog1.FileName = "";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                path = saveFileDialog1.FileName;
            }
            savedocument(child, path);
        }
    }
}
