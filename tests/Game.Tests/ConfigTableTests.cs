using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ConfigTableTests
{
    [Fact]
    public void TablesAreMadeFromTheShippedSheetsWhenAbsentAndRead()
    {
        string data = FindRepoData();
        string persistent = Path.Combine(Path.GetTempPath(), "game-tables-" + Guid.NewGuid().ToString("N"));
        EngineLoop.Reset();
        EngineLoop.Configure(data, persistent, Path.Combine(persistent, "StreamingAssets"));
        ResourceManager.MultiPackagePathFunction = Singleton<MultiPackageFileManager>.instance.AddFile;
        try
        {
            // No .bin yet: the first read runs the exporter over data/ResXML.
            ZoneReader zones = new ZoneReader();
            Assert.True(File.Exists(Path.Combine(persistent, "Table", "zone.bin")));
            ZoneReader.TInfo zone = zones.GetItem(new ZoneReader.TKey(1001));
            Assert.Equal("127.0.0.1", zone.ip);
            Assert.Equal(9001, zone.port);

            SceneReader scenes = new SceneReader();
            Assert.Equal(1, scenes.GetItem(new SceneReader.TKey(1)).type);
            // Scene 2 has no type attribute: it is read back as 0.
            Assert.Equal(0, scenes.GetItem(new SceneReader.TKey(2)).type);

            // Localized text keeps the sheet's own words.
            Assert.Equal("Network failure, please try again.", new StringTableReader().GetItem("NetworkFailure"));
        }
        finally
        {
            Directory.Delete(persistent, true);
        }
    }

    [Fact]
    public void AnActivityKeepsTheStartTimeOfItsSheetRow()
    {
        WithFreshTables(() =>
        {
            // Row 201 runs from 2026-01-01 to 2030-12-31; its empty extra times must not replace its start.
            ActVo login = new ActConfigTable().GetItem(201);
            Assert.Equal((uint)(new DateTime(2030, 12, 31) - new DateTime(2026, 1, 1)).TotalSeconds, login.EndTime - login.StartTime);
        });
    }

    [Fact]
    public void TheLabelTableCanBeReadAgain()
    {
        WithFreshTables(() =>
        {
            // A reload of the configuration reads every registered table once more.
            LabelTable labels = new LabelTable();
            labels.ReadBinary();
            Assert.Equal(4, labels.getInfoByMinType(1).Count);
            Assert.Equal("Cheerful", labels.getDataById(1).name);
        });
    }

    /// <summary>Runs read with the shipped sheets and a new, empty persistent folder, which is deleted afterwards.</summary>
    static void WithFreshTables(Action read)
    {
        string persistent = Path.Combine(Path.GetTempPath(), "game-tables-" + Guid.NewGuid().ToString("N"));
        EngineLoop.Reset();
        EngineLoop.Configure(FindRepoData(), persistent, Path.Combine(persistent, "StreamingAssets"));
        ResourceManager.MultiPackagePathFunction = Singleton<MultiPackageFileManager>.instance.AddFile;
        try
        {
            read();
        }
        finally
        {
            Directory.Delete(persistent, true);
        }
    }

    static string FindRepoData()
    {
        for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
        {
            if (File.Exists(Path.Combine(d.FullName, "Game.csproj")))
            {
                return Path.Combine(d.FullName, "data");
            }
        }
        throw new DirectoryNotFoundException("data");
    }
}
