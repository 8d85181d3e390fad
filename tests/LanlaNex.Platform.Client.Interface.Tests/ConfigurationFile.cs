using System;
using System.IO;
using Xunit;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    /// <summary>
    /// Tests that write the configuration file run one at a time and put the file back.
    /// </summary>
    [CollectionDefinition("ConfigurationFile", DisableParallelization = true)]
    public class ConfigurationFileCollection
    {
    }

    public static class ConfigurationFile
    {
        public static string Path
        {
            get { return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile; }
        }

        /// <summary>
        /// Runs the action with the file holding the given configuration element, then restores it.
        /// </summary>
        public static void With(string configuration, Action action)
        {
            string saved = File.Exists(Path) ? File.ReadAllText(Path) : null;
            File.WriteAllText(Path, configuration);
            try
            {
                action();
            }
            finally
            {
                if (saved == null)
                    File.Delete(Path);
                else
                    File.WriteAllText(Path, saved);
            }
        }
    }
}
