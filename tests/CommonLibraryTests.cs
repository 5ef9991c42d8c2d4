/*
 * xUnit tests of three library pieces: the update check of BaseForm against a local PAD file, the
 * trial clock in Limitation, and the registry round trip of BaseFormSettings. The tests write to
 * the real HKCU registry. Each one uses a GUID-based name so it starts from an empty key, and
 * parallel test runs are turned off for the whole assembly.
 */
using System;
using System.IO;
using CommonLibrary.BaseClasses;
using CommonLibrary.BaseForms;
using CommonLibrary.Classes;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class CommonLibraryTests
    {
        [Fact]
        public void CheckNewVersion_IsTrueOnlyForANewerPadVersion()
        {
            // Only Program_Info/Program_Version is filled; {0} takes the version written into each
            // temp file.
            string xml = "<XML_DIZ_INFO><Program_Info><Program_Version>{0}</Program_Version></Program_Info></XML_DIZ_INFO>";
            string newer = Path.GetTempFileName(), older = Path.GetTempFileName();
            File.WriteAllText(newer, string.Format(xml, "9999.0"));
            File.WriteAllText(older, string.Format(xml, "0.0.1"));
            // The test expects 9999.0 to count as newer than the running version and 0.0.1 as
            // older, and a path that does not exist to give false rather than throw.
            using (BaseForm form = new BaseForm(false))
            {
                form.PadFileUrl = newer;
                Assert.True(form.CheckNewVersion());
                form.PadFileUrl = older;
                Assert.False(form.CheckNewVersion());
                form.PadFileUrl = newer + ".missing";
                Assert.False(form.CheckNewVersion());
            }
        }

        [Fact]
        public void TrialExpired_AfterThirtyDaysPlusExtraDaysFromFirstUse()
        {
            // A fresh name means no FirstDay exists yet, so this first call records today and is
            // not expired.
            string application = "CommonLibraryTests.Trial" + Guid.NewGuid().ToString("N");
            string key = @"HKEY_CURRENT_USER\Software\" + application + @"\Limitation";
            try
            {
                Assert.False(Limitation.GetInstance().TrialExpired(application, 0));
                // Worked limits with extraDays 0: 30 days back gives 30 > 30, which is false; 31
                // days back gives 31 > 30, which is true. With extraDays 1, the same 31 is not
                // above 31.
                Registry.SetValue(key, "FirstDay", DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd"));
                Assert.False(Limitation.GetInstance().TrialExpired(application, 0));
                Registry.SetValue(key, "FirstDay", DateTime.Today.AddDays(-31).ToString("yyyy-MM-dd"));
                Assert.True(Limitation.GetInstance().TrialExpired(application, 0));
                Assert.False(Limitation.GetInstance().TrialExpired(application, 1));
            }
            finally
            {
                // Removes the whole test program key, Limitation included; passing false means a
                // missing key does not throw.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + application, false);
            }
        }

        [Fact]
        public void FormSettings_AreSavedAndReadBackPerFormName()
        {
            // A unique form name gives an empty Forms\TestForm… key, so the constructor's defaults
            // apply.
            string formName = "TestForm" + Guid.NewGuid().ToString("N");
            BaseFormSettings settings = new BaseFormSettings(formName);
            Assert.Equal(800, settings.FormWidth);
            settings.FormX = 12;
            settings.FormWidth = 900;
            settings.FormState = 2;
            settings.Save();

            // A new instance, so the values come back through Load in the constructor and not from
            // memory.
            BaseFormSettings loaded = new BaseFormSettings(formName);
            Assert.Equal(12, loaded.FormX);
            Assert.Equal(900, loaded.FormWidth);
            Assert.Equal(2, loaded.FormState);
            // Another form name has its own key, so it still gets the 800 default.
            Assert.Equal(800, new BaseFormSettings(formName + "2").FormWidth);
        }
    }
}
