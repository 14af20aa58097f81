/*
 * Collects Lua and Lua backup files under a folder tree and picks out those whose names match
 * given directory entries. WTFClearTool gathers paths with ListFiles and marks matches with
 * Filter. Its GetAnswer then returns what remains after dropping the marked paths and any path
 * with a Blizzard-prefixed segment. WTFSingleTool gathers paths the same way and returns the
 * matches for one entry per GetAnswer call. Both keep their lists between calls until Clear, so
 * ListFiles must run first and repeated scans add duplicate paths.
 */
using System;
using System.IO;

using System.Collections.Generic;

namespace OtherForms
{
    public class WTFClearTool
    {

        /// <summary>
        /// Full paths found by ListFiles; GetAnswer also prunes and returns this very list, so
        /// later calls and Clear change what a caller holds.
        /// </summary>
        private List<string> mWTFLuaOrBackFiles;

        private List<string> mFiltedFiles;

        public WTFClearTool()
        {
            mWTFLuaOrBackFiles = new List<string>();
            mFiltedFiles = new List<string>();
        }

        /// <summary>
        /// Recurses depth-first, appending each match; the extension check is case-insensitive
        /// through ToLower, and a missing path adds nothing.
        /// </summary>
        public void ListFiles(string path)
        {

            DirectoryInfo theFolder = new DirectoryInfo(path);
            if (System.IO.Directory.Exists(path))
            {

                foreach (FileInfo NextFile in theFolder.GetFiles())
                {
                    if (NextFile.Name.ToLower().EndsWith(".lua") || NextFile.Name.ToLower().EndsWith(".lua.bak"))
                    {
                        mWTFLuaOrBackFiles.Add(NextFile.FullName);
                    }
                }
                if (theFolder.GetDirectories() != null)
                {
                    foreach (DirectoryInfo NextFolder in theFolder.GetDirectories())
                    {
                        this.ListFiles(NextFolder.FullName);
                    }
                }

            }

        }

        public void Filter(List<TelsaLix.DirInfo> dirinfos) {
            foreach (TelsaLix.DirInfo di in dirinfos) {
                foreach (string filepath in mWTFLuaOrBackFiles)
                {
                    // Case-sensitive substring match with a separator before the name, so dirname
                    // Foo matches ...\Foo.lua and ...\Foo.lua.bak but not ...\MyFoo.lua; a path
                    // matched by two entries is added twice.
                    if (filepath.Contains("\\" + di.dirname + ".lua") || filepath.Contains("/" + di.dirname + ".lua"))
                    {
                        mFiltedFiles.Add(filepath);
                    }
                }
            }
           
        }

        public List<string> GetAnswer() {
            foreach (string s in mFiltedFiles) {
                if (mWTFLuaOrBackFiles.Contains(s)) {
                    mWTFLuaOrBackFiles.Remove(s);
                }
            }
            int i = 0;
            // The index only advances when nothing was removed, since RemoveAt shifts the next
            // item into slot i.
            while (i <= mWTFLuaOrBackFiles.Count - 1) {
                if (
                   mWTFLuaOrBackFiles[i].Contains("\\Blizzard") || mWTFLuaOrBackFiles[i].Contains("/Blizzard")
                ) {
                    mWTFLuaOrBackFiles.RemoveAt(i);
                }
                else {
                    i++;
                }
            }
            return mWTFLuaOrBackFiles;
        }

        public void Clear() {
            mWTFLuaOrBackFiles.Clear();
            mFiltedFiles.Clear();
        }
    }
    public class WTFSingleTool
    {

        private List<string> mWTFLuaOrBackFiles;
        private List<string> mGetFiles;

        public WTFSingleTool()
        {
            mWTFLuaOrBackFiles = new List<string>();
            mGetFiles = new List<string>();
        }

        public void ListFiles(string path)
        {

            DirectoryInfo theFolder = new DirectoryInfo(path);
            if (System.IO.Directory.Exists(path))
            {

                foreach (FileInfo NextFile in theFolder.GetFiles())
                {
                    if (NextFile.Name.ToLower().EndsWith(".lua") || NextFile.Name.ToLower().EndsWith(".lua.bak"))
                    {
                        mWTFLuaOrBackFiles.Add(NextFile.FullName);
                    }
                }
                if (theFolder.GetDirectories() != null)
                {
                    foreach (DirectoryInfo NextFolder in theFolder.GetDirectories())
                    {
                        this.ListFiles(NextFolder.FullName);
                    }
                }

            }

        }


        public List<string> GetAnswer(TelsaLix.DirInfo di)
        {
            // Cleared on every call, so the returned list is overwritten by the next GetAnswer.
            mGetFiles.Clear();
            foreach (string filepath in mWTFLuaOrBackFiles)
            {
                if (filepath.Contains("\\" + di.dirname + ".lua") || filepath.Contains("/" + di.dirname + ".lua"))
                {
                    mGetFiles.Add(filepath);
                }
            }
            return mGetFiles;
        }

        public List<string> GetAnswer(TelsaLix.LocalShowInfo di)
        {
            mGetFiles.Clear();
            foreach (string filepath in mWTFLuaOrBackFiles)
            {
                // Uses only the last segment of FullDir and, unlike the other overload, no
                // separator before it, so Foo also matches ...\MyFoo.lua.
                var filename = Path.GetFileName(di.FullDir);
                if (filepath.Contains(filename+ ".lua"))
                {
                    mGetFiles.Add(filepath);
                }
            }
            return mGetFiles;
        }

        public void Clear()
        {
            mWTFLuaOrBackFiles.Clear();
            mGetFiles.Clear();
        }
    }

}
