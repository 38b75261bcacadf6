/*
 * On Start, applies PlayFab settings from a tagged scene object, then builds a response handler.
 * Its response and error events are forwarded to the Lua functions PlayFabMgr.OnPlayFabResponse
 * and PlayFabMgr.OnPlayFabError. The handler is passed to PlayFabAPI.Initialize. OnGUI draws the
 * stored player ID as a label.
 */
using System;
using LuaInterface;
using LuaFramework;
using UnityEngine;
using PlayFab;
using PlayFabService;

public class PlayFabManager : Manager
{
    [NonSerialized]
    public PlayFabResponseHandler responseHandler = null;
    private string playFabID = string.Empty;

    public PlayFabManager() { }

    private void Start()
    {
        // Settings are applied before Initialize so the title ID and player info parameters are in
        // place when the API starts.
        InitSettings();

        responseHandler = new PlayFabResponseHandler();
        // Both events are subscribed before the handler is handed to Initialize.
        responseHandler.HandleResponse += OnPlayFabResponse;
        responseHandler.HandleError += OnPlayFabError;
        PlayFabService.PlayFabAPI.Initialize(responseHandler);
    }

    /// <summary>
    /// 初始化PlayFab相关设置
    /// </summary>
    private void InitSettings()
    {
        // 查找PlayFab自定义设置
        GameObject pfSettingObj = GameObject.FindWithTag("PlayFabCustomSetting");
        // A missing object or component leaves the settings unchanged, and Start still goes on to
        // initialise.
        if (pfSettingObj == null) return;
        PlayFabCustomSetting pfSetting = pfSettingObj.GetComponent<PlayFabCustomSetting>();
        if (pfSetting == null) return;

        PlayFabAPI.PlayerInfoParams = pfSetting.PlayerInfoParams;

        // 设置 PlayFab 游戏ID
        if (string.IsNullOrEmpty(PlayFabSettings.TitleId))
            PlayFabSettings.TitleId = pfSetting.TitleID;
    }

    /* PlayFab响应处理 -------------------------------------*/
    /// <summary>
    /// PlayFab接收到响应
    /// </summary>
    private void OnPlayFabResponse(PlayFabResponseHandler.RequestType requestType, string json, uint sessionID)
    {
        LuaManager.GetLuaState().Call<PlayFabResponseHandler.RequestType, string, uint>("PlayFabMgr.OnPlayFabResponse", requestType, json, sessionID, true);
    }

    /// <summary>
    /// PlayFab响应错误
    /// </summary>
    private void OnPlayFabError(PlayFabErrorCode errorCode, string message, string detail, uint sessionID)
    {
        // The error code is cast to int before it is passed to Lua.
        LuaManager.GetLuaState().Call<int, string, string, uint>("PlayFabMgr.OnPlayFabError", (int)errorCode, message, detail, sessionID, true);
    }

    public void OnGUI()
    {
        GUILayout.BeginVertical();
        // The 100-pixel space pushes the label down from the top-left corner.
        GUILayout.Space(100);
        GUILayout.Label("PlayFabID:" + playFabID);     
        GUILayout.EndVertical();
    }
}
