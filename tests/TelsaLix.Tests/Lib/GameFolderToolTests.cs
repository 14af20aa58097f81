using System.Collections.Generic;
using System.IO;
using System.Threading;
using BaseInfos.util;
using OtherForms;
using Xunit;

namespace TelsaLix.Tests.Lib
{
    public class GameFolderToolTests
    {
        [Fact]
        public void OverrideArchiveTogglesWithBackup()
        {
            using (var game = new TempDir())
            {
                Assert.Equal(-2, DefaultWtfConfigTool.Modifyoverridearchive(game.Path));
                string config = game.File("WTF/Config.wtf", "SET locale \"zhCN\"\n");

                Assert.Equal(1, DefaultWtfConfigTool.Modifyoverridearchive(game.Path));
                Assert.Equal(new[] { "SET locale \"zhCN\"", "SET overrideArchive \"0\"" }, File.ReadAllLines(config));
                Assert.True(File.Exists(config + ".备份"));
                Assert.True(DefaultWtfConfigTool.ReadIfHasOverrideArchiveFile(game.Path, out string found)[1]);
                Assert.Equal(config, found);

                Assert.Equal(0, DefaultWtfConfigTool.Modifyoverridearchive(game.Path));
                Assert.Equal("SET overrideArchive \"1\"", File.ReadAllLines(config)[1]);
                Assert.Equal(1, DefaultWtfConfigTool.Modifyoverridearchive(game.Path));
                Assert.Equal(2, File.ReadAllLines(config).Length);
            }
        }

        [Fact]
        public void ClearToolListsFilesOfMissingAddons()
        {
            using (var wtf = new TempDir())
            {
                string kept = wtf.File("Account/A/SavedVariables/Bagnon.lua");
                string gone1 = wtf.File("Account/A/SavedVariables/OldAddon.lua");
                string gone2 = wtf.File("Account/A/SavedVariables/OldAddon.lua.bak");
                wtf.File("Account/A/SavedVariables/Blizzard_Console.lua");
                wtf.File("Account/A/SavedVariables/notes.txt");

                var tool = new WTFClearTool();
                tool.ListFiles(wtf.Path);
                tool.Filter(new List<DirInfo> { new DirInfo { dirname = "Bagnon" } });
                List<string> answer = tool.GetAnswer();
                answer.Sort();
                Assert.Equal(new[] { gone1, gone2 }, answer);

                var single = new WTFSingleTool();
                single.ListFiles(wtf.Path);
                Assert.Equal(new[] { kept }, single.GetAnswer(new DirInfo { dirname = "Bagnon" }));
                Assert.Equal(2, single.GetAnswer(new LocalShowInfo { FullDir = "/x/AddOns/OldAddon" }).Count);
            }
        }

        private class PathWaiter : IGetPathWithProgress
        {
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
            public string Path;
            public int Progress;
            public void OnPathGetEnd(string path) { Path = path; Done.Set(); }
            public void OnPathGetFailed() { Done.Set(); }
            public void OnProgressChange(int progress) { Progress = progress; }
        }

        [Fact]
        public void BattleNetFinderFindsLauncherNearDriveRoot()
        {
            using (var dir = new TempDir())
            {
                string exe = dir.File("Battle.net.exe");
                var waiter = new PathWaiter();
                new BattleNetFinder().StartFinder(waiter);
                Assert.True(waiter.Done.Wait(120000));
                Assert.True(waiter.Progress > 0);
                Assert.Equal(exe, waiter.Path);
            }
        }
    }
}
