using System;
using System.IO;
using System.Xml.Serialization;

namespace ReaderDvdLibrary
{
    /// <summary>
    /// classe statique permettant la serialisation et la désérialisation
    /// </summary>
    public static class ConfigurationManager
    {
        /// <summary>
        /// Chemin du fichier de configuration
        /// </summary>
        private static string configurationPath;

        /// <summary>
        /// Constructeur statique
        /// </summary>
        static ConfigurationManager()
        {
            //Récupération du dossier commun
            configurationPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            //Ajout du chemin de la configuration
            configurationPath = Path.Combine(configurationPath, @"MetaVideoEditorEvolved\AddIn\ReaderDvdLibrary.config");
        }

        /// <summary>
        /// Serialisation dans le fichier d'un objet de configuration
        /// </summary>
        /// <param name="configurationAddIn"></param>
        public static void Serialize(ConfigurationAddIn configurationAddIn)
        {
            //Instanciation d'un serializeur
            var xmlSerializer = new XmlSerializer(typeof(ConfigurationAddIn));
            //Création du dossier AddIn s'il est absent
            Directory.CreateDirectory(Path.GetDirectoryName(configurationPath));
            using (var streamWriter = new StreamWriter(configurationPath))
            {   //Serialisation
                xmlSerializer.Serialize(streamWriter, configurationAddIn);
            }
        }

        /// <summary>
        /// Desérialisation du fichier de configuration
        /// </summary>
        /// <returns></returns>
        public static ConfigurationAddIn Deserialize()
        {
            // Stays null when the file is absent, and DvdLibrary then builds and saves a default
            // configuration.
            ConfigurationAddIn configurationAddIn = null;
            //Instanciation d'un serializeur
            var xmlSerializer = new XmlSerializer(typeof(ConfigurationAddIn));
            if (File.Exists(configurationPath))
            {
                // A file that exists but holds malformed XML makes Deserialize throw rather than
                // return null.
                using (var streamReader = new StreamReader(configurationPath))
                {   //Désérialisation
                    // The "as" cast yields null if the root element deserializes to another type,
                    // so callers must handle null even when the file exists.
                    configurationAddIn = xmlSerializer.Deserialize(streamReader) as ConfigurationAddIn;
                }
            }
            return configurationAddIn;
        }

    }
}
