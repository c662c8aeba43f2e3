/*
 * Slides the camera object between two positions over time and carries 25 other scene objects
 * along by the same x and y offset. Start fills mas_move_obj with the overlays, lines and buttons
 * plus the ten small flowers and the medal read from Pcntr, so Start must run before start_move or
 * set_init_places. A caller sets pos_begin and pos_end, then calls start_move, which fixes the
 * duration and each object's target. Update then interpolates while f_move is 1. On arrival it
 * snaps everything to its end position, clears f_move and calls back into Pcntr according to
 * kamera_move_index.
 */
using UnityEngine;

public class sc01_kamera_move_class : MonoBehaviour {
    sc01_ataka_class Pataka;
    public GameObject ataka_obj;

    sc01_control_class Pcntr;
    public GameObject ObjCtrlMinigame;

    public GameObject trigger_lock;
    public GameObject overlay_up, overlay_left, overlay_right,
    background, cherta_ver, cherta_hor, cherta_horizont_high, cherta_vertikal_right, dark_ekran, info,
    button_menu,button_help,strelka_direction,help_fon;

    float dist;
    float koeff;

    public int f_move;//1 - двигать, 0 - не двигать
    public Vector3 pos_begin, pos_end;
    float startMoveTime; //переменная для хранения времени момента начала перемещения
    float move_distance; // длина перемещения
    float move_time; //время перемещения

    private Vector3[] pos_begin_obj;
    private Vector3[] pos_end_obj;

    private GameObject[] mas_move_obj;
    int moving_obj;
    
    public int flag;

    private float TimeToGo;

    float delta_x;
    float delta_y;

    // Use this for initialization
    void Start()
    {
        Pataka = ataka_obj.GetComponent<sc01_ataka_class>();
        Pcntr = ObjCtrlMinigame.GetComponent<sc01_control_class>();
               

        // moving_obj sizes all three arrays and bounds every loop over them, so it must equal the
        // number of slots filled below: 14 scene objects, 10 small flowers and 1 medal.
        moving_obj = 25;
        mas_move_obj = new GameObject[moving_obj];
        pos_begin_obj = new Vector3[moving_obj];
        pos_end_obj = new Vector3[moving_obj];

        mas_move_obj[0] = overlay_up;
        mas_move_obj[1] = overlay_left;
        mas_move_obj[2] = overlay_right;
        mas_move_obj[3] = background;
        mas_move_obj[4] = cherta_ver;
        mas_move_obj[5] = cherta_hor;
        mas_move_obj[6] = cherta_horizont_high;            
        mas_move_obj[7] = cherta_vertikal_right;              
        mas_move_obj[8] = dark_ekran;
        mas_move_obj[9] = info;
        mas_move_obj[10] = button_menu;
        mas_move_obj[11] = button_help;
        mas_move_obj[12] = strelka_direction;
        mas_move_obj[13] = help_fon;

        // Slots 14 to 23 and 24 are read from Pcntr once, when Start runs, so those references
        // must already be set on the control object by then.
        mas_move_obj[14] = Pcntr.mas_cvetok_small[0];
        mas_move_obj[15] = Pcntr.mas_cvetok_small[1];
        mas_move_obj[16] = Pcntr.mas_cvetok_small[2];
        mas_move_obj[17] = Pcntr.mas_cvetok_small[3];
        mas_move_obj[18] = Pcntr.mas_cvetok_small[4];
        mas_move_obj[19] = Pcntr.mas_cvetok_small[5];
        mas_move_obj[20] = Pcntr.mas_cvetok_small[6];
        mas_move_obj[21] = Pcntr.mas_cvetok_small[7];
        mas_move_obj[22] = Pcntr.mas_cvetok_small[8];
        mas_move_obj[23] = Pcntr.mas_cvetok_small[9];
        mas_move_obj[24] = Pcntr.medal;
    }
    
    public void start_move()
    {
        // Duration is the distance divided by a speed chosen by kamera_move_index: 300 for 1, 10
        // for 2 and 3 for anything else. A distance of 30 therefore takes 0.1 s, 3 s or 10 s.
        move_distance = Vector3.Distance(pos_begin, pos_end);
        if(Pcntr.kamera_move_index ==1)
            move_time = move_distance / 300.0f;
        else if(Pcntr.kamera_move_index == 2)
            move_time = move_distance / 10.0f;
        else
            move_time = move_distance / 3.0f;

        startMoveTime = Time.time;
        f_move = 1;

        // Each object's target is its current position moved by the camera's change in x and y. z
        // is left as it is.
        for (int i = 0; i < moving_obj; i++)
        {
            pos_begin_obj[i] = mas_move_obj[i].transform.position;
            pos_end_obj[i] = mas_move_obj[i].transform.position;

            pos_end_obj[i].x += (pos_end.x - pos_begin.x);
            pos_end_obj[i].y += (pos_end.y - pos_begin.y); 
        }
    }

    public void set_init_places()
    {
        // Recentres on the camera. Every object is shifted by minus the camera's x and y, then the
        // camera moves to x = y = 0, so their relative placement stays the same. With the camera
        // at (5, -3), an object at (7, 1) ends at (2, 4).
        delta_x = this.gameObject.transform.position.x;
        delta_y = this.gameObject.transform.position.y;

        for (int i = 0; i < moving_obj; i++)
        {
            mas_move_obj[i].transform.position = new Vector3( mas_move_obj[i].transform.position.x - delta_x,
                                                              mas_move_obj[i].transform.position.y - delta_y,
                                                              mas_move_obj[i].transform.position.z);
        }

        this.gameObject.transform.position = new Vector3(0.0f, 0.0f, this.gameObject.transform.position.z);
    }

    // Update is called once per frame
    void Update()
    {
        if (f_move == 1)
        {

            // koeff is the elapsed fraction of move_time. If pos_begin equals pos_end, move_time
            // is 0 and koeff becomes infinity or NaN. Neither is below 1, so the move completes on
            // the first Update.
            koeff = (Time.time - startMoveTime) / move_time; 

            if (koeff < 1.0f)
            {
                this.gameObject.transform.localPosition = Vector3.Lerp(pos_begin, pos_end, koeff);

                for (int i = 0; i < moving_obj; i++)
                {
                    mas_move_obj[i].transform.localPosition = Vector3.Lerp(pos_begin_obj[i], pos_end_obj[i], koeff);
                }
            }
            else
            {
                // Each ending snaps the camera and objects to their targets and clears f_move
                // before the callback. A callback that calls start_move again therefore keeps its
                // new f_move of 1.
                if (Pcntr.kamera_move_index == 1)
                {
                    this.gameObject.transform.localPosition = pos_end;
                    for (int i = 0; i < moving_obj; i++)
                    {
                        mas_move_obj[i].transform.localPosition = pos_end_obj[i];
                    }
                    f_move = 0;
                    Pcntr.sc01_kamera_move_down();
                }
                else if (Pcntr.kamera_move_index == 2)
                {
                    this.gameObject.transform.localPosition = pos_end;
                    for (int i = 0; i < moving_obj; i++)
                    {
                        mas_move_obj[i].transform.localPosition = pos_end_obj[i];
                    }
                    f_move = 0;
                    Pcntr.sc01_kamera_move_up();
                }
                else
                {
                    this.gameObject.transform.localPosition = pos_end;
                    for (int i = 0; i < moving_obj; i++)
                    {
                        mas_move_obj[i].transform.localPosition = pos_end_obj[i];
                    }
                    f_move = 0;

                    // Only the default ending hides trigger_lock and then runs flower completion
                    // followed by board processing, in that order.
                    trigger_lock.SetActive(false);
                    Pcntr.sc01_control_comlete(); // закончить генерацию цветка  
                    Pcntr.sc01_board_processing(); // изменения в матрице после прочтения
                }
            }
        }
    }
}
