using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using MetaVideoEditorEvolved.AddIn.AddInViews;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.Helper;
using System.AddIn;
namespace ReaderDvdLibrary{
    /// <summary>
    /// Add-In permettant de lire les informations d'un dvd
    /// </summary>
    [AddIn("Dvd Library Reader", Version = "1.0.0.0", Description = "Dvd Library Reader", Publisher = "Alex Martin")]
    public class DvdLibrary:ReaderView{
        #region Membres
        /// <summary>
        /// Configuration du libraire
        /// </summary>
        private ConfigurationAddIn configurationAddIn;
        #endregion

        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        public DvdLibrary(){
            //Récupération de la configruation
            configurationAddIn = ConfigurationManager.Deserialize();
            //Si la configuration est inexsitante initalisé celle ci
            if (configurationAddIn == null){
                // An empty InfoCacheFolder makes ReadMovie return null for every folder until a
                // cache folder is set in the options window.
                configurationAddIn = new ConfigurationAddIn{
                                                               InfoCacheFolder = string.Empty,
                                                               TraceLevel = "Error",
                                                           };
                //Création du fichier de configuration
                ConfigurationManager.Serialize(configurationAddIn);
            }
            // Enum.Parse is case-sensitive here and throws on a name that is not a TracerLevel, so
            // a hand-edited config can stop the add-in from being constructed.
            Tracer.TracerInstance.Level = string.IsNullOrEmpty(configurationAddIn.TraceLevel) ? TracerLevel.Error : (TracerLevel)Enum.Parse(typeof(TracerLevel), configurationAddIn.TraceLevel);
        }

        /// <summary>
        /// permet de lire les informations d'un film
        /// </summary>
        /// <param name="mediaLocation">Emplacement du projet pour lequel il faut récupérer des informations</param>
        /// <returns></returns>
        public override Movie ReadMovie(string mediaLocation)
        {
            // Every failure below is traced and then rethrown unchanged, so the host still sees
            // the exception.
            try{
                //Instance d'un film
                Movie movie = null;
                //Si le chemin du cache est renseigné
                if (!string.IsNullOrEmpty(configurationAddIn.InfoCacheFolder))
                {
                    // Null when the id file is absent, so the cache lookup is skipped and the
                    // method returns null.
                    Disc disc = null;
                    //Recherche du fichier contenant les ids de dvd du répertoire monté
                    var dvdIdXmlPath = Path.Combine(mediaLocation, "mvee.dvdid.xml");
                    //Si le fichier existe
                    if (File.Exists(dvdIdXmlPath))
                    {   //Désérialisation du fichier afin de retourner un objet contenant les ids dvd
                        // DTDs are ignored and no resolver is set, so the id file cannot pull in
                        // external entities or files.
                        using (var streamReader = new StreamReader(dvdIdXmlPath))
                        using (var xmlReader = XmlReader.Create(streamReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                            disc = new XmlSerializer(typeof(Disc)).Deserialize(xmlReader) as Disc;
                    }
                    //Si l'instance de dvd est différents de null alors il y a un pas d'id de dvd, tentative de loading des infos du film
                    if (disc != null)
                    {
                        //Construction du chemin qui devrait désigner le fichier xml metadata
                        var xmlMetadataPath = Path.Combine(configurationAddIn.InfoCacheFolder, disc.ID + ".xml");
                        //Si le fichier existe
                        if (File.Exists(xmlMetadataPath))
                        {
                            // Instance de métadonnées
                            METADATA metadata= null;
                            //Désrialiser le fichier xml metadata pour créer un objet metadata
                            using (var streamReader = new StreamReader(xmlMetadataPath))
                            using (var xmlReader = XmlReader.Create(streamReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                                metadata= new XmlSerializer(typeof(METADATA)).Deserialize(xmlReader) as METADATA;
                            //Si l'instance des métadonnées et sa section MDR-DVD sont différentes de null
                            if (metadata!= null && metadata.MDRDVD != null)
                            {
                                //Initalisation d'une instance de movie
                                movie = new Movie
                                        {
                                            Backdrops = new List<Uri>(),
                                            Countries = new List<string>(),
                                            Trailers = new List<Trailer>(),
                                            Title = metadata.MDRDVD.dvdTitle,
                                            Studios = metadata.MDRDVD.studio == null ? new List<string>() : metadata.MDRDVD.studio.Split(';').ToList(),
                                            CastMembers = new List<CastMember>(),
                                        };
                                //Pour chaque acteur
                                foreach (var actor in metadata.MDRDVD.leadPerformer == null ? new string[0] : metadata.MDRDVD.leadPerformer.Split(';'))
                                    //Ajout aux cast memebers de ce film
                                    movie.CastMembers.Add(new CastMember {
                                                                             FullName = actor,
                                                                             Activity = "Actor"
                                                                         });
                                //Pour chaque directeur
                                foreach (var director in metadata.MDRDVD.director == null ? new string[0] : metadata.MDRDVD.director.Split(';'))
                                    //Ajout aux cast memebers de ce film
                                    movie.CastMembers.Add(new CastMember {
                                                                             FullName = director,
                                                                             Activity = "Director"
                                                                         });
                                //Décomposition du genre
                                movie.Genres = metadata.MDRDVD.genre == null ? new List<string>() : metadata.MDRDVD.genre.Split(';').ToList();
                                //Valeur de MPAARRating
                                movie.MPAARating = metadata.MDRDVD.MPAARating;
                                // Durée du film
                                movie.Duration = string.IsNullOrEmpty(metadata.MDRDVD.duration) ? 0 : int.Parse(metadata.MDRDVD.duration);
                                //Valeur de synopsys
                                if (metadata.MDRDVD.title != null)
                                    movie.Overview = metadata.MDRDVD.title.synopsis;
                                //Pour chaque image backdrop contenu dans le répertoire on cré un uri afin d'ajouter un item backdrop
                                var backdrops = new DirectoryInfo(mediaLocation).GetFiles("backdrop*").OrderBy(b => b.FullName).Select(b => new Uri(b.FullName));
                                //Si il y a au moins un backdrop
                                if (backdrops.Any())
                                    movie.Backdrops = backdrops.ToList();
                                //Ajoute de la poster si la poster est bien sur le disque
                                movie.Posters = File.Exists(Path.Combine(mediaLocation, "folder.jpg")) ? new List<Uri> {new Uri(Path.Combine(mediaLocation, "folder.jpg"))} : new List<Uri>();
                                //Retourner l'instance du film
                                return movie;
                            }
                        }
                    }
                }

                // Reached when the cache folder is unset, the id file or cache file is missing, a
                // deserialization yields null, or the metadata has no MDR-DVD section.
                return null;}
            catch (Exception ex){
                // Logged before rethrowing because the host may not trace exceptions raised inside
                // the add-in.
                Tracer.TracerInstance.TraceError("Exception in the reader dvd library",ex);
                throw;
            }
        }

        /// <summary>
        /// ReaderEpisode
        /// </summary>
        /// <param name="mediaLocation"></param>
        /// <returns></returns>
        public override Episode ReadEpisode(string mediaLocation)
        {
            // Only movies are supported; episodes, seasons and series always return null.
            return null;
        }

        /// <summary>
        /// ReadSeason
        /// </summary>
        /// <param name="mediaLocation"></param>
        /// <returns></returns>
        public override Season ReadSeason(string mediaLocation)
        {
            return null;
        }

        /// <summary>
        /// Permet de lire les informations d'une serie
        /// </summary>
        /// <param name="mediaLocation"></param>
        /// <returns></returns>
        public override Serie ReadSerie(string mediaLocation)
        {
            return null; 
        }

        /// <summary>
        /// Il y'a une option de configuration
        /// </summary>
        /// <returns></returns>
        public override bool HasOption()
        {
            // Always true, so the host offers the options window that ShowOption opens.
            return true;
        }
        /// <summary>
        /// Affichage de la boîte de dialogue d'option
        /// </summary>
        public override void ShowOption()
        {
            // The dialog edits this same configuration instance, so a saved cache folder takes
            // effect on the next ReadMovie without reloading; a new trace level is only applied by
            // the constructor.
            var dialogOption = new Option(configurationAddIn);
            dialogOption.ShowDialog();
        }
    }
}
