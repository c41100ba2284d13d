/*
 * Starts the game's Lua side inside a scratch copy of the repository's data folder and checks that
 * a script run through LuaManager reaches both game and engine bindings. The constructor resets
 * EngineLoop, copies every data file into a fresh temp directory and points EngineLoop's paths
 * there, so a test can add scripts without touching the repository. Dispose resets EngineLoop
 * again and deletes the copy.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The Lua side as the game starts it: GameManager makes the LuaManager, whose state runs the
/// binders and the entry script; scripts come through the game's loader from data/Lua.
/// </summary>
public class LuaTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "lua-tests-" + Guid.NewGuid().ToString("N"));

    public LuaTests()
    {
        EngineLoop.Reset();
        string repoData = null;
        // Walks up from the test binary's folder until a folder holds Game.csproj and takes its
        // data folder as the source, so that file must sit in some ancestor of
        // AppContext.BaseDirectory.
        for (var d = new DirectoryInfo(AppContext.BaseDirectory); repoData == null; d = d.Parent)
        {
            repoData = File.Exists(Path.Combine(d.FullName, "Game.csproj")) ? Path.Combine(d.FullName, "data") : null;
        }
        foreach (string f in Directory.GetFiles(repoData, "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(dir, Path.GetRelativePath(repoData, f));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(f, to);
        }
        EngineLoop.Configure(dir, Path.Combine(dir, "persistent"), Path.Combine(dir, "StreamingAssets"));
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        Directory.Delete(dir, true);
    }

    [Fact]
    public void ScriptCallsGameAndEngineClassesOnceTheGameStarts()
    {
        Directory.CreateDirectory(Path.Combine(dir, "Lua", "test"));
        File.WriteAllText(Path.Combine(dir, "Lua", "test", "start.lua"), @"
assert(GetMessageNameById, 'game/base has not run')
UnityEngine.GameObject('FromLua')
LuaIO.game:SetState(GameState.Palace)
return pcall(function() LuaIO.game:SetState('palace') end)");
        // One second of frames lets GameManager build LuaManager and run the entry script, which
        // defines the globals that the script's first assert checks.
        new GameObject("GameManager").AddComponent<GameManager>();
        EngineLoop.Run(1f);

        object[] ret = (object[])LuaManager.instance.DoFile("test/start");

        Assert.True(EngineLoop.RunUntil(() => GameManager.instance.state == GameState.Palace, 5f));
        Assert.NotNull(GameObject.Find("FromLua"));
        // SetState with a string fails inside pcall, so the script returns false and the binding's
        // error text as its two values.
        Assert.Equal(false, ret[0]);
        Assert.Contains("Lua_GameManager.SetState", (string)ret[1]);
    }
}
