/*
 * Tests LibraryCls, DeleteCls and LanguagesCls directly, without starting the program. Item builds
 * a library row where only id, version and kind vary, so every row shares id_contents M001, and
 * the first test relies on that. The getLibraries calls here read as id (0 for any), kind (-1 for
 * any), a string, a number, a deleted filter (0 hides deleted rows, 1 shows only them, -1 shows
 * all), a version and an order clause.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Calnelor.Model;
using Xunit;

namespace Calnelor.Tests
{
    /// <summary>
    /// The rules of the local tables that the library rests on, in a folder of their own.
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test begins with a new empty
        /// directory as the process's current directory.
        /// </summary>
        public ModelTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "calnelor-model-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        static Dictionary<string, dynamic> Item(long id, string version, int kind = 1)
        {
            return new Dictionary<string, dynamic>
            {
                { "id", id }, { "id_contents", "M001" }, { "product_name", "Cutter manual" }, { "version", version },
                { "lang_id", 1L }, { "file", "cutter.pdf" }, { "file_url", "/files" }, { "thumbnail", "" }, { "thumbnail_file", "" },
                { "kind", kind }, { "local_path", "lib" }, { "file_size", 10L }
            };
        }

        [Fact]
        public void Library_SameContentAndKindIsRewrittenAndDeletedRowsStayHiddenUntilSavedAgain()
        {
            var library = new LibraryCls();
            library.setLibrary(Item(101, "1.0"));
            // Flags 101 as having an update before it is replaced.
            library.setUpdateLibrary(101, 1, 1);
            // Same id_contents and kind as 101, so this rewrites that row: id becomes 111, version
            // 1.1, and update_flag goes back to 0.
            library.setLibrary(Item(111, "1.1"));
            // Kind 2 makes a second row despite the same content, giving two rows in all.
            library.setLibrary(Item(121, "1.0", 2));

            dynamic row = library.getLibraries(0, 1)["0"];
            Assert.Equal(2, library.getLibraries().Count);
            Assert.Equal(111L, row["id"]);
            Assert.Equal(0L, row["update_flag"]);
            Assert.Single(library.getLibraries(0, -1, "", 0, 0, "1.1"));

            // Deleting only flags the row: the plain list drops to one, the deleted-only filter
            // finds it and the -1 filter still counts both.
            library.setDeleteLibrary(111, 1);
            Assert.Single(library.getLibraries());
            Assert.Single(library.getLibraries(0, -1, "", 0, 1));
            Assert.Equal(2, library.getLibraries(0, -1, "", 0, -1).Count);

            // Saving it again clears the flag, so id DESC lists 121 then 111.
            library.setLibrary(Item(111, "1.1"));
            Assert.Equal(new[] { 121L, 111L }, library.getLibraries(0, -1, "", 0, 0, "", "id DESC").Values.Select(r => (long)((dynamic)r)["id"]));
        }

        [Fact]
        public void Library_ARowThatCannotBeReadLeavesTheFileWritable()
        {
            var library = new LibraryCls();
            var item = Item(101, "1.0");
            // A null lang_id is stored but cannot be read back as a number.
            item["lang_id"] = null;
            library.setLibrary(item);

            // Reading throws, yet the DeleteCls write after it succeeds, so the failed read left
            // the database file usable.
            Assert.Throws<InvalidCastException>(() => library.getLibraries());
            new DeleteCls().setDelete(new Dictionary<string, object> { { "id_contents", "M001" }, { "kind", "1" } });
            Assert.Single(new DeleteCls().getAllDelete());
        }

        [Fact]
        public void DeleteQueue_RemovesOnlyTheKindAsked()
        {
            var deletes = new DeleteCls();
            deletes.setDelete(new Dictionary<string, object> { { "id_contents", "a" }, { "kind", "1" } });
            deletes.setDelete(new Dictionary<string, object> { { "id_contents", "b" }, { "kind", "2" } });

            // No queued row has kind 3, so nothing is removed and false comes back; kind 2 then
            // removes "b" and leaves "a".
            Assert.False(deletes.delDeleted("", 3));
            Assert.True(deletes.delDeleted("", 2));
            Assert.Equal("a", ((dynamic)deletes.getAllDelete().Values.Single())["id_contents"]);
        }

        [Fact]
        public void Languages_AKnownIdIsUpdated()
        {
            var languages = new LanguagesCls();
            languages.setLanguage("2", "Japanese", "ja");
            // Saving id 2 again replaces its name instead of adding a row.
            languages.setLanguage("2", "日本語", "ja");

            Assert.Equal("日本語", ((Dictionary<string, string>)languages.getLanguages(0, "ja")["2"])["name"]);
            Assert.Single(languages.getLanguages());
        }
    }
}
