using System;
using System.Globalization;
using Microsoft.Win32;

namespace CommonLibrary.Classes
{
    /// <summary>
    /// The trial period of a program: 30 days from the first day it was used by this user.
    /// </summary>
    public class Limitation
    {
        const int TrialDays = 30;
        const string DateFormat = "yyyy-MM-dd";

        static Limitation instance;

        public static Limitation GetInstance()
        {
            return instance ?? (instance = new Limitation());
        }

        /// <summary>
        /// Records today as the first day of application on its first call, and returns true
        /// once more than 30 + extraDays days have passed since that day.
        /// </summary>
        public bool TrialExpired(string application, int extraDays)
        {
            DateTime firstDay;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\" + application + @"\Limitation"))
            {
                if (!DateTime.TryParseExact(key.GetValue("FirstDay") as string, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out firstDay))
                {
                    firstDay = DateTime.Today;
                    key.SetValue("FirstDay", firstDay.ToString(DateFormat, CultureInfo.InvariantCulture));
                }
            }
            return (DateTime.Today - firstDay).TotalDays > TrialDays + extraDays;
        }
    }
}
