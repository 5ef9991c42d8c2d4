using System;
using System.Globalization;
using System.Reflection;
using CommonLibrary.Classes.ProgrammResourse.Helpers;
using Microsoft.Win32;

namespace CommonLibrary.BaseClasses
{
    /// <summary>
    /// Settings kept in the registry under HKCU\Software\&lt;program name&gt;\&lt;key name&gt;, one
    /// value for each public property. A property with nothing saved keeps its default.
    /// </summary>
    public abstract class BaseSettings<T> where T : BaseSettings<T>
    {
        #region Private variables

        static T settings;

        /// <summary>
        /// The settings' own key below the program's key; the class name unless a class sets
        /// another.
        /// </summary>
        protected string KeyName = typeof(T).Name;

        string RegistryPath
        {
            get { return @"Software\" + ProgrammInfo.Instance.Name + @"\" + KeyName; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns the settings of this type, loaded from the registry on the first call.
        /// </summary>
        public static T GetSettings()
        {
            if (settings == null)
            {
                T loaded = (T)Activator.CreateInstance(typeof(T), true);
                loaded.Load();
                settings = loaded;
            }
            return settings;
        }

        public void Save()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryPath))
            {
                foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    key.SetValue(property.Name, System.Convert.ToString(property.GetValue(this, null), CultureInfo.InvariantCulture));
            }
        }

        #endregion

        #region Protected methods

        protected void Load()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryPath))
            {
                if (key == null)
                    return;
                foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    object value = key.GetValue(property.Name);
                    if (value != null)
                        property.SetValue(this, System.Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture), null);
                }
            }
        }

        #endregion
    }
}
