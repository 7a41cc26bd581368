namespace ReaderDvdLibrary
{
    /// <summary>
    /// Classe de configuration de la dll
    /// </summary>
    public class ConfigurationAddIn
    {
        /// <summary>
        /// Dossier où sont sauvegarder les fichiers XML infos des médias
        /// </summary>
        public string InfoCacheFolder { get; set; }

        /// <summary>
        /// Niveau de la tracé
        /// </summary>
        public string TraceLevel { get; set; }
    }
}
