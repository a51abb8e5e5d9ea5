using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace slide_show_maker
{
    public partial class MDIChildForm : Form
    {
        /// <summary>
        /// Set by every edit handler and cleared only by save and setsettings; it decides whether
        /// closing prompts.
        /// </summary>
        private bool isdirty;
        /// <summary>
        /// True once the document is backed by a file. When false, saving on close asks for a path
        /// first.
        /// </summary>
        private bool exists;
        private bool isdamaged;

        private string path = "";

        public String Path
        {
            get
            {
                return path;
            }
            set
            {
                // The window title always mirrors the path.
                this.Text = value;
                path = value;
            }
        }

        public bool Exists
        {
            get
            {
                return exists;
            }
            set
            {
                exists = value;
            }
        }

        public MDIChildForm()  //Constructor
        {
            InitializeComponent();
            // icon.ico must sit in the startup folder, or Image.FromFile throws and the form can't
            // be created. getfile and compile read ImageLocation, not Image.
            iconbox.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "icon.ico"));
            iconbox.ImageLocation = System.IO.Path.Combine(Application.StartupPath, "icon.ico");
        }

        private sealed class FileBinder : SerializationBinder    //Only lets the project file's own types be read back
        {
            /// <summary>
            /// Only the full type name is compared; the assembly name is ignored. Any other type
            /// throws SerializationException, which opendocument reports as a file that can not be
            /// opened.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(ssbfile).FullName) return typeof(ssbfile);
                if (typeName == typeof(Settings).FullName) return typeof(Settings);
                if (typeName == typeof(string[]).FullName) return typeof(string[]);
                if (typeName == typeof(string).FullName) return typeof(string);
                throw new SerializationException("Unexpected type " + typeName);
            }
        }

        public bool opendocument(String path)   //open file handler
        {
            // A null or empty path starts a new, unsaved document. exists stays false, so saving
            // on close asks for a file name.
            if (String.IsNullOrEmpty(path))
            {
                Form1 p = (Form1)this.ParentForm;
                // The post-increment gives the title the current counter and moves the parent's
                // counter on. For example, childcount 3 gives "Untitled 3" and leaves 4. The cast
                // requires this form to already be a child of Form1.
                int num = p.childcount++;
                this.Text = "Untitled " + num;
                return true;
            }
            else
            {
                this.Text = path;
                if (File.Exists(path))                            //If the file exists open and desearialize it
                {
                    Stream myFileStream = null;
                    ssbfile settings = null;
                    try
                    {
                        // Read only, so a read-only file or one that another program reads opens too.
                        myFileStream = File.OpenRead(path);
                        BinaryFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new FileBinder();
                        settings = formatter.Deserialize(myFileStream) as ssbfile;              //Performs deserialization and cast it to file object
                    }
                    catch (Exception ex) when (ex is SerializationException || ex is IOException || ex is UnauthorizedAccessException)   //If the file can't be read or deserialized show an error message
                    {
                        MessageBox.Show("The file can not be opened", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                       
                        return false;
                    }
                    finally
                    {
                        // The stream is closed here on every path where it was opened,
                        // including after the error return above.
                        if (myFileStream != null)
                        {
                            myFileStream.Close();
                        }
                        if (settings != null)
                        {
                            setsettings(settings);   //Load readed file in app settings
                        }
                        exists = true;
                        Path = path;
                    }
                    return true;
                }
                else                                 //Otherwise show an error message
                {
                    MessageBox.Show("The specified file doesn't exist", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }

        private void setsettings(ssbfile file)  //Loads settings from file object
        {
            // Missing images are dropped from the list, keeping the order of the rest. isdamaged
            // makes the Shown handler report the loss.
            for (int i = 0; i < file.Files.Length; i++)                        //Load all image paths
            {
                if (File.Exists(file.Files[i]))
                {
                    filelistbox.Items.Add(file.Files[i]);
                }
                else
                {
                    isdamaged = true;          //If some file doesn't exist set file as damaged and show a message when file is shown
                }
            }
            backcolorbutton.BackColor = Color.FromArgb(file.Set.ColorA, file.Set.ColorR, file.Set.ColorG, file.Set.ColorB);       //set color
            backmusiccheck.Checked = file.Set.Music;                //Set check at add music
            escapecheck.Checked = file.Set.DisableEscape;                          //Set value for esacape
            mouseradiobutton.Checked = file.Set.Nextonmouse;          //Set who will pass slide to next
            musicloopcheck.Checked = file.Set.Loopmusic;          //Check the music loop
            slideloopcheck.Checked = file.Set.Loopslides;          //Check the slideloop
            stretchcheck.Checked = file.Set.Stretchimages;          //Check the stretch images
            // The value must lie within the control's 1 to 60 range, or setting it throws
            // ArgumentOutOfRangeException.
            timenumeric.Value = file.Set.Timeinterval;          //set the time interval
            // Keeps the radio pair consistent; when timed becomes checked, its handler also
            // enables timenumeric.
            timedradiobutton.Checked = !file.Set.Nextonmouse;
            // The music path is restored only when music is on; otherwise the text box stays
            // empty.
            if (file.Set.Music)                 //if set to play music
            {
                if (File.Exists(file.Pathtomusic))
                {
                    musicpath.Text = file.Pathtomusic;
                }
                else
                {
                    isdamaged = true;                          //if music file is missing set as damaged
                }
            }
            // An empty icon path keeps the default icon set in the constructor.
            if (!(String.IsNullOrEmpty(file.Pathtoicon)))
            {
                if (File.Exists(file.Pathtoicon))
                {

                    iconbox.ImageLocation = file.Pathtoicon;
                    iconbox.Image = Image.FromFile(file.Pathtoicon); //set the icon 
                }
                else
                {
                    isdamaged = true;
                }
            }
            // The assignments above fire the CheckedChanged and ValueChanged handlers, and each of
            // those sets isdirty. This reset must come after all of them, or a freshly opened
            // project would ask to be saved on close.
            isdirty = false;           //set the content as not modified yet
            if (filelistbox.Items.Count > 0)
            {
                // Selecting the first entry raises SelectedIndexChanged, which loads the preview.
                filelistbox.SelectedIndex = 0;          //Show first image 
            }
        }

        private void BrowseButton_Click(object sender, EventArgs e)   //Browse for images
        {
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)          //show dialog and if image is Ok
            {
                int p = filelistbox.SelectedIndex;               //Store currently selected index
                for (int i = 0; i < openFileDialog.FileNames.Length; i++)   //For all selected images
                {
                    filelistbox.Items.Add(openFileDialog.FileNames[i]);   //Add them to the list
                }
                // Keeps the previous selection. If nothing was selected before (-1), the first
                // entry is chosen.
                filelistbox.SelectedIndex = (p>-1)?p:0;          //Select the first one so that preview appears
                filelistbox.Focus();       //set the focus to the list 
                isdirty = true;          //set content as modified
            
            }
        }

        private void filelistbox_SelectedIndexChanged(object sender, EventArgs e)  //Set the preview box
        {
            if (filelistbox.SelectedItem != null)             //If list is not empty update the preview 
            {
                Image im = Image.FromFile((String)filelistbox.SelectedItem);   //Load image from selected file
                // The image is centred only when it fits in both dimensions. Example: in a 776x222
                // box a 640x200 image is centred, while an 800x200 one is stretched.
                if (previewbox.Height >= im.Height && previewbox.Width >= im.Width)   //If preview is bigger show image in centered layout
                {
                    previewbox.SizeMode = PictureBoxSizeMode.CenterImage;  //else stretch it
                }
                else
                {
                    previewbox.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                Image old = previewbox.Image;
                previewbox.Image = im;   
                if (old != null)
                {
                    old.Dispose();       //Release the previous preview and its file
                }
            }
            filelistbox.Focus();  //set the focus to the list 
        }

        private void upbutton_Click(object sender, EventArgs e)   //Move selected image up ("move up" button)
        {
            int index = filelistbox.SelectedIndex - 1;                            //Decrease index
            // With nothing selected the index is -2, and on the first item it is -1, so both are
            // rejected here.
            if (index >= 0)                                  //if the index is Ok
            {
                // Example: A,B,C with C at index 2 ends as A,C,B with index 1 selected.
                // Inserting one place up pushes the original one place down, so it is removed at
                // index + 2, whatever the list does with the selection meanwhile.
                filelistbox.Items.Insert(index, filelistbox.SelectedItem);  //Insert the selected item to new location
                filelistbox.Items.RemoveAt(index + 2);          //Remove the old selected item
                filelistbox.SelectedIndex = index;
                isdirty = true;          //set content as modified
            }
        }
   
        private void downbutton_Click(object sender, EventArgs e) //Move selected image down ("move down" button)
        {
            int index = filelistbox.SelectedIndex + 1;  //Increase index
            // The null check is needed because with nothing selected SelectedIndex is -1, which
            // makes index 0 and would pass the range test. On the last item index equals Count and
            // is rejected.
            if (filelistbox.SelectedItem != null && index <= (filelistbox.Items.Count-1))    //if the index is Ok
            {
                // Inserting two places down lands after the next item, so the original keeps its
                // index for the removal. Example: A,B,C with A selected becomes A,B,A,C, then
                // B,A,C with index 1 selected.
                filelistbox.Items.Insert(index+1, filelistbox.SelectedItem);
                filelistbox.Items.RemoveAt(filelistbox.SelectedIndex);
                filelistbox.SelectedIndex = index;
                isdirty = true;
            }
        }

        private void topbutton_Click(object sender, EventArgs e) //Move the selected image to the top of the list
        {
            if (filelistbox.SelectedItem != null)
            {
                int index = filelistbox.SelectedIndex;  
                filelistbox.Items.Insert(0, filelistbox.SelectedItem);
                // Inserting at 0 pushes the original one place down, so it is removed at index +
                // 1. Example: A,B,C with C at 2 becomes C,A,B,C, then C,A,B.
                filelistbox.Items.RemoveAt(index+1);
                filelistbox.SelectedIndex = 0;
                isdirty = true;
            }
        }

        private void bottombutton_Click(object sender, EventArgs e)  //Move the selected image to the end of the list
        {
            if (filelistbox.SelectedItem != null)
            {
                int index = filelistbox.SelectedIndex;
                // Inserting at Count appends, leaving the original at its old index for the
                // removal below. Example: A,B,C with A at 0 becomes A,B,C,A, then B,C,A.
                filelistbox.Items.Insert(filelistbox.Items.Count, filelistbox.SelectedItem);
                filelistbox.Items.RemoveAt(index);
                filelistbox.SelectedIndex = filelistbox.Items.Count-1;
                isdirty = true;
            }
        }

        private void Deletebutton_Click(object sender, EventArgs e) //Delete the selected image from the list
        {
            if (filelistbox.SelectedItem != null)
            {
                filelistbox.Items.Remove(filelistbox.SelectedItem);
                isdirty = true;
            }
        }

        private void backmusiccheck_CheckedChanged(object sender, EventArgs e)   //Enable or Disable the groups of music add Controlls 
        {
            // musicpath keeps its text when disabled. copyfiles and compile look at
            // backmusiccheck, not at the enabled state.
            musicpath.Enabled = backmusiccheck.Checked;
            musicbrowsebutton.Enabled = backmusiccheck.Checked;   //By this when "Add background music" check disables controlls so that it can't be modified 
            musicloopcheck.Enabled = backmusiccheck.Checked;      //and enables when "Add background music" is being checked
            isdirty = true;
        }

        private void musicbrowsebutton_Click(object sender, EventArgs e)  //Browse for music file
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Music files|*.mp3;*.wav;";
            if (open.ShowDialog() == DialogResult.OK)
            {
                musicpath.Text = open.FileName;       //Store the music path in textbox
                isdirty = true;
            }
        }

        /// <summary>
        /// CheckedChanged also fires on the radio losing its check, so this handler alone tracks
        /// both choices.
        /// </summary>
        private void timedradiobutton_CheckedChanged(object sender, EventArgs e)   //Enables the time interval when timed mode is selected
        {
            timenumeric.Enabled = timedradiobutton.Checked;
            isdirty = true;
        }
        
        private void BuildButton_Click(object sender, EventArgs e)   //Build button is being pressed
        {
           if (backgroundWorker1.IsBusy)      //A build is still running
           {
               return;
           }
           exesavedialog.FileName = "";
           if (exesavedialog.ShowDialog() == DialogResult.OK)
            {
                statuslabel.Text = "Building...";
                statuslabel.Visible = true;
                // RunWorkerAsync needs the worker to be idle, as checked above. The worker gets a
                // copy of the project taken here, so that it reads no control off this thread.
                backgroundWorker1.RunWorkerAsync(Tuple.Create(exesavedialog.FileName, getfile()));   //Creates a thread for building executable
            }
        }

        private void choosecolorbutton_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                backcolorbutton.BackColor = colorDialog1.Color;      //Shows a dialog in wich color can be choosen
                isdirty = true;
            }
        }

        private Settings getsettings()      //Get settings from the UI
        {
            Settings set = new Settings();           //Create the object settings
            set.ColorA = backcolorbutton.BackColor.A;      //Store data from color button
            set.ColorR = backcolorbutton.BackColor.R;
            set.ColorG = backcolorbutton.BackColor.G;
            set.ColorB = backcolorbutton.BackColor.B;
            // Count matches the number of numbered image files that copyfiles writes.
            set.Count = filelistbox.Items.Count;      //Count of slides
            set.DisableEscape = escapecheck.Checked;     //Store data from disable escape and others cecklists and buttons from UI
            set.Loopmusic = musicloopcheck.Checked; 
            set.Loopslides = slideloopcheck.Checked;
            set.Music = backmusiccheck.Checked;
            set.Nextonmouse = mouseradiobutton.Checked;
            set.Stretchimages = stretchcheck.Checked;
            set.Timeinterval = (int)timenumeric.Value;
            return set;
        }

        private void Serialize(Settings set)    //Serializes settings file 
        {
            // FileMode.Create truncates a settings.xml left from an earlier build.
            Stream stream = File.Open(Form1.temp + "\\settings.xml", FileMode.Create);  //Opens or creates a file for writing
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(Settings)); //Creates aserializing object
            ser.Serialize(stream, set);    //Performs a serialization to the stream
            stream.Close();       //Closes the stream
        }

        private ssbfile getfile()       //Gets anew file object to be serialized in the ssb file 
        {
            ssbfile file = new ssbfile();
            file.Set = getsettings();       //Copy settings from the UI
            file.Files = new String[filelistbox.Items.Count];   //Copy all files path exept the music file 
            for (int i = 0; i < filelistbox.Items.Count; i++)
            {
                file.Files[i] = filelistbox.Items[i].ToString();
            }
            // Unless the user picked another icon, this is the default icon path, so a saved
            // project records that too.
            file.Pathtoicon = iconbox.ImageLocation;   //Store file path to selected icon file
            // The music path is stored even when music is switched off.
            file.Pathtomusic = musicpath.Text;      //Store music file path
           
            return file;
        }

        private void copyfiles(ssbfile file)    //Copy all files in a temp directory
        {
            for (int i = 0; i < file.Files.Length; i++)
            {
                // Slides are renamed 1.jpg to N.jpg in list order, whatever their real format.
                // compile embeds exactly these names, so this numbering carries the slide order
                // into the executable. Overwriting replaces files left by an earlier build.
                File.Copy(file.Files[i], Form1.temp + "\\" + (i + 1) + ".jpg",true) ;    //Copies images again
            }
            if (file.Set.Music)
            {
                File.Copy(file.Pathtomusic, Form1.temp + "\\music.mp3",true);   //Copies music file if is added
            }
         
        }

        private void deletefiles(ssbfile file)     //Deletes temp files
        {
            for (int i = 0; i < file.Files.Length; i++)
            {
                File.Delete(Form1.temp + "\\" + (i + 1) + ".jpg");    //Deletes all images
            }
            if (file.Set.Music)
            {
                File.Delete(Form1.temp + "\\music.mp3");          //Deletes the music file
            }
            File.Delete(Form1.temp + "\\settings.xml");      //Deletes the settings xml file
        }

        private bool compile(String path, ssbfile file)  //Compiles source code with all neede resources 
        {
            bool suc = false;
            using (Microsoft.CSharp.CSharpCodeProvider code = new Microsoft.CSharp.CSharpCodeProvider()) //Create code provide to be ruonable 
            {
                CompilerParameters parameters = new CompilerParameters();
                String iconpath = "";
                if (!String.IsNullOrEmpty(file.Pathtoicon) && File.Exists(file.Pathtoicon))    //Set path to icon
                {
                    iconpath = file.Pathtoicon;
                }
                parameters.CompilerOptions = "/target:winexe /win32icon:\""+iconpath+"\"";   //add icon path to build options
                parameters.GenerateExecutable = true;
                parameters.IncludeDebugInformation = false;
                // j runs from 1 to Count to match the names copyfiles writes. A file added by path
                // is embedded under its file name, e.g. "3.jpg" for the third slide.
                for (int j = 1; j < file.Files.Length + 1; j++)         //Embed all images in executable
                {
                    parameters.EmbeddedResources.Add(Form1.temp + "\\" + j + ".jpg");
                }
                if (file.Set.Music)
                {
                    if (File.Exists(file.Pathtomusic))
                    {
                        parameters.EmbeddedResources.Add(Form1.temp + "\\music.mp3");   //Embed music file if is added
                    }
                }
                parameters.EmbeddedResources.Add(Form1.temp + "\\settings.xml");    //Embed settings file 
                parameters.OutputAssembly = path; //Store the executable file path 
                parameters.GenerateInMemory = false;    //Perform working on the disk
                parameters.ReferencedAssemblies.Add("System.dll");
                parameters.ReferencedAssemblies.Add("System.Data.dll");
                parameters.ReferencedAssemblies.Add("System.Deployment.dll");
                parameters.ReferencedAssemblies.Add("System.Drawing.dll");
                parameters.ReferencedAssemblies.Add("System.Windows.Forms.dll");   //add needed referances
                parameters.ReferencedAssemblies.Add("System.Xml.dll");
                parameters.TreatWarningsAsErrors = false; /// Do not threat warnings as errors
                CompilerResults results = code.CompileAssemblyFromSource(parameters, slide_show_maker.Properties.Resources.Program);   //Performs the actual compile process

                // CompilerResults.Errors also holds warnings; only errors count as a failed build.
                if (results.Errors.HasErrors)             //Is there any errors while building ?
                {
                    suc = false;
                }
                else
                {
                    suc = true;
                }
            }
            return suc;     //return the result 
        }

        private void MDIChildForm_FormClosing(object sender, FormClosingEventArgs e)     //Form closeing called when user closes the child form
        {
            if (isdirty)                            //If the file was changed show a dresulting the user to chose what to do with it
            {
                DialogResult dr = MessageBox.Show(this.Text + " has been modified. Do you want to save it?", "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)                               //if yes is pressed save it
                {
                    String path1 = path;
                    if (!exists)
                    {
                        saveFileDialog1.FileName = "";
                        if (saveFileDialog1.ShowDialog() ==DialogResult.OK)
                        {
                            path1 = saveFileDialog1.FileName;       //call savedialog
                            
                        }
                        else
                        {
                            e.Cancel = true;   //Stops closing the file 
                            return;
                        }
                    }

                    // For a new document path1 is the file just chosen; otherwise it is the
                    // existing path. The handlers are then detached, so this form is not prompted
                    // again.
                    save(path1);   //Store all data in the file
                    ((MDIChildForm)sender).FormClosing -= new FormClosingEventHandler(MDIChildForm_FormClosing); //unsubscribe the handler
                    ((MDIChildForm)sender).Shown -= new EventHandler(MDIChildForm_Shown);    //unsubscribe the handler

                }
                // Cancel keeps the form open with its changes, as does dismissing the save dialog
                // above.
                if (dr == DialogResult.Cancel)       //if Cacel is pressed don't save the file 
                {
                    e.Cancel = true;
                }
                if (dr == DialogResult.No)       //if no close the file withot saving it
                {
                    ((MDIChildForm)sender).FormClosing -= new FormClosingEventHandler(MDIChildForm_FormClosing);
                    ((MDIChildForm)sender).Shown -= new EventHandler(MDIChildForm_Shown);
                }
            }
        }

        private void iconbrowsebutton_Click(object sender, EventArgs e) //Browse for icon file
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Icons|*.ico";
            if (open.ShowDialog() == DialogResult.OK)        //If path to icon is selected
            {
                iconbox.Image = Image.FromFile(open.FileName);   //Preview it
                iconbox.ImageLocation = open.FileName;       //Store the location
                isdirty = true;
            }
        }

        private void optioncheck_CheckedChanged(object sender, EventArgs e)
        {
            isdirty = true;
        }

        public void save(String path)          //serialize data to the stream and close the file
        {
            // FileMode.Create overwrites an existing project. FileShare.None keeps others from
            // opening the file until it is closed.
            Stream stream = File.Open(path, FileMode.Create, FileAccess.Write, FileShare.None);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, getfile());
            stream.Close();
            isdirty = false;
        }

        private void MDIChildForm_Shown(object sender, EventArgs e)  //This event is subscribed in the child form to show a message if some of the images, or music or settings file are deleted or removed since the file was saved
        {
            // isdamaged is only set by setsettings, so this message can appear only for a document
            // opened from a file.
            if (isdamaged)
            {
                MessageBox.Show("Some the files requiered by \" " + path + " \" are missing", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)    //Backgorund worker method that builds executable 
        {
            // The order matters. settings.xml and the copies must exist before compile embeds
            // them, and deletefiles removes them afterwards. If a step throws, the remaining steps
            // are skipped and the exception reaches RunWorkerCompleted as e.Error.
            Tuple<String, ssbfile> build = (Tuple<String, ssbfile>)e.Argument;  //the executable's path and the project copied from the UI
            Serialize(build.Item2.Set);     //serialize the settings file
            copyfiles(build.Item2);        //Copy all reqired files in temporary directory
            e.Result = compile(build.Item1, build.Item2);         //compile executable and returns the result
            deletefiles(build.Item2);      //deletes temporary files
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)   //method called when background worker completed building process
        {
            // e.Error is tested first because reading e.Result after the worker threw raises an
            // exception instead of returning a value.
            if (e.Error == null && (bool)e.Result == true)       //when worker is completed returned result is handeled eand message stating the result is shown 
            {
                MessageBox.Show("Build succedded.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                statuslabel.Text = "Build succedded";
            }
            else
            {
                MessageBox.Show("There was an error while building the slideshow", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                statuslabel.Text = "Build failed";
            }
        }

        private void timenumeric_ValueChanged(object sender, EventArgs e)   //event called when time is changed 
        {
            isdirty = true;     //set as not saved
        }


    }
}
