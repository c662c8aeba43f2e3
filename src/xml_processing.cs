using System.Xml.Linq;
using UnityEngine;

/// <summary>
/// Читает тег из Resources/Xml/тип.xml; его атрибуты берутся из последнего прочитанного тега.
/// </summary>
public static class xml_processing
{
    static XElement lastTag;

    public static void ReadTagFromXmlFile(En_typeXml type, string tag)
    {
        lastTag = null;
        TextAsset file = Resources.Load("Xml/" + type.ToString()) as TextAsset;
        if (file == null) return;
        foreach (XElement el in XDocument.Parse(file.text).Descendants(tag))
        {
            lastTag = el;
            return;
        }
    }

    /// <summary>true, если последний тег найден.</summary>
    public static bool GetLastXmlOperState()
    {
        return lastTag != null;
    }

    public static string GetXmlAttrValue(string attr)
    {
        XAttribute a = lastTag == null ? null : lastTag.Attribute(attr);
        return a == null ? string.Empty : a.Value;
    }
}
