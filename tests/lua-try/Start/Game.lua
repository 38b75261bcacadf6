-- A game package that drives the project's classes from Lua, as a new user would try them.
-- Build the player from this folder (see README); GAME_UPDATE_URL names the update server.
-- Each step prints a "try:" line.

local Helper = LuaFramework.LuaHelper
local Util = LuaFramework.Util

local function try(...)
    local parts = { "try:" }
    for i = 1, select('#', ...) do
        parts[#parts + 1] = tostring(select(i, ...))
    end
    print(table.concat(parts, " "))
end

ResourceManagerAsyn = {}
function ResourceManagerAsyn.Initialize()
    Helper.GetGameManager():OnInitResCallBack()
end

-- A LuaComponent named in a scene or prefab asks for its handlers as it wakes; its object
-- also holds a page view.
LBBManager = {}
function LBBManager.OnLuaComponentAwake(comp, name)
    LuaFramework.LuaComponent.Bind(comp, name, function(go)
            try("component awake", name)
            go:GetComponent("UIWrapPageView").OnPageRefresh = function(root, page) try("page refreshed", page) end
        end,
        function() try("component start", name) end, nil, nil, nil, nil, nil, nil, nil, nil)
end

local Walker = {}
function Walker.New(go, cp)
    return Walker
end
function Walker.Awake(self, go, cp)
    try("walker awake", cp:getGameObject() == go)
end

local function download()
    local url = os.getenv("GAME_UPDATE_URL")
    if url == nil then
        try("download skipped, GAME_UPDATE_URL unset")
        return
    end
    local dm = Helper.GetDownloadManager()
    local seen = {}
    dm:SetLuatable({ OnEventMsg = function(needUpdate, id, total, percent, file, err)
        if id == 0 then
            try("download check", needUpdate, total)
            if needUpdate then dm:ResumeDownload() end
        elseif id == 2 then
            if not seen[2] then try("download progress") end
        elseif id == 3 then
            try("download file", file)
        else
            try("download event", id, file, err)
        end
        seen[id] = true
    end })
    dm:SetUrl(url)
    dm:StartDownloadVersionMap()
end

local function panel(go)
    try("panel", go)
    LuaFramework.LBBFactory.AddLuaBaseComponent(go, "TryBehaviour", function() try("behaviour awake") end,
        function() try("behaviour start") end, nil, nil, nil, nil, nil, nil, nil, nil)

    LuaFramework.EventComponent.Add(go, Walker, true)
    local mover = go:GetComponent("MoveManger")
    mover:MoveTo({ x = 1, y = 0, z = 1 }, function() try("walker arrived") end)

    local life = Util.AddComponent(go, "", "AppLifeHandler")
    life.OnPause = function(paused) try("paused", paused) end
    life.OnQuit = function() try("quit") end


    local ok, err = pcall(function() Helper.GetPanelManager():ClosePanel(42, 43) end)
    try("wrong argument", err)
end

Game = {}
function Game.OnInitOK()
    try("Game.OnInitOK")
    Helper.GetGameManager():ExtractResource(function()
        try("extract done")
        download()
    end)

    local pm = Helper.GetPanelManager()
    pm:CreatePanel("Sync", function(go)
        try("sync panel", go)
        pm:ClosePanel("Sync")
    end, false)
    pm:CreatePanel("Try", panel)
end

try("Start/Game running")
