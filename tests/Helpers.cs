using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

// Windows Forms under Mono runs its tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace slide_show_maker.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, makes the files a test needs, and answers
    /// the dialogs that the code under test opens, so that none of them waits for a person.
    /// </summary>
    static class Helpers
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The project window loads icon.ico from the startup folder, which under dotnet test is
        /// the test host's folder, not the one that the build copied icon.ico to.
        /// </summary>
        static Helpers()
        {
            string icon = Path.Combine(Application.StartupPath, "icon.ico");
            if (!File.Exists(icon))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icon.ico"), icon);
            }
        }

        public static T Get<T>(object o, string name, Type declaring = null)
        {
            return (T)(declaring ?? o.GetType()).GetField(name, Private).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, Private).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ssm-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>An image of its own size, so that a slide tells which file it came from.</summary>
        public static string Image(string folder, string name, int size, ImageFormat format)
        {
            string path = Path.Combine(folder, name);
            using (Bitmap bitmap = new Bitmap(size, size))
            {
                bitmap.Save(path, format);
            }
            return path;
        }

        /// <summary>
        /// Runs action while a timer answers each message box with answer, and each file dialog by
        /// typing fileText and pressing its Open or Save button. Returns the message boxes' captions.
        /// </summary>
        public static List<string> Answering(DialogResult answer, string fileText, Action action)
        {
            List<string> captions = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                    {
                        FileDialog dialog = form.GetType().Name == "DialogForm" ? Get<CommonDialog>(form, "owner") as FileDialog : null;
                        if (dialog != null)
                        {
                            Get<ComboBox>(dialog, "fileNameComboBox", typeof(FileDialog)).Text = fileText;
                            Get<Button>(dialog, "openSaveButton", typeof(FileDialog)).PerformClick();
                        }
                        else
                        {
                            captions.Add(form.Text);
                            form.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
                action();
                Application.DoEvents();
            }
            return captions;
        }

        /// <summary>Lets the message loop run until done holds, for a minute at most.</summary>
        public static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Xunit.Assert.True(done());
        }
    }

    /// <summary>
    /// Each test gets a main window, shown as the program shows it, and a folder for its files.
    /// </summary>
    public abstract class WindowTests : IDisposable
    {
        protected readonly string folder = Helpers.Folder();
        protected readonly Form1 main = new Form1();

        protected WindowTests()
        {
            main.Show();
        }

        public void Dispose()
        {
            Helpers.Answering(DialogResult.No, "", main.Dispose);
            Directory.Delete(folder, true);
        }
    }
}
