/*
 * Runs the plugin against the stub game: xUnit makes a new ModTests for each test, so Awake runs
 * before each test and OnDestroy after it. Make stores 25 of 100 health in the ZDO and 200 in
 * m_health, the value SetupMaxHealth copies into max health, so the asserts show whether health
 * was rescaled.
 */
using HarmonyLib;
using System;
using Xunit;

public class ModTests : IDisposable
{
    private readonly sendrate.Mod mod = new();

    public ModTests()
    {
        Call("Awake");
    }

    public void Dispose()
    {
        Call("OnDestroy");
    }

    private void Call(string name)
    {
        AccessTools.Method(typeof(sendrate.Mod), name).Invoke(mod, null);
    }

    private static Character Make(Character character)
    {
        character.SetHealth(25);
        character.m_nview.GetZDO().Set("max_health", 100);
        character.m_health = 200;
        return character;
    }

    [Fact]
    public void NewMaxHealthKeepsHealthPercentage()
    {
        var character = Make(new Character());
        character.SetMaxHealth(200);
        Assert.Equal(200, character.GetMaxHealth());
        // 25 of 100 is 25%, and 25% of the new 200 is 50.
        Assert.Equal(50, character.GetHealth());
    }

    [Fact]
    public void TickSetsUpMaxHealthOfOwnedNonPlayersOnly()
    {
        var owned = Make(new Character());
        var player = Make(new Player());
        var notOwned = Make(new Character());
        notOwned.m_nview.m_owner = false;
        owned.FixedUpdate();
        player.FixedUpdate();
        notOwned.FixedUpdate();
        Assert.Equal(50, owned.GetHealth());
        Assert.Equal(100, player.GetMaxHealth());
        Assert.Equal(100, notOwned.GetMaxHealth());
    }

    [Fact]
    public void OnDestroyRemovesThePluginsPatches()
    {
        Call("OnDestroy");
        var character = Make(new Character());
        character.SetMaxHealth(200);
        Assert.Equal(200, character.GetMaxHealth());
        // With the patches removed, SetMaxHealth only writes max_health, so health stays 25.
        Assert.Equal(25, character.GetHealth());
    }
}
