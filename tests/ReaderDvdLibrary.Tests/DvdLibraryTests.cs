/*
 * Exercises the DvdLibrary add-in end to end. Each test gets a random temporary folder holding a
 * cache subfolder and a dvd subfolder, writes the configuration through ConfigurationManager, then
 * creates the add-in and checks what it reads. WriteDisc puts an id file in the dvd folder and, in
 * the cache, a metadata file named after that id, so a lookup goes from folder to id to the cached
 * MDR-DVD section. Because the configuration file sits at one fixed machine-wide path, it is
 * written before each DvdLibrary is created, and Dispose removes only the temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using MetaVideoEditorEvolved.Helper;
using Xunit;

namespace ReaderDvdLibrary.Tests
{
    /// <summary>
    /// Tests des travaux de l'add-in ; une seule classe car le fichier de configuration est unique
    /// </summary>
    public class DvdLibraryTests : IDisposable
    {
        /// <summary>
        /// Chemin fixe du fichier de configuration, comme dans ConfigurationManager
        /// </summary>
        private static readonly string configurationPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"MetaVideoEditorEvolved\AddIn\ReaderDvdLibrary.config");

        /// <summary>
        /// xUnit builds a new instance per test, so the random name keeps the tests from seeing
        /// each other's files.
        /// </summary>
        private readonly string temporaryFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string cacheFolder;
        private readonly string dvdFolder;

        public DvdLibraryTests()
        {
            cacheFolder = Directory.CreateDirectory(Path.Combine(temporaryFolder, "cache")).FullName;
            dvdFolder = Directory.CreateDirectory(Path.Combine(temporaryFolder, "dvd")).FullName;
        }

        public void Dispose()
        {
            Directory.Delete(temporaryFolder, true);
        }

        /// <summary>
        /// Configuration enregistrée comme le fait le bouton Enregistrer des options, puis création de l'add-in
        /// </summary>
        private DvdLibrary CreateLibrary(string infoCacheFolder, string traceLevel = "Error")
        {
            // The add-in reads this file when it is constructed, as the trace level test shows, so
            // the file must be written first.
            ConfigurationManager.Serialize(new ConfigurationAddIn { InfoCacheFolder = infoCacheFolder, TraceLevel = traceLevel });
            return new DvdLibrary();
        }

        /// <summary>
        /// Ecriture du fichier d'id du dvd et du fichier metadata du cache
        /// </summary>
        private void WriteDisc(string mdrDvd)
        {
            // The ID value is also the cache file name below, and both must match for the lookup
            // to find the metadata.
            File.WriteAllText(Path.Combine(dvdFolder, "mvee.dvdid.xml"), "<Disc><Name>DISC</Name><ID>0A1B2C3D|4E5F6071</ID></Disc>");
            File.WriteAllText(Path.Combine(cacheFolder, "0A1B2C3D|4E5F6071.xml"), "<METADATA><MDR-DVD>" + mdrDvd + "</MDR-DVD></METADATA>");
        }

        /// <summary>
        /// Semicolon-separated values become lists: two studios, two lead performers as Actor and
        /// one director.
        /// </summary>
        private const string Credits = "<dvdTitle>Le Film</dvdTitle><studio>Studio A;Studio B</studio><leadPerformer>Acteur Un;Acteur Deux</leadPerformer><director>Réalisateur</director><MPAARating>PG-13</MPAARating><genre>Drame;Comédie</genre>";

        [Fact]
        public void ReadMovie_ReturnsEveryField()
        {
            WriteDisc(Credits + "<duration>118</duration><title><synopsis>Une histoire.</synopsis></title>");
            // The files are written out of order, plus an unrelated one, to check that backdrops
            // come back sorted by name, that folder.jpg becomes the only poster and that other.jpg
            // is ignored.
            foreach (var name in new[] { "backdrop2.jpg", "backdrop1.jpg", "folder.jpg", "other.jpg" })
                File.WriteAllText(Path.Combine(dvdFolder, name), "");

            var movie = CreateLibrary(cacheFolder).ReadMovie(dvdFolder);

            Assert.Equal("Le Film", movie.Title);
            Assert.Equal(new[] { "Studio A", "Studio B" }, movie.Studios);
            // Lead performers come before the director in the cast list.
            Assert.Equal(new[] { "Actor:Acteur Un", "Actor:Acteur Deux", "Director:Réalisateur" }, movie.CastMembers.Select(c => c.Activity + ":" + c.FullName));
            Assert.Equal(new[] { "Drame", "Comédie" }, movie.Genres);
            Assert.Equal("PG-13", movie.MPAARating);
            Assert.Equal(118, movie.Duration);
            Assert.Equal("Une histoire.", movie.Overview);
            Assert.Equal(new[] { "backdrop1.jpg", "backdrop2.jpg" }, movie.Backdrops.Select(b => Path.GetFileName(b.LocalPath)));
            Assert.Equal(Path.Combine(dvdFolder, "folder.jpg"), movie.Posters.Single().LocalPath);
        }

        [Fact]
        public void ReadMovie_SparseMovie_HasNoCreditsDurationOverviewOrImages()
        {
            // With only a title, the lists stay empty rather than null, Duration defaults to 0 and
            // Overview to null.
            WriteDisc("<dvdTitle>Le Film</dvdTitle>");

            var movie = CreateLibrary(cacheFolder).ReadMovie(dvdFolder);

            Assert.Equal("Le Film", movie.Title);
            Assert.Empty(movie.Studios);
            Assert.Empty(movie.CastMembers);
            Assert.Empty(movie.Genres);
            Assert.Equal(0, movie.Duration);
            Assert.Null(movie.Overview);
            Assert.Empty(movie.Backdrops);
            Assert.Empty(movie.Posters);
        }

        [Fact]
        public void ReadMovie_NothingToRead_ReturnsNull()
        {
            // The four cases run in sequence on the same files, so the id file stays in place
            // until the last case removes it.
            WriteDisc(Credits);
            //Pas de dossier cache dans la configuration
            Assert.Null(CreateLibrary(string.Empty).ReadMovie(dvdFolder));
            //Pas de fichier metadata pour cet id dans le cache
            Assert.Null(CreateLibrary(temporaryFolder).ReadMovie(dvdFolder));
            //Fichier metadata sans section MDR-DVD
            File.WriteAllText(Path.Combine(cacheFolder, "0A1B2C3D|4E5F6071.xml"), "<METADATA><DvdId>0A1B2C3D|4E5F6071</DvdId></METADATA>");
            Assert.Null(CreateLibrary(cacheFolder).ReadMovie(dvdFolder));
            //Pas de fichier d'id dans le dossier
            File.Delete(Path.Combine(dvdFolder, "mvee.dvdid.xml"));
            Assert.Null(CreateLibrary(cacheFolder).ReadMovie(dvdFolder));
        }

        [Fact]
        public void ReadMovie_MalformedMetadata_TracesAndRethrows()
        {
            // An unclosed element makes the metadata unparsable, and the add-in is expected to
            // trace this to the error stream and let an InvalidOperationException escape.
            WriteDisc("<dvdTitle>");
            var library = CreateLibrary(cacheFolder);
            var traced = new StringWriter();
            var standardError = Console.Error;
            // Tracer writes to Console.Error, so redirecting it captures the trace, and the
            // finally block restores the stream even when an assertion fails.
            Console.SetError(traced);
            try
            {
                var exception = Assert.Throws<InvalidOperationException>(() => library.ReadMovie(dvdFolder));
                Assert.Contains("Exception in the reader dvd library", traced.ToString());
                Assert.Contains(exception.Message, traced.ToString());
            }
            finally
            {
                Console.SetError(standardError);
            }
        }

        [Fact]
        public void Start_WithoutConfiguration_WritesDefault()
        {
            // Removing the file and its folder forces the constructor down the no-configuration
            // path.
            File.Delete(configurationPath);
            var configurationFolder = Path.GetDirectoryName(configurationPath);
            if (Directory.Exists(configurationFolder))
                Directory.Delete(configurationFolder);

            new DvdLibrary();

            // The defaults written are an empty cache folder and the Error trace level.
            var configurationAddIn = ConfigurationManager.Deserialize();
            Assert.Equal(string.Empty, configurationAddIn.InfoCacheFolder);
            Assert.Equal("Error", configurationAddIn.TraceLevel);
        }

        [Fact]
        public void Start_SetsTraceLevelFromConfiguration()
        {
            CreateLibrary(cacheFolder, "Warning");

            // Tracer is a shared static instance, so this reads state that the constructor set
            // globally.
            Assert.Equal(TracerLevel.Warning, Tracer.TracerInstance.Level);
        }

        [Fact]
        public void OtherMedia_ReturnNull_AndOptionIsOffered()
        {
            var library = CreateLibrary(cacheFolder);

            // Only movies are read: the other media kinds return null, while an options dialog is
            // offered.
            Assert.Null(library.ReadEpisode(dvdFolder));
            Assert.Null(library.ReadSeason(dvdFolder));
            Assert.Null(library.ReadSerie(dvdFolder));
            Assert.True(library.HasOption());
        }
    }
}
