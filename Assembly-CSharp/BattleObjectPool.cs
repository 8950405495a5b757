using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds what a battle loads up front: pooled particle objects by prefab name, card textures,
/// item icons and the background.
/// </summary>
public class BattleObjectPool
{
    private static BattleObjectPool instance;
    private Dictionary<string, List<GameObject>> particles;
    private Dictionary<string, int> nextParticle;
    private Dictionary<string, Texture2D> cards;
    private Dictionary<string, Texture2D> items;
    private Texture2D background;

    public static BattleObjectPool getInstance()
    {
        if (instance == null)
        {
            instance = new BattleObjectPool();
            instance.InitCache();
        }
        return instance;
    }

    /// <summary>
    /// Drops the previous battle's cache, destroying its pooled particles.
    /// </summary>
    public void InitCache()
    {
        if (particles != null)
        {
            foreach (List<GameObject> list in particles.Values)
            {
                list.ForEach(a => { if (a != null) Object.Destroy(a); });
            }
        }
        particles = new Dictionary<string, List<GameObject>>();
        nextParticle = new Dictionary<string, int>();
        cards = new Dictionary<string, Texture2D>();
        items = new Dictionary<string, Texture2D>();
        background = null;
    }

    /// <summary>
    /// Pools the copies inactive until they are taken.
    /// </summary>
    public void SaveToCacheOfParticle(string name, List<GameObject> objects)
    {
        objects.ForEach(a => { if (a != null) a.SetActive(false); });
        particles[name] = objects;
        nextParticle[name] = 0;
    }

    public bool CheckParticleExist(string name)
    {
        return particles.ContainsKey(name);
    }

    /// <summary>
    /// Hands out the pooled copies of a particle in turn, starting again with the first after the
    /// last; null for a name never pooled.
    /// </summary>
    public GameObject getParticleObjectByParticleId(string name)
    {
        if (!particles.ContainsKey(name) || particles[name].Count == 0)
        {
            return null;
        }
        int index = nextParticle[name];
        nextParticle[name] = (index + 1) % particles[name].Count;
        return particles[name][index];
    }

    public void SaveToCacheOfCard(string key, Texture2D texture)
    {
        cards[key] = texture;
    }

    public void SaveToCacheOfItem(string key, Texture2D texture)
    {
        items[key] = texture;
    }

    public Texture2D GetItemTexture(string key)
    {
        return items.ContainsKey(key) ? items[key] : null;
    }

    public void SaveToCacheOfBG(Texture2D texture)
    {
        background = texture;
    }
}
