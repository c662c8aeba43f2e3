// The host's part: the sc01 minigame's scene, built as the scene file would, with blank art.
using System;
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>
/// Keeps references to the scene's scripts and key objects so that Command, Still and Screen can
/// act on the game and read it.
/// </summary>
public class Sc01Scene : IScene
{
    public sc01_control_class Pcntr;
    public sc01_init_class Pinit;
    public sc01_object_generator Pgen;
    public sc01_ataka_class Pataka;
    public sc01_kamera_move_class Pkamera;
    public sc01_help_class Phelp;
    public ManagerRenderMenuClass Pmenu;
    public GameObject kamera, trigger_lock, fishka_temp, help;

    /// <summary>
    /// Reads LEVEL (1 to 25, required), then optional MODE and SEED with defaults 0 and 1; a MODE
    /// or SEED that is not a number makes int.Parse throw FormatException. For example, {"7", "1"}
    /// builds level 7 in mode 1 with seed 1. The scene is settled before it is returned.
    /// </summary>
    public static Sc01Scene FromArgs(string[] a)
    {
        if (a.Length < 1 || !int.TryParse(a[0], out int level) || level < 1 || level > 25) throw new ArgumentException("usage: sc01 LEVEL [MODE] [SEED]   (LEVEL 1..25)");
        int mode = a.Length > 1 ? int.Parse(a[1]) : 0;
        int seed = a.Length > 2 ? int.Parse(a[2]) : 1;
        var s = Build(level, mode, seed);
        s.Settle();
        return s;
    }

    /// <summary>Builds the scene and runs its first frame; the intro has not run yet.</summary>
    public static Sc01Scene Build(int level, int mode = 0, int seed = 1)
    {
        // Host.Reset drops the previous scene's objects and sets the clock to 0; the two unlocks
        // clear mouse locks that the static ControlMouseEvents may still hold from an earlier
        // build.
        Host.Reset();
        ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
        ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.all_but_opt_menu);
        // The same seed gives the same random board.
        UnityEngine.Random.InitState(seed);
        ManagerGlobaLFunc.PStrCurThrowScenes.game_mode = mode;
        var s = new Sc01Scene();

        var control = new GameObject("sc01_control");
        // The script holders start inactive so their Awake and OnEnable wait until every field
        // below is wired; they are activated together near the end.
        control.SetActive(false);
        var init = new GameObject("sc01_init");
        init.SetActive(false);
        var gen = new GameObject("sc01_object_generator");
        gen.SetActive(false);
        var ataka = new GameObject("sc01_ataka");
        ataka.SetActive(false);

        s.trigger_lock = new GameObject("trigger_lock");

        // the camera and its HUD
        s.kamera = new GameObject("Main Camera") { tag = "MainCamera" };
        s.kamera.SetActive(false);
        // An orthographic size of 3.5 shows 7 world units of height.
        s.kamera.AddComponent<Camera>().orthographicSize = 3.5f;
        s.Pkamera = s.kamera.AddComponent<sc01_kamera_move_class>();
        s.Pkamera.ataka_obj = ataka;
        s.Pkamera.ObjCtrlMinigame = control;
        s.Pkamera.trigger_lock = s.trigger_lock;
        // the help panel (over the board) with its template rows
        s.help = Blank.Object("help_fon", 800, 620, false);
        s.help.transform.position = new Vector3(-0.5f, 0, 100);
        s.help.AddComponent<BoxCollider2D>();
        s.Phelp = s.help.AddComponent<sc01_help_class>();
        // Every public GameObject field of sc01_help_class gets its own inactive text row, named
        // after the field and parented to the help panel.
        foreach (var f in typeof(sc01_help_class).GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            var row = new GameObject(f.Name);
            row.SetActive(false);
            row.AddComponent<TextMesh>();
            row.AddComponent<MeshRenderer>();
            row.AddComponent<text_template_mg_help_class>();
            row.transform.SetParent(s.help.transform);
            f.SetValue(s.Phelp, row);
        }
        s.Pkamera.help_fon = s.help;
        // Every public GameObject field of the camera script that is still null gets a blank 100
        // by 40 object. This is where button_help and button_menu come from, so it must run before
        // the lines that use them.
        foreach (var f in typeof(sc01_kamera_move_class).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.GetValue(s.Pkamera) == null))
            f.SetValue(s.Pkamera, Blank.Object(f.Name, 100, 40));

        // the help button (left of the board)
        s.Pkamera.button_help.transform.position = new Vector3(-5.2f, 2.5f, 100);
        s.Pkamera.button_help.AddComponent<BoxCollider2D>();
        s.Pkamera.button_help.AddComponent<sc01_button_help_class>().help_fon = s.help;

        // the options menu: the menu button, the texture camera, the screenshot's parts (horizontal bands), the full image, the background
        ManagerGlobaLFunc.sceneCurName = "sc01";
        // These static fields are set for this build; the other three are set to null because this
        // scene builds none of them.
        ManagerGlobaLFunc.ObjBtnMap = ManagerGlobaLFunc.ObjBtnDiary = ManagerGlobaLFunc.ObjHelpFilling_inv_anim = null;
        ManagerGlobaLFunc.ObjBtnMenu = s.Pkamera.button_menu;
        s.Pkamera.button_menu.transform.position = new Vector3(-5.2f, 1.5f, 100);
        s.Pkamera.button_menu.AddComponent<BoxCollider2D>();
        s.Pkamera.button_menu.AddComponent<sc01_button_menu_class>();
        var texture = new GameObject("texture_camera");
        texture.SetActive(false);
        texture.AddComponent<Camera>();
        texture.AddComponent<texture_camera>();
        texture.SetActive(true);
        var menu = new GameObject("ManagerRenderMenu");
        s.Pmenu = menu.AddComponent<ManagerRenderMenuClass>();
        // Four bands of 1280 by 180, stacked 1.8 apart at y 2.7, 0.9, -0.9 and -2.7. Together they
        // are 720 high, the full image's height, and their count matches countDivParts of the menu
        // button.
        s.Pmenu.parts = Enumerable.Range(1, 4).Select(i =>
        {
            var part = Blank.Object("scrshot_part_" + i, 1280, 180, false);
            part.transform.position = new Vector3(0, 2.7f - 1.8f * (i - 1), 50);
            part.AddComponent<ScrShotRendMenuClass>();
            return part;
        }).ToArray();
        s.Pmenu.full_image = Blank.Object("scrshot_full", 1280, 720, false);
        s.Pmenu.full_image.transform.position = new Vector3(0, 0, 50);
        s.Pmenu.full_image.AddComponent<ScrShotRendMenuClass>();
        // The background sits at z 40, in front of the buttons and help at 100 and the board. A
        // click goes to the lowest z, so while it shows it takes every click over it.
        s.Pmenu.bg_options = Blank.Object("BgOptionsMenu", 600, 500, false);
        s.Pmenu.bg_options.transform.position = new Vector3(0, 0, 40);
        s.Pmenu.bg_options.AddComponent<BoxCollider2D>();
        s.Pmenu.bg_options.AddComponent<subbg_for_rend_menu_class>();

        // the piece template
        s.fishka_temp = Blank.Object("fishka", 56, 56, false);
        s.fishka_temp.AddComponent<BoxCollider2D>();
        var fishka = s.fishka_temp.AddComponent<sc01_fishka_class>();
        fishka.ObjControl = control;
        fishka.trigger_lock = s.trigger_lock;
        Blank.FillSprites(fishka);

        // the effects
        var effect = new GameObject("effect_clearit3");
        var pe = effect.AddComponent<control_effect_clearit3_class>();
        pe.lighting_explosion_temp = Template("lighting_explosion");
        pe.lighting_explosion_temp.AddComponent<RFX4_RotateAround>();
        pe.bomb_explosion_temp = Template("bomb_explosion");
        pe.element_explosion_temp = Template("element_explosion");
        var particle = new GameObject("destroy_particle");
        var pp = particle.AddComponent<control_destroy_particle_class>();
        pp.dynamit_explosion_temp = Template("dynamit_explosion");
        pp.lighting_distortion_temp = Template("lighting_distortion");
        pp.nuclear_distortion_temp = Template("nuclear_distortion");
        pp.flying_stars_temp = Template("flying_stars");

        s.Pataka = ataka.AddComponent<sc01_ataka_class>();
        s.Pataka.effect_obj = effect;
        s.Pataka.obj_control_particle = particle;
        s.Pataka.text_kill_color = Blank.Object("text_kill_color");
        s.Pataka.trigger_lock = s.trigger_lock;
        s.Pataka.ObjCtrlMinigame = control;
        s.Pataka.ball_crash = Vzryv("ball_crash");
        s.Pataka.stena_crash = Vzryv("stena_crash");
        s.Pataka.vzryv_temp = Vzryv("vzryv");
        s.Pataka.vzryv_hor_temp = Molniya("molniya_hor");
        s.Pataka.vzryv_ver_temp = Molniya("molniya_ver");
        s.Pataka.svet_temp = Template("svet");
        // The ball and arrow templates point back to the attack object, which their copies call on
        // arrival.
        s.Pataka.svet_temp.AddComponent<sc01_svet_class>().ataka_obj = ataka;
        s.Pataka.strelka_arbalet_temp = Template("strelka");
        s.Pataka.strelka_arbalet_temp.AddComponent<sc01_strelka_class>().ataka_obj = ataka;

        s.Pinit = init.AddComponent<sc01_init_class>();
        s.Pinit.ObjCtrlMinigame = control;
        s.Pgen = gen.AddComponent<sc01_object_generator>();
        s.Pgen.cntr_obj = control;

        s.Pcntr = control.AddComponent<sc01_control_class>();
        s.Pcntr.level = level;
        s.Pcntr.ObjInit = init;
        s.Pcntr.ObjGenerator = gen;
        s.Pcntr.ObjAtaka = ataka;
        s.Pcntr.ObjKamera = s.kamera;
        s.Pcntr.fishka_temp = s.fishka_temp;
        s.Pcntr.trigger_lock = s.trigger_lock;
        s.Pcntr.medal = Blank.Object("medal", 100, 100, false);
        s.Pcntr.sunduk = Blank.Object("sunduk", 112, 112);
        s.Pcntr.mas_cvetok_small = Enumerable.Range(0, 10).Select(i => Blank.Object("cvetok_small_" + i, 30, 30, false)).ToArray();
        s.Pcntr.mas_cvetok_pole = Enumerable.Range(0, 10).Select(i => Blank.Object("cvetok_pole_" + i, 112, 112)).ToArray();
        s.Pcntr.mas_atribut = Enumerable.Range(0, 62).Select(i => Blank.Object("atribut_" + i, 80, 80)).ToArray();
        s.Pcntr.mas_sprite = Enumerable.Range(0, 100).Select(i => Blank.Sprite(56, 56, "fishka_" + i)).ToArray();

        // Activating in this order runs Awake and OnEnable of control, init, generator, attack and
        // camera in turn; the single frame after it runs every Start before Build returns.
        foreach (var g in new[] { control, init, gen, ataka, s.kamera }) g.SetActive(true);
        Host.RunFrames(1);
        return s;
    }

    static GameObject Template(string name) => Blank.Object(name, 56, 56, false);

    static GameObject Vzryv(string name)
    {
        var g = Template(name);
        // Each explosion gets five blank 56 by 56 frames named name_1 to name_5.
        g.AddComponent<sc01_vzryv_anim_class>().mas_sprite = Enumerable.Range(1, 5).Select(i => Blank.Sprite(56, 56, name + "_" + i)).ToArray();
        return g;
    }

    static GameObject Molniya(string name)
    {
        var g = Template(name);
        Blank.FillSprites(g.AddComponent<sc01_molniya_anim_class>(), 600, 56);
        return g;
    }

    /// <summary>Nothing moves, scales, falls or flies: the board is still.</summary>
    public bool Still() => Pcntr.num_move == 0 && Pcntr.num_scaling == 0 && Pcntr.uslovie_padeniya == 0 && Pkamera.f_move == 0
        && (Pmenu.state == 0 || Pmenu.state == 3);

    /// <summary>Runs frames until the board is still and stays still for half a second.</summary>
    public void Settle(float maxSeconds = 600)
    {
        // Waits for stillness, then runs half a second more and checks again, since the board may
        // start moving after a pause. It stops once the board is still after that half second, or
        // when maxSeconds of game time have passed, with no error if it never settles. A menu
        // state other than 0 or 3 counts as not still.
        float end = Time.time + maxSeconds;
        do
        {
            // Math.Max keeps the wait from going negative once the deadline has passed.
            Host.RunUntil(Still, Math.Max(0, end - Time.time));
            Host.RunSeconds(0.5f);
        } while (!Still() && Time.time < end);
    }

    /// <summary>The map cell of the window's column and row.</summary>
    public int Cell(int column, int row) => (Pcntr.local_min_y + row) * Pcntr.max_x + Pcntr.local_min_x + column;

    /// <summary>Clicks the centre of a window cell on the screen.</summary>
    public void Click(int column, int row)
    {
        // The window is offset into the map row by row: with local_min_x 2, local_min_y 1 and
        // max_x 10, column 3 row 0 gives (1 + 0) * 10 + 2 + 3 = 15.
        int c = Cell(column, row);
        // The cell's stored x and y are clicked at z 185, and ClickWorld turns that into a screen
        // point through the main camera.
        Host.ClickWorld(new Vector3(Pcntr.Xpos_kletka[c], Pcntr.Ypos_kletka[c], 185));
    }

    public string Command(string[] w)
    {
        // Returns null when a command ran and settled, else a message to show; a click outside the
        // window's columns and rows is refused before any frame runs.
        if (w[0] == "click" && w.Length == 3 && int.TryParse(w[1], out int x) && int.TryParse(w[2], out int y))
        {
            if (x < 0 || x >= Pcntr.screen_size_x || y < 0 || y >= Pcntr.screen_size_y) return "click: outside the window";
            Click(x, y);
            Settle();
            return null;
        }
        if (w[0] == "help" || w[0] == "menu")
        {
            // help and menu click at the button's own position, so a mouse lock or the menu
            // background in front can take the click instead.
            Host.ClickWorld((w[0] == "help" ? Pkamera.button_help : Pkamera.button_menu).transform.position);
            Settle();
            return null;
        }
        return "unknown command: " + string.Join(" ", w) + "   (click COLUMN ROW, help, menu, wait SECONDS, show, quit)";
    }

    /// <summary>Code of a cell as printed: '.' empty, '#' no cell, '*' flower bed, else Buf_Index.</summary>
    public static string Code(int v) => v == 0 ? "." : v == 92 ? "#" : v == 93 ? "*" : v.ToString();

    public string Screen()
    {
        var sb = new StringBuilder();
        // The header shows level, sub-level and whether trigger_lock is active, which the printout
        // calls locked input.
        sb.Append($"level {Pcntr.level}  sub_level {Pcntr.sub_level}/{Pcntr.max_sub_level}  input {(trigger_lock.activeSelf ? "locked" : "free")}");
        // Lists the indexes k whose mas_cvetok_small object is active, for example [0,1,2].
        sb.Append("  flowers [" + string.Join(",", Enumerable.Range(0, 10).Where(k => Pcntr.mas_cvetok_small[k].activeSelf)) + "]");
        sb.AppendLine(Pcntr.medal.activeSelf ? "  MEDAL: level complete" : "");
        // Names every band, the full image and the background that is active in the hierarchy, so
        // a menu part-way open shows only its visible parts.
        var menu = Pmenu.parts.Append(Pmenu.full_image).Append(Pmenu.bg_options).Where(g => g.activeInHierarchy).Select(g => g.name).ToList();
        if (menu.Count > 0) sb.AppendLine("options menu shows: " + string.Join(" ", menu) + (Pmenu.bg_options.activeSelf ? "   (a click on BgOptionsMenu closes it)" : ""));
        if (help.activeInHierarchy)
        {
            sb.AppendLine("+--- help (a click closes it) ---");
            foreach (var t in help.GetComponentsInChildren<TextMesh>()) sb.AppendLine("| " + t.text);
            sb.AppendLine("+---");
        }
        // Column numbers, each padded to width 3, after five spaces that match the row label of
        // width 3 plus two spaces.
        sb.AppendLine("     " + string.Join("", Enumerable.Range(0, Pcntr.screen_size_x).Select(c => c.ToString().PadLeft(3))));
        for (int r = 0; r < Pcntr.screen_size_y; r++)
        {
            sb.Append(r.ToString().PadLeft(3) + "  ");
            for (int c = 0; c < Pcntr.screen_size_x; c++)
            {
                int cell = Cell(c, r);
                string code = Code(Pcntr.Buf_Index[cell]);
                // The selected cell gets a leading bracket within the same width: code 5 prints as
                // "  5", and as " [5" when selected.
                sb.Append((cell == Pcntr.selected ? "[" + code : code).PadLeft(3));
            }
            sb.AppendLine();
        }
        return sb.ToString();
    }
}
