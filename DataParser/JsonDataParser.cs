/*
 * Saves a ConfigurationDataItem as UTF-8 JSON through DataContractJsonSerializer and reads it
 * back. On save, the SQL password is swapped for its CryptString form only while serializing, and
 * the caller's value is put back afterwards. On load, the JSON is deserialized, the group list is
 * trimmed for editions other than Developer, and DeCryptString is run on the password. Every
 * failure is written to the console and swallowed, so callers never see an exception and cannot
 * tell whether a save happened.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using HomeControl.DataItems;
using HomeControl.Constants;
using HomeControl.GeneralHelper;
using CT = HomeControl.Constants.Constants;

namespace HomeControl.DataParser
{
    public class JsonDataParser
    {
        /// <summary>
        /// Starts with a backslash because it is joined to the working folder by plain string
        /// concatenation, not Path.Combine.
        /// </summary>
        private static readonly string srmDataFile = "\\" + CT.WorkingDataFileName;

        private readonly string mWorkingDirectory = StaticVariables.HomeControlProgramDataFolder;
        private readonly CryptMethods mCrypt = new CryptMethods();

        public void SaveData(ConfigurationDataItem ConfigurationData)
        {
            SaveData(ConfigurationData, mWorkingDirectory + srmDataFile);
        }

        /// <summary>
        /// The password is saved as the CryptString result; the caller's
        /// DatabaseSettings.SqlPassword keeps the value it had before.
        /// </summary>
        public void SaveData(ConfigurationDataItem Configuration, string FilePath)
        {
            // Captured before the try so the finally block can restore it even when encryption,
            // serialization or writing fails; a null Configuration or DatabaseSettings gives null
            // here.
            string PlainPassword = Configuration?.DatabaseSettings?.SqlPassword;
            try
            {
                // A null Configuration throws here; the catch only logs it and nothing is written.
                if (Configuration.DatabaseSettings != null)
                    Configuration.DatabaseSettings.SqlPassword = mCrypt.CryptString(Configuration.DatabaseSettings.SqlPassword);

                var JsonString = GetJsonStringFromData(Configuration);

                // SaveStringToFile logs and swallows its own IO errors, so reaching the next line
                // does not mean the file was written.
                SaveStringToFile(FilePath, JsonString);
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
            }
            finally
            {
                if (Configuration?.DatabaseSettings != null)
                    Configuration.DatabaseSettings.SqlPassword = PlainPassword;
            }
        }

        public ConfigurationDataItem LoadData(ConfigurationDataItem Configuration, string FilePath)
        {
            try
            {
                // A missing file returns the caller's object unchanged, so the argument acts as
                // the default.
                if (!FileExist(FilePath)) return Configuration;

                var JsonString = LoadStringFromFile(FilePath);

                // An empty string from a failed LoadStringFromFile throws here and returns the
                // caller's object; after this line the result is the deserialized object, even if
                // a later step throws.
                Configuration = GetDataFromJsonString(JsonString);

                UpdateConfigurationByTheEdition(ref Configuration);

                // The stored form is the CryptString result; DeCryptString gives the working value.
                if (Configuration.DatabaseSettings != null)
                    Configuration.DatabaseSettings.SqlPassword = mCrypt.DeCryptString(Configuration.DatabaseSettings.SqlPassword);
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
            }

            return Configuration;
        }

        private void UpdateConfigurationByTheEdition(ref ConfigurationDataItem Configuration)
        {
            try
            {
                var HcEdtiion = new HomeControlEdition();

                if ((Int32)HcEdtiion.GetEdition() == (Int32)Enumerations.HomeControlEditionsEnum.Developer) return;

                if (Configuration.Groups.Count <= HcEdtiion.GroupLimit) return;

                // Keeps only the first group, not GroupLimit groups: with GroupLimit 3 and 5
                // groups, RemoveRange(1, 4) leaves one. A null Groups list throws and is logged,
                // leaving the groups as loaded.
                Configuration.Groups.RemoveRange(1, (Configuration.Groups.Count - 1));
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
            }
        }

        private string GetJsonStringFromData(ConfigurationDataItem ConfigurationData)
        {
            var ms = new MemoryStream();

            var ser = new DataContractJsonSerializer(typeof(ConfigurationDataItem));

            ser.WriteObject(ms, ConfigurationData);

            var JsonBytes = ms.ToArray();

            ms.Close();

            return Encoding.UTF8.GetString(JsonBytes, 0, JsonBytes.Length);
        }

        private ConfigurationDataItem GetDataFromJsonString(string JsonString)
        {
            var Buffer = Encoding.UTF8.GetBytes(JsonString);

            var ms = new MemoryStream(Buffer);

            var Configuration = (ConfigurationDataItem)new DataContractJsonSerializer(typeof(ConfigurationDataItem)).ReadObject(ms);

            ms.Close();

            return Configuration;
        }

        private bool FileExist(string FilePath)
        {
            return File.Exists(FilePath);
        }

        private string LoadStringFromFile(string FilePath)
        {
            var rslt = string.Empty;

            try
            {
                rslt = File.ReadAllText(FilePath, Encoding.UTF8);
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
            }

            return rslt;
        }

        private void SaveStringToFile(string FilePath, string StringData)
        {
            try
            {
                File.WriteAllText(FilePath, StringData, Encoding.UTF8);
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
            }
        }
    }
}
