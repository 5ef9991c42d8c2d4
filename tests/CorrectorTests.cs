/*
 * End-to-end and unit tests of the corrector. Most tests drive a real MainForm: they show it,
 * press its buttons with PerformClick, and pump messages in WaitFor until Next is enabled again,
 * which the tests take as the end of the run. Settings objects come from GetSettings as shared
 * instances that live for the whole process. For that reason the constructor resets confirmations
 * and clipping shares before each test, and changes made by one test can be seen in the next. Each
 * test gets its own temporary folder for the pictures it makes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CommonLibrary.BaseClasses;
using CommonLibrary.Classes.ProgrammResourse.Helpers;
using CommonLibrary.Components.Steps;
using EasyWhiteBalanceCorrector;
using EasyWhiteBalanceCorrector.Classes;
using EasyWhiteBalanceCorrector.Components;
using EasyWhiteBalanceCorrector.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class CorrectorTests
    {
        /// <summary>
        /// The program's own trial record; the expired-trial test moves its FirstDay and puts it
        /// back afterwards.
        /// </summary>
        const string TrialKey = @"HKEY_CURRENT_USER\Software\EasyWhiteBalanceCorrector\Limitation";

        readonly string folder = Path.Combine(Path.GetTempPath(), "CorrectorTests" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs before every test, because xUnit builds a new instance for each one. Clipping
        /// shares of 0 make each channel stretch from its own minimum to its maximum, which
        /// AssertChannelsStretched relies on.
        /// </summary>
        public CorrectorTests()
        {
            Directory.CreateDirectory(folder);
            BaseSettings<CommonSettings>.GetSettings().FormCloseConfirmation = false;
            Settings.GetSettings().ConfirmProgressCancel = false;
            Settings.GetSettings().UseReSize = false;
            Settings.GetSettings().PixelsSaturatedToBlack = 0;
            Settings.GetSettings().PixelsSaturatedToWhite = 0;
        }

        /// <summary>
        /// Searches the whole control tree and takes the first match; the [0] throws
        /// IndexOutOfRangeException when no control has that name.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// DoEvents keeps the form's messages flowing on the test thread while it waits; after 60
        /// seconds the assert fails the test.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A picture with a warm cast: red 80..192, green 48..160, blue 33..113.
        /// </summary>
        string MakePhoto(string name, ImageFormat format)
        {
            string fileName = Path.Combine(folder, name);
            using (Bitmap img = new Bitmap(113, 40))
            {
                for (int x = 0; x < img.Width; x++)
                    for (int y = 0; y < img.Height; y++)
                        img.SetPixel(x, y, Color.FromArgb(80 + x, 48 + x, 33 + x * 80 / 112));
                // JPEG saving is lossy, so levels read back from a .jpg are close to these values
                // but not exact.
                img.Save(fileName, format);
            }
            return fileName;
        }

        /// <summary>
        /// Opens the main window as Program does, presses Next on the resize step and waits until
        /// the correction has ended.
        /// </summary>
        static MainForm Correct(string[] files, bool pressStop = false)
        {
            // Mirrors Program.Main without Application.Run. Show is needed because PerformClick
            // only clicks a button that is visible and enabled.
            MainForm form = new MainForm(files);
            form.Show();
            Button next = Find<Button>(form, "btnNext");
            next.PerformClick();
            // Stop is clicked right after Next, before WaitFor has pumped any messages.
            if (pressStop)
                Find<Button>(form, "btnCancel").PerformClick();
            // The tests expect Next to be enabled again once the run ends, whether it finished or
            // was cancelled.
            WaitFor(() => next.Enabled);
            return form;
        }

        static ucProgressStep.FileItem FileOf(MainForm form, int index)
        {
            // Files keeps the order of the files array, so an index here is the file's position in
            // that array.
            return Find<ucProgressStep>(form, "ucProgressStep").Files[index];
        }

        static void AssertChannelsStretched(string fileName)
        {
            using (Bitmap img = new Bitmap(fileName))
            {
                // Samples column 1 and the second-last column on row 20. After a full stretch, red
                // 81 becomes (81 - 80) * 255 / 112 = 2. The slack of 20 levels allows for JPEG
                // loss.
                Color dark = img.GetPixel(1, 20), light = img.GetPixel(img.Width - 2, 20);
                foreach (int level in new[] { dark.R, dark.G, dark.B })
                    Assert.InRange(level, 0, 20);
                foreach (int level in new[] { light.R, light.G, light.B })
                    Assert.InRange(level, 235, 255);
            }
        }

        [Fact]
        public void Next_SavesTheResizeSettingsAndClosesOnTheLastStep()
        {
            using (MainForm form = new MainForm(new string[0]))
            {
                form.Show();
                Find<NumericUpDown>(form, "nudCompression").Value = 55;
                Find<CheckBox>(form, "cbResize").Checked = true;
                Find<NumericUpDown>(form, "nudBorder").Value = 7;
                Button next = Find<Button>(form, "btnNext");
                // The test expects this click to save the resize step's inputs to the registry
                // before the progress step runs.
                next.PerformClick();

                Assert.Equal(55, Settings.GetSettings().Compression);
                Assert.True(Settings.GetSettings().UseReSize);
                // Follows BaseSettings.RegistryPath: the program name, then the class name
                // Settings as KeyName.
                string key = @"HKEY_CURRENT_USER\Software\" + ProgrammInfo.Instance.Name + @"\Settings";
                // Compared as strings because Save writes every value with Convert.ToString.
                Assert.Equal("55", Registry.GetValue(key, "Compression", null));
                Assert.Equal("7", Registry.GetValue(key, "Border", null));

                WaitFor(() => next.Enabled);
                next.PerformClick();
                // Next on the last step calls Close, and closing a form shown with Show disposes
                // it.
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void Correct_WritesNewJpegsBesideTheSourcesAndMarksBadFiles()
        {
            string jpg = MakePhoto("a.jpg", ImageFormat.Jpeg);
            string png = MakePhoto("b.png", ImageFormat.Png);
            // A .jpg that is not an image; the test expects it to be marked with image index 1
            // while the other files still succeed.
            string bad = Path.Combine(folder, "bad.jpg");
            File.WriteAllText(bad, "not an image");
            byte[] source = File.ReadAllBytes(jpg);

            using (MainForm form = Correct(new[] { jpg, png, bad }))
            {
                Assert.Equal("Correction is complete. Click Next to continue...", Find<Label>(form, "lblStepBottomText").Text);
                Assert.Equal("Success", FileOf(form, 0).Status);
                Assert.Equal(1, FileOf(form, 2).ImgIndex);
            }
            // a.jpg already exists, so its output is expected as a_1.jpg, while b.png has no clash
            // and becomes b.jpg. The later byte comparison shows the source is left as it was.
            AssertChannelsStretched(Path.Combine(folder, "a_1.jpg"));
            AssertChannelsStretched(Path.Combine(folder, "b.jpg"));
            Assert.Equal(source, File.ReadAllBytes(jpg));

            using (MainForm form = Correct(new[] { jpg }))
            {
                // The second Correct writes a_2.jpg, and calling ShowStep again runs once more and
                // should give a_3.jpg, so each run takes the next free number.
                Find<ucProgressStep>(form, "ucProgressStep").ShowStep();
                WaitFor(() => Find<Button>(form, "btnNext").Enabled);
                Assert.Equal("1 of 1", Find<Label>(form, "lblProgress").Text);
            }
            Assert.True(File.Exists(Path.Combine(folder, "a_3.jpg")));
        }

        [Fact]
        public void Correct_StopsAfterTheFirstFileOnceTheTrialHasExpired()
        {
            string[] files = { MakePhoto("a.png", ImageFormat.Png), MakePhoto("b.png", ImageFormat.Png) };
            // Keeps the user's FirstDay so that finally can restore it; when there was none, today
            // is written instead.
            object firstDay = Registry.GetValue(TrialKey, "FirstDay", null);
            // 40 days back is past 30 + extraDays for any extraDays below 10.
            Registry.SetValue(TrialKey, "FirstDay", DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd"));
            try
            {
                using (MainForm form = Correct(files))
                {
                    Assert.Equal("Correction is Cancelled. Click Next to continue...", Find<Label>(form, "lblStepBottomText").Text);
                    Assert.Equal("Canceled", FileOf(form, 1).Status);
                }
                // The test expects the first file to be converted and the run to stop before the
                // second file.
                Assert.True(File.Exists(Path.Combine(folder, "a.jpg")));
                Assert.False(File.Exists(Path.Combine(folder, "b.jpg")));
            }
            finally
            {
                Registry.SetValue(TrialKey, "FirstDay", firstDay ?? DateTime.Today.ToString("yyyy-MM-dd"));
            }
        }

        [Fact]
        public void Stop_WithoutConfirmation_StopsTheBatch()
        {
            // Six files give the run enough work that the Stop click lands before the last file is
            // done.
            string[] files = new string[6];
            for (int i = 0; i < files.Length; i++)
                files[i] = MakePhoto(i + ".png", ImageFormat.Png);

            using (MainForm form = Correct(files, true))
            {
                Assert.Equal("Correction is Cancelled. Click Next to continue...", Find<Label>(form, "lblStepBottomText").Text);
                // Only the last file is checked, since earlier files may finish before the stop
                // takes effect.
                Assert.NotEqual("Success", FileOf(form, files.Length - 1).Status);
            }
        }

        [Fact]
        public void MainForm_RestoresTheBoundsSavedOnClose()
        {
            // Closing is expected to save the bounds and the next MainForm to restore them; this
            // writes to the real registry.
            using (MainForm form = new MainForm(new string[0]))
            {
                form.Show();
                form.Location = new Point(120, 90);
                form.Size = new Size(900, 620);
                form.Close();
            }
            using (MainForm form = new MainForm(new string[0]))
            {
                form.Show();
                Assert.Equal(new Point(120, 90), form.Location);
                Assert.Equal(new Size(900, 620), form.Size);
            }
        }

        [Fact]
        public void StretchColorLevel_StretchesEachChannelAndClipsTheGivenShares()
        {
            // One row of 100 pixels, with each channel rising by 1 per column: red 50..149, green
            // 100..199, blue 20..119.
            Bitmap img = new Bitmap(100, 1);
            for (int x = 0; x < 100; x++)
                img.SetPixel(x, 0, Color.FromArgb(50 + x, 100 + x, 20 + x));

            // With shares of 0, low and high are each channel's minimum and maximum. Green maps as
            // (g - 100) * 255 / 99, so at x = 50 that is 50 * 255 / 99 = 128.
            Bitmap full = BitmapStretchColorLevels.StretchColorLevel(img, 0, 0);
            Color first = full.GetPixel(0, 0);
            Assert.Equal(0, first.R + first.G + first.B);
            Assert.Equal(Color.White.ToArgb(), full.GetPixel(99, 0).ToArgb());
            Assert.Equal(50 * 255 / 99, full.GetPixel(50, 0).G);

            // At 10 % the threshold is 100 * 10 / 100 = 10 pixels. Red low stops at 60, where the
            // count reaches 11, so pixel 8 (red 58) clips to 0. Blue high stops at 109, so pixel
            // 91 (blue 111) clips to 255. Green maps 150 to (150 - 110) * 255 / 79 = 129.
            Bitmap clipped = BitmapStretchColorLevels.StretchColorLevel(img, 10, 10);
            Assert.Equal(0, clipped.GetPixel(8, 0).R);
            Assert.Equal(255, clipped.GetPixel(91, 0).B);
            Assert.InRange(clipped.GetPixel(50, 0).G, 120, 135);
        }

        [Fact]
        public void ResizeImage_ScalesBySideOrPercentageAndDrawsTheBorder()
        {
            Settings settings = Settings.GetSettings();
            settings.AbsoluteSize = true;
            settings.MaxSize = 500;
            settings.Border = 0;
            // The longest side is expected to become MaxSize, with the other side scaled: 667 *
            // 500 / 1000 = 333.5, expected as 334.
            Assert.Equal(new Size(500, 334), ucProgressStep.ResizeImage(new Bitmap(1000, 667)).Size);
            Assert.Equal(new Size(334, 500), ucProgressStep.ResizeImage(new Bitmap(667, 1000)).Size);

            settings.AbsoluteSize = false;
            settings.Percentage = 50;
            // 50 % of 1999 is 999.5, which the test expects as 999, and 1000 becomes 500.
            Assert.Equal(new Size(999, 500), ucProgressStep.ResizeImage(new Bitmap(1999, 1000)).Size);

            settings.AbsoluteSize = true;
            settings.MaxSize = 1000;
            // A 10-pixel border is expected inside the same 1000 x 750 size: white at 5,5 and
            // still red at the centre.
            settings.Border = 10;
            Bitmap red = new Bitmap(1000, 750);
            using (Graphics g = Graphics.FromImage(red))
                g.Clear(Color.Red);
            Bitmap framed = ucProgressStep.ResizeImage(red);
            Assert.Equal(new Size(1000, 750), framed.Size);
            Assert.Equal(Color.White.ToArgb(), framed.GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), framed.GetPixel(500, 375).ToArgb());
            // Set back because the shared Settings instance outlives this test; AbsoluteSize and
            // MaxSize keep the values set here.
            settings.Border = 0;
        }

        [Fact]
        public void Convert_SavesIntoTheTargetFolderWhenSet()
        {
            string target = Path.Combine(folder, "target");
            Directory.CreateDirectory(target);
            // The shared instance that Convert is expected to read. SaveInTarget is set back in
            // finally, while TargetFolder keeps the temporary path.
            TargetFolderSettings targetSettings = BaseSettings<TargetFolderSettings>.GetSettings();
            targetSettings.SaveInTarget = true;
            targetSettings.TargetFolder = target;
            try
            {
                ucProgressStep.FileItem file = new ucProgressStep.FileItem();
                file.SetFile(MakePhoto("a.png", ImageFormat.Png));
                // Convert is called directly on one FileItem, so no form or wizard is involved.
                new ucProgressStep().Convert(file);

                Assert.Equal("Success", file.Status);
                Assert.True(File.Exists(Path.Combine(target, "a.jpg")));
                Assert.False(File.Exists(Path.Combine(folder, "a.jpg")));
            }
            finally
            {
                targetSettings.SaveInTarget = false;
            }
        }
    }
}
