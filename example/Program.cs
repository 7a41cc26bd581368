/*
 * Acts as the host for the DVD library add-in. It creates the add-in through its ReaderView base
 * and reads the movie for the DVD folder given as the first argument. It then prints each field to
 * the console, or prints a not-found message when the reader returns null.
 */
using System;
using MetaVideoEditorEvolved.AddIn.AddInViews;
using ReaderDvdLibrary;

namespace Example
{
    /// <summary>
    /// Fait la part de l'hôte : crée l'add-in et affiche le film du dossier DVD donné en argument
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            ReaderView reader = new DvdLibrary();
            var movie = reader.ReadMovie(args[0]);
            // A null movie means nothing could be read for the folder, and returning here keeps
            // the field accesses below from dereferencing null.
            if (movie == null)
            {
                Console.WriteLine("Aucune information trouvée pour " + args[0]);
                return;
            }
            Console.WriteLine("Titre : " + movie.Title);
            Console.WriteLine("Studios : " + string.Join(", ", movie.Studios));
            foreach (var castMember in movie.CastMembers)
                Console.WriteLine(castMember.Activity + " : " + castMember.FullName);
            Console.WriteLine("Genres : " + string.Join(", ", movie.Genres));
            Console.WriteLine("Classification : " + movie.MPAARating);
            Console.WriteLine("Durée : " + movie.Duration);
            Console.WriteLine("Résumé : " + movie.Overview);
            // Images are held as file URIs, and LocalPath prints them as plain filesystem paths.
            foreach (var backdrop in movie.Backdrops)
                Console.WriteLine("Backdrop : " + backdrop.LocalPath);
            foreach (var poster in movie.Posters)
                Console.WriteLine("Poster : " + poster.LocalPath);
        }
    }
}
