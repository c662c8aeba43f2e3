/*
 * Moves one game piece on the board and plays frame-by-frame sprite animations for its special
 * variants, reporting back to a shared sc01_control_class controller. Start finds that controller
 * through ObjControl and copies the separately assigned frame sprites into per-colour arrays. A
 * caller sets pos_begin and pos_end and then calls start_move. Update then slides the piece each
 * frame and, when it arrives, clears its slot in the controller's Buf_MoveState and lowers the
 * controller's num_move count, so the piece that brings the count to zero runs the completion
 * calls. On its own timer, Update chooses a sprite family from f_bomb and a colour from the
 * controller's Buf_Index entry for number_fishka, and advances num_sprite. onScalingPackEnd uses
 * the same countdown pattern with the controller's num_scaling and uslovie_padeniya counters.
 */
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;


/// <summary>
/// Other code sets and reads the public int fields as flags and indices. The controller-side state
/// for this piece is always looked up through number_fishka, never held here.
/// </summary>
public class sc01_fishka_class : MonoBehaviour
{
   
    /// <summary>
    /// Holds the current frame index into whichever sprite array Update reads. It starts at 1
    /// because slot 0 of every array stays null. It wraps back to 1 after frame 20 for the bomb,
    /// molnii and dinamit frames, and after frame 9 for the nuclear frames.
    /// </summary>
    public int num_sprite = 1;

    /// <summary>
    /// Only Update hides this object, when the last falling piece lands. It is a separate reference
    /// from Pcntr.trigger_lock, which onScalingPackEnd hides.
    /// </summary>
    public GameObject trigger_lock;

    public int rotate_type;
    /// <summary>
    /// Chooses which frame animation Update plays: 1 reads the bomb arrays, 2 molnii, 3 dinamit and
    /// 4 nuclear. Any other value plays none of these, though the separate Buf_Index 67 branch can
    /// still animate the piece.
    /// </summary>
    public int f_bomb;

    public int f_move_to_creator;
    public int place_creator;

    /// <summary>
    /// This is the piece's index into the controller's Buf_Index and Buf_MoveState arrays. It must
    /// stay within their bounds: every Update reads Pcntr.Buf_Index[number_fishka] for the 67
    /// check, and arrival writes Buf_MoveState at the same index.
    /// </summary>
    public int number_fishka;

    /// <summary>
    /// start_move sets this to 1 and Update clears it on arrival. While it is 1, Update overwrites
    /// transform.position every frame, so any other code that moves the piece during a fall has its
    /// change replaced.
    /// </summary>
    public int f_padaet;

    public int f_additional; 

    public int place_togo;
    float dist;

    /// <summary>
    /// Fraction of the fall completed, computed as elapsed time over move_time. A value of 1 or
    /// more ends the fall, and so does NaN, because NaN &lt; 1 is false.
    /// </summary>
    float koeff;

    private int count;

    public int f_move;
    /// <summary>
    /// Start and onScalingPackEnd both set this to 0; no line in this class sets it to anything
    /// else.
    /// </summary>
    public int f_change;

    /// <summary>
    /// Start and end points of a fall; both must be set before start_move. start_move measures the
    /// distance only once, so changing these mid-fall bends the Lerp path but does not change how
    /// long the fall takes.
    /// </summary>
    public Vector3 pos_begin;
    public Vector3 pos_end;

    /// <summary>
    /// Time.time of the last sprite frame change, shared by every animation branch in Update. Start
    /// sets it to 0, so the first frame change waits until Time.time passes 0.2 s (0.1 s for the
    /// Buf_Index 67 branch).
    /// </summary>
    public float TimeToGo;

    Vector3 pos_current_v3;
    Vector3 cur_mouse_pos;
    Vector3 init_mouse_pos;

     int init_index;
     int in_move;
    public int direction;

    public int f_pressed;

    int flag;
    float angel;

    /// <summary>
    /// These three values are captured by start_move: the fall's start time, its straight-line
    /// length, and its duration at 8 units per second.
    /// </summary>
    float startMoveTime;
    float move_distance;
    float move_time;

    public int f_speed_start;

    

   //Картинки весь набор фишек
    //---------------------------------------------blue
    public Sprite bomb_blue_01;
    /// <summary>
    /// Each bomb colour has twenty frames, numbered by suffix. Start copies them into slots 1 to 20
    /// of the matching mas_bomb_ array.
    /// </summary>
    public Sprite bomb_blue_02;
    public Sprite bomb_blue_03;
    public Sprite bomb_blue_04;
    public Sprite bomb_blue_05;
    public Sprite bomb_blue_06;
    public Sprite bomb_blue_07;
    public Sprite bomb_blue_08;
    public Sprite bomb_blue_09;
    public Sprite bomb_blue_10;
    public Sprite bomb_blue_11;
    public Sprite bomb_blue_12;
    public Sprite bomb_blue_13;
    public Sprite bomb_blue_14;
    public Sprite bomb_blue_15;
    public Sprite bomb_blue_16;
    public Sprite bomb_blue_17;
    public Sprite bomb_blue_18;
    public Sprite bomb_blue_19;
    public Sprite bomb_blue_20;
    //-----------------------------------------green
    public Sprite bomb_green_01;
    public Sprite bomb_green_02;
    public Sprite bomb_green_03;
    public Sprite bomb_green_04;
    public Sprite bomb_green_05;
    public Sprite bomb_green_06;
    public Sprite bomb_green_07;
    public Sprite bomb_green_08;
    public Sprite bomb_green_09;
    public Sprite bomb_green_10;
    public Sprite bomb_green_11;
    public Sprite bomb_green_12;
    public Sprite bomb_green_13;
    public Sprite bomb_green_14;
    public Sprite bomb_green_15;
    public Sprite bomb_green_16;
    public Sprite bomb_green_17;
    public Sprite bomb_green_18;
    public Sprite bomb_green_19;
    public Sprite bomb_green_20;
    //---------------------------------------- purple
    public Sprite bomb_purple_01;
    public Sprite bomb_purple_02;
    public Sprite bomb_purple_03;
    public Sprite bomb_purple_04;
    public Sprite bomb_purple_05;
    public Sprite bomb_purple_06;
    public Sprite bomb_purple_07;
    public Sprite bomb_purple_08;
    public Sprite bomb_purple_09;
    public Sprite bomb_purple_10;
    public Sprite bomb_purple_11;
    public Sprite bomb_purple_12;
    public Sprite bomb_purple_13;
    public Sprite bomb_purple_14;
    public Sprite bomb_purple_15;
    public Sprite bomb_purple_16;
    public Sprite bomb_purple_17;
    public Sprite bomb_purple_18;
    public Sprite bomb_purple_19;
    public Sprite bomb_purple_20;
    //---------------------------------------------------------- red
    public Sprite bomb_red_01;
    public Sprite bomb_red_02;
    public Sprite bomb_red_03;
    public Sprite bomb_red_04;
    public Sprite bomb_red_05;
    public Sprite bomb_red_06;
    public Sprite bomb_red_07;
    public Sprite bomb_red_08;
    public Sprite bomb_red_09;
    public Sprite bomb_red_10;
    public Sprite bomb_red_11;
    public Sprite bomb_red_12;
    public Sprite bomb_red_13;
    public Sprite bomb_red_14;
    public Sprite bomb_red_15;
    public Sprite bomb_red_16;
    public Sprite bomb_red_17;
    public Sprite bomb_red_18;
    public Sprite bomb_red_19;
    public Sprite bomb_red_20;
    //----------------------------------------------- yellow
    public Sprite bomb_yellow_01;
    public Sprite bomb_yellow_02;
    public Sprite bomb_yellow_03;
    public Sprite bomb_yellow_04;
    public Sprite bomb_yellow_05;
    public Sprite bomb_yellow_06;
    public Sprite bomb_yellow_07;
    public Sprite bomb_yellow_08;
    public Sprite bomb_yellow_09;
    public Sprite bomb_yellow_10;
    public Sprite bomb_yellow_11;
    public Sprite bomb_yellow_12;
    public Sprite bomb_yellow_13;
    public Sprite bomb_yellow_14;
    public Sprite bomb_yellow_15;
    public Sprite bomb_yellow_16;
    public Sprite bomb_yellow_17;
    public Sprite bomb_yellow_18;
    public Sprite bomb_yellow_19;
    public Sprite bomb_yellow_20;
    //----------------------------------------------- white
    public Sprite bomb_white_01;
    public Sprite bomb_white_02;
    public Sprite bomb_white_03;
    public Sprite bomb_white_04;
    public Sprite bomb_white_05;
    public Sprite bomb_white_06;
    public Sprite bomb_white_07;
    public Sprite bomb_white_08;
    public Sprite bomb_white_09;
    public Sprite bomb_white_10;
    public Sprite bomb_white_11;
    public Sprite bomb_white_12;
    public Sprite bomb_white_13;
    public Sprite bomb_white_14;
    public Sprite bomb_white_15;
    public Sprite bomb_white_16;
    public Sprite bomb_white_17;
    public Sprite bomb_white_18;
    public Sprite bomb_white_19;
    public Sprite bomb_white_20;
    //------------------------------------------------- orange
    public Sprite bomb_orange_01;
    public Sprite bomb_orange_02;
    public Sprite bomb_orange_03;
    public Sprite bomb_orange_04;
    public Sprite bomb_orange_05;
    public Sprite bomb_orange_06;
    public Sprite bomb_orange_07;
    public Sprite bomb_orange_08;
    public Sprite bomb_orange_09;
    public Sprite bomb_orange_10;
    public Sprite bomb_orange_11;
    public Sprite bomb_orange_12;
    public Sprite bomb_orange_13;
    public Sprite bomb_orange_14;
    public Sprite bomb_orange_15;
    public Sprite bomb_orange_16;
    public Sprite bomb_orange_17;
    public Sprite bomb_orange_18;
    public Sprite bomb_orange_19;
    public Sprite bomb_orange_20;

//-------------------blow-------------------------------------------
    public Sprite molnii_blue_01;
    /// <summary>
    /// The molnii frames follow the same twenty-per-colour layout, and Start copies them into the
    /// mas_molnii_ arrays by number.
    /// </summary>
    public Sprite molnii_blue_02;
    public Sprite molnii_blue_03;
    public Sprite molnii_blue_04;
    public Sprite molnii_blue_05;
    public Sprite molnii_blue_06;
    public Sprite molnii_blue_07;
    public Sprite molnii_blue_08;
    public Sprite molnii_blue_09;
    public Sprite molnii_blue_10;
    public Sprite molnii_blue_11;
    public Sprite molnii_blue_12;
    public Sprite molnii_blue_13;
    public Sprite molnii_blue_14;
    public Sprite molnii_blue_15;
    public Sprite molnii_blue_16;
    public Sprite molnii_blue_17;
    public Sprite molnii_blue_18;
    public Sprite molnii_blue_19;
    public Sprite molnii_blue_20;
    //----------------------------------------------- green
    public Sprite molnii_green_01;
    public Sprite molnii_green_02;
    public Sprite molnii_green_03;
    public Sprite molnii_green_04;
    public Sprite molnii_green_05;
    public Sprite molnii_green_06;
    public Sprite molnii_green_07;
    public Sprite molnii_green_08;
    public Sprite molnii_green_09;
    public Sprite molnii_green_10;
    public Sprite molnii_green_11;
    public Sprite molnii_green_12;
    public Sprite molnii_green_13;
    public Sprite molnii_green_14;
    public Sprite molnii_green_15;
    public Sprite molnii_green_16;
    public Sprite molnii_green_17;
    public Sprite molnii_green_18;
    public Sprite molnii_green_19;
    public Sprite molnii_green_20;
    //---------------------------------------------_purple
    public Sprite molnii_purple_01;
    public Sprite molnii_purple_02;
    public Sprite molnii_purple_03;
    public Sprite molnii_purple_04;
    public Sprite molnii_purple_05;
    public Sprite molnii_purple_06;
    public Sprite molnii_purple_07;
    public Sprite molnii_purple_08;
    public Sprite molnii_purple_09;
    public Sprite molnii_purple_10;
    public Sprite molnii_purple_11;
    public Sprite molnii_purple_12;
    public Sprite molnii_purple_13;
    public Sprite molnii_purple_14;
    public Sprite molnii_purple_15;
    public Sprite molnii_purple_16;
    public Sprite molnii_purple_17;
    public Sprite molnii_purple_18;
    public Sprite molnii_purple_19;
    public Sprite molnii_purple_20;
    //---------------------------------------------red
    public Sprite molnii_red_01;
    public Sprite molnii_red_02;
    public Sprite molnii_red_03;
    public Sprite molnii_red_04;
    public Sprite molnii_red_05;
    public Sprite molnii_red_06;
    public Sprite molnii_red_07;
    public Sprite molnii_red_08;
    public Sprite molnii_red_09;
    public Sprite molnii_red_10;
    public Sprite molnii_red_11;
    public Sprite molnii_red_12;
    public Sprite molnii_red_13;
    public Sprite molnii_red_14;
    public Sprite molnii_red_15;
    public Sprite molnii_red_16;
    public Sprite molnii_red_17;
    public Sprite molnii_red_18;
    public Sprite molnii_red_19;
    public Sprite molnii_red_20;
    //----------------------------------------------------- yellow
    public Sprite molnii_yellow_01;
    public Sprite molnii_yellow_02;
    public Sprite molnii_yellow_03;
    public Sprite molnii_yellow_04;
    public Sprite molnii_yellow_05;
    public Sprite molnii_yellow_06;
    public Sprite molnii_yellow_07;
    public Sprite molnii_yellow_08;
    public Sprite molnii_yellow_09;
    public Sprite molnii_yellow_10;
    public Sprite molnii_yellow_11;
    public Sprite molnii_yellow_12;
    public Sprite molnii_yellow_13;
    public Sprite molnii_yellow_14;
    public Sprite molnii_yellow_15;
    public Sprite molnii_yellow_16;
    public Sprite molnii_yellow_17;
    public Sprite molnii_yellow_18;
    public Sprite molnii_yellow_19;
    public Sprite molnii_yellow_20;
    //-------------------------------------------------- white
    public Sprite molnii_white_01;
    public Sprite molnii_white_02;
    public Sprite molnii_white_03;
    public Sprite molnii_white_04;
    public Sprite molnii_white_05;
    public Sprite molnii_white_06;
    public Sprite molnii_white_07;
    public Sprite molnii_white_08;
    public Sprite molnii_white_09;
    public Sprite molnii_white_10;
    public Sprite molnii_white_11;
    public Sprite molnii_white_12;
    public Sprite molnii_white_13;
    public Sprite molnii_white_14;
    public Sprite molnii_white_15;
    public Sprite molnii_white_16;
    public Sprite molnii_white_17;
    public Sprite molnii_white_18;
    public Sprite molnii_white_19;
    public Sprite molnii_white_20;
    //-------------------------------------------------- orange
    public Sprite molnii_orange_01;
    public Sprite molnii_orange_02;
    public Sprite molnii_orange_03;
    public Sprite molnii_orange_04;
    public Sprite molnii_orange_05;
    public Sprite molnii_orange_06;
    public Sprite molnii_orange_07;
    public Sprite molnii_orange_08;
    public Sprite molnii_orange_09;
    public Sprite molnii_orange_10;
    public Sprite molnii_orange_11;
    public Sprite molnii_orange_12;
    public Sprite molnii_orange_13;
    public Sprite molnii_orange_14;
    public Sprite molnii_orange_15;
    public Sprite molnii_orange_16;
    public Sprite molnii_orange_17;
    public Sprite molnii_orange_18;
    public Sprite molnii_orange_19;
    public Sprite molnii_orange_20;


   //-----------------------------blow-nuclear---------------------
   //blue-----------------------------------
    public Sprite nuclear_blue_01;
    /// <summary>
    /// Each nuclear colour has only nine frames. This is why the nuclear arrays are smaller and why
    /// the f_bomb 4 and Buf_Index 67 branches cycle num_sprite through 1 to 9.
    /// </summary>
    public Sprite nuclear_blue_02;
    public Sprite nuclear_blue_03;
    public Sprite nuclear_blue_04;
    public Sprite nuclear_blue_05;
    public Sprite nuclear_blue_06;
    public Sprite nuclear_blue_07;
    public Sprite nuclear_blue_08;
    public Sprite nuclear_blue_09;

    //green-----------------------
    public Sprite nuclear_green_01;
    public Sprite nuclear_green_02;
    public Sprite nuclear_green_03;
    public Sprite nuclear_green_04;
    public Sprite nuclear_green_05;
    public Sprite nuclear_green_06;
    public Sprite nuclear_green_07;
    public Sprite nuclear_green_08;
    public Sprite nuclear_green_09;
    //purple------------------------
    public Sprite nuclear_purple_01;
    public Sprite nuclear_purple_02;
    public Sprite nuclear_purple_03;
    public Sprite nuclear_purple_04;
    public Sprite nuclear_purple_05;
    public Sprite nuclear_purple_06;
    public Sprite nuclear_purple_07;
    public Sprite nuclear_purple_08;
    public Sprite nuclear_purple_09;
    //red------------------------
    public Sprite nuclear_red_01;
    public Sprite nuclear_red_02;
    public Sprite nuclear_red_03;
    public Sprite nuclear_red_04;
    public Sprite nuclear_red_05;
    public Sprite nuclear_red_06;
    public Sprite nuclear_red_07;
    public Sprite nuclear_red_08;
    public Sprite nuclear_red_09;
    //white-------------------------
    public Sprite nuclear_white_01;
    public Sprite nuclear_white_02;
    public Sprite nuclear_white_03;
    public Sprite nuclear_white_04;
    public Sprite nuclear_white_05;
    public Sprite nuclear_white_06;
    public Sprite nuclear_white_07;
    public Sprite nuclear_white_08;
    public Sprite nuclear_white_09;
    //yellow------------------------
    public Sprite nuclear_yellow_01;
    public Sprite nuclear_yellow_02;
    public Sprite nuclear_yellow_03;
    public Sprite nuclear_yellow_04;
    public Sprite nuclear_yellow_05;
    public Sprite nuclear_yellow_06;
    public Sprite nuclear_yellow_07;
    public Sprite nuclear_yellow_08;
    public Sprite nuclear_yellow_09;
    //orange-------------------------
    public Sprite nuclear_orange_01;
    public Sprite nuclear_orange_02;
    public Sprite nuclear_orange_03;
    public Sprite nuclear_orange_04;
    public Sprite nuclear_orange_05;
    public Sprite nuclear_orange_06;
    public Sprite nuclear_orange_07;
    public Sprite nuclear_orange_08;
    public Sprite nuclear_orange_09;

//----------------------------------blow-dinamit------------------------
//-------------CВЕТ---------------------------
public Sprite dinamit_blue_01;
/// <summary>
/// The dinamit frames also have twenty per colour, and Start copies them into the mas_dinamit_
/// arrays by number.
/// </summary>
public Sprite dinamit_blue_02;
public Sprite dinamit_blue_03;
public Sprite dinamit_blue_04;
public Sprite dinamit_blue_05;
public Sprite dinamit_blue_06;
public Sprite dinamit_blue_07;
public Sprite dinamit_blue_08;
public Sprite dinamit_blue_09;
public Sprite dinamit_blue_10;
public Sprite dinamit_blue_11;
public Sprite dinamit_blue_12;
public Sprite dinamit_blue_13;
public Sprite dinamit_blue_14;
public Sprite dinamit_blue_15;
public Sprite dinamit_blue_16;
public Sprite dinamit_blue_17;
public Sprite dinamit_blue_18;
public Sprite dinamit_blue_19;
public Sprite dinamit_blue_20;

public Sprite dinamit_green_01;
public Sprite dinamit_green_02;
public Sprite dinamit_green_03;
public Sprite dinamit_green_04;
public Sprite dinamit_green_05;
public Sprite dinamit_green_06;
public Sprite dinamit_green_07;
public Sprite dinamit_green_08;
public Sprite dinamit_green_09;
public Sprite dinamit_green_10;
public Sprite dinamit_green_11;
public Sprite dinamit_green_12;
public Sprite dinamit_green_13;
public Sprite dinamit_green_14;
public Sprite dinamit_green_15;
public Sprite dinamit_green_16;
public Sprite dinamit_green_17;
public Sprite dinamit_green_18;
public Sprite dinamit_green_19;
public Sprite dinamit_green_20;

public Sprite dinamit_purple_01;
public Sprite dinamit_purple_02;
public Sprite dinamit_purple_03;
public Sprite dinamit_purple_04;
public Sprite dinamit_purple_05;
public Sprite dinamit_purple_06;
public Sprite dinamit_purple_07;
public Sprite dinamit_purple_08;
public Sprite dinamit_purple_09;
public Sprite dinamit_purple_10;
public Sprite dinamit_purple_11;
public Sprite dinamit_purple_12;
public Sprite dinamit_purple_13;
public Sprite dinamit_purple_14;
public Sprite dinamit_purple_15;
public Sprite dinamit_purple_16;
public Sprite dinamit_purple_17;
public Sprite dinamit_purple_18;
public Sprite dinamit_purple_19;
public Sprite dinamit_purple_20;

public Sprite dinamit_red_01;
public Sprite dinamit_red_02;
public Sprite dinamit_red_03;
public Sprite dinamit_red_04;
public Sprite dinamit_red_05;
public Sprite dinamit_red_06;
public Sprite dinamit_red_07;
public Sprite dinamit_red_08;
public Sprite dinamit_red_09;
public Sprite dinamit_red_10;
public Sprite dinamit_red_11;
public Sprite dinamit_red_12;
public Sprite dinamit_red_13;
public Sprite dinamit_red_14;
public Sprite dinamit_red_15;
public Sprite dinamit_red_16;
public Sprite dinamit_red_17;
public Sprite dinamit_red_18;
public Sprite dinamit_red_19;
public Sprite dinamit_red_20;

public Sprite dinamit_yellow_01;
public Sprite dinamit_yellow_02;
public Sprite dinamit_yellow_03;
public Sprite dinamit_yellow_04;
public Sprite dinamit_yellow_05;
public Sprite dinamit_yellow_06;
public Sprite dinamit_yellow_07;
public Sprite dinamit_yellow_08;
public Sprite dinamit_yellow_09;
public Sprite dinamit_yellow_10;
public Sprite dinamit_yellow_11;
public Sprite dinamit_yellow_12;
public Sprite dinamit_yellow_13;
public Sprite dinamit_yellow_14;
public Sprite dinamit_yellow_15;
public Sprite dinamit_yellow_16;
public Sprite dinamit_yellow_17;
public Sprite dinamit_yellow_18;
public Sprite dinamit_yellow_19;
public Sprite dinamit_yellow_20;

public Sprite dinamit_white_01;
public Sprite dinamit_white_02;
public Sprite dinamit_white_03;
public Sprite dinamit_white_04;
public Sprite dinamit_white_05;
public Sprite dinamit_white_06;
public Sprite dinamit_white_07;
public Sprite dinamit_white_08;
public Sprite dinamit_white_09;
public Sprite dinamit_white_10;
public Sprite dinamit_white_11;
public Sprite dinamit_white_12;
public Sprite dinamit_white_13;
public Sprite dinamit_white_14;
public Sprite dinamit_white_15;
public Sprite dinamit_white_16;
public Sprite dinamit_white_17;
public Sprite dinamit_white_18;
public Sprite dinamit_white_19;
public Sprite dinamit_white_20;

public Sprite dinamit_orange_01;
public Sprite dinamit_orange_02;
public Sprite dinamit_orange_03;
public Sprite dinamit_orange_04;
public Sprite dinamit_orange_05;
public Sprite dinamit_orange_06;
public Sprite dinamit_orange_07;
public Sprite dinamit_orange_08;
public Sprite dinamit_orange_09;
public Sprite dinamit_orange_10;
public Sprite dinamit_orange_11;
public Sprite dinamit_orange_12;
public Sprite dinamit_orange_13;
public Sprite dinamit_orange_14;
public Sprite dinamit_orange_15;
public Sprite dinamit_orange_16;
public Sprite dinamit_orange_17;
public Sprite dinamit_orange_18;
public Sprite dinamit_orange_19;
public Sprite dinamit_orange_20;

/// <summary>
/// Start creates these with 21 slots so frames can be indexed 1 to 20 by their number suffix; slot
/// 0 stays null. Start replaces the arrays, so anything assigned to them in the Inspector is
/// discarded.
/// </summary>
public Sprite[]mas_bomb_blue;
public Sprite[] mas_bomb_green;
public Sprite[] mas_bomb_purple;
public Sprite[] mas_bomb_red;
public Sprite[] mas_bomb_yellow;
public Sprite[] mas_bomb_white;
public Sprite[] mas_bomb_orange;

public Sprite[] mas_molnii_blue;
public Sprite[] mas_molnii_green;
public Sprite[] mas_molnii_purple;
public Sprite[] mas_molnii_red;
public Sprite[] mas_molnii_yellow;
public Sprite[] mas_molnii_white;
public Sprite[] mas_molnii_orange;

public Sprite[] mas_dinamit_blue;
public Sprite[] mas_dinamit_green;
public Sprite[] mas_dinamit_purple;
public Sprite[] mas_dinamit_red;
public Sprite[] mas_dinamit_yellow;
public Sprite[] mas_dinamit_white;
public Sprite[] mas_dinamit_orange;

/// <summary>
/// The nuclear arrays have 10 slots, for frames 1 to 9. Update keeps num_sprite below 10 before
/// indexing them.
/// </summary>
public Sprite[] mas_nuclear_blue;
public Sprite[] mas_nuclear_green;
public Sprite[] mas_nuclear_purple;
public Sprite[] mas_nuclear_red;
public Sprite[] mas_nuclear_white;
public Sprite[] mas_nuclear_yellow;
public Sprite[] mas_nuclear_orange;

/// <summary>
/// Resolved once in Start. Update reads it every frame, both for the Buf_Index lookups and for the
/// fall bookkeeping.
/// </summary>
private sc01_control_class Pcntr;



/// <summary>
/// Must be assigned and carry a sc01_control_class component before Start runs, since Pcntr is
/// taken from it and Update relies on Pcntr from the first frame.
/// </summary>
public GameObject ObjControl;

    // Start is called before the first frame update
    void Start()
    {

     // Done before anything else. Unity calls Start before the first Update, so the controller
     // reference is ready when Update first reads it.
     Pcntr = ObjControl.GetComponent<sc01_control_class>();


  
   // Setting TimeToGo to 0 starts the animation timer from scene time zero. TimeToGo and the three
   // flags below are public, so any Inspector values for them are overridden here.
   TimeToGo = 0;
  
    count = 1;

    f_move = 0;
    f_change = 0;
    f_pressed = 0;




         //массив bomb


      mas_bomb_blue = new Sprite[21];
      // All 28 frame arrays are created fresh here, before the copying below writes into them;
      // writing into them earlier would fail because they would not exist yet.
      mas_bomb_green = new Sprite[21];
      mas_bomb_purple = new Sprite[21];
      mas_bomb_red = new Sprite[21];
      mas_bomb_yellow = new Sprite[21];
      mas_bomb_white = new Sprite[21];
      mas_bomb_orange = new Sprite[21];




       //массив molnii
      mas_molnii_blue = new Sprite[21];
      mas_molnii_green = new Sprite[21];
      mas_molnii_purple = new Sprite[21];
      mas_molnii_red = new Sprite[21];
      mas_molnii_yellow = new Sprite[21];
      mas_molnii_white = new Sprite[21];
      mas_molnii_orange = new Sprite[21];




        //массив dinamit
      mas_dinamit_blue = new Sprite[21];
      mas_dinamit_green = new Sprite[21];
      mas_dinamit_purple = new Sprite[21];
      mas_dinamit_red = new Sprite[21];
      mas_dinamit_yellow = new Sprite[21];
      mas_dinamit_white = new Sprite[21];
      mas_dinamit_orange = new Sprite[21];




          //массив nuclear


      mas_nuclear_blue = new Sprite[10];
      // The nuclear arrays get 10 slots rather than 21 to match their nine frames.
      mas_nuclear_green = new Sprite[10];
      mas_nuclear_purple = new Sprite[10];
      mas_nuclear_red = new Sprite[10];
      mas_nuclear_white = new Sprite[10];
      mas_nuclear_yellow = new Sprite[10];
      mas_nuclear_orange = new Sprite[10];




//--------------------------------------
//заполнение массивов файлами-spite 
//-----------------------------------------

      mas_bomb_blue[1] = bomb_blue_01;
      // Each frame sprite goes into the slot matching its number suffix, so slot n holds frame n.
      // If a sprite field is left unassigned, its slot stays null, and Update then sets a null
      // sprite on that frame, so the piece draws nothing.
      mas_bomb_blue[2] = bomb_blue_02;
      mas_bomb_blue[3] = bomb_blue_03;
      mas_bomb_blue[4] = bomb_blue_04;
      mas_bomb_blue[5] = bomb_blue_05;
      mas_bomb_blue[6] = bomb_blue_06;
      mas_bomb_blue[7] = bomb_blue_07;
      mas_bomb_blue[8] = bomb_blue_08;
      mas_bomb_blue[9] = bomb_blue_09;
      mas_bomb_blue[10] = bomb_blue_10;
      mas_bomb_blue[11] = bomb_blue_11;
      mas_bomb_blue[12] = bomb_blue_12;
      mas_bomb_blue[13] = bomb_blue_13;
      mas_bomb_blue[14] = bomb_blue_14;
      mas_bomb_blue[15] = bomb_blue_15;
      mas_bomb_blue[16] = bomb_blue_16;
      mas_bomb_blue[17] = bomb_blue_17;
      mas_bomb_blue[18] = bomb_blue_18;
      mas_bomb_blue[19] = bomb_blue_19;
      mas_bomb_blue[20] = bomb_blue_20;
//------------------------------------------------------------
      mas_bomb_green[1] = bomb_green_01;
      mas_bomb_green[2] = bomb_green_02;
      mas_bomb_green[3] = bomb_green_03;
      mas_bomb_green[4] = bomb_green_04;
      mas_bomb_green[5] = bomb_green_05;
      mas_bomb_green[6] = bomb_green_06;
      mas_bomb_green[7] = bomb_green_07;
      mas_bomb_green[8] = bomb_green_08;
      mas_bomb_green[9] = bomb_green_09;
      mas_bomb_green[10] = bomb_green_10;
      mas_bomb_green[11] = bomb_green_11;
      mas_bomb_green[12] = bomb_green_12;
      mas_bomb_green[13] = bomb_green_13;
      mas_bomb_green[14] = bomb_green_14;
      mas_bomb_green[15] = bomb_green_15;
      mas_bomb_green[16] = bomb_green_16;
      mas_bomb_green[17] = bomb_green_17;
      mas_bomb_green[18] = bomb_green_18;
      mas_bomb_green[19] = bomb_green_19;
      mas_bomb_green[20] = bomb_green_20;
      //--------------------------------------
      mas_bomb_purple[1] = bomb_purple_01;
      mas_bomb_purple[2] = bomb_purple_02;
      mas_bomb_purple[3] = bomb_purple_03;
      mas_bomb_purple[4] = bomb_purple_04;
      mas_bomb_purple[5] = bomb_purple_05;
      mas_bomb_purple[6] = bomb_purple_06;
      mas_bomb_purple[7] = bomb_purple_07;
      mas_bomb_purple[8] = bomb_purple_08;
      mas_bomb_purple[9] = bomb_purple_09;
      mas_bomb_purple[10] = bomb_purple_10;
      mas_bomb_purple[11] = bomb_purple_11;
      mas_bomb_purple[12] = bomb_purple_12;
      mas_bomb_purple[13] = bomb_purple_13;
      mas_bomb_purple[14] = bomb_purple_14;
      mas_bomb_purple[15] = bomb_purple_15;
      mas_bomb_purple[16] = bomb_purple_16;
      mas_bomb_purple[17] = bomb_purple_17;
      mas_bomb_purple[18] = bomb_purple_18;
      mas_bomb_purple[19] = bomb_purple_19;
      mas_bomb_purple[20] = bomb_purple_20;
      //--------------------------------------------
      mas_bomb_red[1] = bomb_red_01;
      mas_bomb_red[2] = bomb_red_02;
      mas_bomb_red[3] = bomb_red_03;
      mas_bomb_red[4] = bomb_red_04;
      mas_bomb_red[5] = bomb_red_05;
      mas_bomb_red[6] = bomb_red_06;
      mas_bomb_red[7] = bomb_red_07;
      mas_bomb_red[8] = bomb_red_08;
      mas_bomb_red[9] = bomb_red_09;
      mas_bomb_red[10] = bomb_red_10;
      mas_bomb_red[11] = bomb_red_11;
      mas_bomb_red[12] = bomb_red_12;
      mas_bomb_red[13] = bomb_red_13;
      mas_bomb_red[14] = bomb_red_14;
      mas_bomb_red[15] = bomb_red_15;
      mas_bomb_red[16] = bomb_red_16;
      mas_bomb_red[17] = bomb_red_17;
      mas_bomb_red[18] = bomb_red_18;
      mas_bomb_red[19] = bomb_red_19;
      mas_bomb_red[20] = bomb_red_20;
      //--------------------------------
      mas_bomb_yellow[1] = bomb_yellow_01;
      mas_bomb_yellow[2] = bomb_yellow_02;
      mas_bomb_yellow[3] = bomb_yellow_03;
      mas_bomb_yellow[4] = bomb_yellow_04;
      mas_bomb_yellow[5] = bomb_yellow_05;
      mas_bomb_yellow[6] = bomb_yellow_06;
      mas_bomb_yellow[7] = bomb_yellow_07;
      mas_bomb_yellow[8] = bomb_yellow_08;
      mas_bomb_yellow[9] = bomb_yellow_09;
      mas_bomb_yellow[10] = bomb_yellow_10;
      mas_bomb_yellow[11] = bomb_yellow_11;
      mas_bomb_yellow[12] = bomb_yellow_12;
      mas_bomb_yellow[13] = bomb_yellow_13;
      mas_bomb_yellow[14] = bomb_yellow_14;
      mas_bomb_yellow[15] = bomb_yellow_15;
      mas_bomb_yellow[16] = bomb_yellow_16;
      mas_bomb_yellow[17] = bomb_yellow_17;
      mas_bomb_yellow[18] = bomb_yellow_18;
      mas_bomb_yellow[19] = bomb_yellow_19;
      mas_bomb_yellow[20] = bomb_yellow_20;
      //-------------------------------------
      mas_bomb_white[1] = bomb_white_01;
      mas_bomb_white[2] = bomb_white_02;
      mas_bomb_white[3] = bomb_white_03;
      mas_bomb_white[4] = bomb_white_04;
      mas_bomb_white[5] = bomb_white_05;
      mas_bomb_white[6] = bomb_white_06;
      mas_bomb_white[7] = bomb_white_07;
      mas_bomb_white[8] = bomb_white_08;
      mas_bomb_white[9] = bomb_white_09;
      mas_bomb_white[10] = bomb_white_10;
      mas_bomb_white[11] = bomb_white_11;
      mas_bomb_white[12] = bomb_white_12;
      mas_bomb_white[13] = bomb_white_13;
      mas_bomb_white[14] = bomb_white_14;
      mas_bomb_white[15] = bomb_white_15;
      mas_bomb_white[16] = bomb_white_16;
      mas_bomb_white[17] = bomb_white_17;
      mas_bomb_white[18] = bomb_white_18;
      mas_bomb_white[19] = bomb_white_19;
      mas_bomb_white[20] = bomb_white_20;
      //----------------------------------
      mas_bomb_orange[1] = bomb_orange_01;
      mas_bomb_orange[2] = bomb_orange_02;
      mas_bomb_orange[3] = bomb_orange_03;
      mas_bomb_orange[4] = bomb_orange_04;
      mas_bomb_orange[5] = bomb_orange_05;
      mas_bomb_orange[6] = bomb_orange_06;
      mas_bomb_orange[7] = bomb_orange_07;
      mas_bomb_orange[8] = bomb_orange_08;
      mas_bomb_orange[9] = bomb_orange_09;
      mas_bomb_orange[10] = bomb_orange_10;
      mas_bomb_orange[11] = bomb_orange_11;
      mas_bomb_orange[12] = bomb_orange_12;
      mas_bomb_orange[13] = bomb_orange_13;
      mas_bomb_orange[14] = bomb_orange_14;
      mas_bomb_orange[15] = bomb_orange_15;
      mas_bomb_orange[16] = bomb_orange_16;
      mas_bomb_orange[17] = bomb_orange_17;
      mas_bomb_orange[18] = bomb_orange_18;
      mas_bomb_orange[19] = bomb_orange_19;
      mas_bomb_orange[20] = bomb_orange_20;


      //---------------------------
      mas_molnii_blue[1] = molnii_blue_01;
      // Molnii frames are copied with the same suffix-to-slot rule as the bomb frames.
      mas_molnii_blue[2] = molnii_blue_02;
      mas_molnii_blue[3] = molnii_blue_03;
      mas_molnii_blue[4] = molnii_blue_04;
      mas_molnii_blue[5] = molnii_blue_05;
      mas_molnii_blue[6] = molnii_blue_06;
      mas_molnii_blue[7] = molnii_blue_07;
      mas_molnii_blue[8] = molnii_blue_08;
      mas_molnii_blue[9] = molnii_blue_09;
      mas_molnii_blue[10] = molnii_blue_10;
      mas_molnii_blue[11] = molnii_blue_11;
      mas_molnii_blue[12] = molnii_blue_12;
      mas_molnii_blue[13] = molnii_blue_13;
      mas_molnii_blue[14] = molnii_blue_14;
      mas_molnii_blue[15] = molnii_blue_15;
      mas_molnii_blue[16] = molnii_blue_16;
      mas_molnii_blue[17] = molnii_blue_17;
      mas_molnii_blue[18] = molnii_blue_18;
      mas_molnii_blue[19] = molnii_blue_19;
      mas_molnii_blue[20] = molnii_blue_20;
      //---------------------------
      mas_molnii_green[1] = molnii_green_01;
      mas_molnii_green[2] = molnii_green_02;
      mas_molnii_green[3] = molnii_green_03;
      mas_molnii_green[4] = molnii_green_04;
      mas_molnii_green[5] = molnii_green_05;
      mas_molnii_green[6] = molnii_green_06;
      mas_molnii_green[7] = molnii_green_07;
      mas_molnii_green[8] = molnii_green_08;
      mas_molnii_green[9] = molnii_green_09;
      mas_molnii_green[10] = molnii_green_10;
      mas_molnii_green[11] = molnii_green_11;
      mas_molnii_green[12] = molnii_green_12;
      mas_molnii_green[13] = molnii_green_13;
      mas_molnii_green[14] = molnii_green_14;
      mas_molnii_green[15] = molnii_green_15;
      mas_molnii_green[16] = molnii_green_16;
      mas_molnii_green[17] = molnii_green_17;
      mas_molnii_green[18] = molnii_green_18;
      mas_molnii_green[19] = molnii_green_19;
      mas_molnii_green[20] = molnii_green_20;
      //--------------------------------------
      mas_molnii_purple[1] = molnii_purple_01;
      mas_molnii_purple[2] = molnii_purple_02;
      mas_molnii_purple[3] = molnii_purple_03;
      mas_molnii_purple[4] = molnii_purple_04;
      mas_molnii_purple[5] = molnii_purple_05;
      mas_molnii_purple[6] = molnii_purple_06;
      mas_molnii_purple[7] = molnii_purple_07;
      mas_molnii_purple[8] = molnii_purple_08;
      mas_molnii_purple[9] = molnii_purple_09;
      mas_molnii_purple[10] = molnii_purple_10;
      mas_molnii_purple[11] = molnii_purple_11;
      mas_molnii_purple[12] = molnii_purple_12;
      mas_molnii_purple[13] = molnii_purple_13;
      mas_molnii_purple[14] = molnii_purple_14;
      mas_molnii_purple[15] = molnii_purple_15;
      mas_molnii_purple[16] = molnii_purple_16;
      mas_molnii_purple[17] = molnii_purple_17;
      mas_molnii_purple[18] = molnii_purple_18;
      mas_molnii_purple[19] = molnii_purple_19;
      mas_molnii_purple[20] = molnii_purple_20;
      //------------------------------------------
      mas_molnii_red[1] = molnii_red_01;
      mas_molnii_red[2] = molnii_red_02;
      mas_molnii_red[3] = molnii_red_03;
      mas_molnii_red[4] = molnii_red_04;
      mas_molnii_red[5] = molnii_red_05;
      mas_molnii_red[6] = molnii_red_06;
      mas_molnii_red[7] = molnii_red_07;
      mas_molnii_red[8] = molnii_red_08;
      mas_molnii_red[9] = molnii_red_09;
      mas_molnii_red[10] = molnii_red_10;
      mas_molnii_red[11] = molnii_red_11;
      mas_molnii_red[12] = molnii_red_12;
      mas_molnii_red[13] = molnii_red_13;
      mas_molnii_red[14] = molnii_red_14;
      mas_molnii_red[15] = molnii_red_15;
      mas_molnii_red[16] = molnii_red_16;
      mas_molnii_red[17] = molnii_red_17;
      mas_molnii_red[18] = molnii_red_18;
      mas_molnii_red[19] = molnii_red_19;
      mas_molnii_red[20] = molnii_red_20;
      //---------------------------------------
      mas_molnii_yellow[1] = molnii_yellow_01;
      mas_molnii_yellow[2] = molnii_yellow_02;
      mas_molnii_yellow[3] = molnii_yellow_03;
      mas_molnii_yellow[4] = molnii_yellow_04;
      mas_molnii_yellow[5] = molnii_yellow_05;
      mas_molnii_yellow[6] = molnii_yellow_06;
      mas_molnii_yellow[7] = molnii_yellow_07;
      mas_molnii_yellow[8] = molnii_yellow_08;
      mas_molnii_yellow[9] = molnii_yellow_09;
      mas_molnii_yellow[10] = molnii_yellow_10;
      mas_molnii_yellow[11] = molnii_yellow_11;
      mas_molnii_yellow[12] = molnii_yellow_12;
      mas_molnii_yellow[13] = molnii_yellow_13;
      mas_molnii_yellow[14] = molnii_yellow_14;
      mas_molnii_yellow[15] = molnii_yellow_15;
      mas_molnii_yellow[16] = molnii_yellow_16;
      mas_molnii_yellow[17] = molnii_yellow_17;
      mas_molnii_yellow[18] = molnii_yellow_18;
      mas_molnii_yellow[19] = molnii_yellow_19;
      mas_molnii_yellow[20] = molnii_yellow_20;
      //---------------------------------------
      mas_molnii_white[1] = molnii_white_01;
      mas_molnii_white[2] = molnii_white_02;
      mas_molnii_white[3] = molnii_white_03;
      mas_molnii_white[4] = molnii_white_04;
      mas_molnii_white[5] = molnii_white_05;
      mas_molnii_white[6] = molnii_white_06;
      mas_molnii_white[7] = molnii_white_07;
      mas_molnii_white[8] = molnii_white_08;
      mas_molnii_white[9] = molnii_white_09;
      mas_molnii_white[10] = molnii_white_10;
      mas_molnii_white[11] = molnii_white_11;
      mas_molnii_white[12] = molnii_white_12;
      mas_molnii_white[13] = molnii_white_13;
      mas_molnii_white[14] = molnii_white_14;
      mas_molnii_white[15] = molnii_white_15;
      mas_molnii_white[16] = molnii_white_16;
      mas_molnii_white[17] = molnii_white_17;
      mas_molnii_white[18] = molnii_white_18;
      mas_molnii_white[19] = molnii_white_19;
      mas_molnii_white[20] = molnii_white_20;
      //---------------------------------------
      mas_molnii_orange[1] = molnii_orange_01;
      mas_molnii_orange[2] = molnii_orange_02;
      mas_molnii_orange[3] = molnii_orange_03;
      mas_molnii_orange[4] = molnii_orange_04;
      mas_molnii_orange[5] = molnii_orange_05;
      mas_molnii_orange[6] = molnii_orange_06;
      mas_molnii_orange[7] = molnii_orange_07;
      mas_molnii_orange[8] = molnii_orange_08;
      mas_molnii_orange[9] = molnii_orange_09;
      mas_molnii_orange[10] = molnii_orange_10;
      mas_molnii_orange[11] = molnii_orange_11;
      mas_molnii_orange[12] = molnii_orange_12;
      mas_molnii_orange[13] = molnii_orange_13;
      mas_molnii_orange[14] = molnii_orange_14;
      mas_molnii_orange[15] = molnii_orange_15;
      mas_molnii_orange[16] = molnii_orange_16;
      mas_molnii_orange[17] = molnii_orange_17;
      mas_molnii_orange[18] = molnii_orange_18;
      mas_molnii_orange[19] = molnii_orange_19;
      mas_molnii_orange[20] = molnii_orange_20;
      //---------------------------------------
      mas_dinamit_blue[1] = dinamit_blue_01;
      // Dinamit frames are copied the same way, into slots 1 to 20.
      mas_dinamit_blue[2] = dinamit_blue_02;
      mas_dinamit_blue[3] = dinamit_blue_03;
      mas_dinamit_blue[4] = dinamit_blue_04;
      mas_dinamit_blue[5] = dinamit_blue_05;
      mas_dinamit_blue[6] = dinamit_blue_06;
      mas_dinamit_blue[7] = dinamit_blue_07;
      mas_dinamit_blue[8] = dinamit_blue_08;
      mas_dinamit_blue[9] = dinamit_blue_09;
      mas_dinamit_blue[10] = dinamit_blue_10;
      mas_dinamit_blue[11] = dinamit_blue_11;
      mas_dinamit_blue[12] = dinamit_blue_12;
      mas_dinamit_blue[13] = dinamit_blue_13;
      mas_dinamit_blue[14] = dinamit_blue_14;
      mas_dinamit_blue[15] = dinamit_blue_15;
      mas_dinamit_blue[16] = dinamit_blue_16;
      mas_dinamit_blue[17] = dinamit_blue_17;
      mas_dinamit_blue[18] = dinamit_blue_18;
      mas_dinamit_blue[19] = dinamit_blue_19;
      mas_dinamit_blue[20] = dinamit_blue_20;
      //-------------------------------------------------
      mas_dinamit_green[1] = dinamit_green_01;
      mas_dinamit_green[2] = dinamit_green_02;
      mas_dinamit_green[3] = dinamit_green_03;
      mas_dinamit_green[4] = dinamit_green_04;
      mas_dinamit_green[5] = dinamit_green_05;
      mas_dinamit_green[6] = dinamit_green_06;
      mas_dinamit_green[7] = dinamit_green_07;
      mas_dinamit_green[8] = dinamit_green_08;
      mas_dinamit_green[9] = dinamit_green_09;
      mas_dinamit_green[10] = dinamit_green_10;
      mas_dinamit_green[11] = dinamit_green_11;
      mas_dinamit_green[12] = dinamit_green_12;
      mas_dinamit_green[13] = dinamit_green_13;
      mas_dinamit_green[14] = dinamit_green_14;
      mas_dinamit_green[15] = dinamit_green_15;
      mas_dinamit_green[16] = dinamit_green_16;
      mas_dinamit_green[17] = dinamit_green_17;
      mas_dinamit_green[18] = dinamit_green_18;
      mas_dinamit_green[19] = dinamit_green_19;
      mas_dinamit_green[20] = dinamit_green_20;
      //---------------------------------------------------
      mas_dinamit_purple[1] = dinamit_purple_01;
      mas_dinamit_purple[2] = dinamit_purple_02;
      mas_dinamit_purple[3] = dinamit_purple_03;
      mas_dinamit_purple[4] = dinamit_purple_04;
      mas_dinamit_purple[5] = dinamit_purple_05;
      mas_dinamit_purple[6] = dinamit_purple_06;
      mas_dinamit_purple[7] = dinamit_purple_07;
      mas_dinamit_purple[8] = dinamit_purple_08;
      mas_dinamit_purple[9] = dinamit_purple_09;
      mas_dinamit_purple[10] = dinamit_purple_10;
      mas_dinamit_purple[11] = dinamit_purple_11;
      mas_dinamit_purple[12] = dinamit_purple_12;
      mas_dinamit_purple[13] = dinamit_purple_13;
      mas_dinamit_purple[14] = dinamit_purple_14;
      mas_dinamit_purple[15] = dinamit_purple_15;
      mas_dinamit_purple[16] = dinamit_purple_16;
      mas_dinamit_purple[17] = dinamit_purple_17;
      mas_dinamit_purple[18] = dinamit_purple_18;
      mas_dinamit_purple[19] = dinamit_purple_19;
      mas_dinamit_purple[20] = dinamit_purple_20;
      //------------------------------------------------
      mas_dinamit_red[1] = dinamit_red_01;
      mas_dinamit_red[2] = dinamit_red_02;
      mas_dinamit_red[3] = dinamit_red_03;
      mas_dinamit_red[4] = dinamit_red_04;
      mas_dinamit_red[5] = dinamit_red_05;
      mas_dinamit_red[6] = dinamit_red_06;
      mas_dinamit_red[7] = dinamit_red_07;
      mas_dinamit_red[8] = dinamit_red_08;
      mas_dinamit_red[9] = dinamit_red_09;
      mas_dinamit_red[10] = dinamit_red_10;
      mas_dinamit_red[11] = dinamit_red_11;
      mas_dinamit_red[12] = dinamit_red_12;
      mas_dinamit_red[13] = dinamit_red_13;
      mas_dinamit_red[14] = dinamit_red_14;
      mas_dinamit_red[15] = dinamit_red_15;
      mas_dinamit_red[16] = dinamit_red_16;
      mas_dinamit_red[17] = dinamit_red_17;
      mas_dinamit_red[18] = dinamit_red_18;
      mas_dinamit_red[19] = dinamit_red_19;
      mas_dinamit_red[20] = dinamit_red_20;
      //--------------------------------------------
      mas_dinamit_yellow[1] = dinamit_yellow_01;
      mas_dinamit_yellow[2] = dinamit_yellow_02;
      mas_dinamit_yellow[3] = dinamit_yellow_03;
      mas_dinamit_yellow[4] = dinamit_yellow_04;
      mas_dinamit_yellow[5] = dinamit_yellow_05;
      mas_dinamit_yellow[6] = dinamit_yellow_06;
      mas_dinamit_yellow[7] = dinamit_yellow_07;
      mas_dinamit_yellow[8] = dinamit_yellow_08;
      mas_dinamit_yellow[9] = dinamit_yellow_09;
      mas_dinamit_yellow[10] = dinamit_yellow_10;
      mas_dinamit_yellow[11] = dinamit_yellow_11;
      mas_dinamit_yellow[12] = dinamit_yellow_12;
      mas_dinamit_yellow[13] = dinamit_yellow_13;
      mas_dinamit_yellow[14] = dinamit_yellow_14;
      mas_dinamit_yellow[15] = dinamit_yellow_15;
      mas_dinamit_yellow[16] = dinamit_yellow_16;
      mas_dinamit_yellow[17] = dinamit_yellow_17;
      mas_dinamit_yellow[18] = dinamit_yellow_18;
      mas_dinamit_yellow[19] = dinamit_yellow_19;
      mas_dinamit_yellow[20] = dinamit_yellow_20;
      //----------------------------------------------
      mas_dinamit_white[1] = dinamit_white_01;
      mas_dinamit_white[2] = dinamit_white_02;
      mas_dinamit_white[3] = dinamit_white_03;
      mas_dinamit_white[4] = dinamit_white_04;
      mas_dinamit_white[5] = dinamit_white_05;
      mas_dinamit_white[6] = dinamit_white_06;
      mas_dinamit_white[7] = dinamit_white_07;
      mas_dinamit_white[8] = dinamit_white_08;
      mas_dinamit_white[9] = dinamit_white_09;
      mas_dinamit_white[10] = dinamit_white_10;
      mas_dinamit_white[11] = dinamit_white_11;
      mas_dinamit_white[12] = dinamit_white_12;
      mas_dinamit_white[13] = dinamit_white_13;
      mas_dinamit_white[14] = dinamit_white_14;
      mas_dinamit_white[15] = dinamit_white_15;
      mas_dinamit_white[16] = dinamit_white_16;
      mas_dinamit_white[17] = dinamit_white_17;
      mas_dinamit_white[18] = dinamit_white_18;
      mas_dinamit_white[19] = dinamit_white_19;
      mas_dinamit_white[20] = dinamit_white_20;
      //------------------------------------------
      mas_dinamit_orange[1] = dinamit_orange_01;
      mas_dinamit_orange[2] = dinamit_orange_02;
      mas_dinamit_orange[3] = dinamit_orange_03;
      mas_dinamit_orange[4] = dinamit_orange_04;
      mas_dinamit_orange[5] = dinamit_orange_05;
      mas_dinamit_orange[6] = dinamit_orange_06;
      mas_dinamit_orange[7] = dinamit_orange_07;
      mas_dinamit_orange[8] = dinamit_orange_08;
      mas_dinamit_orange[9] = dinamit_orange_09;
      mas_dinamit_orange[10] = dinamit_orange_10;
      mas_dinamit_orange[11] = dinamit_orange_11;
      mas_dinamit_orange[12] = dinamit_orange_12;
      mas_dinamit_orange[13] = dinamit_orange_13;
      mas_dinamit_orange[14] = dinamit_orange_14;
      mas_dinamit_orange[15] = dinamit_orange_15;
      mas_dinamit_orange[16] = dinamit_orange_16;
      mas_dinamit_orange[17] = dinamit_orange_17;
      mas_dinamit_orange[18] = dinamit_orange_18;
      mas_dinamit_orange[19] = dinamit_orange_19;
      mas_dinamit_orange[20] = dinamit_orange_20;
      //--------------------------------------------
      mas_nuclear_blue[1] = nuclear_blue_01;
      // Nuclear frames fill only slots 1 to 9 of each 10-slot array.
      mas_nuclear_blue[2] = nuclear_blue_02;
      mas_nuclear_blue[3] = nuclear_blue_03;
      mas_nuclear_blue[4] = nuclear_blue_04;
      mas_nuclear_blue[5] = nuclear_blue_05;
      mas_nuclear_blue[6] = nuclear_blue_06;
      mas_nuclear_blue[7] = nuclear_blue_07;
      mas_nuclear_blue[8] = nuclear_blue_08;
      mas_nuclear_blue[9] = nuclear_blue_09;
      //-------------------------------------
      mas_nuclear_green[1] = nuclear_green_01;
      mas_nuclear_green[2] = nuclear_green_02;
      mas_nuclear_green[3] = nuclear_green_03;
      mas_nuclear_green[4] = nuclear_green_04;
      mas_nuclear_green[5] = nuclear_green_05;
      mas_nuclear_green[6] = nuclear_green_06;
      mas_nuclear_green[7] = nuclear_green_07;
      mas_nuclear_green[8] = nuclear_green_08;
      mas_nuclear_green[9] = nuclear_green_09;
      //-------------------------------------
      mas_nuclear_purple[1] = nuclear_purple_01;
      mas_nuclear_purple[2] = nuclear_purple_02;
      mas_nuclear_purple[3] = nuclear_purple_03;
      mas_nuclear_purple[4] = nuclear_purple_04;
      mas_nuclear_purple[5] = nuclear_purple_05;
      mas_nuclear_purple[6] = nuclear_purple_06;
      mas_nuclear_purple[7] = nuclear_purple_07;
      mas_nuclear_purple[8] = nuclear_purple_08;
      mas_nuclear_purple[9] = nuclear_purple_09;
      //------------------------------------
      mas_nuclear_red[1] = nuclear_red_01;
      mas_nuclear_red[2] = nuclear_red_02;
      mas_nuclear_red[3] = nuclear_red_03;
      mas_nuclear_red[4] = nuclear_red_04;
      mas_nuclear_red[5] = nuclear_red_05;
      mas_nuclear_red[6] = nuclear_red_06;
      mas_nuclear_red[7] = nuclear_red_07;
      mas_nuclear_red[8] = nuclear_red_08;
      mas_nuclear_red[9] = nuclear_red_09;
      //------------------------------------
      mas_nuclear_white[1] = nuclear_white_01;
      mas_nuclear_white[2] = nuclear_white_02;
      mas_nuclear_white[3] = nuclear_white_03;
      mas_nuclear_white[4] = nuclear_white_04;
      mas_nuclear_white[5] = nuclear_white_05;
      mas_nuclear_white[6] = nuclear_white_06;
      mas_nuclear_white[7] = nuclear_white_07;
      mas_nuclear_white[8] = nuclear_white_08;
      mas_nuclear_white[9] = nuclear_white_09;
      //-------------------------------------
      mas_nuclear_yellow[1] = nuclear_yellow_01;
      mas_nuclear_yellow[2] = nuclear_yellow_02;
      mas_nuclear_yellow[3] = nuclear_yellow_03;
      mas_nuclear_yellow[4] = nuclear_yellow_04;
      mas_nuclear_yellow[5] = nuclear_yellow_05;
      mas_nuclear_yellow[6] = nuclear_yellow_06;
      mas_nuclear_yellow[7] = nuclear_yellow_07;
      mas_nuclear_yellow[8] = nuclear_yellow_08;
      mas_nuclear_yellow[9] = nuclear_yellow_09;
      //------------------------------------
      mas_nuclear_orange[1] = nuclear_orange_01;
      mas_nuclear_orange[2] = nuclear_orange_02;
      mas_nuclear_orange[3] = nuclear_orange_03;
      mas_nuclear_orange[4] = nuclear_orange_04;
      mas_nuclear_orange[5] = nuclear_orange_05;
      mas_nuclear_orange[6] = nuclear_orange_06;
      mas_nuclear_orange[7] = nuclear_orange_07;
      mas_nuclear_orange[8] = nuclear_orange_08;
      mas_nuclear_orange[9] = nuclear_orange_09;
    }

//закончилось заполнением массивов-фишек




    private void onScalingPackEnd()
    {

        // Ends this piece's share of a scaling pass: it clears f_change, lowers the controller's
        // num_scaling and zeroes this piece's Buf_Index entry. A zero entry gives 0 % 10 = 0,
        // which matches no colour case in Update's f_bomb branches, so those branches stop
        // changing the sprite.
        f_change = 0;
        Pcntr.num_scaling--;

       // Zeroing the entry also stops the Buf_Index 67 branch in Update from firing for this
       // piece.
       Pcntr.Buf_Index[number_fishka] = 0;

       // Only the call that brings num_scaling to zero goes further. For example, with three
       // pieces scaling, the first two calls stop here and the third hides the lock.
       if (Pcntr.num_scaling == 0)
       {
           Debug.Log("UNLOCK 1 end scalig v vetke Pcntr.f_est_bombs_in_combination == 0");

           // This is the controller's own lock object, distinct from this piece's trigger_lock
           // field that Update hides after a fall.
           Pcntr.trigger_lock.SetActive(false);

         // uslovie_padeniya is a second countdown. sc01_move runs only when this decrement reaches
         // zero, so if the counter was above one, the move waits for further decrements elsewhere.
         Pcntr.uslovie_padeniya--;
      if (Pcntr.uslovie_padeniya == 0)
           {
               // sc01_move runs inside this call, so its effects happen before onScalingPackEnd
               // returns.
               Pcntr.sc01_move();
           }
       }
   }


   /// <summary>
   /// Starts a fall from pos_begin to pos_end at a fixed speed of 8 units per second; Update does
   /// the actual movement while f_padaet is 1. Calling this again mid-fall restarts the timer from
   /// pos_begin, not from wherever the piece currently is.
   /// </summary>
   public void start_move()
   {
       move_distance = Vector3.Distance(pos_begin, pos_end);
       // Example: pos_begin (0,4,0) to pos_end (0,0,0) gives a distance of 4 and a move_time of
       // 0.5 s. If the two positions are equal, move_time is 0 and Update ends the fall on its
       // next frame, because 0/0 is NaN and x/0 is infinity, and neither is below 1.
       move_time = move_distance / 8;

       // Time.time is scaled game time, so a Time.timeScale of 0 also freezes the fall.
       startMoveTime = Time.time;
       // Update checks this flag every frame; the piece stays bound to the Lerp until koeff
       // reaches 1.
       f_padaet = 1;
   }


    // Update is called once per frame
    void Update()
    {


        



        // The falling branch runs only while the flag from start_move is set.
        if (f_padaet == 1)
        {
            // For example, 0.25 s into a 0.5 s fall gives koeff = 0.5, which places the piece
            // halfway along the line.
            koeff = ((Time.time - startMoveTime) / move_time);

            if (koeff < 1)
            {
                // Lerp blends all three axes, including z, from pos_begin to pos_end.
                gameObject.transform.position = Vector3.Lerp(pos_begin, pos_end, koeff);
            }
            else
            {


                // On arrival the piece snaps exactly to pos_end, closing the gap left by the last
                // frame, whose koeff was still below 1. The z value is forced to 185, replacing
                // whatever z pos_end had.
                pos_current_v3 = pos_end;
                pos_current_v3.z = 185;
                gameObject.transform.position = pos_current_v3;
                // Cleared before the controller is notified, so the arrival steps run only once
                // for each start_move.
                f_padaet = 0;

                // Marks this piece's slot as no longer moving before the controller's board
                // processing runs, so that processing sees the updated state.
                Pcntr.Buf_MoveState[number_fishka] = 0;

                // num_move counts falls in progress, and each arrival lowers it once.
                Pcntr.num_move--;


                // Board processing runs after every arrival, not only the last one.
                Pcntr.sc01_board_processing();

                // Only the arrival that brings num_move to zero unlocks and completes. For
                // example, with five pieces falling, the fifth to land runs these calls, and in
                // that frame sc01_board_processing runs twice: once above and once here.
                if(Pcntr.num_move == 0)
                {
                    // This hides this piece's own trigger_lock reference, so that field must be
                    // assigned on every piece that can land last.
                    trigger_lock.SetActive(false);
                    Pcntr.sc01_board_processing();
                    Pcntr.sc01_control_comlete();
                }


            }
        }





 //для взрывающихся



                if (f_bomb == 1)
                {
                   // Frames advance at most once every 0.2 s, and only when Update runs, so the
                   // real interval is 0.2 s rounded up to the next frame.
                   if (Time.time - TimeToGo > .2f)
                   {
                
                    // The colour comes from the last decimal digit of this piece's Buf_Index
                    // entry: 1 blue, 2 green, 3 yellow, 4 purple, 5 red, 6 white, 7 orange. For
                    // example, an entry of 23 gives 3 and the yellow bomb frames. Digits 0, 8 and
                    // 9 match no case, so the sprite stays as it was while num_sprite still
                    // advances.
                    switch (Pcntr.Buf_Index[number_fishka] % 10)
                     {

                            case 1:

                                // num_sprite is read before it is incremented below, so the frames
                                // play 1 through 20 in order.
                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_bomb_blue[num_sprite];

                                break;

                            case 2:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_bomb_green[num_sprite];

                                break;
                            // Case 3 reads the yellow array and case 4 the purple one, the reverse
                            // of the order in which the arrays are declared and filled. The same
                            // digit mapping holds in every f_bomb branch.
                            case 3:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_bomb_yellow[num_sprite];

                                break;
                            case 4:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_bomb_purple[num_sprite];

                                break;
                            case 5:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_bomb_red[num_sprite];

                                break;
                            case 6:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_bomb_white[num_sprite];
                                break;
                            case 7:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_bomb_orange[num_sprite];
                                break;


                        }

                        // The counter advances even when no case matched.
                        num_sprite++;

                        // After frame 20 the counter returns to 1, skipping the null slot 0.
                        if (num_sprite == 21)
                        {
                            num_sprite = 1;
                        }

                        // The timer restarts only after a frame change, so frames advance no more
                        // than once per interval.
                        TimeToGo = Time.time;
                    }
                }


            



                // The molnii branch uses the same 0.2 s timing, colour digit and 1 to 20 cycle as
                // the bomb branch, but reads the molnii arrays.
                if (f_bomb == 2)
                {
                    if (Time.time - TimeToGo > .2f)
                    {

                        // The last digit of the entry picks the colour here too; for example, 45
                        // gives 5 and the red molnii frames.
                        switch (Pcntr.Buf_Index[number_fishka] % 10)
                        {

                            case 1:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_molnii_blue[num_sprite];

                                break;

                            case 2:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_molnii_green[num_sprite];

                                break;

                            case 3:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_molnii_yellow[num_sprite];

                                break;

                            case 4:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_molnii_purple[num_sprite];

                                break;

                            case 5:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_molnii_red[num_sprite];

                                break;

                            case 6:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_molnii_white[num_sprite];

                                break;

                            case 7:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_molnii_orange[num_sprite];


                                break;


                        }

                        num_sprite++;

                        // Same wrap rule as the bomb branch: after 20 comes 1.
                        if (num_sprite == 21)
                        {
                            num_sprite = 1;

                            

                        }
                        TimeToGo = Time.time;
                    }
                }


            



                // The dinamit branch follows the same timing, colour digit and twenty-frame cycle,
                // and reads the dinamit arrays.
                if (f_bomb == 3)
                {
                    if (Time.time - TimeToGo > .2f)
                    {
                 
                        // For example, an entry of 16 gives 6 and the white dinamit frames.
                        switch (Pcntr.Buf_Index[number_fishka] % 10)
                     {

                            case 1:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_dinamit_blue[num_sprite];

                                break;

                            case 2:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_dinamit_green[num_sprite];
                                break;
                            case 3:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_dinamit_yellow[num_sprite];

                                break;
                            case 4:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_dinamit_purple[num_sprite];

                                break;
                            case 5:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_dinamit_red[num_sprite];

                                break;

                            case 6:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_dinamit_white[num_sprite];

                                break;
                            case 7:

                                gameObject.GetComponent<SpriteRenderer>().sprite = mas_dinamit_orange[num_sprite];

                                break;
                        }

                        num_sprite++;

                        // As in the other twenty-frame branches, the counter returns to 1 after
                        // frame 20.
                        if (num_sprite == 21)
                        {
                            num_sprite = 1;

                        }
                        TimeToGo = Time.time;

                    }
                }


               
                // Nuclear animations have only nine frames, so this branch keeps num_sprite within
                // 1 to 9.
                if (f_bomb == 4) { 

                if (Time.time - TimeToGo > .2f)
                {
                        // This guard runs before indexing because num_sprite can still hold 10 to
                        // 20, for example from an earlier twenty-frame cycle or from an Inspector
                        // value. Without it, indexing a 10-slot array at 10 or more would throw
                        // IndexOutOfRangeException.
                        if(num_sprite >= 10){
                            num_sprite = 1;
                        }

                    // Same last-digit colour mapping as the other branches, but reading the
                    // nuclear arrays.
                    switch (Pcntr.Buf_Index[number_fishka] % 10)
                    {

                        case 1:

                            gameObject.GetComponent<SpriteRenderer>().sprite = mas_nuclear_blue[num_sprite];

                            break;

                        case 2:

                            gameObject.GetComponent<SpriteRenderer>().sprite = mas_nuclear_green[num_sprite];

                            break;

                        case 3:

                            gameObject.GetComponent<SpriteRenderer>().sprite = mas_nuclear_yellow[num_sprite];

                            break;

                        case 4:

                            gameObject.GetComponent<SpriteRenderer>().sprite = mas_nuclear_purple[num_sprite];

                            break;

                        case 5:

                            gameObject.GetComponent<SpriteRenderer>().sprite = mas_nuclear_red[num_sprite];

                            break;

                        case 6:

                            gameObject.GetComponent<SpriteRenderer>().sprite = mas_nuclear_white[num_sprite];

                            break;

                        case 7:

                            gameObject.GetComponent<SpriteRenderer>().sprite = mas_nuclear_orange[num_sprite];

                            break;


                    }
               
                      num_sprite++;

                        // Wrap after frame 9: at 9, the increment gives 10 and this line resets it
                        // to 1, so frames run 1 to 9.
                        if (num_sprite == 10)
                        {
                            num_sprite = 1;

                        }

                        // This shares TimeToGo with the Buf_Index 67 branch below, which also
                        // reads it in the same Update.
                        TimeToGo = Time.time;
                           
                 }
               }

            //для чувака в землянке

                if (Pcntr.Buf_Index[number_fishka] == 67)
                {

                // Runs whenever this piece's Buf_Index entry is exactly 67, whatever f_bomb is,
                // and can change frames every 0.1 s instead of every 0.2 s. With f_bomb 4 and an
                // entry of 67, the digit is 7, so every 0.2 s the branch above sets an orange
                // nuclear frame and this check sees zero elapsed time. When 0.1 to 0.2 s have
                // passed, this branch sets a white frame instead.
                if (Time.time - TimeToGo > .1f)
                { 
                    // Same guard as in the nuclear branch: a num_sprite left at 10 or more from a
                    // twenty-frame cycle would be out of range for the white nuclear array.
                    if(num_sprite >= 10){
                            num_sprite = 1;
                        }

                   // Always uses the white nuclear frames, whatever the colour digit says.
                   gameObject.GetComponent<SpriteRenderer>().sprite = mas_nuclear_white[num_sprite];

                      // This shares num_sprite with the f_bomb branches, so when both run, the
                      // frames they show interleave through one counter.
                      num_sprite++;

                        if (num_sprite == 10)
                        {
                            num_sprite = 1;

                        }

                        // Restarting the shared timer here also delays the next frame change in
                        // the f_bomb branches by a full interval from now.
                        TimeToGo = Time.time;
                           
                 }
               }

               //konec

        
        
                    
    }
}
