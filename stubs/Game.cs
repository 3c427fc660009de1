// Stand-in for the game: a ZDO keeps a character's health; FixedUpdate is the engine's physics tick.
using System.Collections.Generic;

public class ZDO : Dictionary<string, float>
{
    public void Set(string name, float value)
    {
        this[name] = value;
    }
}

public class ZNetView
{
    public ZDO m_zdo = new ZDO();

    public bool m_owner = true;

    public ZDO GetZDO()
    {
        return m_zdo;
    }

    public bool IsOwner()
    {
        return m_owner;
    }
}

public class Character
{
    public ZNetView m_nview = new ZNetView();

    public float m_health;

    public float GetHealth()
    {
        return m_nview.GetZDO()["health"];
    }

    public void SetHealth(float health)
    {
        m_nview.GetZDO().Set("health", health);
    }

    public float GetMaxHealth()
    {
        return m_nview.GetZDO()["max_health"];
    }

    public void SetMaxHealth(float health)
    {
        m_nview.GetZDO().Set("max_health", health);
    }

    public float GetHealthPercentage()
    {
        return GetHealth() / GetMaxHealth();
    }

    public void SetupMaxHealth()
    {
        SetMaxHealth(m_health);
    }

    public virtual bool IsPlayer()
    {
        return false;
    }

    /// <summary>
    /// Empty here, so a tick changes nothing unless a patch adds work to it.
    /// </summary>
    public void FixedUpdate()
    {
    }
}

public class Player : Character
{
    public override bool IsPlayer()
    {
        return true;
    }
}
