/*
 * Draws an on-screen debug overlay with Unity's immediate-mode GUI: a button showing a smoothed
 * FPS reading, a list of recent errors with a detail view, and a row of buttons whose names and
 * actions come from Lua. Update accumulates frame timing and refreshes the FPS text every
 * _UpdateInterval seconds, and OnGUI reads that text when drawing. The FPS button toggles both the
 * error list and the Lua button row together. Each OnGUI call also asks Lua whether to show
 * profile text and draws it full-screen when told to.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

namespace LuaFramework
{
    public class Stat : MonoBehaviour
    {
        Animator m_animator = null;
        /// <summary>
        /// Length in seconds of each FPS averaging window.
        /// </summary>
        float _UpdateInterval = 0.1f;
        List<string> m_clipList = new List<string>();
        /// <summary>
        /// Running sum of per-frame FPS samples within the current window; _Frames counts how many
        /// were added.
        /// </summary>
        float _Accum = 0.0f;
        int _Frames = 0;
        float _Timeleft = 0.0f;
        string _Fps = "";
        float btnH = 0;
        float btnW = 0;
        float btnY = 0;
        bool m_isShowLogError = false;
        bool m_isShowErrorDetail = false;
        bool m_isInitBtnList = false;
        bool m_isShowBtnList = false;
        GUIStyle customButton;
        GUIStyle customButton2;
        string m_curDetail = "";
        int btnCount = 0;
        List<string> m_btnList = new List<string>();
        void Start()
        {
            Reset();
        }

        /// <summary>
        /// Starts a new averaging window; called from Start and whenever a window ends.
        /// </summary>
        void Reset()
        {
            _Timeleft = _UpdateInterval;
            _Accum = 0.0f;
            _Frames = 0;
        }

        /// <summary>
        /// Places button number cur counting leftward from the right edge, on the row 4
        /// button-heights above the bottom. On a 1920x1080 screen, cur 1 is 320x108 at x 1600, y
        /// 648.
        /// </summary>
        void AddOneBtn(int cur, string txt, System.Action act)
        {
            // The screen size is divided as an integer before it is stored in the float, so any
            // remainder is dropped.
            btnW = UnityEngine.Screen.width / 6;
            btnH = UnityEngine.Screen.height / 10;
            btnY = UnityEngine.Screen.height - 4.0f * btnH;
            if (GUI.Button(new Rect(UnityEngine.Screen.width - btnW * cur, btnY, btnW, btnH), txt, customButton))
            {
                if (act != null) act();
            }
        }

        /// <summary>
        /// Same placement as AddOneBtn, but one row higher and narrower (a ninth of the width).
        /// Clicking forwards the button's own label to Lua.
        /// </summary>
        void AddOneFuncBtn(int cur, string txt)
        {
            btnW = UnityEngine.Screen.width / 9;
            btnH = UnityEngine.Screen.height / 10;
            btnY = UnityEngine.Screen.height - 5.0f * btnH;
            if (GUI.Button(new Rect(UnityEngine.Screen.width - btnW * cur, btnY, btnW, btnH), txt, customButton2))
            {
                CallLuaBtnFunc(txt);
            }
        }

        /// <summary>
        /// Stacks error entries 30 pixels apart starting at y 30. Clicking any entry flips the
        /// detail view and makes that entry's text the detail text.
        /// </summary>
        void AddOneLog(int cur, string txt)
        {
            int x = 30;
            int h = 30;
            int w = UnityEngine.Screen.width / 2;
            int y = 30 + cur * h;
            if (GUI.Button(new Rect(x, y, w, h), txt, customButton))
            {
                m_isShowErrorDetail = !m_isShowErrorDetail;
                m_curDetail = txt;
            }
        }

        void ShowLogErrorDetail()
        {
            int x = 40;
            int y = 40;
            int w = UnityEngine.Screen.width - 80;
            int h = UnityEngine.Screen.height - 80;
            GUI.Box(new Rect(x, y, w, h), m_curDetail, customButton);
        }

        void ShowLogErrorList()
        {
            List<string> ls = LogMgr.LastError;
            for (int i = 0; i < ls.Count; ++i)
            {
                AddOneLog(i, ls[i]);
            }
        }

        /// <summary>
        /// Lua's run_stat_btn_func receives the button label and decides what to do with it.
        /// </summary>
        void CallLuaBtnFunc(string btnName)
        {
            LuaManager m = AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr");
            m.CallFunction("run_stat_btn_func", btnName);
        }

        /// <summary>
        /// Queries Lua on every GUI pass. The profile box is drawn only when
        /// is_stat_show_profile_info returns true, and its text comes from get_profile_info.
        /// </summary>
        void DrawProfileInfo()
        {
            LuaManager m = AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr");
            if (m == null)
            {
                return;
            }
            LuaFunction f = m.GetLuaState().GetFunction("is_stat_show_profile_info");
            f.BeginPCall();
            f.PCall();
            bool result = f.CheckBoolean();
            f.EndPCall();
            if (!result)
            {
                return;
            }
            f = m.GetLuaState().GetFunction("get_profile_info");
            f.BeginPCall();
            f.PCall();
            string str = f.CheckString();
            f.EndPCall();
            int x = 40;
            int y = 40;
            int w = UnityEngine.Screen.width - 80;
            int h = UnityEngine.Screen.height - 80;
            GUI.Box(new Rect(x, y, w, h), str, customButton);
        }

        void ShowBtnList()
        {
            // Button names are fetched from Lua's get_stat_show_btns once and then cached for the
            // life of the component, so later changes on the Lua side are not picked up.
            if (!m_isInitBtnList)
            {
                LuaManager m = AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr");
                LuaFunction f = m.GetLuaState().GetFunction("get_stat_show_btns");
                f.BeginPCall();
                f.PCall();
                LuaTable btnList = f.CheckLuaTable();
                f.EndPCall();
                object[] objs = btnList.ToArray();
                for (int i = 0; i < objs.Length; ++i)
                {
                    m_btnList.Add(objs[i].ToString());
                }
                // The table is disposed once its strings have been copied into m_btnList.
                btnList.Dispose();
                m_isInitBtnList = true;
            }
            for (int i = 1; i <= m_btnList.Count; ++i)
            {
                AddOneFuncBtn(i, m_btnList[i - 1]);
            }
        }

        void OnGUI()
        {
            // Restarts slot numbering on every GUI pass so the FPS button always takes slot 1.
            btnCount = 1;
            // The styles are built on the first GUI pass and then reused.
            if (customButton == null)
            {
                customButton = new GUIStyle("button");
                customButton.fontSize = 25;
            }
            if (customButton2 == null)
            {
                customButton2 = new GUIStyle("button");
                customButton2.fontSize = 20;
                customButton2.fontStyle = FontStyle.Bold;
            }
            AddOneBtn(btnCount++, _Fps, OnClickBtn1);

            if (m_isShowBtnList)
            {
                ShowBtnList();
            }

            if (m_isShowLogError)
            {
                ShowLogErrorList();
            }

            if (m_isShowErrorDetail)
            {
                ShowLogErrorDetail();
            }

            DrawProfileInfo();
        }

        void OnClickBtn1()
        {
            m_isShowLogError = !m_isShowLogError;
            m_isShowBtnList = !m_isShowBtnList;
        }

        void Update()
        {
            _Timeleft -= UnityEngine.Time.deltaTime;
            // Each frame adds timeScale/deltaTime, an FPS sample scaled by game speed. Averaging
            // over the window gives, for example, six frames of 1/60 s at scale 1, which sum to
            // 360; dividing by 6 shows "fps: 60.00".
            _Accum += UnityEngine.Time.timeScale / UnityEngine.Time.deltaTime;
            ++_Frames;

            // Interval ended - update gui text and start new interval  
            if (_Timeleft <= 0.0f)
            {
                // display two fractional digits (f2 format)  
                _Fps = "fps: " + (_Accum / _Frames).ToString("f2");
                Reset();
            }
        }
    }
}
