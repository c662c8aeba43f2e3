/// <summary>
/// Файлы текстов Resources/Xml/имя.xml.
/// </summary>
public enum En_typeXml
{
    shop,
    minigame_help
}
