using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The Lua side as the game runs it: LuaManager makes the state, the binders register the classes,
/// the entry script and the scripts it is asked for come through the game's loader from data/Lua.
/// </summary>
public class LuaTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "lua-tests-" + Guid.NewGuid().ToString("N"));

    public LuaTests()
    {
        EngineLoop.Reset();
        string repoData = null;
        for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
        {
            if (File.Exists(Path.Combine(d.FullName, "Game.csproj")))
            {
                repoData = Path.Combine(d.FullName, "data");
                break;
            }
        }
        Directory.CreateDirectory(Path.Combine(dir, "Lua", "game"));
        Directory.CreateDirectory(Path.Combine(dir, "Lua", "test"));
        File.Copy(Path.Combine(repoData, "Lua", "game", "base.lua"), Path.Combine(dir, "Lua", "game", "base.lua"));
        EngineLoop.Configure(dir, Path.Combine(dir, "persistent"), Path.Combine(dir, "StreamingAssets"));
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        Directory.Delete(dir, true);
    }

    [Fact]
    public void ScriptCallsEngineAndNguiClassesThroughTheGameBinders()
    {
        File.WriteAllText(Path.Combine(dir, "Lua", "test", "names.lua"), "return { label = 'made in lua' }");
        File.WriteAllText(Path.Combine(dir, "Lua", "test", "bind.lua"), @"
local names = require('test/names')
local go = UnityEngine.GameObject('FromLua')
local label = go:AddComponent(UILabel)
label.text = names.label
local fade = go:AddComponent(AnimatedAlpha)
fade.alpha = 0.25
local ok, err = pcall(function() fade.alpha = 'opaque' end)
return ok, err");
        LuaManager lua = LuaManager.instance;
        lua.CreateLuaMgr();

        object[] ret = (object[])lua.DoFile("test/bind");

        GameObject go = GameObject.Find("FromLua");
        Assert.Equal("made in lua", go.GetComponent<UILabel>().text);
        Assert.Equal(0.25f, go.GetComponent<AnimatedAlpha>().alpha);
        Assert.Equal(false, ret[0]);
        Assert.Contains("Lua_AnimatedAlpha.set_alpha", (string)ret[1]);
    }
}
