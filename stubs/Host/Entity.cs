// Remplaçant des entités de l'hôte (programme non disponible) : seules les propriétés que l'add-in renseigne
using System;
using System.Collections.Generic;

namespace MetaVideoEditorEvolved.AddIn.Entity
{
    /// <summary>
    /// Informations d'un film
    /// </summary>
    public class Movie
    {
        public string Title { get; set; }
        public List<string> Studios { get; set; }
        public List<CastMember> CastMembers { get; set; }
        public List<string> Genres { get; set; }
        public string MPAARating { get; set; }
        public int Duration { get; set; }
        public string Overview { get; set; }
        public List<Uri> Backdrops { get; set; }
        public List<Uri> Posters { get; set; }
        public List<string> Countries { get; set; }
        public List<Trailer> Trailers { get; set; }
    }

    /// <summary>
    /// Membre de la distribution et son activité (Actor, Director)
    /// </summary>
    public class CastMember
    {
        public string FullName { get; set; }
        public string Activity { get; set; }
    }

    /// <summary>
    /// Bande annonce
    /// </summary>
    public class Trailer
    {
    }

    /// <summary>
    /// Episode
    /// </summary>
    public class Episode
    {
    }

    /// <summary>
    /// Saison
    /// </summary>
    public class Season
    {
    }

    /// <summary>
    /// Série
    /// </summary>
    public class Serie
    {
    }
}
