/*
 * Holds the settings that buttonfont_chang_img_behav reads: InitMyButton takes the normal sprite,
 * text settings, offset, rotation and bMakeAsChild, and SetInActive switches between the normal
 * and inactive sprite and colour.
 */
using UnityEngine;

/// <summary>
/// Описание кнопки с картинками состояний и текстом.
/// </summary>
public class StructDefineGuiBtnWithFont
{
    public int numAtlas;
    public string nameNorm, nameHover, namePressed, nameInActive;
    public Sprite SpriteNorm, SpriteHover, SpritePressed, SpriteInActive;
    public string Text;
    public float characterSize;
    public int fontSize;
    public FontStyle fontStyle;
    public Color ColorNormal, ColorHover, ColorPressed, ColorInActive;
    public bool bCopyTag, bMakeAsChild;
    public En_typeFontTemplate fontTemplateType;
    public Quaternion textRotation;
    public Vector3 posOffset;
}
