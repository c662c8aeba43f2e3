/*
 * Sets up a button from a StructDefineGuiBtnWithFont. InitMyButton shows the normal sprite and
 * builds a separate TextMesh object for the caption. SetInActive then swaps the sprite and the
 * text colour between the normal and inactive values.
 */
using UnityEngine;

/// <summary>
/// Кнопка с текстом: картинка и цвет текста по состоянию; неактивная - своя картинка и серый текст.
/// </summary>
public class buttonfont_chang_img_behav : MonoBehaviour
{
    StructDefineGuiBtnWithFont def;
    GameObject titleTextObj;

    /// <summary>
    /// Must run before SetInActive, which reads def and titleTextObj; the object needs a
    /// SpriteRenderer.
    /// </summary>
    public void InitMyButton(StructDefineGuiBtnWithFont defStruct)
    {
        def = defStruct;
        gameObject.GetComponent<SpriteRenderer>().sprite = def.SpriteNorm;
        titleTextObj = new GameObject(gameObject.name + "_title");
        TextMesh text = titleTextObj.AddComponent<TextMesh>();
        titleTextObj.AddComponent<MeshRenderer>();
        text.text = def.Text;
        text.characterSize = def.characterSize;
        text.fontSize = def.fontSize;
        text.fontStyle = def.fontStyle;
        text.color = def.ColorNormal;
        titleTextObj.transform.position = gameObject.transform.position + def.posOffset;
        titleTextObj.transform.rotation = def.textRotation;
        // The caption is placed at the button's world position plus posOffset as it is now;
        // without bMakeAsChild it stays there when the button moves later.
        if (def.bMakeAsChild) titleTextObj.transform.parent = gameObject.transform;
    }

    public GameObject GetTitleTextObj()
    {
        return titleTextObj;
    }

    /// <summary>bActive false - неактивный вид.</summary>
    public void SetInActive(bool bActive)
    {
        gameObject.GetComponent<SpriteRenderer>().sprite = bActive ? def.SpriteNorm : def.SpriteInActive;
        titleTextObj.GetComponent<TextMesh>().color = bActive ? def.ColorNormal : def.ColorInActive;
    }
}
