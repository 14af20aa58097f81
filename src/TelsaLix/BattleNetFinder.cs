/*
 * Walks every ready drive on a background thread looking for a file named exactly Battle.net.exe,
 * reading each drive root and up to three folder levels below it. StartFinder stores the callback
 * object, raises the static run flag and starts the worker. ThreadFunc then sets mStartFind and
 * visits the drives in order. The recursive scan stores the first hit in mPath and clears
 * mStartFind, so every pending call unwinds at once. Progress and the final success or failure
 * callback run on the worker thread.
 */
using System;
using System.Threading;
using System.IO;

namespace TelsaLix
{
    //搜索硬盘上的文件，找出Battle.net.exe的路径
    public class BattleNetFinder
    {
        private System.Threading.SynchronizationContext m_SyncContext;
        IGetPathWithProgress getPath;

        public static bool sIsFindWowing = false;
        string mPath = null;
        public static bool mStartFind;
        int mProgress = 0;

        public BattleNetFinder()
        {
        }
        /// <summary>
        /// Returns true only at the folder that holds the match; callers just break their loop, and
        /// the cleared mStartFind makes the rest of the tree and any later drives return at once.
        /// With MAXDEEP 3 the root runs at deep 0, and folders down to deep 3 have their files
        /// read; at deep 3, ++deep reaches 4, so that folder's subfolders are not entered.
        /// </summary>
        bool GetAllFilesInDirectory(string path, int MAXDEEP, int deep = 0)
        {
            if (!sIsFindWowing)
                return false;
            if (!mStartFind)
            {
                return false;
            }
            DirectoryInfo folder = new DirectoryInfo(path);
            //遍历所有文件夹  
            DirectoryInfo[] dirs;
            try
            {
                dirs = folder.GetDirectories();
            }
            catch (Exception)
            {
                util.ALog.D("GetAllFilesInDirectory Exception " + path);
                return false;
            }

            //遍历所有文件  
            int foundCount = 0;
            FileInfo[] fil;
            if ((fil = folder.GetFiles()) != null)
                foreach (FileInfo fi in fil)
                {
                    if (fi.Name.Equals("Battle.net.exe"))
                    {
                        foundCount++;
                        if (foundCount == 1)
                        {
                            mPath = fi.FullName;
                            break;
                        }
                    }
                }
            // Post-increment caps the reported value at 99: when mProgress is 99 it becomes 100
            // and is set back, so the first report is 1 and, once 99 is reached, every later
            // report stays 99.
            if (mProgress++ == 99)
                mProgress = 99;
            getPath.OnProgressChange(mProgress);
            if (foundCount == 1)
            {
                mStartFind = false;
                return true;
            }

            //如果大于搜索深度则直接返回。
            if (++deep == MAXDEEP + 1)
            {
                return false;
            }
            if (dirs != null)
                foreach (DirectoryInfo dir in dirs)
                {
                    try
                    {
                        if (GetAllFilesInDirectory(dir.FullName, MAXDEEP, deep))
                        {
                            break;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            return false;
        }

        private void ThreadFunc()
        {
            try
            {

                System.IO.DriveInfo[] s = System.IO.DriveInfo.GetDrives();
                mStartFind = true;

                foreach (var i in s)
                {
                    if (i.IsReady)
                        if (GetAllFilesInDirectory(i.Name, 3))
                            break;
                }
                // If anything above throws, the catch below ends the thread and neither callback
                // is made.
                if (mPath == null)
                    getPath.OnPathGetFailed();
                else
                {
                    getPath.OnPathGetEnd(mPath);
                }

            }
            catch (Exception e)
            {
            }
        }

        public void StartFinder(IGetPathWithProgress p)
        {
            m_SyncContext = System.Threading.SynchronizationContext.Current;
            getPath = p;

            Thread l_worker = new Thread(new ThreadStart(ThreadFunc));
            l_worker.IsBackground = true;
            sIsFindWowing = true;
            l_worker.Start();
        }
    }
}
