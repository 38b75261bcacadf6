/*
 * On click, asks the Lua SoundManager to play the sound for this button's id.
 */
using UnityEngine;
using LuaFramework;

public class SoundClickHandler : MonoBehaviour {

    public string id;

    void OnClick() {
        LuaManager m = AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr");
        m.GetLuaState().Call<string>("SoundManager.OnSoundButtonClick", id, false);
    }
}
