using System.Collections.Generic;
using System.Xml.Linq;
using UnityEngine;

/// <summary>
/// Атлас: кадры, перечисленные в XML (sprite n, w, h); текстура кадра - его размера.
/// </summary>
public class TPAtlas
{
    Dictionary<string, Vector2> frames = new Dictionary<string, Vector2>();

    public TPAtlas(string xml)
    {
        foreach (XElement el in XDocument.Parse(xml).Descendants("sprite"))
            frames[(string)el.Attribute("n")] = new Vector2((float)el.Attribute("w"), (float)el.Attribute("h"));
    }

    /// <summary>Текстура кадра name; null, если такого кадра нет.</summary>
    public Texture2D getUnityTexture(string name)
    {
        Vector2 size;
        if (!frames.TryGetValue(name, out size)) return null;
        Texture2D tex = new Texture2D((int)size.x, (int)size.y);
        tex.name = name;
        return tex;
    }
}
