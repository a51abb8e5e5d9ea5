/*
 * Tests that build a project into an executable and then run the slideshow it contains. Project
 * fills a new child window through reflection: it adds generated images, ticks controls by name
 * and sets a music path. Build calls the child's DoWork handler directly on the test thread and
 * returns the path of the executable it wrote. Show loads that executable as an assembly and
 * creates its slideshow form in this process. Slide then tells which slide is on screen from the
 * image width, because each generated image is as wide as its number times ten.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static slide_show_maker.Tests.Helpers;

namespace slide_show_maker.Tests
{
    /// <summary>Build, and the slideshow that it writes.</summary>
    public class BuildTests : WindowTests
    {
        /// <summary>
        /// A project of slides 10, 20 and 30 pixels wide, the third a PNG, with the named check
        /// boxes and radio buttons checked, and a music file named in the music box.
        /// </summary>
        MDIChildForm Project(int slides, params string[] checks)
        {
            MDIChildForm child = main.newdocument();
            for (int i = 1; i <= slides; i++)
            {
                // Slide i gets width 10·i, so widths 10, 20 and 30 identify the first three
                // slides; the third is a PNG so that a non-JPEG source also goes through the
                // build.
                Get<ListBox>(child, "filelistbox").Items.Add(i == 3 ? Image(folder, "3.png", 30, ImageFormat.Png) : Image(folder, i + ".jpeg", 10 * i, ImageFormat.Jpeg));
            }
            foreach (string check in checks)
            {
                object control = Get<object>(child, check);
                // The property is set by reflection so that one name list can hold both check
                // boxes and radio buttons.
                control.GetType().GetProperty("Checked").SetValue(control, true);
            }
            string music = Path.Combine(folder, "song.mp3");
            File.WriteAllText(music, "music");
            Get<TextBox>(child, "musicpath").Text = music;
            return child;
        }

        string Build(MDIChildForm child)
        {
            string exe = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".exe");
            // The handler expects a Tuple of the output path and the ssbfile from getfile, and a
            // true Result means the build succeeded.
            DoWorkEventArgs e = new DoWorkEventArgs(Tuple.Create(exe, (ssbfile)Call(child, "getfile")));
            Call(child, "backgroundWorker1_DoWork", child, e);
            Assert.True((bool)e.Result);
            return exe;
        }

        static Form Show(string exe)
        {
            Form show = (Form)Activator.CreateInstance(Assembly.LoadFile(exe).GetType("slideshow.SlideShowForm"));
            // Xvfb has no window manager to maximise a window, so the state is read before it shows.
            Assert.Equal(FormWindowState.Maximized, show.WindowState);
            show.Show();
            return show;
        }

        static int Slide(Form show)
        {
            return Get<PictureBox>(show, "slidebox").Image.Width;
        }

        static void ClickSlide(Form show)
        {
            PictureBox box = Get<PictureBox>(show, "slidebox");
            Call(box, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        static void Escape(Form show)
        {
            Call(show, "OnKeyDown", new KeyEventArgs(Keys.Escape));
        }

        [Fact]
        public void Build_WritesAnExeHoldingTheSlidesSettingsAndMusic_WhateverIsEditedOrPressedMeanwhile()
        {
            MDIChildForm child = Project(3, "backmusiccheck", "musicloopcheck", "slideloopcheck");
            Label status = Get<Label>(child, "statuslabel");
            string exe = Path.Combine(folder, "show.exe");
            SynchronizationContext context = SynchronizationContext.Current;
            // BackgroundWorker posts RunWorkerCompleted to the current SynchronizationContext, so
            // a Windows Forms context is installed to make completion arrive through the message
            // loop that Pump runs; the finally block puts the old one back.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Exception again = null;
            try
            {
                // The first click gets the save dialog answered with exe and starts the build.
                // Clearing the list straight after checks that the build works from what it took
                // at the click, not from the live list.
                Answering(DialogResult.OK, exe, delegate
                {
                    Click(child, "BuildButton_Click");
                    Assert.Equal("Building...", status.Text);
                    Get<ListBox>(child, "filelistbox").Items.Clear();
                });
                // Pressed again while it builds; a dialog shown again gets a timer of its own.
                Assert.Equal(new[] { "Success" }, Answering(DialogResult.OK, exe, delegate
                {
                    again = Record.Exception(() => Click(child, "BuildButton_Click"));
                    // Pump keeps messages flowing until completion changes the status, which lets
                    // the "Success" message box appear and be answered.
                    Pump(() => status.Text != "Building...");
                }));
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }

            Assert.Null(again);
            Assert.Equal("Build succedded", status.Text);
            // Resources are named by slide number with .jpg whatever the source was (3.png becomes
            // 3.jpg), plus music.mp3 and settings.xml, so all three slides survived the cleared
            // list.
            Assert.Equal(new[] { "1.jpg", "2.jpg", "3.jpg", "music.mp3", "settings.xml" }, Assembly.LoadFile(exe).GetManifestResourceNames().OrderBy(n => n));
            // The work folder is expected to be emptied once the build ends.
            Assert.Empty(Directory.GetFileSystemEntries(Form1.temp));
        }

        [Fact]
        public void Build_FailsWhenTheMusicHasGone()
        {
            MDIChildForm child = Project(1, "backmusiccheck");
            File.Delete(Get<TextBox>(child, "musicpath").Text);
            // The worker's exception reaches the test unwrapped, because Call rethrows the inner
            // exception. It is then handed to RunWorkerCompleted the way a real worker would pass
            // it.
            Exception error = Assert.Throws<FileNotFoundException>(() => Build(child));

            Assert.Equal(new[] { "Error" }, Answering(DialogResult.OK, "", () => Call(child, "backgroundWorker1_RunWorkerCompleted", child, new RunWorkerCompletedEventArgs(null, error, false))));
            Assert.Equal("Build failed", Get<Label>(child, "statuslabel").Text);
        }

        [Fact]
        public void Slideshow_OnMouseClick_ShowsTheSlidesInOrderThenEnds()
        {
            MDIChildForm child = Project(2);
            Get<Button>(child, "backcolorbutton").BackColor = Color.FromArgb(255, 10, 20, 30);
            Form show = Show(Build(child));

            Assert.Equal(FormBorderStyle.None, show.FormBorderStyle);
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), show.BackColor.ToArgb());
            Assert.Equal(PictureBoxSizeMode.CenterImage, Get<PictureBox>(show, "slidebox").SizeMode);
            // The show opens on slide one (width 10), and a click moves to slide two. A click on
            // the last slide without looping closes and disposes the form.
            Assert.Equal(10, Slide(show));
            ClickSlide(show);
            Assert.Equal(20, Slide(show));
            ClickSlide(show);
            Assert.True(show.IsDisposed);
        }

        [Fact]
        public void Slideshow_Looping_StartsAgainAndIgnoresADisabledEscape()
        {
            Form show = Show(Build(Project(2, "slideloopcheck", "stretchcheck", "escapecheck")));

            Assert.Equal(PictureBoxSizeMode.StretchImage, Get<PictureBox>(show, "slidebox").SizeMode);
            // With looping, two clicks from slide one pass slide two and wrap back to width 10.
            ClickSlide(show);
            ClickSlide(show);
            Assert.Equal(10, Slide(show));
            // escapecheck sets DisableEscape, so Escape leaves the form open and the test closes
            // it itself.
            Escape(show);
            Assert.False(show.IsDisposed);
            show.Close();
        }

        [Fact]
        public void Slideshow_Timed_MovesOnEachIntervalAndEndsOnEscape()
        {
            MDIChildForm child = Project(2, "timedradiobutton");
            Get<NumericUpDown>(child, "timenumeric").Value = 3;
            Form show = Show(Build(child));
            System.Windows.Forms.Timer timer = Get<System.Windows.Forms.Timer>(show, "slidetimer");

            Assert.True(timer.Enabled);
            // The interval of 3 seconds becomes 3000 ms on the timer.
            Assert.Equal(3000, timer.Interval);
            // In timed mode a click does not advance, so the slide stays at width 10 until the
            // timer ticks.
            ClickSlide(show);
            Assert.Equal(10, Slide(show));
            Call(timer, "OnTick", EventArgs.Empty);
            Assert.Equal(20, Slide(show));
            Escape(show);
            Assert.True(show.IsDisposed);
        }

        [Fact]
        public void Slideshow_PlaysItsMusicOnTheSoundDevice()
        {
            // The executable runs in its own mono process. With one slide and no slide loop, it is
            // expected to end by itself within the 60 seconds that WaitForExit allows.
            string exe = Build(Project(1, "timedradiobutton", "backmusiccheck", "musicloopcheck"));
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));
            Assert.True(File.Exists(Path.Combine(stubs, "libwinmm.so")), "build the sound stand-in first: see README");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            // LD_LIBRARY_PATH makes mono look in the stubs folder for libwinmm.so. The assertions
            // below expect that library to write each command string it receives to standard
            // error.
            start.EnvironmentVariables["LD_LIBRARY_PATH"] = stubs;

            using (Process player = Process.Start(start))
            {
                Assert.True(player.WaitForExit(60000));
                string log = player.StandardError.ReadToEnd();
                Assert.Contains("type mpegvideo alias music", log);
                // "repeat" appears because musicloopcheck is ticked, and "close music" shows the
                // music is released when the show ends.
                Assert.Contains("play music repeat", log);
                Assert.Contains("close music", log);
            }
        }
    }
}
