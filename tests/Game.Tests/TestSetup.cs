using LuaFramework;
using LuaInterface;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

[CollectionDefinition("Engine")]
public class EngineCollection
{
}

public static class GameLua
{
    // The Lua state as the program joins it: LuaManager with the bindings and DelegateFactory
    // registered, then the given chunk.
    public static LuaState Start(string chunk)
    {
        LuaManager manager = AppFacade.Instance.AddManager<LuaManager>(ManagerName.Lua);
        manager.InitStart();
        manager.GetLuaState().DoString(chunk);
        return manager.GetLuaState();
    }
}
