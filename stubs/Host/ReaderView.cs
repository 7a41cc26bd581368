// Remplaçant de la vue d'add-in de l'hôte (programme non disponible) : classe de base des lecteurs
namespace MetaVideoEditorEvolved.AddIn.AddInViews
{
    using MetaVideoEditorEvolved.AddIn.Entity;

    /// <summary>
    /// Classe de base d'un add-in lecteur d'informations, appelée par l'hôte
    /// </summary>
    public abstract class ReaderView
    {
        /// <summary>
        /// Lecture des informations d'un film
        /// </summary>
        public abstract Movie ReadMovie(string mediaLocation);

        /// <summary>
        /// Lecture des informations d'un épisode
        /// </summary>
        public abstract Episode ReadEpisode(string mediaLocation);

        /// <summary>
        /// Lecture des informations d'une saison
        /// </summary>
        public abstract Season ReadSeason(string mediaLocation);

        /// <summary>
        /// Lecture des informations d'une série
        /// </summary>
        public abstract Serie ReadSerie(string mediaLocation);

        /// <summary>
        /// L'add-in a-t-il une boîte de dialogue d'option
        /// </summary>
        public abstract bool HasOption();

        /// <summary>
        /// Affichage de la boîte de dialogue d'option
        /// </summary>
        public abstract void ShowOption();
    }
}
