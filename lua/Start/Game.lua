-- Entry script of the game package. It defines, in their plainest working form, the Lua
-- functions that the C# side calls by name; each prints what it is given.

local function show(name, ...)
    local parts = { name }
    for i = 1, select('#', ...) do
        parts[#parts + 1] = tostring(select(i, ...))
    end
    print(table.concat(parts, " "))
end

Game = {}
function Game.OnInitOK(...) show("Game.OnInitOK", ...) end

-- Resources are ready at once: hand back to GameManager, which calls Game.OnInitOK.
ResourceManagerAsyn = {}
function ResourceManagerAsyn.Initialize(...)
    show("ResourceManagerAsyn.Initialize", ...)
    LuaFramework.LuaHelper.GetGameManager():OnInitResCallBack()
end

LBBManager = {}
function LBBManager.OnLuaComponentAwake(...) show("LBBManager.OnLuaComponentAwake", ...) end

PlayFabMgr = {}
function PlayFabMgr.OnPlayFabResponse(...) show("PlayFabMgr.OnPlayFabResponse", ...) end
function PlayFabMgr.OnPlayFabError(...) show("PlayFabMgr.OnPlayFabError", ...) end

SoundManager = {}
function SoundManager.OnSoundButtonClick(...) show("SoundManager.OnSoundButtonClick", ...) end

function OnRecvNativeMsg(...) show("OnRecvNativeMsg", ...) end
function logErrorSend2Server(...) show("logErrorSend2Server", ...) end
function get_stat_show_btns() return {} end
function run_stat_btn_func(...) show("run_stat_btn_func", ...) end
function is_stat_show_profile_info() return false end
function get_profile_info() return "" end

show("Start/Game running")
