/*
 * Checks two Taltenia.Api helpers: that the safe app-data path creates its folders and stays the
 * same between calls, and how Property.toString formats its result.
 */
using System;
using System.IO;
using Taltenia.Api;
using Xunit;

namespace Taltenia.Tests
{
    public class ApiTests
    {
        [Fact]
        public void safeAppDataPathCreatesBothFoldersAndStaysTheSame()
        {
            // Reading appData.root runs its initializer, which points XDG_DATA_HOME at a new
            // temporary folder before any path is built.
            Assert.NotNull(appData.root);
            string path = staticLib.GetSafeAppDataPath();
            Assert.True(Directory.Exists(appData.taltenia));
            Assert.Equal(path, staticLib.GetSafeAppDataPath());
        }

        [Fact]
        public void propertyToStringJoinsNameAndValue()
        {
            Assert.Equal("zoom : 2", new Property("zoom", 2).toString());
            // A null value makes toString throw NullReferenceException, and the test pins that.
            Assert.Throws<NullReferenceException>(() => new Property("zoom", null).toString());
        }
    }
}
