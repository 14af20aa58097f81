/*
 * Checks that WTFSingleTool, after ListFiles over a temporary WTF folder, answers with the
 * saved-variable files of one addon. The addon can be named by a DirInfo or by a LocalShowInfo
 * folder path.
 */
using System.Collections.Generic;
using OtherForms;
using Xunit;

namespace TelsaLix.Tests.Lib
{
    public class GameFolderToolTests
    {
        [Fact]
        public void SingleToolListsTheFilesOfOneAddon()
        {
            using (var wtf = new TempDir())
            {
                string kept = wtf.File("Account/A/SavedVariables/Bagnon.lua");
                wtf.File("Account/A/SavedVariables/OldAddon.lua");
                wtf.File("Account/A/SavedVariables/OldAddon.lua.bak");

                var single = new WTFSingleTool();
                single.ListFiles(wtf.Path);
                // Only Bagnon.lua answers for Bagnon.
                Assert.Equal(new[] { kept }, single.GetAnswer(new DirInfo { dirname = "Bagnon" }));
                // A folder path ending in OldAddon gets two files.
                Assert.Equal(2, single.GetAnswer(new LocalShowInfo { FullDir = "/x/AddOns/OldAddon" }).Count);
            }
        }
    }
}
