/*
 * Checks a remote server for changed resource files, downloads them, and reports every step to the
 * Lua table's OnEventMsg function. StartDownloadVersionMap fetches the remote files.txt and parses
 * its name|MD5|size lines. It compares them with the local files.txt and fills
 * mNeedDownloadFileList. StartDownloadBundles then downloads each listed file into the staging
 * folder and checks its MD5; after the last file it copies the folder into Util.DataPath and
 * promotes the saved remote list to files.txt. While bundles download, Update polls byte progress
 * and aborts on a stall; SetUrl and SetLuatable must be called before either start method.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using LuaInterface;
using System.Collections.Generic;

namespace LuaFramework
{
    /// <summary>
    /// 下载文件管理
    /// </summary>
    public class DownloadManager : Manager
    {
        /// <summary>
        /// Base URL that "files.txt" and each file name are appended to directly, so it must end
        /// with a separator.
        /// </summary>
        public string mRemoteUrls = string.Empty;
        /// <summary>
        /// Staging folder for downloads; file names are appended without a separator, so the
        /// trailing slash that Awake gives it matters.
        /// </summary>
        public string mTargetPath = string.Empty;
        /// <summary>
        /// These IDs are passed as the second argument of OnEventMsg, so the Lua side can tell
        /// which step reported.
        /// </summary>
        public int mEventId_OnError = 1;
        public int mEventId_OnProgress = 2;
        public int mEventId_OnFileSucc = 3;
        public int mEventId_OnAllFinish = 4;
        /// <summary>
        /// Seconds without any new bytes before OnProgressGoing aborts the download.
        /// </summary>
        public int mTimeout = 5;
        public string mRandomStr = string.Empty;
        /// <summary>
        /// Name-to-MD5 map from the local files.txt; it is filled once and kept across checks.
        /// </summary>
        public Dictionary<string, string> mLoacalFileVersionDict = new Dictionary<string, string>();
        /// <summary>
        /// Name-to-MD5 map from the remote list, rebuilt on each check; each MD5 is both the URL
        /// query value and the expected hash.
        /// </summary>
        public Dictionary<string, string> mRemoteFileVersionDict = new Dictionary<string, string>();
        public Dictionary<string, long> mFileSizeDict = new Dictionary<string, long>();
        public List<string> mNeedDownloadFileList = new List<string>();
        /// <summary>
        /// Despite the name, this holds a file count: the number of files to download.
        /// mHasDownloadedSize counts finished files, and bytes are tracked in the long fields
        /// below.
        /// </summary>
        public int mTotalDownloadSize = 0;
        public int mHasDownloadedSize = 0;
        public long mTotalBytesToDownload = 0;
        public long mTotalDownloadedBytes = 0;
        /// <summary>
        /// Bytes of fully finished files in this run; OnProgressGoing adds the in-flight request's
        /// bytes to this to get mTotalDownloadedBytes.
        /// </summary>
        public long mHasDownloadedBytes = 0;
        public int mEventId_OnCheck = 0;
        public int mCurDownloadIndex = 0;
        public LuaTable mTable = null;
        /// <summary>
        /// The request in flight, which OnProgressGoing polls; it is null between files, so
        /// progress reports skip those frames.
        /// </summary>
        public WWW mCurWWW = null;
        /// <summary>
        /// Set only after a list check succeeds; ResumeDownload uses it to choose between checking
        /// again and downloading again.
        /// </summary>
        public bool mDownloadedVersionMapSucc = false;
        public bool mPauseDownload = false;
        /// <summary>
        /// Turns on Update's progress polling for the bundle phase; it is cleared when all files
        /// finish.
        /// </summary>
        public bool mEnbaleUpdate = false;
        public float mLastTotalDownloadedBytes = 0;
        public long mLastChangeProgressTime = 0;
        public Coroutine mDownloadCoroutine = null;

       /// <summary>
       /// A single reused message: init overwrites all six fields, then DispatchMsg passes them to
       /// OnEventMsg in this order.
       /// </summary>
       private struct EventMsg
        {
            public bool needUpdate;
            public int eventId;
            public int totalSize;
            public float percent;
            public string file;
            public string error;

            public void init(bool nu,int ei,int ts,float pt,string f,string e)
            {
                needUpdate = nu;
                eventId = ei;
                totalSize = ts;
                percent = pt;
                file = f;
                error = e;
            }
        };

        private EventMsg mCurEventMsg;

        void Awake()
        {
            mTargetPath = Util.DataPath + "download/";
            if (!Directory.Exists(mTargetPath))
            {
                Directory.CreateDirectory(mTargetPath);
            }

        }

        public void SetLuatable(LuaTable table)
        {
            mTable = table;
        }

       /// <summary>
       /// Polls only while bundles download and nothing is paused; every error path pauses, which
       /// also stops the stall check.
       /// </summary>
       void Update() 
        {
            if (mEnbaleUpdate && !mPauseDownload)
            {
                OnProgressGoing();
            }
        }

        public void StartDownloadVersionMap()
        {
            StartCoroutine(DownlaodVersionMap());
        }

        /// <summary>
        /// Clears the previous check's state, then fetches and parses the list and builds the
        /// download list. It reports mEventId_OnCheck with needUpdate true when any file differs
        /// and totalSize set to the file count.
        /// </summary>
        IEnumerator DownlaodVersionMap()
        {
            mRemoteFileVersionDict.Clear();
            mNeedDownloadFileList.Clear();
            mDownloadedVersionMapSucc = false;
            mHasDownloadedSize = 0;
            mTotalDownloadSize = 0;
            mTotalBytesToDownload = 0;
            mLastChangeProgressTime = 0L;
            mLastTotalDownloadedBytes = 0;
            mDownloadCoroutine = null;
            mPauseDownload = false;
            mEnbaleUpdate = false;
            
            // This time-based value is appended as a query, so each check requests a different
            // URL.
            mRandomStr = DateTime.Now.ToString("yyyymmddhhmmss");
             //远程版本文件Url
            string listUrl = mRemoteUrls + "files.txt?v=" + mRandomStr;
            WWW www = new WWW(listUrl);
            mCurWWW = www;

            yield return www;

            // On failure the error event carries needUpdate false and the list URL;
            // mDownloadedVersionMapSucc stays false, so ResumeDownload fetches the list again.
            if (www.error != null)
            {
                //出错
                mCurEventMsg.init(false,mEventId_OnError,0,0.0f,listUrl,string.Empty);
                DispatchMsg();
                yield break;
            }
            if (!Directory.Exists(mTargetPath))
            {
                Directory.CreateDirectory(mTargetPath);
            }

            //下载成功，写入临时文件
            File.WriteAllBytes(Util.DataPath + "tmp_files.txt", www.bytes);

            string filesText = www.text;
            string[] files = filesText.Split('\n');
            //读取远程版本文件fileName|MD5VString|Size
            for (int i = 0; i < files.Length; i++)
            {
                // A valid line holds a 32-character MD5 plus a name and a size, so a line of 32
                // characters or fewer, such as a blank line or a bare hash, is skipped.
                if (files[i].Length <= 32)
                {
                    continue;
                }
                string[] keyValue = files[i].Split('|');
                if (keyValue.Length != 3)
                {
                    continue;
                }
                // Add throws on a repeated name, which ends the coroutine; the size map uses the
                // indexer and keeps the last value.
                mRemoteFileVersionDict.Add(keyValue[0], keyValue[1]);
                mFileSizeDict[keyValue[0]] = Convert.ToInt64(keyValue[2]);
            }

            //加载本地文件版本
            LoadLoacalFileMap();
            // The local map must be loaded before the diff. Sizes are summed only over queued
            // files: files of 1000 and 3000 bytes give 4000, the denominator of the progress
            // percentage.
            FindDiffFiles();
            foreach (var file in mNeedDownloadFileList)
            {
                mTotalBytesToDownload += mFileSizeDict[file];
            }
            int diffSize = mNeedDownloadFileList.Count;
            //文件个数
            mTotalDownloadSize = diffSize;
            mDownloadedVersionMapSucc = true;

            mCurEventMsg.init(diffSize>0,mEventId_OnCheck,mTotalDownloadSize,0.0f,string.Empty,string.Empty);
            DispatchMsg();
        }

        /// <summary>
        /// Requires SetLuatable to have run; OnEventMsg is looked up again on every call.
        /// </summary>
        public void DispatchMsg()
        {
            LuaFunction func = mTable.GetLuaFunction("OnEventMsg");
            func.Call(mCurEventMsg.needUpdate,mCurEventMsg.eventId,mCurEventMsg.totalSize,mCurEventMsg.percent,mCurEventMsg.file,mCurEventMsg.error);
        }

        /// <summary>
        /// Each start, including a resume, resets the counters and walks mNeedDownloadFileList from
        /// its first entry. The stall clock is seeded so the timeout cannot fire on the first
        /// frame, and the coroutine handle is kept so OnProgressGoing can stop it.
        /// </summary>
        public void StartDownloadBundles()
        {
            mEnbaleUpdate = true;
            mHasDownloadedSize = 0;
            mHasDownloadedBytes = 0;
            mLastChangeProgressTime = GetTimeStamp();
            mDownloadCoroutine = StartCoroutine(DownloadBundles());
        }

        IEnumerator DownloadBundles() {
            
            //需要下载的文件个数
            int count = 0;

            foreach (var file in mNeedDownloadFileList) {
                count++;
                //下载的目标路径
                string localFile = (mTargetPath + file).Trim();
                // The check runs after joining, so a name such as "../x" that resolves outside the
                // staging folder is rejected with "pathError" before anything is written.
                if (!IsUnderTargetPath(localFile))
                {
                    mCurEventMsg.init(true,mEventId_OnError,0,0.0f,file,"pathError");
                    DispatchMsg();
                    PauseDownload();
                    yield break;
                }
                string path = Path.GetDirectoryName(localFile);
                //如果目录不存在,还需要创建文件夹再下载
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                //下载的地址
                string url = mRemoteUrls + file + "?v=" + GetRemoteFileMD5(file);
                WWW www = new WWW(url);
                mCurWWW = www;

                yield return www;

                if (www.error != null)
                {
                    mCurEventMsg.init(true,mEventId_OnError,0,0.0f,url,www.error);
                    DispatchMsg();
                    PauseDownload();
                    yield break;
                }
                File.WriteAllBytes(localFile, www.bytes);

                //检测 下载的文件的MD5值 和服务器提供的MAD5 相不相同
                //检测该文件的版本是否和服务器MD5是一样的 如果一样的说明下载成功 跳过继续下载剩余的 不一样则下载失败
                if (Util.md5file(localFile) != GetRemoteFileMD5(file)) {
                    File.Delete(localFile);
                    mCurEventMsg.init(true,mEventId_OnError,0,0.0f,url,"md5Error");
                    DispatchMsg();
                    PauseDownload();
                    yield break;
                }
                mCurEventMsg.init(true,mEventId_OnFileSucc,0,0.0f,url,string.Empty);
                DispatchMsg();
                
                // Bytes are counted before the request is disposed, since the count is read from
                // the request.
                mHasDownloadedBytes += www.bytesDownloaded;
                mCurWWW.Dispose();
                mCurWWW = null;

                mHasDownloadedSize++;
                // Completion is tested by count: with three queued files it happens when the third
                // succeeds. The whole staging tree is then copied over Util.DataPath and deleted,
                // finish is reported, polling stops, and files.txt is replaced by the saved list.
                if (mHasDownloadedSize >= mTotalDownloadSize)
                {
                    //下载完成
                    CopyDirectoryRecursive(mTargetPath, Util.DataPath);
                    Directory.Delete(mTargetPath, true);
                    Debug.Log("Download Finish 1");
                    mCurEventMsg.init(true,mEventId_OnAllFinish,0,0.0f,string.Empty,string.Empty);
                    Debug.Log("Download Finish 2");
                    DispatchMsg();
                    Debug.Log("Download Finish 3");
                    mEnbaleUpdate = false;

                    UpdateVersionFile();
                    Debug.Log("Download Finish 4");
                }
                else
                {
                    // For files before the last, this records the remote MD5 in the local map.
                    UpdateLocalVersionMap(file);
                }

                // Waiting a frame between files lets Update run and report progress.
                yield return new WaitForEndOfFrame();
            }
        }
        /// <summary>
        /// Resolves both paths to absolute form and compares prefixes. The added separator stops a
        /// sibling such as "download2/x" from matching a base of "download"; an empty target falls
        /// back to the current directory.
        /// </summary>
        private bool IsUnderTargetPath(string localFile) {
            string target = mTargetPath.Trim();
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(target) ? "." : target);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) &&
                !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString())) {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(localFile);
            return fullPath.StartsWith(basePath, StringComparison.Ordinal);
        }

        /// <summary>
        /// Returns an empty string when the name is not in the remote map.
        /// </summary>
        private string GetRemoteFileMD5(string file) {
            string md5 = string.Empty;

            bool find = mRemoteFileVersionDict.TryGetValue(file, out md5);
            if (!find) {
                return string.Empty;
            }
            return md5;
        }

        // 更新本地版本文件MAP
        private void UpdateLocalVersionMap(string file)
        {
            // Overwrites the local MD5 only when the name is in both maps; names that are new on
            // the server are not added.
            string remote = string.Empty;
            string local = string.Empty;
            
            bool r_find = mRemoteFileVersionDict.TryGetValue(file, out remote);
            if (!r_find)
            {
                return;
            }
            bool l_find = mLoacalFileVersionDict.TryGetValue(file, out local);
            if (!l_find)
            {
                return;
            }
            mLoacalFileVersionDict[file] = remote;
        }
        //更新本地版本文件
        private void UpdateVersionFile()
        {
            // Deletes files.txt, then renames tmp_files.txt to take its place; if the temporary
            // file is missing, no files.txt remains.
            string ori = Util.DataPath + "files.txt";
            string dst = Util.DataPath + "tmp_files.txt";

            // remote file content
            if (File.Exists(ori))
            {
                File.Delete(ori);
            }

            if (File.Exists(dst))
            {
                File.Move(dst, ori);
                File.Delete(dst);
            }
        }

        public void PauseDownload()
        {
            // The flag only stops Update's polling; each caller ends the coroutine itself, by
            // yield break or StopCoroutine.
            mPauseDownload = true;

            if (mCurWWW != null)
            {
                long hasDownload = mTotalBytesToDownload - mCurWWW.bytesDownloaded;
                mTotalDownloadedBytes = (hasDownload > 0) ? hasDownload : 0;
            }
        }

        public void ResumeDownload()
        {
            mPauseDownload = false;

            // If the list check never succeeded it runs again; otherwise the bundle phase restarts
            // from the first queued file.
            if (!mDownloadedVersionMapSucc)
            {
                StartCoroutine(DownlaodVersionMap());
            }
            else
            {
                StartDownloadBundles();
            }
        }

        IEnumerator BeginDownload(string url,string file)
        {
            WWW www = new WWW(url);
            mCurWWW = www;

            yield return www;

            if (www.error != null)
            {
                mCurEventMsg.init(true,mEventId_OnError,0,0.0f,url,string.Empty);
                DispatchMsg();
                PauseDownload();
                yield break;
            }

            File.WriteAllBytes(file, www.bytes);

            mCurEventMsg.init(true,mEventId_OnFileSucc,0,0.0f,url,string.Empty);
            DispatchMsg();

            mHasDownloadedSize++;
            if (mHasDownloadedSize >= mTotalDownloadSize)
            {
                mCurEventMsg.init(true,mEventId_OnAllFinish,0,0.0f,string.Empty,string.Empty);
                DispatchMsg();
                mEnbaleUpdate = false;

                string ori = Util.DataPath + "files.txt";
                string dst = Util.DataPath + "tmp_files.txt";

                // remote file content
                if (File.Exists(ori))
                {
                    File.Delete(ori);
                }
                File.Move(dst,ori);
            }

            mCurWWW.Dispose();
            mCurWWW = null;
            yield return new WaitForEndOfFrame();

        }


        /// <summary>
        /// Whole seconds since the Unix epoch in UTC; the stall check needs only second resolution.
        /// </summary>
        public static long GetTimeStamp()
        {
            return Convert.ToInt64(((DateTime.UtcNow - new DateTime(1970, 1, 1,0,0,0,0)).TotalSeconds));
        }

        private void OnProgressGoing()
        {
            if (mCurWWW == null)
            {
                return;
            }
            int cur = mCurWWW.bytesDownloaded;

            mLastTotalDownloadedBytes = mTotalDownloadedBytes;
            mTotalDownloadedBytes = mHasDownloadedBytes + cur;

            // Any growth in bytes resets the stall clock.
            if (mTotalDownloadedBytes > mLastTotalDownloadedBytes)
            {
                mLastChangeProgressTime = GetTimeStamp();
            }
            
            //取小数
            float progress = (((float)mTotalDownloadedBytes*100 / mTotalBytesToDownload));
            
            //是否超时
            if (GetTimeStamp() - mLastChangeProgressTime > mTimeout)
            {
                PauseDownload();
                // The coroutine is stopped here because it is still waiting on the request that is
                // disposed next.
                StopCoroutine(mDownloadCoroutine);

                string url = mCurWWW.url;
                mCurWWW.Dispose();
                mCurWWW = null;

                mCurEventMsg.init(true,mEventId_OnError,0,progress,url,"TimeOut");
                DispatchMsg();
                return;
            }
            mCurEventMsg.init(true,mEventId_OnProgress,mTotalDownloadSize,progress,string.Empty,string.Empty);
            DispatchMsg();
        }


        // 检查下载包完整性，主要看MD5
        // 两个文件 tmp_files.txt 与 files.txt
        // 比较 files txt 是否一致
        public bool Md5Check() {
            // Hashes the saved remote list and the local files.txt; the result is true only when
            // the two files' hashes match.
            string dt = (Util.DataPath + "tmp_files.txt").Trim();
            string df = (Util.DataPath + "files.txt").Trim();

            if (Util.md5file(dt) == Util.md5file(df))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 当前本地资源版本
        /// </summary>
        public void LoadLoacalFileMap() {
            // 如果已经加过，那么就不加,如果要加，清空重新加
            if (mLoacalFileVersionDict.Count > 0) {
                // Does nothing while the map has entries, so later calls keep the first data
                // loaded; files.txt must exist.
                return;
            }
            string versions = Util.DataPath + "files.txt";
            string f = versions.Trim();
            string files = File.ReadAllText(f);
            string[] fs = files.Split('\n');
            for (int i = 0; i < fs.Length; i++) {
                if (fs[i].Length <= 32) {
                    continue;
                }
                string[] keyValue = fs[i].Split('|');
                if (keyValue.Length != 3) {
                    continue;
                }
                // Uses the same line rules as the remote list; Add throws on a repeated name.
                mLoacalFileVersionDict.Add(keyValue[0], keyValue[1]);
            }
        }


        //找出不同的版本文件进行下载
        public void FindDiffFiles() {
            //远程版本资源
            foreach (var item in mRemoteFileVersionDict) {
                // Only remote entries are checked: a name missing locally or with a different MD5
                // is queued, and local-only names are ignored. For example, local a=X,b=Y against
                // remote a=X,b=Z,c=W queues b and c.
                var fileName = item.Key;
                var fileMD5 = item.Value;
                string localMD5 = string.Empty;
                //去本地的文件Map找对应的key
                bool find = mLoacalFileVersionDict.TryGetValue(fileName, out localMD5);
                //如果找的话就说明 本地有资源
                if (find) {
                    //如果远程资源版本与本地不一致
                    if (localMD5 != fileMD5) {
                        mNeedDownloadFileList.Add(fileName);
                    }
                }
                //如果没找到对应的文件 也需要下载
                else {
                    mNeedDownloadFileList.Add(fileName);
                }
            }
        }

        // 设置更新服务器
        public void SetUrl(string url) {
            mRemoteUrls = url;
        }
        public void SetDownloadTargetPath(string path) {
            mTargetPath = path;
        }
        /// <summary>
        /// Copies files with overwrite, then recurses into subfolders; des must end with a
        /// separator because names are appended directly.
        /// </summary>
        public void CopyDirectoryRecursive(string src, string des)
        {
            string[] myfiles = Directory.GetFiles(src);

            for (int i = 0; i < myfiles.Length; i++)
            {
                string str1 = des + Path.GetFileName(myfiles[i]);

                File.Copy(myfiles[i], str1, true);
            }

            string[] strDirs = Directory.GetDirectories(src);
            if (strDirs.Length == 0)
            {
                return;
            }

            for (int i = 0; i < strDirs.Length; i++)
            {
                // Takes the part of the subfolder path after src: src ".../download/" with
                // subfolder ".../download/lua" gives des + "lua/".
                string str1 = des + strDirs[i].Substring(src.Length) + "/";

                if (!Directory.Exists(str1))
                {
                    Directory.CreateDirectory(str1);
                }

                CopyDirectoryRecursive(strDirs[i], str1);
            }

        }


    }
}
