// The host's part: blank placeholder art for what the inspector would assign.
using System.Reflection;
using UnityEngine;

public static class Blank
{
    /// <summary>A blank sprite of the given pixel size (100 pixels a unit).</summary>
    public static Sprite Sprite(int width, int height, string name = "blank")
    {
        var s = UnityEngine.Sprite.Create(new Texture2D(width, height) { name = name }, new Rect(0, 0, width, height), new Vector2(0.5f, 0.5f));
        s.name = name;
        return s;
    }

    /// <summary>An object with a blank sprite.</summary>
    public static GameObject Object(string name, int width = 56, int height = 56, bool active = true)
    {
        var g = new GameObject(name);
        g.AddComponent<SpriteRenderer>().sprite = Sprite(width, height, name);
        g.SetActive(active);
        return g;
    }

    /// <summary>Gives every public Sprite field of the script a blank sprite, as the inspector's art would.</summary>
    public static void FillSprites(MonoBehaviour script, int width = 56, int height = 56)
    {
        foreach (var f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            if (f.FieldType == typeof(Sprite) && f.GetValue(script) == null) f.SetValue(script, Sprite(width, height, f.Name));
    }
}
