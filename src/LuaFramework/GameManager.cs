/*
 * Starts the game by bringing the app's Lua data folder in line with the package contents, then
 * starting Lua. StartUp, or Update once canInit is set, calls LaterInit. LaterInit keeps key scene
 * objects alive and runs OnExtractLuaBundles. That coroutine compares the installed version file
 * with the packaged one and, when they differ or nothing is installed, copies the file list,
 * unzips lua.zip and records the version. It then calls StartGame, which applies downloaded
 * hot-fix files, starts Lua and asks the Lua side to load resources. ExtractResource is a separate
 * Lua-driven path that installs files.txt and then calls back into Lua.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;


namespace LuaFramework
{
    public class GameManager : Manager
    {
        /// <summary>
        /// When set, the next Update runs LaterInit once and clears the flag first, so it cannot
        /// repeat on later frames.
        /// </summary>
        bool canInit = false;

        /// <summary>
        /// Static, so it is shared by every GameManager; it is set to true only in
        /// OnResourceInited, after Lua has been told that startup is done.
        /// </summary>
        protected static bool initialize = false;
        public GameManager()
        {
        }

        private void Awake()
        {
            Debug.Log("Awake .....................");

        }

        /// <summary>
        /// Runs LaterInit on the calling frame.
        /// </summary>
        public void StartUp()
        {
            Debug.Log("StartUp .....................");
            LaterInit();
        }

         private List<string> downloadFiles = new List<string>();

        /// <summary>
        /// 初始化游戏管理器
        /// </summary>
        void LaterInit()
        {
            // Extraction runs as a coroutine, so this method logs its end and returns before
            // StartGame is reached on a later frame.
            Debug.Log("LaterInit Start .....................");
            DontDestroyOnLoad(gameObject);  //防止销毁自己

            // Each root object is found by name and, if it exists, kept across scene loads
            // together with this manager; missing ones are skipped.
            if (GameObject.Find("AlwaysInMemory"))
            {
                DontDestroyOnLoad(GameObject.Find("AlwaysInMemory"));
            }

            if (GameObject.Find("GUI"))
            {
                DontDestroyOnLoad(GameObject.Find("GUI"));
            }

            if (GameObject.Find("MainCamera"))
            {
                DontDestroyOnLoad(GameObject.Find("MainCamera"));
            }
            if (GameObject.Find("UIModelCamera"))
            {
                DontDestroyOnLoad(GameObject.Find("UIModelCamera"));
            }
            //初始化，导入目录资源文件

            StartCoroutine(OnExtractLuaBundles(StartGame));

            //禁止合屏
            Screen.sleepTimeout = SleepTimeout.NeverSleep;

            //设置帧数
            Application.targetFrameRate = 30;
            Debug.Log("LaterInit End .....................");
        }

        /// <summary>
        /// True only when the data folder, its lua/ subfolder, files.txt and installVersionFile.txt
        /// all exist. files.txt is written by OnExtractResource, and installVersionFile.txt is
        /// written last by OnExtractLuaBundles.
        /// </summary>
        public bool HasExtracted()
        {
            bool isExtracted = Directory.Exists(Util.DataPath)
                && Directory.Exists(Util.DataPath + "lua/")
                && File.Exists(Util.DataPath + "files.txt")
                && File.Exists(Util.DataPath + "installVersionFile.txt");

            return isExtracted;
        }

        public void InitRes()
        {
            Util.CallMethod("ResourceManagerAsyn", "Initialize");
        }

        /// <summary>
        /// Forwards to OnResourceInited, the last step of startup.
        /// </summary>
        public void OnInitResCallBack()
        {
            OnResourceInited();
        }

        /// <summary>
        /// Polls canInit so LaterInit can be started from the main loop.
        /// </summary>
        void Update()
        {
            if (canInit)
            {
                canInit = false;
                LaterInit();
            }
        }





        /// <summary>
        /// If data is already extracted, the Lua callback runs at once. Otherwise it runs at the
        /// end of OnExtractResource. Either way it is disposed after its single call, so callers
        /// must not reuse it.
        /// </summary>
        public void ExtractResource(LuaFunction call)
        {
            if (HasExtracted())
            {
                call.Call();
                call.Dispose();
                return;
            }
           StartCoroutine(OnExtractResource(call));
        }

        IEnumerator OnExtractLuaBundles(Action action)
        {
            string dataPath = Util.DataPath;    //数据目录
            string resPath = Util.AppContentPath(); //游戏包资源目录

            // With no previous install this whole block is skipped and extraction below always
            // runs.
            if (HasExtracted())
            {
                // 比较版本文件
                var content = File.ReadAllText(dataPath + "installVersionFile.txt");
                // Both versions are trimmed before comparing, so "1.2" with a trailing newline
                // still equals "1.2".
                string preVersion = content.Trim();


                string resPathWWW = resPath;
                // 如果是iOS，需要加上file://
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    resPathWWW = "file://" + resPath;
                }

                WWW www = new WWW(resPathWWW + "versionFile.txt");
                yield return www;

                //版本号相同退出释放资源
                if (www.isDone && string.IsNullOrEmpty(www.error))
                {
                    var versionConent = www.text;
                    www.Dispose();
                    www = null;
                    string newVersion = versionConent.Trim();

                    // Same version: existing data is kept and the game starts without extracting.
                    if (newVersion == preVersion)
                    {
                        if (action != null)
                        {
                            action();
                        }
                        yield break;
                    }
                    // Different version: the whole data folder and everything under it is deleted,
                    // so extraction starts from empty.
                    if (Directory.Exists(dataPath))
                    {
                        Directory.Delete(dataPath, true);
                    }
                }
                else
                {
                    // If the packaged version file can't be read, the existing installed data is
                    // kept and the game starts with it.
                    www.Dispose();
                    www = null;
                    Debug.LogError("versionFile.txt is broken===========================");
                    if (action != null)
                    {
                        action();
                    }
                    //WWW读取失败出现异常进入游戏
                    yield break;
                }
            }

            //重新创建目录

            if (!Directory.Exists(dataPath))
            {
                // Reached on first install or after a version change.
                Directory.CreateDirectory(dataPath);
            }


            //步骤1
            string infile = resPath + "files.txt";
            // The packaged list is saved as lua_files.txt; files.txt itself is written only by
            // OnExtractResource.
            string outfile = dataPath + "lua_files.txt";
            if (File.Exists(outfile))
            {
                File.Delete(outfile);
            }
            // On Android the package contents are read through WWW rather than File APIs. A failed
            // request is only logged, and whatever bytes came back are still written.
            if (Application.platform == RuntimePlatform.Android)
            {
                WWW www1 = new WWW(infile);
                yield return www1;
                if (www1.isDone)
                {
                    if (!string.IsNullOrEmpty(www1.error))
                    {
                        Debug.LogError("解包files失败: www.erro:" + www1.error + " infile" + infile);
                    }
                    File.WriteAllBytes(outfile, www1.bytes);

                }
                // Yielding 0 waits one frame.
                yield return 0;
            }
            else
            {
                File.Copy(infile, outfile, true);
            }
            yield return new WaitForEndOfFrame();

            //步骤2 复制lua文件
            string luaZipFileName = "lua.zip";
            // lua.zip is copied into the data folder, unpacked into lua/, and the copy is then
            // deleted.
            string zipFilePath = resPath + luaZipFileName;
            string copyDesPath = dataPath + luaZipFileName;     //从Apk包中复制到这里之后再解压
            string unzipPath = dataPath + "lua/";
            if (!Directory.Exists(unzipPath))
            {
                Directory.CreateDirectory(unzipPath);
            }

            //Zip解压
            if (File.Exists(copyDesPath))
            {
                File.Delete(copyDesPath);
            }

            if (Application.platform == RuntimePlatform.Android)
            {
                WWW www2 = new WWW(zipFilePath);
                yield return www2;
                if (www2.isDone)
                {
                    if (!string.IsNullOrEmpty(www2.error))
                    {
                        Debug.LogError("Copy Lua Zip Error: www.erro:" + www2.error + " zipFile:" + zipFilePath);
                    }
                    File.WriteAllBytes(copyDesPath, www2.bytes);

                }
                yield return 0;
            }
            else
            {
                File.Copy(zipFilePath, copyDesPath, true);
            }
            //解压
            ZipHelper.UnZip(copyDesPath, unzipPath, string.Empty, true);
            IOHelper.DeleteFileOrDirectory(copyDesPath);

            //步骤3 复制版本文件
            string versionFilePath = resPath + "versionFile.txt";
            // The packaged version goes to both versionFile.txt and installVersionFile.txt. The
            // latter is what the next launch compares against, and because it is written last, an
            // extraction cut short earlier leaves HasExtracted false.
            string copyVersionDesPath = dataPath + "versionFile.txt";     //从Apk包中复制到这里

            if (Application.platform == RuntimePlatform.Android)
            {
                WWW www3 = new WWW(versionFilePath);
                yield return www3;
                if (www3.isDone)
                {
                    if (!string.IsNullOrEmpty(www3.error))
                    {
                        Debug.LogError("Copy Lua Zip Error: www.erro:" + www3.error + " versionFilePath:" + versionFilePath);
                    }
                    File.WriteAllBytes(copyVersionDesPath, www3.bytes);
                    string installVersionFilePath = dataPath + "installVersionFile.txt";
                    File.WriteAllBytes(installVersionFilePath, www3.bytes);

                }
                yield return 0;
            }
            else
            {
                File.Copy(versionFilePath, copyVersionDesPath, true);
                string installVersionFilePath = dataPath + "installVersionFile.txt";
                File.Copy(copyVersionDesPath, installVersionFilePath, true);
            }
            Debug.Log("解包完成!!!");
            yield return new WaitForSeconds(0.01f);
            // The callback runs only after all three steps, and only if one was given.
            if (action != null)
            {
                action();
            }
        }

        IEnumerator OnExtractResource(LuaFunction call)
        {
            string dataPath = Util.DataPath;    //数据目录
            string resPath = Util.AppContentPath(); //游戏包资源目录

            if (!Directory.Exists(dataPath))
            {
                Directory.CreateDirectory(dataPath);
            }

            string infile = resPath + "files.txt";
            // The list is copied to tmp_files.txt and then moved onto files.txt, so files.txt only
            // appears once the copy is complete.
            string outfile = dataPath + "tmp_files.txt";
            if (File.Exists(outfile))
            {
                File.Delete(outfile);
            }

            string message = "正在解包文件:>files.txt";

            Debug.Log(message);

            if (Application.platform == RuntimePlatform.Android)
            {
                WWW www = new WWW(infile);
                yield return www;
                if (www.isDone)
                {
                    File.WriteAllBytes(outfile, www.bytes);
                }
                yield return 0;
            }
            else File.Copy(infile, outfile, true);
            yield return new WaitForEndOfFrame();
            Debug.Log("解包完成!!!");

            string outfileTmp = dataPath + "tmp_files.txt";
            string outfileFinal = dataPath + "files.txt";

            yield return new WaitForSeconds(.1f);

            message = string.Empty;
            if (File.Exists(outfileFinal))
            {
                File.Delete(outfileFinal);
            }

            // The move comes before the callback, so Lua is called back only after files.txt is in
            // place.
            File.Move(outfileTmp, outfileFinal);
            call.Call();
            call.Dispose();

            yield return new WaitForEndOfFrame();
        }


        /// <summary>
        /// 资源初始化结束
        /// </summary>
        public void OnResourceInited()
        {
            // Tells Lua Game.OnInitOK, then sets the shared initialize flag.
            Util.CallMethod("Game", "OnInitOK");    //初始化完成
            initialize = true;
        }

        public void StartGame()
        {
            // Hot-fix files are copied first, then the Lua state is started and Start/Game is run.
            // Only then does InitRes call into Lua, which needs Lua already started.
            CopyHotFix();
            LuaManager.InitStart();
            LuaManager.DoFile("Start/Game");     //加载游戏
            InitRes();//启动资源加载
        }

        //复制下载的热更文件和新增资源,会覆盖apk里的文件
        public void CopyHotFix()
        {
            // Files under download/ are copied onto the data folder, replacing files at the same
            // paths. The download folder is then removed, so each downloaded set is applied once.
            string downloadPath = Util.DataPath + "download/";
            if (!Directory.Exists(downloadPath))
            {
                return;
            }

            IOHelper.CopyDirectoryRecursive(downloadPath, Util.DataPath);
            Directory.Delete(downloadPath, true);
        }

        private void OnPoolGetElement(TestObjectClass obj)
        {
            Debug.Log("OnPoolGetElement--->>>" + obj);
        }

        private void OnPoolPushElement(TestObjectClass obj)
        {
            Debug.Log("OnPoolPushElement--->>>" + obj);
        }

        private void OnDestroy()
        {
            // NetManager and LuaManager come from the Manager base; each is shut down only if
            // present.
            if (NetManager != null)
            {
                NetManager.Unload();
            }
            if (LuaManager != null)
            {
                LuaManager.Close();
            }
            Debug.Log("~GameManager was destroyed");
        }
    }
}
