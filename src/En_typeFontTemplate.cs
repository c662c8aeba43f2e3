/// <summary>
/// Шаблоны шрифтов кнопок с текстом.
/// </summary>
public enum En_typeFontTemplate
{
    arial_font
}
