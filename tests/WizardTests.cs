/*
 * Drives the update wizard through its Designer controls. It covers moving between the four
 * panels, the hover and press styling of the start area, and whole update runs whose result is
 * read from the progress label. Each test gets a window that is shown in the constructor and
 * disposed afterwards. Update tests first make a temp folder of empty nvmN.bin files and put its
 * path in FWUPDATESDK_CONTROLLERS. RunUpdate then walks to the start screen, starts the update and
 * pumps messages until Cancel reads Finish, and the files are checked afterwards for the image.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Xunit;

namespace TBT_FW_Update_Tool.Tests
{
    // Drives MainWindow as Program creates it, finding controls by their Designer names
    public class WizardTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test begins on the
        /// welcome screen of its own window.
        /// </summary>
        MainWindow m_Window = new MainWindow();

        public WizardTests()
        {
            // Under Mono the form must be shown before Button.PerformClick acts
            m_Window.Show();
        }

        public void Dispose()
        {
            m_Window.Dispose();
        }

        /// <summary>
        /// Searches nested controls too. A missing name throws on [0] and a wrong type throws on
        /// the cast, so a renamed Designer control fails the test at once.
        /// </summary>
        T Find<T>(string name) where T : Control
        {
            return (T)m_Window.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Exactly the named panel must be visible. For example, ("panelStartProcess", true, false)
        /// expects Back enabled and Continue both hidden and disabled, while Cancel stays enabled
        /// on every screen.
        /// </summary>
        void AssertScreen(string panel, bool back, bool continueShown)
        {
            foreach (string name in new[] { "panelWelcome", "panelChooseFile", "panelStartProcess", "panelProgress" })
            {
                Assert.Equal(name == panel, Find<Panel>(name).Visible);
            }
            Assert.Equal(back, Find<Button>("buttonBack").Enabled);
            Assert.Equal(continueShown, Find<Button>("buttonContinue").Visible);
            Assert.Equal(continueShown, Find<Button>("buttonContinue").Enabled);
            Assert.True(Find<Button>("buttonCancel").Enabled);
        }

        [Fact]
        public void StartsOnWelcomeAndNavigatesForwardAndBack()
        {
            Assert.Equal("Thunderbolt™ Firmware Update utility", m_Window.Text);
            Assert.StartsWith("Welcome", Find<Label>("textLabelWelcome").Text);
            AssertScreen("panelWelcome", false, true);

            // Two Continue clicks reach the start screen, where Continue disappears because the
            // start area takes its place.
            Find<Button>("buttonContinue").PerformClick();
            AssertScreen("panelChooseFile", true, true);
            Find<Button>("buttonContinue").PerformClick();
            AssertScreen("panelStartProcess", true, false);

            Find<Button>("buttonBack").PerformClick();
            AssertScreen("panelChooseFile", true, true);
            Find<Button>("buttonBack").PerformClick();
            AssertScreen("panelWelcome", false, true);
        }

        [Fact]
        public void StartAreaActsAsOneButton()
        {
            Panel area = Find<Panel>("panelStartFwUpdateProcess");
            Label main = Find<Label>("labelCertQuestionWinOnlyMain");
            Label small = Find<Label>("labelCertQuestionWinOnlySmall");
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

            // Each part goes through the same enter, down, up and leave sequence, so every one of
            // them must restyle the whole area. The leave step resets the colours before the next
            // part is tried.
            foreach (Control part in new Control[] { area, Find<PictureBox>("pictureBox1"), main, small })
            {
                Raise(part, "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(Color.Snow, area.BackColor);
                Assert.Equal(Color.Snow, small.BackColor);
                Assert.Equal(Color.RoyalBlue, main.ForeColor);
                Assert.Equal(Color.RoyalBlue, small.ForeColor);

                Raise(part, "OnMouseDown", press);
                Assert.Equal(BorderStyle.FixedSingle, area.BorderStyle);
                Raise(part, "OnMouseUp", press);
                Assert.Equal(BorderStyle.None, area.BorderStyle);

                Raise(part, "OnMouseLeave", EventArgs.Empty);
                Assert.Equal(Color.White, area.BackColor);
                Assert.Equal(Color.White, main.BackColor);
                Assert.Equal(Color.MidnightBlue, main.ForeColor);
                Assert.Equal(Color.MidnightBlue, small.ForeColor);
            }
        }

        /// <summary>
        /// The On* methods are protected members of Control, hence the NonPublic lookup. Calling
        /// them raises the same events as real mouse input, and any exception from a handler
        /// arrives wrapped in TargetInvocationException.
        /// </summary>
        static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        [Fact]
        public void UpdateWritesImageToEveryController()
        {
            // With two controllers, both nvm0.bin and nvm1.bin must end up holding the four bytes.
            string controllers = MakeControllers(2);
            string image = Path.Combine(controllers, "image.bin");
            File.WriteAllBytes(image, new byte[] { 1, 2, 3, 4 });

            Assert.Equal("Firmware was updated successfully", RunUpdate(image));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Path.Combine(controllers, "nvm0.bin")));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Path.Combine(controllers, "nvm1.bin")));
        }

        /// <summary>
        /// The cases are: no controllers, an empty path, and an SDK copy that cannot be written. In
        /// each case the message prefix must match and every controller file must stay empty.
        /// </summary>
        [Theory]
        [InlineData(0, "image.bin", false, "Firmware update was aborted due to no Thunderbolt™ devices connected")]
        [InlineData(1, "", false, "Firmware update failed.")]
        [InlineData(1, "image.bin", true, "Firmware update failed.")]
        public void UpdateReportsWhatWentWrong(int controllerCount, string imageName, bool sdkCopyBlocked, string message)
        {
            string controllers = MakeControllers(controllerCount);
            // An empty name leaves the text box empty, and no image file is written.
            string image = imageName == "" ? "" : Path.Combine(controllers, imageName);
            if (image != "")
            {
                File.WriteAllBytes(image, new byte[] { 1 });
            }

            // A folder where the SDK's copy is written makes unpacking it fail
            string sdkCopy = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\FwUpdateSdk.dll";
            if (sdkCopyBlocked)
            {
                // File.Delete does not throw when the file is absent. The folder then takes the
                // file's name, which needs write access to the system folder.
                File.Delete(sdkCopy);
                Directory.CreateDirectory(sdkCopy);
            }
            try
            {
                Assert.StartsWith(message, RunUpdate(image));
            }
            finally
            {
                // Removed even when the assert fails, so that later tests can unpack the SDK
                // again.
                if (sdkCopyBlocked)
                {
                    Directory.Delete(sdkCopy);
                }
            }
            for (int controller = 0; controller < controllerCount; controller++)
            {
                Assert.Empty(File.ReadAllBytes(Path.Combine(controllers, "nvm" + controller + ".bin")));
            }
        }

        // A folder of empty controller files for the SDK stand-in
        static string MakeControllers(int count)
        {
            // A random name keeps runs apart. The environment variable is process-wide, so the
            // latest call sets the folder.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            for (int controller = 0; controller < count; controller++)
            {
                File.WriteAllBytes(Path.Combine(folder, "nvm" + controller + ".bin"), new byte[0]);
            }
            Environment.SetEnvironmentVariable("FWUPDATESDK_CONTROLLERS", folder);
            return folder;
        }

        // Goes to the start screen with the given path, clicks the start area and waits for Finish
        string RunUpdate(string image)
        {
            Button cancel = Find<Button>("buttonCancel");
            Find<Button>("buttonContinue").PerformClick();
            Find<TextBox>("textBox1").Text = image;
            Find<Button>("buttonContinue").PerformClick();

            // The click handler is private, so it is invoked directly, with the window as sender.
            typeof(MainWindow).GetMethod("panelStartFwUpdateProcess_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(m_Window, new object[] { m_Window, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Assert.True(Find<Panel>("panelProgress").Visible);
            // Cancel stays disabled until it turns into Finish, at once where the preparations fail
            Assert.Equal(cancel.Text == "Finish", cancel.Enabled);

            Stopwatch waited = Stopwatch.StartNew();
            // Application.DoEvents lets the UI thread handle updates queued by the running work.
            // If Finish never appears within 20 seconds, Cancel is still disabled and the next
            // assert fails.
            while (cancel.Text != "Finish" && waited.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(cancel.Enabled);
            // Callers compare this text, and the theory only checks the prefix, since the text may
            // carry more detail after it.
            return Find<Label>("labelProgressMessage").Text;
        }
    }
}
