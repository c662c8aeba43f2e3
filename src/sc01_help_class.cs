/*
 * Builds and shows a help panel for a minigame from five text entries read from the minigame_help
 * XML source, laying each entry out as word-wrapped TextMesh rows. help_begin fills the panel once
 * per component, placing the rows from each entry in their own vertical block under this object;
 * later calls only show it again. A click on the panel's collider goes through a short debounce to
 * next_page, which hides the panel. After 0.1 s, next_page's Invoke calls unlock, which releases
 * the full mouse lock held by ControlMouseEvents.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Attach to a panel object with a SpriteRenderer and a collider. The help_stroka fields are row
/// templates, and each must carry TextMesh, MeshRenderer and text_template_mg_help_class
/// components.
/// </summary>
public class sc01_help_class: MonoBehaviour
{
    public GameObject help_stroka_1, help_stroka_2, help_stroka_3, help_stroka_4, help_stroka_5, help_stroka_6, help_stroka_7, help_stroka_8;
    /// <summary>
    /// Each list holds the rows built from one XML entry. help_begin creates lists 1 to 5, and
    /// next_page only goes through list 1.
    /// </summary>
    public List<GameObject> List_help_stroka_1 = null, List_help_stroka_2 = null, List_help_stroka_3 = null, List_help_stroka_4 = null,
                        List_help_stroka_5 = null, List_help_stroka_6 = null, List_help_stroka_7 = null, List_help_stroka_8 = null;
    /// <summary>
    /// Set in help_begin and read nowhere in this class.
    /// </summary>
    int num_page;
    string text_atrrib;
    /// <summary>
    /// Words of the current entry, split on single spaces. Double spaces give empty entries, and
    /// these add no visible text.
    /// </summary>
    string[] bufWords;
    /// <summary>
    /// firstStepinRow is the row being tried with the next word added. secondStepinRow is the last
    /// text that fit in the row.
    /// </summary>
    string firstStepinRow, secondStepinRow;
    /// <summary>
    /// Shared by all five layout blocks and reset at the start of each. i is the row index in the
    /// block, j is the next word not yet placed, and k is the scan index, also read by the outer
    /// while loop.
    /// </summary>
    int i, j, k;
    GameObject gObj;
    Vector3 pos_v3;
    /// <summary>
    /// Static, so every instance shares one value. help_begin sets it to 6.234 before any layout,
    /// so this starting value never affects wrapping done by help_begin. It is the row width limit
    /// in the world units of the renderer bounds.
    /// </summary>
    static float maxSizeHelpTextMg = 6.534f;
    SpriteRenderer spRendFrame;
    /// <summary>
    /// Starts at 0, so the first click counts once 0.11 s of game time has passed.
    /// </summary>
    float TimeMDownFireOnce;

    void Start()
    {
    }

    void OnMouseDown()
	{
		// Debounce: after a click at 5.00 s, a click at 5.10 s is ignored because 5.11 is not less
		// than 5.10, and a click at 5.12 s passes.
		if (TimeMDownFireOnce+0.11f<Time.time)
		{
			// A nonzero hotControl means an IMGUI control owns the mouse, so the click is not used
			// to turn the page.
			if (GUIUtility.hotControl==0)
			{
				ManagerSound.PlaySound("reset",2);

				next_page();
			}
			
			// Updated even when hotControl blocked the click, so any click restarts the 0.11 s
			// window.
			TimeMDownFireOnce=Time.time;
		}
	}

    /// <summary>
    /// 0 until the first help_begin call has built the rows, then 1 for this component's lifetime.
    /// </summary>
    int posetili;
    public void help_begin()
    {
        // next_page hides only the first block's rows, so only those are switched back on here.
        // The other blocks were left active as children of this object.
        if (posetili == 1)
        {
            foreach (GameObject i in List_help_stroka_1)
            {
                i.SetActive(true);
            }
            return;
        }
        posetili = 1;

        num_page = 1;
        List_help_stroka_1 = new List<GameObject>();
        List_help_stroka_2 = new List<GameObject>();
        List_help_stroka_3 = new List<GameObject>();
        List_help_stroka_4 = new List<GameObject>();
        List_help_stroka_5 = new List<GameObject>();
        spRendFrame = gameObject.GetComponent<SpriteRenderer>();
        // Overwrites the shared static for all instances before measuring.
        maxSizeHelpTextMg = 6.234f;

        //1
        xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka1");
        // If the tag can't be read, the block is skipped and its list stays empty, so later loops
        // over it do nothing.
        if (xml_processing.GetLastXmlOperState())
        {
            text_atrrib = xml_processing.GetXmlAttrValue("text");
            // An empty text attribute still gives one element, so the block gets one blank row.
            bufWords = text_atrrib.Split(' ');

            i = 0;
            j = 0;
            k = 0;
            if (bufWords.Length > 0)
            {
                // Each pass builds one row. It stops once the inner loop leaves k at the word
                // count. After a break, k equals j, the first word that did not fit, so another
                // row starts there.
                while (k < bufWords.Length)
                {
                    firstStepinRow = string.Empty;
                    secondStepinRow = string.Empty;

                    gObj = Instantiate(help_stroka_1);
                    // DestroyImmediate removes the component at once rather than at the end of the
                    // frame, so the copy is activated on the next line without it.
                    DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
                    gObj.SetActive(true);

                    TextMesh textMesNewRow = gObj.GetComponent<TextMesh>();
                    // The copy keeps the template's text, which is cleared so that only this row's
                    // words are measured.
                    textMesNewRow.text = string.Empty;

                    // Row widths come from this renderer's bounds after each text change. The
                    // layout depends on those bounds following the text just assigned.
                    MeshRenderer meshRendNewRow = gObj.GetComponent<MeshRenderer>();

                    List_help_stroka_1.Add(gObj);
                    pos_v3 = gameObject.transform.position;
                    pos_v3.x += 0.7f;
                    // Block 1 rows start 2.69 above the panel and step down 0.24 per row, so row i
                    // = 2 sits at +2.21.
                    pos_v3.y += 2.69f - (0.24f) * i;
                    // Moved one unit toward negative z from the panel.
                    pos_v3.z -= 1;
                    gObj.transform.position = pos_v3;
                    // Setting the parent after the world position keeps that position, and the
                    // rows now follow the panel's transform and active state.
                    gObj.transform.parent = gameObject.transform;

                    // Resumes at the first unplaced word. Example: with "a b c", if "a b" fits but
                    // "a b c" does not, row 0 shows "a b", j becomes 2, and row 1 starts at "c".
                    for (k = j; k < bufWords.Length; k++)
                    {
                        if (string.IsNullOrEmpty(firstStepinRow))
                        {
                            firstStepinRow = bufWords[k];
                        }
                        else
                        {
                            firstStepinRow += (" " + bufWords[k]);
                        }

                        textMesNewRow.text = firstStepinRow;

                        // Accept the word while the rendered width stays under maxSizeHelpTextMg,
                        // and always as the first word of a row, so a word wider than the row gets
                        // a row of its own. secondStepinRow keeps the last text that fit, so it can
                        // be restored when the next word overflows.
                        if (meshRendNewRow.bounds.size.x < maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
                        {
                            j++;
                            secondStepinRow = firstStepinRow;
                        }
                        else
                        {
                            textMesNewRow.text = secondStepinRow;
                            break;
                        }
                    }
                    // Moves the next row 0.24 lower.
                    i++;
                }
            }
            else
            {
                Debug.Log("NO XML");
            }
        }
        //2
        xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka2");
        if (xml_processing.GetLastXmlOperState())
        {
            text_atrrib = xml_processing.GetXmlAttrValue("text");
            bufWords = text_atrrib.Split(' ');

            i = 0;
            j = 0;
            k = 0;
            if (bufWords.Length > 0)
            {
                while (k < bufWords.Length)
                {
                    firstStepinRow = string.Empty;
                    secondStepinRow = string.Empty;

                    gObj = Instantiate(help_stroka_2);
                    DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
                    gObj.SetActive(true);

                    TextMesh textMesNewRow = gObj.GetComponent<TextMesh>();
                    textMesNewRow.text = string.Empty;

                    MeshRenderer meshRendNewRow = gObj.GetComponent<MeshRenderer>();

                    List_help_stroka_2.Add(gObj);
                    pos_v3 = gameObject.transform.position;
                    pos_v3.x += 0.7f;
                    // For example, row i = 3 of this block sits at 0.91 − 0.72 = +0.19.
                    pos_v3.y += 0.91f - (0.24f) * i;
                    pos_v3.z -= 1;
                    gObj.transform.position = pos_v3;
                    gObj.transform.parent = gameObject.transform;

                    for (k = j; k < bufWords.Length; k++)
                    {
                        if (string.IsNullOrEmpty(firstStepinRow))
                        {
                            firstStepinRow = bufWords[k];
                        }
                        else
                        {
                            firstStepinRow += (" " + bufWords[k]);
                        }

                        textMesNewRow.text = firstStepinRow;

                        if (meshRendNewRow.bounds.size.x < maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
                        {
                            j++;
                            secondStepinRow = firstStepinRow;
                        }
                        else
                        {
                            textMesNewRow.text = secondStepinRow;
                            break;
                        }
                    }
                    i++;
                }
            }
            else
            {
                Debug.Log("NO XML");
            }
        }
        //3
        xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka3");
        if (xml_processing.GetLastXmlOperState())
        {
            text_atrrib = xml_processing.GetXmlAttrValue("text");
            bufWords = text_atrrib.Split(' ');

            i = 0;
            j = 0;
            k = 0;
            if (bufWords.Length > 0)
            {
                while (k < bufWords.Length)
                {
                    firstStepinRow = string.Empty;
                    secondStepinRow = string.Empty;

                    gObj = Instantiate(help_stroka_3);
                    DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
                    gObj.SetActive(true);

                    TextMesh textMesNewRow = gObj.GetComponent<TextMesh>();
                    textMesNewRow.text = string.Empty;

                    MeshRenderer meshRendNewRow = gObj.GetComponent<MeshRenderer>();

                    List_help_stroka_3.Add(gObj);
                    pos_v3 = gameObject.transform.position;
                    pos_v3.x += 0.7f;
                    pos_v3.y += -0.13f - (0.24f) * i;
                    pos_v3.z -= 1;
                    gObj.transform.position = pos_v3;
                    gObj.transform.parent = gameObject.transform;

                    for (k = j; k < bufWords.Length; k++)
                    {
                        if (string.IsNullOrEmpty(firstStepinRow))
                        {
                            firstStepinRow = bufWords[k];
                        }
                        else
                        {
                            firstStepinRow += (" " + bufWords[k]);
                        }

                        textMesNewRow.text = firstStepinRow;

                        if (meshRendNewRow.bounds.size.x < maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
                        {
                            j++;
                            secondStepinRow = firstStepinRow;
                        }
                        else
                        {
                            textMesNewRow.text = secondStepinRow;
                            break;
                        }
                    }
                    i++;
                }
            }
            else
            {
                Debug.Log("NO XML");
            }
        }
        //4
        xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka4");
        if (xml_processing.GetLastXmlOperState())
        {
            text_atrrib = xml_processing.GetXmlAttrValue("text");
            bufWords = text_atrrib.Split(' ');

            i = 0;
            j = 0;
            k = 0;
            if (bufWords.Length > 0)
            {
                while (k < bufWords.Length)
                {
                    firstStepinRow = string.Empty;
                    secondStepinRow = string.Empty;

                    gObj = Instantiate(help_stroka_4);
                    DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
                    gObj.SetActive(true);

                    TextMesh textMesNewRow = gObj.GetComponent<TextMesh>();
                    textMesNewRow.text = string.Empty;

                    MeshRenderer meshRendNewRow = gObj.GetComponent<MeshRenderer>();

                    List_help_stroka_4.Add(gObj);
                    pos_v3 = gameObject.transform.position;
                    pos_v3.x += 0.7f;
                    pos_v3.y += -1.07f - (0.24f) * i;
                    pos_v3.z -= 1;
                    gObj.transform.position = pos_v3;
                    gObj.transform.parent = gameObject.transform;

                    for (k = j; k < bufWords.Length; k++)
                    {
                        if (string.IsNullOrEmpty(firstStepinRow))
                        {
                            firstStepinRow = bufWords[k];
                        }
                        else
                        {
                            firstStepinRow += (" " + bufWords[k]);
                        }

                        textMesNewRow.text = firstStepinRow;

                        // Same acceptance rule as block 1, so a single overlong word still gets a
                        // row and the loop always moves forward.
                        if (meshRendNewRow.bounds.size.x < maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
                        {
                            j++;
                            secondStepinRow = firstStepinRow;
                        }
                        else
                        {
                            textMesNewRow.text = secondStepinRow;
                            break;
                        }
                    }
                    i++;
                }
            }
            else
            {
                Debug.Log("NO XML");
            }
        }
        //5
        xml_processing.ReadTagFromXmlFile(En_typeXml.minigame_help, "help_stroka5");
        if (xml_processing.GetLastXmlOperState())
        {
            text_atrrib = xml_processing.GetXmlAttrValue("text");
            bufWords = text_atrrib.Split(' ');

            i = 0;
            j = 0;
            k = 0;
            if (bufWords.Length > 0)
            {
                while (k < bufWords.Length)
                {
                    firstStepinRow = string.Empty;
                    secondStepinRow = string.Empty;

                    gObj = Instantiate(help_stroka_5);
                    DestroyImmediate(gObj.GetComponent<text_template_mg_help_class>());
                    gObj.SetActive(true);

                    TextMesh textMesNewRow = gObj.GetComponent<TextMesh>();
                    textMesNewRow.text = string.Empty;

                    MeshRenderer meshRendNewRow = gObj.GetComponent<MeshRenderer>();

                    List_help_stroka_5.Add(gObj);
                    pos_v3 = gameObject.transform.position;
                    pos_v3.x += 0.7f;
                    pos_v3.y += -2.13f - (0.24f) * i;
                    pos_v3.z -= 1;
                    gObj.transform.position = pos_v3;
                    gObj.transform.parent = gameObject.transform;

                    for (k = j; k < bufWords.Length; k++)
                    {
                        if (string.IsNullOrEmpty(firstStepinRow))
                        {
                            firstStepinRow = bufWords[k];
                        }
                        else
                        {
                            firstStepinRow += (" " + bufWords[k]);
                        }

                        textMesNewRow.text = firstStepinRow;

                        if (meshRendNewRow.bounds.size.x < maxSizeHelpTextMg || string.IsNullOrEmpty(secondStepinRow))
                        {
                            j++;
                            secondStepinRow = firstStepinRow;
                        }
                        else
                        {
                            textMesNewRow.text = secondStepinRow;
                            break;
                        }
                    }
                    i++;
                }
            }
            else
            {
                Debug.Log("NO XML");
            }
        }
        // Makes sure every row built in the five blocks is active when the method ends.
        foreach (GameObject i in List_help_stroka_1)
        {
            i.SetActive(true);
        }
        foreach (GameObject i in List_help_stroka_2)
        {
            i.SetActive(true);
        }
        foreach (GameObject i in List_help_stroka_3)
        {
            i.SetActive(true);
        }
        foreach (GameObject i in List_help_stroka_4)
        {
            i.SetActive(true);
        }
        foreach (GameObject i in List_help_stroka_5)
        {
            i.SetActive(true);
        }
    }

    /// <summary>
    /// Called from OnMouseDown and public for other callers. It assumes help_begin has already run,
    /// because List_help_stroka_1 starts out null.
    /// </summary>
    public void next_page()
    {
        foreach (GameObject i in List_help_stroka_1)
        {
            i.SetActive(false);
        }

        // Deactivating the panel also hides every row parented to it, including blocks 2 to 5,
        // which are not switched off one by one.
        gameObject.SetActive(false);
        // блокировка снимается после этого клика, чтобы он не сыграл ход
        Invoke("unlock", 0.1f);
    }

    /// <summary>
    /// Called only by name through Invoke, so renaming it breaks that call.
    /// </summary>
    void unlock()
    {
        ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
    }

    void Update()
    {
    }
}
