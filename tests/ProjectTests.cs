/*
 * Tests of the main MDI window and the child windows that edit projects, driven through menu
 * items, public methods and private handlers reached by reflection. They cover the File menu,
 * numbering of new projects, and a save and open round trip of every option. They also cover
 * refusal of unreadable project files, dropping of images and music that have gone, adding and
 * ordering images, collecting options into Settings, and the save prompt on close. Dialogs are
 * answered by Answering, and the message box captions it returns show which prompts appeared.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static slide_show_maker.Tests.Helpers;

namespace slide_show_maker.Tests
{
    /// <summary>The main window and the children that edit projects.</summary>
    public class ProjectTests : WindowTests
    {
        static ListBox List(MDIChildForm child)
        {
            return Get<ListBox>(child, "filelistbox");
        }

        static string[] Items(MDIChildForm child)
        {
            return List(child).Items.Cast<string>().ToArray();
        }

        ToolStripItem Menu(string text)
        {
            // Item 0 of the main menu is the File menu. Single fails the test if the text matches
            // no drop-down item or more than one.
            return ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text);
        }

        string Icon()
        {
            // The icon is copied under another name so that its path differs from the default
            // icon.ico and a restored icon location can be told apart.
            string icon = Path.Combine(folder, "other.ico");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icon.ico"), icon);
            return icon;
        }

        [Fact]
        public void Start_OpensAnMdiWindowWithItsFileMenu()
        {
            Assert.True(main.IsMdiContainer);
            Assert.Equal("&File", main.MainMenuStrip.Items[0].Text);
            Assert.NotNull(Menu("&New"));
            Assert.NotNull(Menu("&Open"));
            Assert.NotNull(Menu("&Save"));
        }

        [Fact]
        public void New_NumbersUntitledProjectsFromOne()
        {
            Menu("&New").PerformClick();
            Menu("&New").PerformClick();
            // childcount starts at 1 and each New takes the next number. The titles are sorted
            // because the order of MdiChildren is not what is tested.
            Assert.Equal(new[] { "Untitled 1", "Untitled 2" }, main.MdiChildren.Select(c => c.Text).OrderBy(t => t));
        }

        [Fact]
        public void Save_AsksForANameAndOpenBringsTheProjectBack()
        {
            MDIChildForm child = main.newdocument();
            string[] images = { Image(folder, "a.jpg", 10, ImageFormat.Jpeg), Image(folder, "b.png", 20, ImageFormat.Png) };
            List(child).Items.AddRange(images);
            string music = Path.Combine(folder, "music.mp3");
            File.WriteAllText(music, "music");
            string icon = Icon();
            string[] checks = new[] { "escapecheck", "slideloopcheck", "stretchcheck", "backmusiccheck", "musicloopcheck" };
            Get<Button>(child, "backcolorbutton").BackColor = Color.FromArgb(255, 10, 20, 30);
            foreach (string check in checks)
            {
                Get<CheckBox>(child, check).Checked = true;
            }
            Get<TextBox>(child, "musicpath").Text = music;
            Get<RadioButton>(child, "timedradiobutton").Checked = true;
            Get<NumericUpDown>(child, "timenumeric").Value = 7;
            Get<PictureBox>(child, "iconbox").ImageLocation = icon;
            // The name has no extension. The save dialog's DefaultExt "ssb" adds one, so the
            // child's Path becomes path + ".ssb".
            string path = Path.Combine(folder, "show");

            Answering(DialogResult.OK, path, Menu("&Save").PerformClick);
            Assert.Equal(path + ".ssb", child.Path);
            Assert.True(child.Exists);
            MDIChildForm opened;
            // Another handle holds the file open for reading while it is opened, so reading a
            // project must not need exclusive access; the locked case in the next test is the
            // opposite.
            using (File.OpenRead(path + ".ssb"))          //another program reads it
            {
                opened = main.opendocument(path + ".ssb");
            }

            Assert.Equal(images, Items(opened));
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), Get<Button>(opened, "backcolorbutton").BackColor.ToArgb());
            foreach (string check in checks)
            {
                Assert.True(Get<CheckBox>(opened, check).Checked, check);
            }
            // The timed radio button was chosen, so the mouse radio button must come back
            // unchecked.
            Assert.False(Get<RadioButton>(opened, "mouseradiobutton").Checked);
            Assert.Equal(7, Get<NumericUpDown>(opened, "timenumeric").Value);
            Assert.Equal(music, Get<TextBox>(opened, "musicpath").Text);
            Assert.Equal(icon, Get<PictureBox>(opened, "iconbox").ImageLocation);
            // A project just opened starts with no unsaved changes.
            Assert.False(Get<bool>(opened, "isdirty"));
        }

        [Fact]
        public void Open_RefusesAMissingFileAFileThatIsNoProjectAndALockedOne()
        {
            string text = Path.Combine(folder, "text.ssb"), locked = Path.Combine(folder, "locked.ssb");
            File.WriteAllText(text, "no project");
            MDIChildForm project = main.newdocument();
            // locked.ssb is first saved as a valid project, so only the lock can make opening it
            // fail.
            main.savedocument(project, locked);
            project.Close();
            // Each of the three refusals shows one "Error" box, opendocument returns null, and the
            // child is disposed, so no MDI children are left.
            Assert.Equal(new[] { "Error", "Error", "Error" }, Answering(DialogResult.OK, "", delegate
            {
                Assert.Null(main.opendocument(Path.Combine(folder, "missing.ssb")));
                Assert.Null(main.opendocument(text));
                using (File.Open(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Assert.Null(main.opendocument(locked));
                }
            }));
            Assert.Empty(main.MdiChildren);
        }

        [Fact]
        public void Open_DropsAndReportsImagesAndMusicThatHaveGone()
        {
            MDIChildForm child = main.newdocument();
            string gone = Image(folder, "gone.jpg", 10, ImageFormat.Jpeg), kept = Image(folder, "kept.jpg", 20, ImageFormat.Jpeg);
            List(child).Items.AddRange(new[] { gone, kept });
            Get<CheckBox>(child, "backmusiccheck").Checked = true;
            // This music path is never created, so the music is missing from the start. Together
            // with the deleted image, both losses are reported in a single "Error" box on open.
            Get<TextBox>(child, "musicpath").Text = gone + ".mp3";
            main.savedocument(child, Path.Combine(folder, "show.ssb"));
            File.Delete(gone);

            MDIChildForm opened = null;
            Assert.Equal(new[] { "Error" }, Answering(DialogResult.OK, "", () => opened = main.opendocument(Path.Combine(folder, "show.ssb"))));
            Assert.Equal(new[] { kept }, Items(opened));
            Assert.Equal("", Get<TextBox>(opened, "musicpath").Text);
        }

        [Fact]
        public void AddImages_AddsSeveralAndPreviewsTheSelectedOne()
        {
            MDIChildForm child = main.newdocument();
            string small = Image(folder, "small.png", 10, ImageFormat.Png), large = Image(folder, "large.jpg", 1000, ImageFormat.Jpeg);
            // Two quoted names in the file name box select both files at once, and they are added
            // in the order typed.
            Answering(DialogResult.OK, "\"" + small + "\" \"" + large + "\"", () => Click(child, "BrowseButton_Click"));
            PictureBox preview = Get<PictureBox>(child, "previewbox");

            Assert.Equal(new[] { small, large }, Items(child));
            // After adding, the first image is selected and previewed. The 10-pixel image is
            // centred, and selecting the 1000-pixel one switches the preview to stretching.
            Assert.Equal(0, List(child).SelectedIndex);
            Assert.Equal(10, preview.Image.Width);
            Assert.Equal(PictureBoxSizeMode.CenterImage, preview.SizeMode);
            List(child).SelectedIndex = 1;
            Assert.Equal(PictureBoxSizeMode.StretchImage, preview.SizeMode);
        }

        [Fact]
        public void Order_MovesUpDownToTheTopToTheEndAndDeletes()
        {
            MDIChildForm child = main.newdocument();
            ListBox list = List(child);
            foreach (string name in new[] { "a", "b", "c" })
            {
                list.Items.Add(Image(folder, name + ".png", 10, ImageFormat.Png));
            }
            // Move selects an item, clicks a handler, then checks the order as file names without
            // extensions and checks the selection that follows.
            void Move(string handler, int selected, string order, int selectedAfter)
            {
                list.SelectedIndex = selected;
                Click(child, handler);
                Assert.Equal(order, string.Concat(Items(child).Select(Path.GetFileNameWithoutExtension)));
                Assert.Equal(selectedAfter, list.SelectedIndex);
            }

            // Trace from "abc": up at 2 gives "acb" with the selection at 1. Up at 0 changes
            // nothing. Down at 0 gives "cab" with the selection at 1. Down at the last index
            // changes nothing. Top at 2 gives "bca" with the selection at 0. Bottom at 0 gives
            // "cab" with the selection at 2. Delete at 1 gives "cb" with nothing selected.
            Move("upbutton_Click", 2, "acb", 1);
            Move("upbutton_Click", 0, "acb", 0);
            Move("downbutton_Click", 0, "cab", 1);
            Move("downbutton_Click", 2, "cab", 2);
            Move("topbutton_Click", 2, "bca", 0);
            Move("bottombutton_Click", 0, "cab", 2);
            Move("Deletebutton_Click", 1, "cb", -1);
        }

        [Fact]
        public void Options_AreTakenIntoTheSlideshowSettings()
        {
            MDIChildForm child = main.newdocument();
            string music = Path.Combine(folder, "music.mp3"), icon = Icon();
            File.WriteAllText(music, "music");
            // The music browse button stays disabled until background music is ticked, and the
            // loop check becomes enabled with it.
            Assert.False(Get<Button>(child, "musicbrowsebutton").Enabled);
            Get<CheckBox>(child, "backmusiccheck").Checked = true;
            Assert.True(Get<CheckBox>(child, "musicloopcheck").Enabled);
            Answering(DialogResult.OK, music, () => Click(child, "musicbrowsebutton_Click"));
            Answering(DialogResult.OK, icon, () => Click(child, "iconbrowsebutton_Click"));
            Get<ColorDialog>(child, "colorDialog1").Color = Color.FromArgb(255, 10, 20, 30);
            // The colour dialog is preset, so answering OK leaves that colour on the button that
            // getsettings reads. getsettings splits it into the ARGB fields 255, 10, 20 and 30.
            Answering(DialogResult.OK, "", () => Click(child, "choosecolorbutton_Click"));
            Get<CheckBox>(child, "escapecheck").Checked = true;
            Get<CheckBox>(child, "stretchcheck").Checked = true;
            Assert.False(Get<NumericUpDown>(child, "timenumeric").Enabled);
            Get<RadioButton>(child, "timedradiobutton").Checked = true;
            Assert.True(Get<NumericUpDown>(child, "timenumeric").Enabled);
            Get<NumericUpDown>(child, "timenumeric").Value = 5;

            Settings set = (Settings)Call(child, "getsettings");
            Assert.Equal(new[] { 255, 10, 20, 30 }, new[] { set.ColorA, set.ColorR, set.ColorG, set.ColorB });
            Assert.True(set.DisableEscape && set.Stretchimages && set.Music);
            // Neither loop box was ticked, and the timed radio button makes Nextonmouse false.
            Assert.False(set.Loopslides || set.Loopmusic || set.Nextonmouse);
            Assert.Equal(5, set.Timeinterval);
            Assert.Equal(music, Get<TextBox>(child, "musicpath").Text);
            Assert.Equal(icon, Get<PictureBox>(child, "iconbox").ImageLocation);
        }

        [Fact]
        public void Close_WithChanges_YesSavesNoDiscardsCancelKeeps()
        {
            // Each child gets one change, which makes it dirty, so closing it asks with a "Save"
            // box. Cancel keeps the window, No closes without saving, and Yes asks for a name
            // through the save dialog before closing.
            MDIChildForm kept = main.newdocument(), discarded = main.newdocument(), saved = main.newdocument();
            Get<CheckBox>(kept, "musicloopcheck").Checked = true;
            Get<CheckBox>(discarded, "escapecheck").Checked = true;
            Get<CheckBox>(saved, "escapecheck").Checked = true;
            string path = Path.Combine(folder, "saved.ssb");

            Assert.Equal(new[] { "Save" }, Answering(DialogResult.Cancel, "", kept.Close));
            Assert.Equal(new[] { "Save" }, Answering(DialogResult.No, "", discarded.Close));
            Assert.Equal(new[] { "Save" }, Answering(DialogResult.Yes, path, saved.Close));
            Assert.Equal(new Form[] { kept }, main.MdiChildren);
            // Reopening the saved file shows that the change made before closing was written.
            Assert.True(Get<CheckBox>(main.opendocument(path), "escapecheck").Checked);
        }
    }
}
