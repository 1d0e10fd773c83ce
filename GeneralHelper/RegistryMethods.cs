using Microsoft.Win32;
using System;
using System.Security.AccessControl;

namespace HomeControl.GeneralHelper
{
    public class RegistryMethods
    {
        #region " Constants "

        private const string cmLanguage = "language";
        private const string cmProgram = "program";
        private const string cmSoftware = "Software";
        private const string cmCompany = "Example Devices";
        private const string cmProduct = "Home Control";
        private const RegistryKeyPermissionCheck cmPermission = RegistryKeyPermissionCheck.ReadWriteSubTree;
        private const RegistryRights cmRights = RegistryRights.FullControl;

        #endregion

        #region " Helpers "

        /// <summary>
        /// Read a specified value in the registry.
        /// </summary>
        /// <param name="ValueName"></param>
        /// <returns></returns>
        private int ReadValueFromRegistry(string ValueName)
        {
            int Result = -1;
            try
            {
                // A missing language or program value counts as no registry, and both values are
                // then reset to 0.
                if (!this.RegistryExist) // create registry if not exist
                {
                    this.CreateRegistryKeys();
                }
                object RetValue = this.GetRegistryKey().GetValue(ValueName);
                if (RetValue != null)
                {
                    // A value that does not parse gives 0 from TryParse, not -1. Only a missing
                    // value or an exception gives -1.
                    int.TryParse(RetValue.ToString(), out Result);
                }
            }
            catch (Exception)
            {
            }
            return Result;
        }

        /// <summary>
        /// Save a specified value in the registry.
        /// </summary>
        /// <param name="ValueName">The name of the value.</param>
        /// <param name="Value">Value save in the registry.</param>
        private void SaveValueToRegistry(string ValueName, int Value)
        {
            try
            {
                if (!this.RegistryExist) // create registry key
                {
                    this.CreateRegistryKeys();
                }
                // Both this failure and the creation failure are swallowed, so a failed save is
                // silent.
                using (RegistryKey Key = this.GetRegistryKey())
                    Key.SetValue(ValueName, Value, RegistryValueKind.DWord);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Get a type of running program from the registry.
        /// </summary>
        /// <returns></returns>
        public int GetProgramEditionValue()
        {
            int Result = 0;
            try
            {
                Result = this.ReadValueFromRegistry(cmProgram);
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
            }
            return Result;
        }

        /// <summary>
        /// Get a language from the registry.
        /// </summary>
        /// <returns></returns>
        public int GetLanguageValue()
        {
            return this.ReadValueFromRegistry(cmLanguage);
        }

        /// <summary>
        /// Set a language to the registry.
        /// </summary>
        /// <param name="Value"></param>
        public void SetLanguage(int Value)
        {
            this.SaveValueToRegistry(cmLanguage, Value);
        }

        /// <summary>
        /// Check if registry exist.
        /// </summary>
        /// <returns></returns>
        public bool RegistryExist
        {
            get
            {
                try
                {
                    bool Retval = this.GetRegistryKey() != null;
                    // Both values must exist. Each call opens a new key handle that is not
                    // disposed.
                    Retval = Retval & this.GetRegistryKey().GetValue(cmLanguage) != null && this.GetRegistryKey().GetValue(cmProgram) != null;
                    return Retval;
                }
                catch (Exception Ex)
                {
                    Console.WriteLine(Ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Create keys to registry.
        /// </summary>
        public void CreateRegistryKeys()
        {
            try
            {
                // Throws if Software cannot be opened. The exception is rethrown, but the callers'
                // catch blocks absorb it.
                RegistryKey SpecifyKey =
                    Registry.CurrentUser.OpenSubKey(cmSoftware, RegistryKeyPermissionCheck.ReadWriteSubTree,
                                                    RegistryRights.FullControl).
                        CreateSubKey(cmCompany, RegistryKeyPermissionCheck.ReadWriteSubTree).
                        CreateSubKey(cmProduct, RegistryKeyPermissionCheck.ReadWriteSubTree);
                SpecifyKey.SetValue(cmLanguage, 0);
                SpecifyKey.SetValue(cmProgram, 0);
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
                throw;
            }
        }

        /// <summary>
        /// Get registry key.
        /// </summary>
        /// <returns></returns>
        private RegistryKey GetRegistryKey()
        {
            string ProductKey = this.ProductKeyPath;
            return Registry.CurrentUser.OpenSubKey(ProductKey, RegistryKeyPermissionCheck.ReadWriteSubTree,
                                            RegistryRights.FullControl);
        }

        /// <summary>
        /// Get registry key path.
        /// </summary>
        private string ProductKeyPath { get; } = String.Concat("Software\\", cmCompany, "\\", cmProduct);

        #endregion
    }
}
