/*
 * Resolves the special tiles of a match board through the shared sc01_control_class state held in
 * Pcntr. For most kinds, a sc01_proverka_* method first writes the flat cell indices to hit into
 * Pcntr.Buf_ident and sets Pcntr.num_ident. Each flat index is row*max_x+column, and the active
 * cell Pcntr.Index_Place comes first. A matching attack method then walks that list: balls with
 * codes 1..9 are shrunk and replaced by a tinted crash sprite, and codes 60..79 go through the
 * stena_* handlers, which weaken or remove obstacles. The crossbow path keeps its own list in
 * Buf_ident_arbalet, and find_dinamit can extend Pcntr.Buf_ident just before a sweep. Each attack
 * path ends by scheduling move_after_bomb or move_after_arbalet, which count down
 * Pcntr.uslovie_padeniya and start sc01_move when it reaches zero.
 */
using UnityEngine;

/// <summary>
/// Board state lives in Pcntr. The fields here are prefabs, effect hosts and a few counters that
/// the check methods, attack methods and delayed Invoke callbacks pass between each other.
/// </summary>
public class sc01_ataka_class : MonoBehaviour {

 /// <summary>
 /// Scene object whose control_effect_clearit3_class component is cached into Peffect in Start. It
 /// supplies the bomb, lighting and element explosion effects used below.
 /// </summary>
 public GameObject effect_obj;
 /// <summary>
 /// Cached once in Start; used for ActivateBombExplosion, ActivateLightingExplosion and
 /// ActivateElementExplosion.
 /// </summary>
 private control_effect_clearit3_class Peffect;
 /// <summary>
 /// Cached controller component; every grid array, bound and counter used in this class is read and
 /// written through it.
 /// </summary>
 private sc01_control_class Pcntr;
 private GameObject part_molniya_hor;
 private GameObject part_molniya_ver;

/// <summary>
/// Its control_destroy_particle_class component is looked up at each use. It provides the dynamite
/// explosion, lighting and nuclear distortions, and the flying stars from code 70 obstacles.
/// </summary>
public GameObject obj_control_particle;

 /// <summary>
 /// Only its transform position is read: it is the end point of the stars launched by
 /// stena_70_metamorfoza.
 /// </summary>
 public GameObject text_kill_color;
 
 // параметры для вспомогательных частиц
 public GameObject trigger_lock; 
 /// <summary>
 /// Carries sc01_control_class: Buf_Index, Buf_MoveState, Buf_ident, cell positions and the local
 /// bounds of the board.
 /// </summary>
 public GameObject ObjCtrlMinigame;
 public GameObject ball_crash; 
 public GameObject stena_crash; // темплэйт вспомогательной частицы для вызова разрушения блоков 60, 64, 65 при уничтожении элементов сцен.
 public GameObject vzryv_temp; // темплэйт вспомогательной частицы при взрыве.
 public GameObject vzryv_hor_temp; // горизонтальная молния
 public GameObject vzryv_ver_temp; // вертикальная молния
 public GameObject svet_temp; // темплейт для светящихся шаров.
 public GameObject strelka_arbalet_temp; // стрелка, т.е. летящий дротик
 /// <summary>
 /// Target list for crossbow rays, separate from Pcntr.Buf_ident, with num_ident_arbalet as its
 /// count. sc01_proverka_arbalet fills it and arbalet_ataka consumes it. It stays null until
 /// init_arbalet has run.
 /// </summary>
 private int[] Buf_ident_arbalet;
 private int num_ident_arbalet;

 /// <summary>
 /// Number of arrows launched by the last sc01_proverka_arbalet call: one for each of the eight
 /// rays that moved at least one cell, so 0 to 8.
 /// </summary>
 public int num_move_arbalet;
 /// <summary>
 /// Scratch copy of Pcntr.Index_Place, shared by the area-check methods.
 /// </summary>
 private int number;
 private int num_not_100;
 private int f_net_v_massive;
 /// <summary>
 /// Light balls still in flight from sc01_gypercub_ataka. gypercub_crash_ball counts it down, and
 /// the arrival that brings it to 0 releases the board.
 /// </summary>
 private int num_svet;

 private int f_type_vzryv; // variable to define which type of bomb is used 1- usual bomb; 3 - nuclear bomb; 4 - dynamite effect.
 private int est_stenka; // 1 if wall blocks 60..79 are hit by the bomb

 /// <summary>
 /// Caches both controller components and leaves the plain bomb as the default blast type. If
 /// either component is missing, GetComponent returns null and the first attack that uses it
 /// throws.
 /// </summary>
 void Start () 
 { 
  Pcntr = ObjCtrlMinigame.GetComponent<sc01_control_class>();
  Peffect = effect_obj.GetComponent<control_effect_clearit3_class>();
  f_type_vzryv=1;
  // после инициализации двумерного массива надо инить и одномерный временный стрелок.
  Invoke("init_arbalet",0.3f);
 }

 /// <summary>
 /// Sizes the crossbow buffer to one slot per visible cell plus one, 0.3 s after Start so the
 /// controller's screen size is set. Example: an 8 by 9 screen gives 73 slots. Calling
 /// sc01_proverka_arbalet earlier would dereference a null array.
 /// </summary>
 private void init_arbalet() {
 
  Buf_ident_arbalet = new int [Pcntr.screen_size_x*Pcntr.screen_size_y+1];
 }

 // проверка на бомбу 3
 public void sc01_proverka_bomba() {
  // Bomb check: lists every cell with |dx|+|dy| <= 2 around the centre, 13 at most. The centre is
  // stored first without any test. Each other cell must pass its column or row guard and have
  // Buf_MoveState 0. Example with max_x 10 and centre 45, in insertion order: 46, 36, 56, 44, 34,
  // 54, 35, 55, 47, 43, 25, 65. Resetting num_ident discards whatever the previous check left in
  // the list.
  Pcntr.num_ident=0;
  Pcntr.Buf_ident[Pcntr.num_ident]=Pcntr.Index_Place;
                              Pcntr.num_ident++;
//3 проверка на бомбу
  number=Pcntr.Index_Place;
  // Cells in column +1 are skipped entirely when the centre sits in column local_max_x; the -1
  // block below mirrors this with local_min_x.
  if(number%Pcntr.max_x!=Pcntr.local_max_x) {
   if (Pcntr.Buf_MoveState[number+1]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1;
    Pcntr.num_ident+=1;
   }
   // Row guard for index minus max_x: the flat index must exceed (local_min_y+1)*max_x. With max_x
   // 10 and local_min_y 1 this means number > 20, so centre 25 may reach 15 but centre 15 may not
   // reach 5.
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   // Guard for index plus max_x: number must be below local_max_y*max_x. Example: max_x 10,
   // local_max_y 8 allows centre 75 to reach 85 but stops centre 85.
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }

  if(number%Pcntr.max_x!=Pcntr.local_min_x) {
   if (Pcntr.Buf_MoveState[number-1]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }
  if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  // Two-column reach: the column must be below local_max_x-1, so number+2 lands at column
  // local_max_x at most.
  if ((number%Pcntr.max_x<Pcntr.local_max_x-1)&&(Pcntr.Buf_MoveState[number+2]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2;
    Pcntr.num_ident+=1;
  }
  if ((number%Pcntr.max_x>Pcntr.local_min_x+1)&&(Pcntr.Buf_MoveState[number-2]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2;
    Pcntr.num_ident+=1;
  }
  // Two-row reach raises the guard to local_min_y+2; the forward two-row check below uses
  // local_max_y-1 the same way. Each extra row of reach moves the guard by one.
  if ((number>(Pcntr.local_min_y+2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number<(Pcntr.local_max_y-1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
 }

 // проверка на молнию 2
 public void sc01_proverka_molniya() {
 
 
  // Lightning check: stores the centre first, then its whole row, then its whole column, skipping
  // the centre in both walks. Buf_MoveState is not consulted. Example with max_x 10, local_min_x
  // 1, screen_size_x 8, local_min_y 1, local_max_y 8 and centre 34: row cells 31..38 without 34,
  // then column cells 14, 24, 44, 54, 64, 74, 84.
  Pcntr.num_ident=0;
  Pcntr.Buf_ident[Pcntr.num_ident]=Pcntr.Index_Place;
                              Pcntr.num_ident++;
  int a;
  // Column of the centre, used as the fixed offset in the column walk.
  int num_hor= Pcntr.Index_Place % Pcntr.max_x;
  // Row of the centre, used as the fixed row in the row walk.
  int num_ver= Pcntr.Index_Place / Pcntr.max_x;
  // The row walk spans screen_size_x columns starting at local_min_x; it is not bounded by
  // local_max_x.
  for (a=Pcntr.local_min_x; a<=Pcntr.screen_size_x-1+Pcntr.local_min_x; a++) {
  int num= num_ver*Pcntr.max_x+a;
  if (num!=Pcntr.Index_Place) {
    Pcntr.Buf_ident[Pcntr.num_ident]=num;
    Pcntr.num_ident+=1;
  }
  }
  // The column walk steps by max_x from row local_min_y to row local_max_y inclusive.
  for (a=Pcntr.local_min_y*Pcntr.max_x+num_hor; a<=Pcntr.local_max_y*Pcntr.max_x+num_hor; a=a+Pcntr.max_x) {
   if (a!=Pcntr.Index_Place) {
    Pcntr.Buf_ident[Pcntr.num_ident]=a;
    Pcntr.num_ident+=1;
   }
  }
 }

 // проверка на арбалет 5
 private void sc01_proverka_arbalet (int number) {
  // Casts eight rays from cell number: +1, -1, +max_x, -max_x, then the four diagonals. Every cell
  // a ray passes is appended to Buf_ident_arbalet, with no Buf_MoveState or content check. The
  // start cell itself is never appended. A ray that moved at least one cell launches one arrow
  // from the start cell to the ray's last cell.
  num_ident_arbalet=0;
  int flag=0;
  float v1,v2;
  // World position of the start cell; every arrow begins here.
  v1=Pcntr.Xpos_kletka[number];
  v2=Pcntr.Ypos_kletka[number];
  flag=0;
  int vnum=number; // arbitrary digit for operation with digit, which is defined as 'number'
  num_move_arbalet=0;
  // num_flag starts at 1 and drops to 0 on the first step, so a ray blocked at once launches no
  // arrow.
  int num_flag=1;
  int modul, chastnoe;
  while (flag==0) {
   // Column the ray would enter next. Example with max_x 10 and local_max_x 8 from cell 35: 6 < 8
   // steps to 36, 7 < 8 steps to 37, 8 stops. Cells 36 and 37 are added and the arrow ends at 37.
   modul= vnum % Pcntr.max_x + 1;
   // The ray stops when the next cell's column reaches local_max_x, so that boundary column itself
   // is never added. The same rule holds for local_min_x, local_max_y and local_min_y in the other
   // rays.
   if (modul< Pcntr.local_max_x) {
    vnum=vnum+1;
    Buf_ident_arbalet[num_ident_arbalet]=vnum;
    num_ident_arbalet++;
    num_flag=0;
   }
   else {
   
     flag=1;
   if (num_flag==0) {
   num_move_arbalet++;
   GameObject arbalet1 = Instantiate(strelka_arbalet_temp);
   // The Z rotation encodes the direction: -90 for +1, 90 for -1, 180 for +max_x, 0 for -max_x,
   // and 45, -45, -135, 135 for the four diagonals in the order they are cast.
   arbalet1.transform.rotation=Quaternion.Euler(0, 0, -90);
   arbalet1.GetComponent<sc01_strelka_class>().pos_begin = new Vector3(v1, v2, arbalet1.transform.position.z);
   // The end point is pushed Sdvig past the last cell along the ray's axis, so the arrow finishes
   // slightly beyond it.
   arbalet1.GetComponent<sc01_strelka_class>().pos_end = new Vector3(Pcntr.Xpos_kletka[vnum] + Pcntr.Sdvig, Pcntr.Ypos_kletka[vnum], arbalet1.transform.position.z);
   arbalet1.GetComponent<sc01_strelka_class>().start_move();
   }
   }
  };
  flag=0;
  vnum=number;
  num_flag=1;
  while (flag==0) {
   // Mirror of the +1 ray: it stops once the next column would be local_min_x or less, so it ends
   // on column local_min_x+1.
   modul= vnum % Pcntr.max_x - 1;
   if (modul> Pcntr.local_min_x) {
    vnum=vnum-1;
    Buf_ident_arbalet[num_ident_arbalet]=vnum;
    num_ident_arbalet++;
    num_flag=0;
   }
   else
   {
   
    flag=1;
   if (num_flag==0) {
   num_move_arbalet++;
   GameObject arbalet2 = Instantiate(strelka_arbalet_temp);
   arbalet2.transform.rotation=Quaternion.Euler(0, 0, 90);
   arbalet2.GetComponent<sc01_strelka_class>().pos_begin = new Vector3(v1, v2, arbalet2.transform.position.z);
   arbalet2.GetComponent<sc01_strelka_class>().pos_end = new Vector3(Pcntr.Xpos_kletka[vnum] - Pcntr.Sdvig, Pcntr.Ypos_kletka[vnum], arbalet2.transform.position.z);
   arbalet2.GetComponent<sc01_strelka_class>().start_move();
   }
   }
  };
  flag=0;
  vnum=number;
  num_flag=1;
  while (flag==0) {
   // Row the ray would enter next; the ray ends on row local_max_y-1.
   chastnoe=(vnum+Pcntr.max_x) / Pcntr.max_x;
   if (chastnoe< Pcntr.local_max_y) {
    vnum=vnum+Pcntr.max_x;
    Buf_ident_arbalet[num_ident_arbalet]=vnum;
    num_ident_arbalet++;
    num_flag=0;
   }
   else
   {
   
     flag=1;
   if (num_flag==0) {
   num_move_arbalet++;
   GameObject arbalet3 = Instantiate(strelka_arbalet_temp);
   arbalet3.transform.rotation=Quaternion.Euler(0, 0, 180);
   arbalet3.GetComponent<sc01_strelka_class>().pos_begin = new Vector3(v1, v2, arbalet3.transform.position.z);
   // Arrows moving toward +max_x end Sdvig lower in Y, and those moving toward -max_x end Sdvig
   // higher.
   arbalet3.GetComponent<sc01_strelka_class>().pos_end = new Vector3(Pcntr.Xpos_kletka[vnum], Pcntr.Ypos_kletka[vnum] - Pcntr.Sdvig, arbalet3.transform.position.z);
   arbalet3.GetComponent<sc01_strelka_class>().start_move();
   }
   }
  };
  flag=0;
  vnum=number;
  num_flag=1;
  while (flag==0) {
   // Row the ray would enter in the -max_x direction; the ray ends on row local_min_y+1.
   chastnoe=(vnum-Pcntr.max_x) / Pcntr.max_x;
   if (chastnoe> Pcntr.local_min_y) {
    vnum=vnum-Pcntr.max_x;
    Buf_ident_arbalet[num_ident_arbalet]=vnum;
    num_ident_arbalet++;
    num_flag=0;
   }
   else
   {
    flag=1;
   if (num_flag==0) {
   num_move_arbalet++;
   GameObject arbalet4 = Instantiate(strelka_arbalet_temp);
   arbalet4.transform.rotation=Quaternion.Euler(0, 0, 0);
   arbalet4.GetComponent<sc01_strelka_class>().pos_begin = new Vector3(v1, v2, arbalet4.transform.position.z);
   arbalet4.GetComponent<sc01_strelka_class>().pos_end = new Vector3(Pcntr.Xpos_kletka[vnum], Pcntr.Ypos_kletka[vnum] + Pcntr.Sdvig, arbalet4.transform.position.z);
   arbalet4.GetComponent<sc01_strelka_class>().start_move();
   }
   }
  }
  flag=0;
  vnum=number;
  num_flag=1;
  while (flag==0) {
    modul= vnum % Pcntr.max_x - 1;
    chastnoe= (vnum-1-Pcntr.max_x) / Pcntr.max_x;
   // A diagonal needs both the column test and the row test to pass, so it stops at whichever
   // bound it meets first.
   if (modul>Pcntr.local_min_x && chastnoe>Pcntr.local_min_y) {
     vnum=vnum-1-Pcntr.max_x;
    Buf_ident_arbalet[num_ident_arbalet]=vnum;
    num_ident_arbalet++;
    num_flag=0;
   }
   else {
    flag=1;
   if (num_flag==0) {
   num_move_arbalet++;
   GameObject arbalet5 = Instantiate(strelka_arbalet_temp);
   arbalet5.transform.rotation=Quaternion.Euler(0, 0, 45);
   arbalet5.GetComponent<sc01_strelka_class>().pos_begin = new Vector3(v1, v2, arbalet5.transform.position.z);
   arbalet5.GetComponent<sc01_strelka_class>().pos_end = new Vector3(Pcntr.Xpos_kletka[vnum] - Pcntr.Sdvig, Pcntr.Ypos_kletka[vnum] + Pcntr.Sdvig, arbalet5.transform.position.z);
   arbalet5.GetComponent<sc01_strelka_class>().start_move();
   }
   }
  }
  flag=0;
  vnum=number;
  num_flag=1;
  while (flag==0) {
    modul= vnum % Pcntr.max_x + 1;
    chastnoe= (vnum+1-Pcntr.max_x) / Pcntr.max_x;
   if (modul<Pcntr.local_max_x && chastnoe>Pcntr.local_min_y) {
     vnum=vnum+1-Pcntr.max_x;
    Buf_ident_arbalet[num_ident_arbalet]=vnum;
    num_ident_arbalet++;
    num_flag=0;
   }
   else {
    flag=1;
   if (num_flag==0) {
   num_move_arbalet++;
   GameObject arbalet6 = Instantiate(strelka_arbalet_temp);
   arbalet6.transform.rotation=Quaternion.Euler(0, 0, -45);
   arbalet6.GetComponent<sc01_strelka_class>().pos_begin = new Vector3(v1, v2, arbalet6.transform.position.z);
   arbalet6.GetComponent<sc01_strelka_class>().pos_end = new Vector3(Pcntr.Xpos_kletka[vnum] + Pcntr.Sdvig, Pcntr.Ypos_kletka[vnum] + Pcntr.Sdvig, arbalet6.transform.position.z);
   arbalet6.GetComponent<sc01_strelka_class>().start_move();
   }
   }
  }
  flag=0;
  vnum=number;
  num_flag=1;
  while (flag==0) {
    modul= vnum % Pcntr.max_x + 1;
    chastnoe= (vnum+1+Pcntr.max_x) / Pcntr.max_x;
   if (modul<Pcntr.local_max_x && chastnoe<Pcntr.local_max_y) {
     vnum=vnum+1+Pcntr.max_x;
    Buf_ident_arbalet[num_ident_arbalet]=vnum;
    num_ident_arbalet++;
    num_flag=0;
   }
   else {
    flag=1;
   if (num_flag==0) {
   num_move_arbalet++;
   GameObject arbalet7 = Instantiate(strelka_arbalet_temp);
   arbalet7.transform.rotation=Quaternion.Euler(0, 0, -135);
   arbalet7.GetComponent<sc01_strelka_class>().pos_begin = new Vector3(v1, v2, arbalet7.transform.position.z);
   arbalet7.GetComponent<sc01_strelka_class>().pos_end = new Vector3(Pcntr.Xpos_kletka[vnum] + Pcntr.Sdvig, Pcntr.Ypos_kletka[vnum] - Pcntr.Sdvig, arbalet7.transform.position.z);
   arbalet7.GetComponent<sc01_strelka_class>().start_move();
   }
   }
  }
  flag=0;
  vnum=number;
  num_flag=1;
  while (flag==0) {
    modul= vnum % Pcntr.max_x - 1;
    chastnoe= (vnum-1+Pcntr.max_x) / Pcntr.max_x;
   if (modul>Pcntr.local_min_x && chastnoe<Pcntr.local_max_y) {
     vnum=vnum-1+Pcntr.max_x;
    Buf_ident_arbalet[num_ident_arbalet]=vnum;
    num_ident_arbalet++;
    num_flag=0;
   }
   else {
    flag=1;
   if (num_flag==0) {
   num_move_arbalet++;
   GameObject arbalet8 = Instantiate(strelka_arbalet_temp);
   arbalet8.transform.rotation=Quaternion.Euler(0, 0, 135);
   arbalet8.GetComponent<sc01_strelka_class>().pos_begin = new Vector3(v1, v2, arbalet8.transform.position.z);
   arbalet8.GetComponent<sc01_strelka_class>().pos_end = new Vector3(Pcntr.Xpos_kletka[vnum] - Pcntr.Sdvig, Pcntr.Ypos_kletka[vnum] - Pcntr.Sdvig, arbalet8.transform.position.z);
   arbalet8.GetComponent<sc01_strelka_class>().start_move();
   }
   }
  }
 }

 // динамит
 public void sc01_proverka_dinamit() {
  // Dynamite check: same scheme as the bomb with reach 3, covering every cell with |dx|+|dy| <= 3,
  // up to 25 including the centre. Only cells that pass their guards and have Buf_MoveState 0 are
  // added. It builds the list column by column: ±1 with five rows, the centre column with three
  // rows each way, ±2 with three rows, and ±3 in the centre's row.
  Pcntr.num_ident=0;
  Pcntr.Buf_ident[Pcntr.num_ident]=Pcntr.Index_Place;
                              Pcntr.num_ident++;
 
//4 проверка на динамит
  number=Pcntr.Index_Place;
  if(number%Pcntr.max_x!=Pcntr.local_max_x) {
   if (Pcntr.Buf_MoveState[number+1]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   // Two rows back needs number > (local_min_y+2)*max_x; the three-row checks further down use
   // local_min_y+3 and local_max_y-2.
   if ((number>(Pcntr.local_min_y+2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1-2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1-2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<(Pcntr.local_max_y-1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1+2*Pcntr.max_x]==0)) {
    
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1+2*Pcntr.max_x;
    
    Pcntr.num_ident+=1;
   }
  }

  if(number%Pcntr.max_x!=Pcntr.local_min_x) {
   if (Pcntr.Buf_MoveState[number-1]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1-2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1-2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<(Pcntr.local_max_y-1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1+2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1+2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }
  if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number>(Pcntr.local_min_y+2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number>(Pcntr.local_min_y+3)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-3*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-3*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number<(Pcntr.local_max_y-1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number<(Pcntr.local_max_y-2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+3*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+3*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  // Column +2 strip: the cell itself and one row each way, all behind the same column guard.
  if (number%Pcntr.max_x<Pcntr.local_max_x-1) {
   if (Pcntr.Buf_MoveState[number+2]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+2-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+2+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }
  if (number%Pcntr.max_x>Pcntr.local_min_x+1) {
   if (Pcntr.Buf_MoveState[number-2]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-2-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-2+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }
  // Columns +3 and -3 contribute only the cell in the centre's row.
  if ((number%Pcntr.max_x<Pcntr.local_max_x-2)&&(Pcntr.Buf_MoveState[number+3]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+3;
    Pcntr.num_ident+=1;
  }
  if ((number%Pcntr.max_x>Pcntr.local_min_x+2)&&(Pcntr.Buf_MoveState[number-3]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-3;
    Pcntr.num_ident+=1;
  }
 }

 // ядерная бомба
 public void sc01_proverka_nuclear() {
  // Nuclear check: the widest area, every cell with |dx|+|dy| <= 4, up to 41 including the centre.
  // It uses the same guards and Buf_MoveState filter, working outward one column at a time from
  // the centre column.
  Pcntr.num_ident=0;
  Pcntr.Buf_ident[Pcntr.num_ident]=Pcntr.Index_Place;
                              Pcntr.num_ident++;
 
//5 проверка на ядерную бомбу
  number=Pcntr.Index_Place;
  if(number%Pcntr.max_x!=Pcntr.local_max_x) {
   if (Pcntr.Buf_MoveState[number+1]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1-2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1-2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+3)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1-3*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1-3*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<(Pcntr.local_max_y-1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1+2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1+2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<(Pcntr.local_max_y-2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+1+3*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+1+3*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }

  if(number%Pcntr.max_x!=Pcntr.local_min_x) {
   if (Pcntr.Buf_MoveState[number-1]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1-2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1-2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+3)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1-3*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1-3*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<(Pcntr.local_max_y-1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1+2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1+2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<(Pcntr.local_max_y-2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-1+3*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-1+3*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }
  if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number>(Pcntr.local_min_y+2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number>(Pcntr.local_min_y+3)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-3*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-3*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  // Four rows back is the furthest vertical reach, guarded by local_min_y+4; the forward one uses
  // local_max_y-3.
  if ((number>(Pcntr.local_min_y+4)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-4*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-4*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number<(Pcntr.local_max_y-1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number<(Pcntr.local_max_y-2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+3*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+3*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }
  if ((number<(Pcntr.local_max_y-3)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+4*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+4*Pcntr.max_x;
    Pcntr.num_ident+=1;
  }

  if (number%Pcntr.max_x<Pcntr.local_max_x-1) {
   if (Pcntr.Buf_MoveState[number+2]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+2-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+2-2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2-2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+2+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<(Pcntr.local_max_y-1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+2+2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+2+2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }
  if (number%Pcntr.max_x>Pcntr.local_min_x+1) {
   if (Pcntr.Buf_MoveState[number-2]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-2-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+2)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-2-2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2-2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-2+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<(Pcntr.local_max_y-1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-2+2*Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-2+2*Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }

  if (number%Pcntr.max_x<Pcntr.local_max_x-2) {
   if (Pcntr.Buf_MoveState[number+3]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+3;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+3-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+3-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number+3+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+3+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }
  if (number%Pcntr.max_x>Pcntr.local_min_x+2) {
   if (Pcntr.Buf_MoveState[number-3]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-3;
    Pcntr.num_ident+=1;
   }
   if ((number>(Pcntr.local_min_y+1)*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-3-Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-3-Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
   if ((number<Pcntr.local_max_y*Pcntr.max_x)&&(Pcntr.Buf_MoveState[number-3+Pcntr.max_x]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-3+Pcntr.max_x;
    Pcntr.num_ident+=1;
   }
  }
  // Columns +4 and -4 contribute just the cell in the centre's row.
  if ((number%Pcntr.max_x<Pcntr.local_max_x-3)&&(Pcntr.Buf_MoveState[number+4]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number+4;
    Pcntr.num_ident+=1;
  }
  if ((number%Pcntr.max_x>Pcntr.local_min_x+3)&&(Pcntr.Buf_MoveState[number-4]==0)) {
    Pcntr.Buf_ident[Pcntr.num_ident]=number-4;
    Pcntr.num_ident+=1;
  }

 }

 //3 БОМБА
 private void sc01_sound_bomba() {
  // Sound by blast type: 3 and 4 have their own clips. Any other value picks one of two bomb clips
  // at random, since Random.Range(0,2) on integers returns 0 or 1.
  if (f_type_vzryv==3) ManagerSound.PlaySound("bomba_nuclear");
  else
  if (f_type_vzryv==4) ManagerSound.PlaySound("bomba_dinamit");
  else
  { if (Random.Range(0,2)==1) ManagerSound.PlaySound("bomba");
  else
  ManagerSound.PlaySound("bomba2");
  }
 }

 // непосредственно бомба 3.
 public void sc01_bomb_ataka() {
 
//3 бомба
  Pcntr.mas_fishka[Pcntr.Index_Place].GetComponent<sc01_fishka_class>().f_bomb=0;
  // Consumes the list left by an area check. The centre piece has its f_bomb cleared and its tile
  // removed before the sweep. The ball branch below skips Index_Place, so the centre is not
  // removed twice.
  Pcntr.delete_plitka(Pcntr.Index_Place,1);
  
  int numb2;
  // Central explosion sprite at the centre cell, drawn at z 180.
  GameObject instBeam = Instantiate(vzryv_temp);
  instBeam.SetActive(true);
  instBeam.transform.position=new Vector3(Pcntr.Xpos_kletka[Pcntr.Index_Place], Pcntr.Ypos_kletka[Pcntr.Index_Place], 180.0f);
  instBeam.GetComponent<sc01_vzryv_anim_class>().flag=1;
  
  // Effect by blast type: 3 uses the lighting explosion, 4 the dynamite explosion at the sprite's
  // position, and any other value the plain bomb explosion.
  if (f_type_vzryv==3) Peffect.ActivateLightingExplosion(new Vector3(Pcntr.Xpos_kletka[Pcntr.Index_Place], Pcntr.Ypos_kletka[Pcntr.Index_Place], 0));
  else
  if (f_type_vzryv==4) obj_control_particle.GetComponent<control_destroy_particle_class>().ActivateDynamitExplosion(instBeam.transform.position);
  else 
  Peffect.ActivateBombExplosion(new Vector3(Pcntr.Xpos_kletka[Pcntr.Index_Place], Pcntr.Ypos_kletka[Pcntr.Index_Place], 0));
  
  // find_dinamit runs before the sweep because it reads codes 71, 72 and 67 from Buf_Index, which
  // the sweep may set to 0. It also appends extra cells to Pcntr.Buf_ident.
  find_dinamit();
  est_stenka=0;
  // num_ident is reread on every pass, so cells appended by find_dinamit are swept too.
  for (int a=0; a<=Pcntr.num_ident-1; a++)
  {
  
  
//  3 бомба
  if (Pcntr.Buf_ident[a]!=Pcntr.Index_Place &&Pcntr.Buf_Index[Pcntr.Buf_ident[a]]<10 && Pcntr.Buf_Index[Pcntr.Buf_ident[a]]>0) {
   
   // A ball whose index appears in the first num_scaling entries of mas_fishka_selected is left
   // untouched.
   int f=0;
   for(numb2=0; numb2<Pcntr.num_scaling; numb2++) {
    if (Pcntr.mas_fishka_selected[numb2]== Pcntr.Buf_ident[a]) f=1;
   }
   if (f==0) {
    // Destroying a ball: take it out of the scaling queue, shrink its piece to 0.01 so it is
    // effectively hidden, remove the tile, then spawn a crash sprite at z 182.
    ManagerPackOperation.RemoveFromQueueScalingPack (Pcntr.mas_fishka[Pcntr.Buf_ident[a]]);
    Pcntr.mas_fishka[Pcntr.Buf_ident[a]].transform.localScale= new Vector3(0.01f, 0.01f, 1.0f);
    Pcntr.delete_plitka(Pcntr.Buf_ident[a],1);
    
    Color vr_col;
    GameObject instCrash = Instantiate(ball_crash);
    instCrash.SetActive(true);
    instCrash.transform.position=new Vector3(Pcntr.Xpos_kletka[Pcntr.Buf_ident[a]], Pcntr.Ypos_kletka[Pcntr.Buf_ident[a]], 182.0f);
    vr_col=instCrash.GetComponent<SpriteRenderer>().color;
      // Tint by ball code 1..6. Codes 7..9 keep the crash prefab's own colour, and alpha always
      // comes from the prefab because only r, g and b are written.
      switch(Pcntr.Buf_Index[Pcntr.Buf_ident[a]])
      {
      case(1):
      vr_col.r=0;vr_col.g=0.71f;vr_col.b=1.0f;
      break;
      case(2):
      vr_col.r=0;vr_col.g=1.0f;vr_col.b=0;
      break;
      case(3):
      vr_col.r=1.0f;vr_col.g=1.0f;vr_col.b=0;
      break;
      case(4):
      vr_col.r=1.0f;vr_col.g=0;vr_col.b=1.0f;
      break;
      case(5):
      vr_col.r=1.0f;vr_col.g=0;vr_col.b=0;
      break;
      case(6):
      vr_col.r=1.0f;vr_col.g=1.0f;vr_col.b=1.0f;
      break;
      }
    instCrash.GetComponent<SpriteRenderer>().color=vr_col;
    instCrash.GetComponent<sc01_vzryv_anim_class>().flag=1;
    ManagerPackOperation.QueueAppearDisappearSprite (instCrash,0.7f,0);  // очередь для исчезновения, встроенная в хэлпер.
    // Zeroing the code comes last so the switch above still sees the old value; the 0 marks the
    // cell empty for board processing.
    Pcntr.Buf_Index[Pcntr.Buf_ident[a]]=0;
   }
  }
  else
  if(Pcntr.Buf_Index[Pcntr.Buf_ident[a]]>=60 && Pcntr.Buf_Index[Pcntr.Buf_ident[a]]<=79) {
  // Obstacles receive the current f_type_vzryv, which decides their fate. Example: code 68 only
  // breaks with type 3, and code 62 only changes with type 0, 1 or 2.
  est_stenka=1;
   sc01_stena_vzryv_processing(Pcntr.Buf_ident[a], f_type_vzryv);
   
  }
 }
 // After the sweep: sound, the controller's board processing, then a release through
 // move_after_bomb 0.3 s later.
 sc01_sound_bomba();
 Pcntr.sc01_board_processing();
 Invoke("move_after_bomb",0.3f);
}

 // функция движения при взрыве бомбы или молнии.
 private void move_after_bomb() {
 Debug.Log("UNLOCK 6 move after bomb");
 // Shared countdown: pending effects each hold one unit of Pcntr.uslovie_padeniya. Only the
 // decrement that lands on exactly 0 starts sc01_move; a counter already at 0 would go negative
 // and never trigger it.
 Pcntr.uslovie_padeniya--;
   if (Pcntr.uslovie_padeniya==0) Pcntr.sc01_move();
 }
 
 // тож самое, но для арбалета.
 private void move_after_arbalet() {
 Debug.Log("UNLOCK 6 move after arbalet");
 // Same countdown step as move_after_bomb, scheduled by arbalet_ataka.
 Pcntr.uslovie_padeniya--;
   if (Pcntr.uslovie_padeniya==0) Pcntr.sc01_move();
 }
 
 // ---------------------------------------------------------------------------------------------------
 //2 МОЛНИЯ
 public void sc01_molniya_ataka() {
  // Lightning sequence: sound, clear f_bomb and remove the centre, show the two beam sprites, then
  // let molniya_processing sweep the list from sc01_proverka_molniya 0.5 s later.
  ManagerSound.PlaySound("molniya");
//2 молния
  Pcntr.mas_fishka[Pcntr.Index_Place].GetComponent<sc01_fishka_class>().f_bomb=0;
  Pcntr.delete_plitka(Pcntr.Index_Place,1);
  
  GameObject instBeam_hor = Instantiate(vzryv_hor_temp);
  instBeam_hor.SetActive(true);
  // The horizontal beam is centred across the board: X comes from cell
  // (local_max_x-local_min_x)/2+local_min_x of row 0, and Y from the centre. Example: local_min_x
  // 1, local_max_x 8 gives 7/2+1 = cell 4.
  instBeam_hor.transform.position=new Vector3(Pcntr.Xpos_kletka[(Pcntr.local_max_x-Pcntr.local_min_x)/2+Pcntr.local_min_x], Pcntr.Ypos_kletka[Pcntr.Index_Place], 180.0f);
  instBeam_hor.GetComponent<sc01_molniya_anim_class>().flag=1;
  GameObject instBeam_ver = Instantiate(vzryv_ver_temp);
  instBeam_ver.SetActive(true);
  // The vertical beam takes X from the centre and Y from the middle row at column 1. Example:
  // max_x 10, local_min_y 1, local_max_y 8 gives 3*10+1+10 = cell 41.
  instBeam_ver.transform.position=new Vector3(Pcntr.Xpos_kletka[Pcntr.Index_Place], Pcntr.Ypos_kletka[(Pcntr.local_max_y-Pcntr.local_min_y)/2*Pcntr.max_x+1+Pcntr.local_min_y*Pcntr.max_x], 180.0f);
  instBeam_ver.GetComponent<sc01_molniya_anim_class>().flag=1;
 
  Invoke("molniya_processing",0.5f); // через 0.5 секунды молнии пропадают
  
  obj_control_particle.GetComponent<control_destroy_particle_class>().ActivateLightingDistortion(new Vector3(Pcntr.Xpos_kletka[Pcntr.Index_Place], Pcntr.Ypos_kletka[Pcntr.Index_Place], 185f));

 }

 private void kill_molnii() {
 
  Destroy(part_molniya_hor);
  Destroy(part_molniya_ver);
 
 }


 //метаморфозим скалы в полной молнии
 private void molniya_processing() {

  // Runs 0.5 s after sc01_molniya_ataka, outside any dynamite or nuclear call, so f_type_vzryv is
  // 1 and one of the two plain bomb clips plays.
  sc01_sound_bomba();

  // As with bombs, chained boxes and chests are appended to the list before the sweep.
  find_dinamit();


  for (int a=0; a<=Pcntr.num_ident-1; a++)
  {
  
   // Same ball sweep as the bomb: the centre and any ball listed in mas_fishka_selected are
   // skipped.
   if (Pcntr.Buf_ident[a]!=Pcntr.Index_Place &&Pcntr.Buf_Index[Pcntr.Buf_ident[a]]<10 && Pcntr.Buf_Index[Pcntr.Buf_ident[a]]>0) {
   
    int numb, f=0;
    for(numb=0; numb<Pcntr.num_scaling; numb++) {
     if (Pcntr.mas_fishka_selected[numb]== Pcntr.Buf_ident[a]) f=1;
    }
    if (f==0) {
     ManagerPackOperation.RemoveFromQueueScalingPack (Pcntr.mas_fishka[Pcntr.Buf_ident[a]]);
     Pcntr.mas_fishka[Pcntr.Buf_ident[a]].transform.localScale= new Vector3(0.01f, 0.01f, 1.0f);
     Pcntr.delete_plitka(Pcntr.Buf_ident[a],1);
     Color vr_col;
     GameObject instBeam = Instantiate(ball_crash);
     instBeam.SetActive(true);
     instBeam.transform.position=new Vector3(Pcntr.Xpos_kletka[Pcntr.Buf_ident[a]], Pcntr.Ypos_kletka[Pcntr.Buf_ident[a]], 182.0f);
     vr_col=instBeam.GetComponent<SpriteRenderer>().color;
      switch(Pcntr.Buf_Index[Pcntr.Buf_ident[a]])
      {
      case(1):
      vr_col.r=0;vr_col.g=0.71f;vr_col.b=1.0f;
      break;
      case(2):
      vr_col.r=0;vr_col.g=1.0f;vr_col.b=0;
      break;
      case(3):
      vr_col.r=1.0f;vr_col.g=1.0f;vr_col.b=0;
      break;
      case(4):
      vr_col.r=1.0f;vr_col.g=0;vr_col.b=1.0f;
      break;
      case(5):
      vr_col.r=1.0f;vr_col.g=0;vr_col.b=0;
      break;
      case(6):
      vr_col.r=1.0f;vr_col.g=1.0f;vr_col.b=1.0f;
      break;
      }
     instBeam.GetComponent<SpriteRenderer>().color=vr_col;
     instBeam.GetComponent<sc01_vzryv_anim_class>().flag=1;
     ManagerPackOperation.QueueAppearDisappearSprite (instBeam,0.7f,0);  // очередь для исчезновения, встроенная в хэлпер.
     Pcntr.Buf_Index[Pcntr.Buf_ident[a]]=0;
    }
   }
   
   else if(Pcntr.Buf_Index[Pcntr.Buf_ident[a]]>=60 && Pcntr.Buf_Index[Pcntr.Buf_ident[a]]<=79){
   // Lightning damages obstacles as blast type 1, whatever blast type the last bomb used.
   sc01_stena_vzryv_processing(Pcntr.Buf_ident[a], 1);
   }
  }

  // Board processing follows the sweep, and the release through move_after_bomb comes 0.3 s later.
  Pcntr.sc01_board_processing();
  Invoke("move_after_bomb",0.3f);
 }

 /// <summary>
 /// Sweeps Buf_ident_arbalet left by sc01_proverka_arbalet. This path calls neither delete_plitka
 /// nor sc01_board_processing. It has no centre to skip, since the rays never include their start
 /// cell.
 /// </summary>
 public void arbalet_ataka() {
  for (int a=0; a<=num_ident_arbalet-1; a++)
  {
   if (Pcntr.Buf_Index[Buf_ident_arbalet[a]]<10 && Pcntr.Buf_Index[Buf_ident_arbalet[a]]>0) {
   
    int numb, f=0;
    // Balls still listed in the first num_scaling entries of mas_fishka_selected are left as they
    // are.
    for(numb=0; numb<Pcntr.num_scaling; numb++) {
     if (Pcntr.mas_fishka_selected[numb]== Buf_ident_arbalet[a]) f=1;
    }
    if (f==0) {
   ManagerPackOperation.RemoveFromQueueScalingPack (Pcntr.mas_fishka[Buf_ident_arbalet[a]]);
   Pcntr.mas_fishka[Buf_ident_arbalet[a]].transform.localScale= new Vector3(0.01f, 0.01f, 1.0f);
   Color vr_col;
   GameObject instBeam = Instantiate(ball_crash);
   instBeam.SetActive(true);
   instBeam.transform.position=new Vector3(Pcntr.Xpos_kletka[Buf_ident_arbalet[a]], Pcntr.Ypos_kletka[Buf_ident_arbalet[a]], 182.0f);
   vr_col=instBeam.GetComponent<SpriteRenderer>().color;
      switch(Pcntr.Buf_Index[Buf_ident_arbalet[a]])
      {
      case(1):
      vr_col.r=0;vr_col.g=0.71f;vr_col.b=1.0f;
      break;
      case(2):
      vr_col.r=0;vr_col.g=1.0f;vr_col.b=0;
      break;
      case(3):
      vr_col.r=1.0f;vr_col.g=1.0f;vr_col.b=0;
      break;
      case(4):
      vr_col.r=1.0f;vr_col.g=0;vr_col.b=1.0f;
      break;
      case(5):
      vr_col.r=1.0f;vr_col.g=0;vr_col.b=0;
      break;
      case(6):
      vr_col.r=1.0f;vr_col.g=1.0f;vr_col.b=1.0f;
      break;
      }
    instBeam.GetComponent<SpriteRenderer>().color=vr_col;
   instBeam.GetComponent<sc01_vzryv_anim_class>().flag=1;
   ManagerPackOperation.QueueAppearDisappearSprite (instBeam,0.7f,0);  // очередь для исчезновения, встроенная в хэлпер.
   Pcntr.Buf_Index[Buf_ident_arbalet[a]]=0;
    }
  }
  // 5 арбалет
   else if(Pcntr.Buf_Index[Buf_ident_arbalet[a]]>=60 && Pcntr.Buf_Index[Buf_ident_arbalet[a]]<=79){
   // With type 2, the crossbow removes codes 62 and 63 outright; type 1 from bombs and lightning
   // only turns them into 60 and 61.
   sc01_stena_vzryv_processing(Buf_ident_arbalet[a], 2);
   }
  }
  
  // Released after 0.3 s through the same shared countdown as bombs.
  Invoke("move_after_arbalet",0.3f);
 }
 
 // ---------------------------------------------------------------------------------------------
//4 ДИНАМИТ
 public void sc01_dinamit_ataka() {
  // f_type_vzryv is read only inside the synchronous sc01_bomb_ataka call. Setting 4 here and
  // restoring 1 afterwards limits the dynamite type to this one blast.
  f_type_vzryv=4;
  sc01_bomb_ataka();
  f_type_vzryv=1;
 }
 
// ЯДЕРНАЯ БОМБА
 public void sc01_nuclear_ataka() {
  // Same pattern with type 3; sc01_bomb_ataka picks the nuclear sound and lighting explosion, and
  // code 68 becomes breakable.
  f_type_vzryv=3;
  sc01_bomb_ataka();
  f_type_vzryv=1;
 
 }

 // стена
 private void sc01_stena_vzryv_processing(int number, int f_vzryv) {
 
 // Routes an obstacle code to its handler. 60, 64, 65, 71 and 72 are removed by
 // stena_60_metamorfoza. 61, 62 and 63 step down or break by blast type, and 69 breaks on any
 // non-zero type. 68 is handled only with type 3, 70 also releases stars, and 67 goes through
 // stena_67_metamorfoza. Any other code in 60..79 is left unchanged.
 if (Pcntr.Buf_Index[number]==60 || Pcntr.Buf_Index[number]==64 || Pcntr.Buf_Index[number]==65) {
   // скала прочность 1
   stena_60_metamorfoza(number, f_vzryv);
  }
  else
  if (Pcntr.Buf_Index[number]==61) {
   // скала прочность 2
   stena_61_metamorfoza(number, f_vzryv);
  }
  else
  if (Pcntr.Buf_Index[number]==62) {
   // скала прочность 3
   stena_62_metamorfoza(number, f_vzryv);
  }
  else
  if (Pcntr.Buf_Index[number]==63) {
   // скала прочность 4
   stena_63_metamorfoza(number, f_vzryv);
  }
  else
  if (Pcntr.Buf_Index[number]==69) {
   // скала которую можно разрушить только бомбой 
   stena_69_metamorfoza(number, f_vzryv);
  }
  else
  if (Pcntr.Buf_Index[number]==68 && f_vzryv==3) {
   // скала которую можно разрушить только ядерной бомбой 
   stena_69_metamorfoza(number, f_vzryv);
  }
  else
  if (Pcntr.Buf_Index[number]==70) {
   // скала которая падает на пол, т.е убирается в очко.  
   stena_70_metamorfoza(number, f_vzryv);
  }
  else
  if (Pcntr.Buf_Index[number]==71) {
  // взрывчатая коробка  
   stena_60_metamorfoza(number, f_vzryv);
  }
  else
  if (Pcntr.Buf_Index[number]==72) {
   // взрывчатая коробка
   stena_60_metamorfoza(number, f_vzryv);
  }
  else
  if (Pcntr.Buf_Index[number]==67) {
   // сундук
   stena_67_metamorfoza(number, f_vzryv);
  }
 
 }

 // это обработка вывороченной стены. 10 или 11
 public void sc01_stena_processing(int number, int f_vzryv) {
 
 // Damages the four orthogonal neighbours of a ball destroyed at number. A neighbour is handled
 // only if it passes the usual bound guard and holds a code in 60..79. Codes 60, 64, 65, 67, 71
 // and 72 are removed directly, and 61..63, 69 and 70 use their handlers. Code 68 has no branch
 // here.
 int flag=0;
  if (number%Pcntr.max_x!=Pcntr.local_max_x && Pcntr.Buf_Index[number+1]>=60 && Pcntr.Buf_Index[number+1]<=79) {
   if (Pcntr.Buf_Index[number+1]==60 || Pcntr.Buf_Index[number+1]==72 || Pcntr.Buf_Index[number+1]==71 || Pcntr.Buf_Index[number+1]==67 ||Pcntr.Buf_Index[number+1]==64 ||Pcntr.Buf_Index[number+1]==65) {
   // скала прочность 1
   stena_60_metamorfoza(number+1, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number+1]==61) {
   // скала прочность 2
   stena_61_metamorfoza(number+1, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number+1]==62) {
   // скала прочность 3
   stena_62_metamorfoza(number+1, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number+1]==63) {
   // скала прочность 4
   stena_63_metamorfoza(number+1, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number+1]==69) {
   // скала которую можно разрушить только бомбой 
   stena_69_metamorfoza(number+1, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number+1]==70) {
   // скала которая падает на пол, т.е убирается в очко.  
   stena_70_metamorfoza(number+1, f_vzryv);
   }
  flag=1;
  }

  if (number%Pcntr.max_x!=Pcntr.local_min_x && Pcntr.Buf_Index[number-1]>=60 && Pcntr.Buf_Index[number-1]<=79) {
   if (Pcntr.Buf_Index[number-1]==60 || Pcntr.Buf_Index[number-1]==72 || Pcntr.Buf_Index[number-1]==71 || Pcntr.Buf_Index[number-1]==67 ||Pcntr.Buf_Index[number-1]==64 ||Pcntr.Buf_Index[number-1]==65) {
   // скала прочность 1
   stena_60_metamorfoza(number-1, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number-1]==61) {
   // скала прочность 2
   stena_61_metamorfoza(number-1, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number-1]==62) {
   // скала прочность 3
   stena_62_metamorfoza(number-1, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number-1]==63) {
   // скала прочность 4
   stena_63_metamorfoza(number-1, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number-1]==69) {
   // скала которую можно разрушить только бомбой 
   stena_69_metamorfoza(number-1, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number-1]==70) {
   // скала которая падает на пол, т.е убирается в очко.  
   stena_70_metamorfoza(number-1, f_vzryv);
   }
  flag=1;
  }
  
  // Same previous-row guard as the area checks: number must exceed (local_min_y+1)*max_x before
  // number-max_x is read.
  if (number>(Pcntr.local_min_y+1)*Pcntr.max_x && Pcntr.Buf_Index[number-Pcntr.max_x]>=60 && Pcntr.Buf_Index[number-Pcntr.max_x]<=79) {
   if (Pcntr.Buf_Index[number-Pcntr.max_x]==60 || Pcntr.Buf_Index[number-Pcntr.max_x]==72 || Pcntr.Buf_Index[number-Pcntr.max_x]==71 || Pcntr.Buf_Index[number-Pcntr.max_x]==67 ||Pcntr.Buf_Index[number-Pcntr.max_x]==64 ||Pcntr.Buf_Index[number-Pcntr.max_x]==65) {
   // скала прочность 1
   stena_60_metamorfoza(number-Pcntr.max_x, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number-Pcntr.max_x]==61) {
   // скала прочность 2
   stena_61_metamorfoza(number-Pcntr.max_x, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number-Pcntr.max_x]==62) {
   // скала прочность 3
   stena_62_metamorfoza(number-Pcntr.max_x, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number-Pcntr.max_x]==63) {
   // скала прочность 4
   stena_63_metamorfoza(number-Pcntr.max_x, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number-Pcntr.max_x]==69) {
   // скала которую можно разрушить только бомбой 
   stena_69_metamorfoza(number-Pcntr.max_x, f_vzryv);
   }
    else
   if (Pcntr.Buf_Index[number-Pcntr.max_x]==70) {
   // скала которая падает на пол, т.е убирается в очко.  
   stena_70_metamorfoza(number-Pcntr.max_x, f_vzryv);
   }
  flag=1;
  }

  if (number<Pcntr.local_max_y*Pcntr.max_x && Pcntr.Buf_Index[number+Pcntr.max_x]>=60 && Pcntr.Buf_Index[number+Pcntr.max_x]<=79) {
   if (Pcntr.Buf_Index[number+Pcntr.max_x]==60 || Pcntr.Buf_Index[number+Pcntr.max_x]==72 || Pcntr.Buf_Index[number+Pcntr.max_x]==71 || Pcntr.Buf_Index[number+Pcntr.max_x]==67 ||Pcntr.Buf_Index[number+Pcntr.max_x]==64 ||Pcntr.Buf_Index[number+Pcntr.max_x]==65) {
   // скала прочность 1
   stena_60_metamorfoza(number+Pcntr.max_x, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number+Pcntr.max_x]==61) {
   // скала прочность 2
   stena_61_metamorfoza(number+Pcntr.max_x, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number+Pcntr.max_x]==62) {
   // скала прочность 3
   stena_62_metamorfoza(number+Pcntr.max_x, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number+Pcntr.max_x]==63) {
   // скала прочность 4
   stena_63_metamorfoza(number+Pcntr.max_x, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number+Pcntr.max_x]==69) {
   // скала которую можно разрушить только бомбой 
   stena_69_metamorfoza(number+Pcntr.max_x, f_vzryv);
   }
   else
   if (Pcntr.Buf_Index[number+Pcntr.max_x]==70) {
   // скала которая падает на пол, т.е убирается в очко.  
   stena_70_metamorfoza(number+Pcntr.max_x, f_vzryv);
   }
  flag=1;
  }
 }
 

 // непосредственно автоматные функции. 
 private void stena_67_metamorfoza(int number, int f_vzryv){
  // A code 67 cell breaks exactly like a strength-one obstacle. Its wider blast comes from
  // find_dinamit, which scans the list for 67 before the sweep.
  stena_60_metamorfoza(number, f_vzryv);
 }

 private void stena_60_metamorfoza(int number, int f_vzryv) {
  // Removes the obstacle whatever f_vzryv is. The code becomes 0 and the piece is scaled to 0.01,
  // then a white crash sprite and a brownish element explosion appear.
  Pcntr.Buf_Index[number]=0;
  Pcntr.mas_fishka[number].transform.localScale= new Vector3(0.01f, 0.01f, 1.0f); 
  Color vr_col;

  GameObject instBeam = Instantiate(stena_crash);
  instBeam.SetActive(true);
  instBeam.transform.position=new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 182.0f);
  
  // All four channels are set because vr_col is an unassigned struct local; C# requires it to be
  // fully assigned before it is passed to ActivateElementExplosion.
  vr_col.r=0.68f;
  vr_col.g=0.49f;
  vr_col.b=0.39f;
  vr_col.a=1.0f;
  Peffect.ActivateElementExplosion(new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 182f), vr_col);
  
  // vr_col is reused for the crash sprite: alpha comes from the prefab and RGB is forced to white.
  vr_col=instBeam.GetComponent<SpriteRenderer>().color;
  vr_col.r=1.0f;
  vr_col.g=1.0f;
  vr_col.b=1.0f;
  instBeam.GetComponent<SpriteRenderer>().color=vr_col;

  instBeam.GetComponent<sc01_vzryv_anim_class>().flag=1;
  ManagerPackOperation.QueueAppearDisappearSprite (instBeam,0.7f,0);  // очередь для исчезновения, встроенная в хэлпер.

 }

 private void stena_61_metamorfoza(int number, int f_vzryv) {
  // Type 0 turns 61 into 60 and swaps the sprite from Pcntr.mas_sprite, indexed by the new code.
  // Any other type removes it. The crash effects play in both cases.
  if (f_vzryv==0) {
   Pcntr.Buf_Index[number]=60;
   Pcntr.mas_fishka[number].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[number]];
  }
  else {
   Pcntr.Buf_Index[number]=0;
   Pcntr.mas_fishka[number].transform.localScale= new Vector3(0.01f, 0.01f, 1.0f); 
  }
  Color vr_col;

  GameObject instBeam = Instantiate(stena_crash);
  instBeam.SetActive(true);
  instBeam.transform.position=new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 182.0f);
  
  vr_col.r=0.68f;
  vr_col.g=0.49f;
  vr_col.b=0.39f;
  vr_col.a=1.0f;
  Peffect.ActivateElementExplosion(new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 182f), vr_col);
  
  vr_col=instBeam.GetComponent<SpriteRenderer>().color;
  vr_col.r=1.0f;
  vr_col.g=1.0f;
  vr_col.b=1.0f;
  instBeam.GetComponent<SpriteRenderer>().color=vr_col;

  instBeam.GetComponent<sc01_vzryv_anim_class>().flag=1;
  ManagerPackOperation.QueueAppearDisappearSprite (instBeam,0.7f,0);  
 }

 private void stena_62_metamorfoza(int number, int f_vzryv) {
  // Type 0 gives 61, type 1 gives 60, and type 2 removes the obstacle. Any other type, such as 3
  // or 4 from nuclear and dynamite blasts, leaves code and sprite as they are but still plays the
  // crash effects.
  if (f_vzryv==0) {
   Pcntr.Buf_Index[number]=61;
   Pcntr.mas_fishka[number].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[number]];
  }
  else
  if (f_vzryv==1) {
   Pcntr.Buf_Index[number]=60;
   Pcntr.mas_fishka[number].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[number]];
  }
  else
   if (f_vzryv==2) {
   Pcntr.Buf_Index[number]=0;
   Pcntr.mas_fishka[number].transform.localScale= new Vector3(0.01f, 0.01f, 1.0f); 
  }
  Color vr_col;

  GameObject instBeam = Instantiate(stena_crash);
  instBeam.SetActive(true);
  instBeam.transform.position=new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 182.0f);
  
  vr_col.r=0.68f;
  vr_col.g=0.49f;
  vr_col.b=0.39f;
  vr_col.a=1.0f;
  Peffect.ActivateElementExplosion(new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 182f), vr_col);
  
  vr_col=instBeam.GetComponent<SpriteRenderer>().color;
  vr_col.r=1.0f;
  vr_col.g=1.0f;
  vr_col.b=1.0f;
  instBeam.GetComponent<SpriteRenderer>().color=vr_col;

  instBeam.GetComponent<sc01_vzryv_anim_class>().flag=1;
  ManagerPackOperation.QueueAppearDisappearSprite (instBeam,0.7f,0); 
  
 }

 private void stena_63_metamorfoza(int number, int f_vzryv) {
  // Type 0 gives 62, type 1 gives 61, and type 2 removes the obstacle. As with 62, any other type
  // only plays the effects.
  if (f_vzryv==0) {
   Pcntr.Buf_Index[number]=62;
   Pcntr.mas_fishka[number].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[number]];
  }
  else
  if (f_vzryv==1) {
   Pcntr.Buf_Index[number]=61;
   Pcntr.mas_fishka[number].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[number]];
  }
  else
   if (f_vzryv==2) {
   Pcntr.Buf_Index[number]=0;
   Pcntr.mas_fishka[number].transform.localScale= new Vector3(0.01f, 0.01f, 1.0f); 
  }
  Color vr_col;

  GameObject instBeam = Instantiate(stena_crash);
  instBeam.SetActive(true);
  instBeam.transform.position=new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 182.0f);
  
  vr_col.r=0.68f;
  vr_col.g=0.49f;
  vr_col.b=0.39f;
  vr_col.a=1.0f;
  Peffect.ActivateElementExplosion(new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 182f), vr_col);
  
  vr_col=instBeam.GetComponent<SpriteRenderer>().color;
  vr_col.r=1.0f;
  vr_col.g=1.0f;
  vr_col.b=1.0f;
  instBeam.GetComponent<SpriteRenderer>().color=vr_col;

  instBeam.GetComponent<sc01_vzryv_anim_class>().flag=1;
  ManagerPackOperation.QueueAppearDisappearSprite (instBeam,0.7f,0); 
 }

 private void stena_69_metamorfoza(int number, int f_vzryv) {
 // Any non-zero type removes code 69 with the usual effects. Type 0 does nothing at all, not even
 // an effect.
 if (f_vzryv!=0) {
   Pcntr.Buf_Index[number]=0;
   Pcntr.mas_fishka[number].transform.localScale= new Vector3(0.01f, 0.01f, 1.0f); 
   Color vr_col;
   GameObject instBeam = Instantiate(stena_crash);
   instBeam.SetActive(true);
   instBeam.transform.position=new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 182.0f);
   vr_col.r=0.68f;
   vr_col.g=0.49f;
   vr_col.b=0.39f;
   vr_col.a=1.0f;
   Peffect.ActivateElementExplosion(new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 182f), vr_col);
   vr_col=instBeam.GetComponent<SpriteRenderer>().color;
   vr_col.r=1.0f;
   vr_col.g=1.0f;
   vr_col.b=1.0f;
   instBeam.GetComponent<SpriteRenderer>().color=vr_col;
   instBeam.GetComponent<sc01_vzryv_anim_class>().flag=1;
   ManagerPackOperation.QueueAppearDisappearSprite (instBeam,0.7f,0); 
  }
 }
 
 private void stena_70_metamorfoza(int number, int f_vzryv) {
  // Removed like code 60. Stars then fly from the cell, at z 150, to the position of
  // text_kill_color.
  stena_60_metamorfoza(number, f_vzryv);
  obj_control_particle.GetComponent<control_destroy_particle_class>().ActivateFlyingStars(new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 150f), text_kill_color.transform.position);
 }
 
 private void stena_71_metamorfoza(int number, int f_vzryv) {
  stena_60_metamorfoza(number, f_vzryv);
 }
 
 private void stena_72_metamorfoza(int number, int f_vzryv) {
  stena_60_metamorfoza(number, f_vzryv);
 }
// динамит
 private void find_dinamit() {
 
  // Extends Pcntr.Buf_ident in place before a sweep. If any listed cell holds 71, every 72 on the
  // local board with Buf_MoveState 0 joins the list, together with its free orthogonal neighbours.
  // If any listed cell holds 67, the |dx|+|dy| <= 4 area around that cell joins it.
  // sc01_est_v_massive keeps each index from being added twice.
  int est_sunduk=0;
  int est_korobka=0;
  //найти динамит в коллекции уничтоженного и взорвать ящики по нему
  int number=10000; // временный аргумент - место сундука
  int j, k, m;
  est_korobka=0;
  est_sunduk=0;
  m=0;
  // Scans only the list as it stands. With several 67 cells, number ends up as the last one found,
  // so only that cell's area is added.
  for (; m<=Pcntr.num_ident-1; m++)
  {
   if (Pcntr.Buf_Index[Pcntr.Buf_ident[m]]==71) est_korobka=1;
   if (Pcntr.Buf_Index[Pcntr.Buf_ident[m]]==67) {
    est_sunduk=2;
    number=Pcntr.Buf_ident[m];
   }
  }
  if (est_korobka==1) {
  // Full scan of the local board, with m reused as the flat index row*max_x+column.
  for (k=Pcntr.local_min_y; k<=Pcntr.local_max_y; k++) {
    for (j=Pcntr.local_min_x; j<=Pcntr.local_max_x; j++) {
    m=k*Pcntr.max_x + j;
      if(Pcntr.Buf_Index[m]==72) {
       // This reassignment has no effect, since est_korobka is not read again after this branch.
       est_korobka=1;
       if(Pcntr.Buf_MoveState[m]==0) {
     
        // f_net_v_massive is 1 when m is not yet listed. It must be read right after each call,
        // because the next call overwrites it.
        sc01_est_v_massive(m);
        if(f_net_v_massive==1) {
         Pcntr.Buf_ident[Pcntr.num_ident]=m;
         Pcntr.num_ident+=1;
        }
       
        // One explosion sprite is spawned for each free 72 cell, placed at the coordinates of
        // Pcntr.Index_Place.
        GameObject instBeam = Instantiate(vzryv_temp);
        instBeam.SetActive(true);
        instBeam.transform.position=new Vector3(Pcntr.Xpos_kletka[Pcntr.Index_Place], Pcntr.Ypos_kletka[Pcntr.Index_Place], 180.0f);
        instBeam.GetComponent<sc01_vzryv_anim_class>().flag=1;
        
        
        if (m%Pcntr.max_x!=Pcntr.local_max_x && Pcntr.Buf_MoveState[m+1]==0) {
         sc01_est_v_massive(m+1);
         if(f_net_v_massive==1) {
          Pcntr.Buf_ident[Pcntr.num_ident]=m+1;
          Pcntr.num_ident+=1;
         }
        }
        if (m%Pcntr.max_x!=Pcntr.local_min_x && Pcntr.Buf_MoveState[m-1]==0) {

        sc01_est_v_massive(m-1);
        if(f_net_v_massive==1) {
         Pcntr.Buf_ident[Pcntr.num_ident]=m-1;
         Pcntr.num_ident+=1;
        }
        }
        if (m>(Pcntr.local_min_y+1)*Pcntr.max_x && Pcntr.Buf_MoveState[m-Pcntr.max_x]==0) {
        sc01_est_v_massive(m-Pcntr.max_x);
        if(f_net_v_massive==1) {
         Pcntr.Buf_ident[Pcntr.num_ident]=m-Pcntr.max_x;
         Pcntr.num_ident+=1;
        }
        }
        if (m<Pcntr.local_max_y*Pcntr.max_x && Pcntr.Buf_MoveState[m+Pcntr.max_x]==0) {
         sc01_est_v_massive(m+Pcntr.max_x);
         if(f_net_v_massive==1) {
          Pcntr.Buf_ident[Pcntr.num_ident]=m+Pcntr.max_x;
          Pcntr.num_ident+=1;
         }
        }    
       }
      }
    }
    }
   }
  
  // Code 67 blast: nuclear sound and distortion at that cell, then up to 40 surrounding cells in
  // the same diamond shape as sc01_proverka_nuclear.
  if (est_sunduk==2) {
  ManagerSound.PlaySound("bomba_nuclear");
  obj_control_particle.GetComponent<control_destroy_particle_class>().ActivateNuclearBombDistortion(new Vector3(Pcntr.Xpos_kletka[number], Pcntr.Ypos_kletka[number], 181.0f));

    // Same-row cells at ±1 to ±4 columns are only checked for duplicates, not for Buf_MoveState.
    // Cells in other rows must also have Buf_MoveState 0.
    if (number%Pcntr.max_x!=Pcntr.local_max_x) {
     sc01_est_v_massive(number+1);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number+1;
      Pcntr.num_ident+=1;
     }
     if (number>(Pcntr.local_min_y+1)*Pcntr.max_x && Pcntr.Buf_MoveState[number+1-Pcntr.max_x]==0) {
      sc01_est_v_massive(number+1-Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+1-Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number>(Pcntr.local_min_y+2)*Pcntr.max_x && Pcntr.Buf_MoveState[number+1-2*Pcntr.max_x]==0) {
      sc01_est_v_massive(number+1-2*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+1-2*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number>(Pcntr.local_min_y+3)*Pcntr.max_x && Pcntr.Buf_MoveState[number+1-3*Pcntr.max_x]==0) {
      sc01_est_v_massive(number+1-3*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+1-3*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<Pcntr.local_max_y*Pcntr.max_x && Pcntr.Buf_MoveState[number+1+Pcntr.max_x]==0) {
      sc01_est_v_massive(number+1+Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+1+Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<(Pcntr.local_max_y-1)*Pcntr.max_x && Pcntr.Buf_MoveState[number+1+2*Pcntr.max_x]==0) {
      sc01_est_v_massive(number+1+2*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+1+2*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<(Pcntr.local_max_y-2)*Pcntr.max_x && Pcntr.Buf_MoveState[number+1+3*Pcntr.max_x]==0) {
      sc01_est_v_massive(number+1+3*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+1+3*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
    }

    if (number%Pcntr.max_x!=Pcntr.local_min_x) {
    
     sc01_est_v_massive(number-1);
    if(f_net_v_massive==1) {
     Pcntr.Buf_ident[Pcntr.num_ident]=number-1;
     Pcntr.num_ident+=1;
    }
    if (number>(Pcntr.local_min_y+1)*Pcntr.max_x && Pcntr.Buf_MoveState[number-1-Pcntr.max_x]==0) {
      sc01_est_v_massive(number-1-Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-1-Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number>(Pcntr.local_min_y+2)*Pcntr.max_x && Pcntr.Buf_MoveState[number-1-2*Pcntr.max_x]==0) {
      sc01_est_v_massive(number-1-2*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-1-2*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number>(Pcntr.local_min_y+3)*Pcntr.max_x && Pcntr.Buf_MoveState[number-1-3*Pcntr.max_x]==0) {
      sc01_est_v_massive(number-1-3*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-1-3*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<Pcntr.local_max_y*Pcntr.max_x && Pcntr.Buf_MoveState[number-1+Pcntr.max_x]==0) {
      sc01_est_v_massive(number-1+Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-1+Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<(Pcntr.local_max_y-1)*Pcntr.max_x && Pcntr.Buf_MoveState[number-1+2*Pcntr.max_x]==0) {
      sc01_est_v_massive(number-1+2*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-1+2*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<(Pcntr.local_max_y-2)*Pcntr.max_x && Pcntr.Buf_MoveState[number-1+3*Pcntr.max_x]==0) {
      sc01_est_v_massive(number-1+3*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-1+3*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
    }

    if (number>(Pcntr.local_min_y+1)*Pcntr.max_x && Pcntr.Buf_MoveState[number-Pcntr.max_x]==0) {
     sc01_est_v_massive(number-Pcntr.max_x);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number-Pcntr.max_x;
      Pcntr.num_ident+=1;
     }
    }
    if (number>(Pcntr.local_min_y+2)*Pcntr.max_x && Pcntr.Buf_MoveState[number-2*Pcntr.max_x]==0) {
     sc01_est_v_massive(number-2*Pcntr.max_x);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number-2*Pcntr.max_x;
      Pcntr.num_ident+=1;
     }
    }
    if (number>(Pcntr.local_min_y+3)*Pcntr.max_x && Pcntr.Buf_MoveState[number-3*Pcntr.max_x]==0) {
     sc01_est_v_massive(number-3*Pcntr.max_x);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number-3*Pcntr.max_x;
      Pcntr.num_ident+=1;
     }
    }
    if (number>(Pcntr.local_min_y+4)*Pcntr.max_x && Pcntr.Buf_MoveState[number-4*Pcntr.max_x]==0) {
     sc01_est_v_massive(number-4*Pcntr.max_x);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number-4*Pcntr.max_x;
      Pcntr.num_ident+=1;
     }
    }
    if (number<Pcntr.local_max_y*Pcntr.max_x && Pcntr.Buf_MoveState[number+Pcntr.max_x]==0) {
     sc01_est_v_massive(number+Pcntr.max_x);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number+Pcntr.max_x;
      Pcntr.num_ident+=1;
     }
    }
    if (number<(Pcntr.local_max_y-1)*Pcntr.max_x && Pcntr.Buf_MoveState[number+2*Pcntr.max_x]==0) {
     sc01_est_v_massive(number+2*Pcntr.max_x);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number+2*Pcntr.max_x;
      Pcntr.num_ident+=1;
     }
    }
    if (number<(Pcntr.local_max_y-2)*Pcntr.max_x && Pcntr.Buf_MoveState[number+3*Pcntr.max_x]==0) {
     sc01_est_v_massive(number+3*Pcntr.max_x);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number+3*Pcntr.max_x;
      Pcntr.num_ident+=1;
     }
    }
    if (number<(Pcntr.local_max_y-3)*Pcntr.max_x && Pcntr.Buf_MoveState[number+4*Pcntr.max_x]==0) {
     sc01_est_v_massive(number+4*Pcntr.max_x);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number+4*Pcntr.max_x;
      Pcntr.num_ident+=1;
     }
    }


    if (number%Pcntr.max_x<Pcntr.local_max_x-1) {
     sc01_est_v_massive(number+2);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number+2;
      Pcntr.num_ident+=1;
     }
     if (number>(Pcntr.local_min_y+1)*Pcntr.max_x && Pcntr.Buf_MoveState[number+2-Pcntr.max_x]==0) {
      sc01_est_v_massive(number+2-Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+2-Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number>(Pcntr.local_min_y+2)*Pcntr.max_x && Pcntr.Buf_MoveState[number+2-2*Pcntr.max_x]==0) {
      sc01_est_v_massive(number+2-2*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+2-2*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<Pcntr.local_max_y*Pcntr.max_x && Pcntr.Buf_MoveState[number+2+Pcntr.max_x]==0) {
      sc01_est_v_massive(number+2+Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+2+Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<(Pcntr.local_max_y-1)*Pcntr.max_x && Pcntr.Buf_MoveState[number+2+2*Pcntr.max_x]==0) {
      sc01_est_v_massive(number+2+2*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+2+2*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
    }
    if (number%Pcntr.max_x>Pcntr.local_min_x+1) {
     sc01_est_v_massive(number-2);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number-2;
      Pcntr.num_ident+=1;
     }
     if (number>(Pcntr.local_min_y+1)*Pcntr.max_x && Pcntr.Buf_MoveState[number-2-Pcntr.max_x]==0) {
      sc01_est_v_massive(number-2-Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-2-Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number>(Pcntr.local_min_y+2)*Pcntr.max_x && Pcntr.Buf_MoveState[number-2-2*Pcntr.max_x]==0) {
      sc01_est_v_massive(number-2-2*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-2-2*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<Pcntr.local_max_y*Pcntr.max_x && Pcntr.Buf_MoveState[number-2+Pcntr.max_x]==0) {
      sc01_est_v_massive(number-2+Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-2+Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<(Pcntr.local_max_y-1)*Pcntr.max_x && Pcntr.Buf_MoveState[number-2+2*Pcntr.max_x]==0) {
      sc01_est_v_massive(number-2+2*Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-2+2*Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
    }

    if (number%Pcntr.max_x<Pcntr.local_max_x-2) {
     sc01_est_v_massive(number+3);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number+3;
      Pcntr.num_ident+=1;
     }
     if (number>(Pcntr.local_min_y+1)*Pcntr.max_x && Pcntr.Buf_MoveState[number+3-Pcntr.max_x]==0) {
      sc01_est_v_massive(number+3-Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+3-Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<Pcntr.local_max_y*Pcntr.max_x && Pcntr.Buf_MoveState[number+3+Pcntr.max_x]==0) {
      sc01_est_v_massive(number+3+Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number+3+Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
    }
    if (number%Pcntr.max_x>Pcntr.local_min_x+2) {
     sc01_est_v_massive(number-3);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number-3;
      Pcntr.num_ident+=1;
     }
     if (number>(Pcntr.local_min_y+1)*Pcntr.max_x && Pcntr.Buf_MoveState[number-3-Pcntr.max_x]==0) {
      sc01_est_v_massive(number-3-Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-3-Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
     if (number<Pcntr.local_max_y*Pcntr.max_x && Pcntr.Buf_MoveState[number-3+Pcntr.max_x]==0) {
      sc01_est_v_massive(number-3+Pcntr.max_x);
      if(f_net_v_massive==1) {
       Pcntr.Buf_ident[Pcntr.num_ident]=number-3+Pcntr.max_x;
       Pcntr.num_ident+=1;
      }
     }
    }
    if (number%Pcntr.max_x<Pcntr.local_max_x-3) {
     sc01_est_v_massive(number+4);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number+4;
      Pcntr.num_ident+=1;
     }
    }
    if (number%Pcntr.max_x>Pcntr.local_min_x+3) {
     sc01_est_v_massive(number-4);
     if(f_net_v_massive==1) {
      Pcntr.Buf_ident[Pcntr.num_ident]=number-4;
      Pcntr.num_ident+=1;
     }
    }
   }
 }

 //-------------------------------

 public void sc01_proverka_gypercub() {
  // Collects every free ball of Pcntr.kill_color: codes 1..59 whose last digit equals kill_color
  // and whose Buf_MoveState is 0. Example: with kill_color 3, both 3 and 23 qualify. Unlike the
  // other checks, the list does not start with Index_Place. trigger_lock is activated before the
  // wait.
  Pcntr.num_ident=0;
  trigger_lock.SetActive(true);
  // собираем все свободные фишки цвета kill_color.
  int j=0, k=0;
  for (k=Pcntr.local_min_y; k<=Pcntr.local_max_y; k++) {
   for (j=Pcntr.local_min_x; j<=Pcntr.local_max_x; j++) {
   
    int digit = k*Pcntr.max_x + j;
    if (Pcntr.Buf_Index[digit]%10==Pcntr.kill_color && Pcntr.Buf_Index[digit]<60 && Pcntr.Buf_Index[digit]>0 && Pcntr.Buf_MoveState[digit]==0) {
    Pcntr.Buf_ident[Pcntr.num_ident]=digit;
    Pcntr.num_ident++;
    }
   }
  }
  
  // The light balls are launched 0.3 s later through Invoke.
  Invoke("sc01_gypercub_ataka",0.3f);
 }

  // Функция, которая говорит есть ли объект (digit) в массиве.
 private void sc01_est_v_massive(int digit) {
  // Linear search of Pcntr.Buf_ident[0..num_ident). The answer goes into the shared
  // f_net_v_massive field: 1 when digit is absent, 0 when it is already listed.
  f_net_v_massive=1;
  for (int j=0; j<=Pcntr.num_ident-1; j++)
  {
   if (Pcntr.Buf_ident[j]==digit) f_net_v_massive=0;
  }
 }
 

 public void sc01_gypercub_ataka() {
  // Launches one sc01_svet_class ball per listed cell. Each ball flies from (0, 0, 180) to its
  // cell and is tagged with the cell index in place.
  num_svet=0;
  for (int j=0; j<=Pcntr.num_ident-1; j++)
  {
   GameObject instBeam = Instantiate(svet_temp);
   instBeam.transform.position=new Vector3(0.0f, 0.0f, 180.0f);
   instBeam.SetActive(true);
   instBeam.GetComponent<sc01_svet_class>().pos_begin=instBeam.transform.position;
   instBeam.GetComponent<sc01_svet_class>().pos_end=new Vector3(Pcntr.Xpos_kletka[Pcntr.Buf_ident[j]], Pcntr.Ypos_kletka[Pcntr.Buf_ident[j]], 180.0f);
   instBeam.GetComponent<sc01_svet_class>().start_move();
   instBeam.GetComponent<sc01_svet_class>().place=Pcntr.Buf_ident[j];
   num_svet++;
   
  }
  // With no targets, nothing is launched and the counter is left alone. Otherwise it is set to 2.
  // gypercub_crash_ball takes one unit when the last ball lands, and the move_after_bomb it
  // schedules takes the second and starts sc01_move.
  if(num_svet==0) {
  } else
  {
   Pcntr.uslovie_padeniya = 2;
   ManagerSound.PlaySound("fly_multikolor");
  }

 }
 // вызывается ударом молнии.
 public void gypercub_crash_ball(int place) {
 // Handles one arriving ball at place. A ball with code 1..9 is hidden, its neighbouring obstacles
 // are hit with type 1, and a tinted crash sprite appears. Matches with codes 10 and up, or cells
 // already cleared, are left as they are, but the arrival is still counted.
 if (Pcntr.Buf_Index[place]<10 && Pcntr.Buf_Index[place]>0) {
   ManagerPackOperation.RemoveFromQueueScalingPack (Pcntr.mas_fishka[place]);
   Pcntr.mas_fishka[place].transform.localScale= new Vector3(0.01f, 0.01f, 1.0f);
   
    // Neighbouring obstacles are processed while the cell still holds its ball code; the code is
    // zeroed only after the crash sprite is tinted.
    sc01_stena_processing(place, 1);
    Color vr_col;
    GameObject instBeam = Instantiate(ball_crash);
    instBeam.SetActive(true);
    instBeam.transform.position=new Vector3(Pcntr.Xpos_kletka[place], Pcntr.Ypos_kletka[place], 182.0f);
    vr_col=instBeam.GetComponent<SpriteRenderer>().color;
      switch(Pcntr.Buf_Index[place])
      {
      case(1):
      vr_col.r=0;vr_col.g=0.71f;vr_col.b=1.0f;
      break;
      case(2):
      vr_col.r=0;vr_col.g=1.0f;vr_col.b=0;
      break;
      case(3):
      vr_col.r=1.0f;vr_col.g=1.0f;vr_col.b=0;
      break;
      case(4):
      vr_col.r=1.0f;vr_col.g=0;vr_col.b=1.0f;
      break;
      case(5):
      vr_col.r=1.0f;vr_col.g=0;vr_col.b=0;
      break;
      case(6):
      vr_col.r=1.0f;vr_col.g=1.0f;vr_col.b=1.0f;
      break;
      }
    instBeam.GetComponent<SpriteRenderer>().color=vr_col;
    instBeam.GetComponent<sc01_vzryv_anim_class>().flag=1;
    ManagerPackOperation.QueueAppearDisappearSprite (instBeam,0.7f,0);  // очередь для исчезновения, встроенная в хэлпер
   Pcntr.Buf_Index[place]=0;
  }

  // Example: three balls launched, so num_svet goes 3, 2, 1, 0. Only the third arrival decrements
  // uslovie_padeniya from 2 to 1 and schedules move_after_bomb, which takes it to 0 and calls
  // sc01_move.
  num_svet--;
  
  if (num_svet==0){
  Pcntr.uslovie_padeniya--;
  Invoke("move_after_bomb",0.3f);
  }
 }
 void Update () 
 {  
 }
}
