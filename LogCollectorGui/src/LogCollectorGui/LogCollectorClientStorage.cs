/*
 * Saves the user's log-collection choices as a data-contract serialized file under the current
 * user's local application data folder, and reads them back. Saving and reading build the same
 * path from the two constants, so changing either constant leaves earlier saved data unread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ixdavan.Zalrolin.Common.LogCollection;
using Ixdavan.Infra.IO.Serialization;

namespace LogCollectorGui
{
    public class LogCollectorClientStorage
    {
        private const string c_dataDirAbstract = "%localappdata%\\IxdavanLogCollector";
        private const string c_dataFileName = "SavedData.xml";

        public void SaveLogCollectionData(LogCollectorGuiUserChoices userData)
        {
            string dataDir = Environment.ExpandEnvironmentVariables(c_dataDirAbstract);
            string dataFile = dataDir + "\\" + c_dataFileName;

            // Creating the folder first lets File.Create succeed on first use. File.Create also
            // overwrites any earlier saved file.
            if (!Directory.Exists(dataDir))
            {
                Directory.CreateDirectory(dataDir);
            }

            using (var dataStream = File.Create(dataFile))
            {
                var dataContractStream = SerializationUtils.DataContractSerialize<LogCollectorGuiUserChoices>(userData);
                dataContractStream.CopyTo(dataStream);
            }
        }

        public LogCollectorGuiUserChoices TryReadLogCollectionData()
        {
            // Any failure returns null, such as a missing file, unreadable content or an exception
            // from Validate. Callers must therefore treat null as meaning no saved choices.
            try
            {
                string dataDir = Environment.ExpandEnvironmentVariables(c_dataDirAbstract);
                string dataFile = dataDir + "\\" + c_dataFileName;

                using(var fileStream = File.OpenRead(dataFile))
                {
                    var savedUserData = SerializationUtils.DataContractDeserialize<LogCollectorGuiUserChoices>(fileStream);
                    savedUserData.Validate();
                    return savedUserData;
                }
                
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    
}
