using UnityEngine;

/// <summary>
/// Меню опций поверх сцены: текстурная камера снимает экран, части снимка по очереди
/// раскрываются масштабом, расходятся полосами, затем показывается фон меню. Клик по фону
/// закрывает меню: полный снимок масштабом схлопывается.
/// </summary>
public class ManagerRenderMenuClass : MonoBehaviour
{
    public enum En_condition_enable
    {
        always
    }

    public enum En_opening_type
    {
        horiz_bands
    }

    static ManagerRenderMenuClass Instance;
    static Camera textureCamera;

    public GameObject[] parts;     // части снимка, с ScrShotRendMenuClass, имена ..._1 .. ..._N
    public GameObject full_image;  // полный снимок, с ScrShotRendMenuClass
    public GameObject bg_options;  // BgOptionsMenu, с subbg_for_rend_menu_class
    public float part_time = 0.1f, close_time = 0.2f;

    public int state; // 0 закрыто, 1 раскрываются части, 2 едут полосы, 3 открыто, 4 закрывается
    RenderMenuParameters curParams;
    int numBandsEnded;
    GameObject[] menuObjs;  // части, полный снимок и фон
    Vector3[] offsets;      // их смещения от камеры, как их поставила сцена

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        menuObjs = new GameObject[parts.Length + 2];
        parts.CopyTo(menuObjs, 0);
        menuObjs[parts.Length] = full_image;
        menuObjs[parts.Length + 1] = bg_options;
        offsets = new Vector3[menuObjs.Length];
        for (int i = 0; i < menuObjs.Length; i++) offsets[i] = menuObjs[i].transform.position - Camera.main.transform.position;
    }

    public static void SetReferenceTextureCamera(Camera cam)
    {
        textureCamera = cam;
    }

    /// <summary>Открывает меню, мышь закрыта для всего, кроме меню.</summary>
    public static void OpenMenu(RenderMenuParameters prm)
    {
        ManagerRenderMenuClass m = Instance;
        if (m.state != 0) return;
        m.curParams = prm;
        m.state = 1;
        m.numBandsEnded = 0;

        ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.all_but_opt_menu);
        foreach (GameObject btn in new[] { ManagerGlobaLFunc.ObjBtnMap, ManagerGlobaLFunc.ObjBtnDiary, ManagerGlobaLFunc.ObjHelpFilling_inv_anim, ManagerGlobaLFunc.ObjBtnMenu })
            if (btn != null) ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, btn);

        // снимок экрана
        textureCamera.gameObject.SetActive(true);
        textureCamera.Render();
        textureCamera.gameObject.SetActive(false);

        // меню - над текущим видом камеры, части снова целые
        Vector3 kamera = Camera.main.transform.position;
        for (int i = 0; i < m.menuObjs.Length; i++)
            m.menuObjs[i].transform.position = new Vector3(kamera.x + m.offsets[i].x, kamera.y + m.offsets[i].y, m.menuObjs[i].transform.position.z);

        for (int i = 0; i < prm.countDivParts; i++)
        {
            m.parts[i].transform.localScale = new Vector3(0.01f, 0.01f, 1.0f);
            m.parts[i].SetActive(true);
        }
        m.ScalePart(0);
    }

    void ScalePart(int i)
    {
        ManagerPackOperation.QueueScalingPack(parts[i], Vector3.one, part_time, "OnEndPartOfScaleOpen");
    }

    /// <summary>Часть num раскрылась: следующая, а после последней - её OnEndOfScaleOpen.</summary>
    public static void CallOnEndPartOfScaleOpen(int num)
    {
        ManagerRenderMenuClass m = Instance;
        if (num < m.curParams.countDivParts) m.ScalePart(num);
        else m.parts[num - 1].SendMessage("OnEndOfScaleOpen");
    }

    /// <summary>Все части раскрыты: полосы расходятся на offset_pos_v3.x, чётные влево, нечётные вправо.</summary>
    public static void CallOnEndOfLastScaleOpen(int num)
    {
        ManagerRenderMenuClass m = Instance;
        m.state = 2;
        for (int i = 0; i < m.curParams.countDivParts; i++)
        {
            float x = m.parts[i].transform.position.x;
            float shift = m.curParams.offset_pos_v3.x;
            m.parts[i].GetComponent<ScrShotRendMenuClass>().StartHorizBandMove(i % 2 == 0 ? x - shift : x + shift);
        }
    }

    public static void CallOnEndMoveHorizBand()
    {
        ManagerRenderMenuClass m = Instance;
        m.numBandsEnded++;
        if (m.numBandsEnded < m.curParams.countDivParts) return;
        m.state = 3;
        m.bg_options.SetActive(true);
    }

    void Update()
    {
        // клик по фону меню закрывает его (после всех Update кадра, чтобы клик не ушёл сцене)
        if (state == 3 && Input.GetMouseButtonDown(0) && GUIUtility.hotControl == 0
            && bg_options.GetComponent<SpriteRenderer>().bounds.Contains2D(Camera.main.ScreenToWorldPoint(Input.mousePosition)))
        {
            state = 4;
            Invoke("CloseMenu", 0.0f);
        }
    }

    void CloseMenu()
    {
        bg_options.GetComponent<subbg_for_rend_menu_class>().OnBeforeClosing();
        bg_options.SetActive(false);
        for (int i = 0; i < parts.Length; i++) parts[i].SetActive(false);
        full_image.transform.localScale = Vector3.one;
        full_image.SetActive(true);
        ManagerPackOperation.QueueScalingPack(full_image, new Vector3(0.01f, 0.01f, 1.0f), close_time, "OnEndScaleFullImage");
    }

    public static void CallOnEndCloseFullImage()
    {
        ManagerRenderMenuClass m = Instance;
        m.full_image.SetActive(false);
        m.state = 0;
    }
}
