// Remplaçant du traceur de l'hôte (programme non disponible) : les erreurs vont sur la sortie d'erreur
using System;

namespace MetaVideoEditorEvolved.Helper
{
    /// <summary>
    /// Niveaux de trace
    /// </summary>
    public enum TracerLevel
    {
        Error,
        Warning,
        Information,
        Verbose
    }

    /// <summary>
    /// Traceur partagé de l'hôte
    /// </summary>
    public class Tracer
    {
        /// <summary>
        /// Instance unique du traceur
        /// </summary>
        public static readonly Tracer TracerInstance = new Tracer();

        /// <summary>
        /// Niveau de la trace
        /// </summary>
        public TracerLevel Level { get; set; }

        /// <summary>
        /// Trace d'une erreur et de son exception
        /// </summary>
        public void TraceError(string message, Exception exception)
        {
            Console.Error.WriteLine(message);
            Console.Error.WriteLine(exception);
        }
    }
}
