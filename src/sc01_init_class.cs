/*
 * Builds the layout of each level on a shared grid of 17 columns owned by sc01_control_class,
 * which Start finds through ObjCtrlMinigame. sc01_new_level and sc01_new_cvetok both switch on
 * Pcntr.level and call one numbered init method per level. The level method rewrites Buf_Index and
 * Buf_Index_plitka and sets screen counts, start cells, sub-level camera directions and background
 * positions. The cvetok method stamps beds, their neighbour lists, timers and the chest onto that
 * grid. The level method resets every cell from 0 to 934, so it must run before the cvetok method,
 * or the cvetok method's 93 marks are wiped.
 */
using UnityEngine;





public partial class sc01_init_class : MonoBehaviour
{
 //ссылки на скрипты

 private sc01_control_class Pcntr;

 /// <summary>
 /// Must carry sc01_control_class; every method goes through the Pcntr fetched from it in Start, so
 /// without it each later call fails on a null reference.
 /// </summary>
 public GameObject ObjCtrlMinigame;
   
 //переменные

int i;
int index_temp;

/// <summary>
/// Indexed by sub-level number; level 1 writes entries 1 to 45 and leaves entry 0 alone.
/// </summary>
public int[] camera_direction;


int rand;
/// <summary>
/// Scratch cell index of the top-left corner of the bed being placed, reused for each bed and for
/// the chest.
/// </summary>
int pos;



    
/// <summary>
/// Unity calls Start before the first frame, so level init called earlier would find Pcntr and
/// camera_direction still null.
/// </summary>
void Start()
{
  //подключаем основные классы
  Pcntr = ObjCtrlMinigame.GetComponent <sc01_control_class>();

  // 320 entries, so sub-level numbers up to 319 fit.
  camera_direction = new int[320];
}

public void sc01_new_cvetok()
{
 // A level outside 1 to 25 matches no case, and the grid is left as it was.
 switch (Pcntr.level)
 {
  case 1:
		sc01_init_cvetok_01();
   break;

  case 2:
		sc01_init_cvetok_02();
   break;

  case 3:
		sc01_init_cvetok_03();
   break;

  case 4:
		sc01_init_cvetok_04();
   break;

  case 5:
		sc01_init_cvetok_05();
   break;

  case 6:
		sc01_init_cvetok_06();
   break;

  case 7:
		sc01_init_cvetok_07();
   break;

  case 8:
		sc01_init_cvetok_08();
   break;
   
   case 9:
		sc01_init_cvetok_09();
   break;
   
   case 10:
		sc01_init_cvetok_10();
   break;

   case 11:
		sc01_init_cvetok_11();
   break;

   case 12:
		sc01_init_cvetok_12();
   break;

   case 13:
		sc01_init_cvetok_13();
   break;

   case 14:
		sc01_init_cvetok_14();
   break;

   case 15:
		sc01_init_cvetok_15();
   break;

   case 16:
		sc01_init_cvetok_16();
   break;

   case 17:
		sc01_init_cvetok_17();
   break;

   case 18:
		sc01_init_cvetok_18();
   break;

   case 19:
		sc01_init_cvetok_19();
   break;

   case 20:
		sc01_init_cvetok_20();
   break;

   case 21:
		sc01_init_cvetok_21();
   break;

   case 22:
		sc01_init_cvetok_22();
   break;

   case 23:
		sc01_init_cvetok_23();
   break;
   
   case 24:
		sc01_init_cvetok_24();
   break;

   case 25:
		sc01_init_cvetok_25();
   break;
   

  }



}




/// <summary>
/// Same dispatch as sc01_new_cvetok; call this first for a level, since its reset loop zeroes the
/// cells the bed method marks.
/// </summary>
public void sc01_new_level()
 {
  switch (Pcntr.level)
  {
   case 1:
		sc01_init_level_01();
    break;

   case 2:
		sc01_init_level_02();
    break;

   case 3:
		sc01_init_level_03();
    break;

   case 4:
		sc01_init_level_04();
    break;

   case 5:
		sc01_init_level_05();
    break;

   case 6:
		sc01_init_level_06();
    break;

   case 7:
		sc01_init_level_07();
    break;

   case 8:
		sc01_init_level_08();
    break;
   
   case 9:
		sc01_init_level_09();
    break;
   
   case 10:
		sc01_init_level_10();
    break;
    
    case 11:
		sc01_init_level_11();
    break;
    
    case 12:
		sc01_init_level_12();
    break;

    case 13:
		sc01_init_level_13();
    break;

    case 14:
		sc01_init_level_14();
    break;

    case 15:
		sc01_init_level_15();
    break;

    case 16:
		sc01_init_level_16();
    break;

    case 17:
		sc01_init_level_17();
    break;

    case 18:
		sc01_init_level_18();
    break;
    
    case 19:
		sc01_init_level_19();
    break;
    
    case 20:
		sc01_init_level_20();
    break;
    
    case 21:
		sc01_init_level_21();
    break;
    
    case 22:
		sc01_init_level_22();
    break;

    case 23:
		sc01_init_level_23();
    break;

    case 24:
		sc01_init_level_24();
    break;
    
    case 25:
		sc01_init_level_25();
    break;


   
  }



  }




/// <summary>
/// The grid holds 935 cells (max_index 934), 55 rows of 17, and loops that step by 17 walk down one
/// column; cell n is row n/17, column n%17.
/// </summary>
public void sc01_init_level_01()

  {
  	Pcntr.num_screens_x = 1;
  	Pcntr.num_screens_y = 5;

   //количество цветов

   Pcntr.num_random_colors = 7;

   //стартовые поинты
   Pcntr.start_1 = 23;
   // Cells 23 and 24 are row 1, columns 6 and 7, inside the opening 23 to 27 carved below.
   Pcntr.start_2 = 24; 

  

   //ориентация камеры для начального поинта
   Pcntr.nachalo_direction = 3;

   //пути!

     //горизонталь

     for (i=0;i<=934;i++)
        {
          //обнуляем буфер

          Pcntr.Buf_Index[i]=0;
          // Reset the whole grid first so no cell from the previous level survives the redraw.
          Pcntr.Buf_Index_plitka[i]=60;
        }

     // Fill rows 0 to 13 (236 = 13*17+15) with 92; the carving loops below must follow this fill,
     // because they punch openings back to 0 with plitka 60.
     for (i=0;i<=236;i++)
      {Pcntr.Buf_Index[i]=92;}

     //рез


     for (i=23;i<=27;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }

     // 39 = 2*17+5, so this opens row 2, columns 5 to 11, one cell wider on each side than row 1.
     for (i=39;i<=45;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }


     // Rows 3 to 6 and 11 to 13 open columns 4 to 12, and rows 7 to 10 open only columns 6 to 10;
     // cells 234 to 236 of row 13 keep 92.
     for (i=55;i<=63;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }

    for (i=72;i<=80;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }

    for (i=89;i<=97;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }

    for (i=125;i<=129;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }

    for (i=142;i<=146;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }
       for (i=159;i<=163;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }


       for (i=176;i<=180;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }           

     for (i=106;i<=114;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }

    for (i=191;i<=199;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }     

    for (i=208;i<=216;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }     

     for (i=225;i<=233;i++)
             {
              Pcntr.Buf_Index[i]=0;
              Pcntr.Buf_Index_plitka[i]=60;
             }    


       //вертикаль

       for (i=307;i<=375;)
             {
              // For example, 307, 324, 341, 358 and 375 are column 1, rows 18 to 22, which is five
              // cells.
              Pcntr.Buf_Index[i]=92;
              i=i+17;
             }     


        // Starts 296, 297 and 298 are columns 7, 8 and 9 of row 17; each loop runs to row 25,
        // giving a band three cells wide.
        for (i=296;i<=432;)
             {
              Pcntr.Buf_Index[i]=92;
              i=i+17;
             } 

        for (i=297;i<=433;)
             {
              Pcntr.Buf_Index[i]=92;
              i=i+17;
             }  

       for (i=298;i<=434;)
             {
              Pcntr.Buf_Index[i]=92;
              i=i+17;
             }  

        for (i=321;i<=389;)
             {
              Pcntr.Buf_Index[i]=92;
              i=i+17;
             }                                         

       
      // 443 and 444 are row 26, columns 1 and 2; 456 and 457 are columns 14 and 15 of the same
      // row.
      Pcntr.Buf_Index[443]=92;
      Pcntr.Buf_Index[444]=92;

      Pcntr.Buf_Index[456]=92;
      Pcntr.Buf_Index[457]=92;

      // Column 1, rows 33 to 42; the loop from 576 below does the same for column 15.
      for (i=562;i<=715;)
            {
             Pcntr.Buf_Index[i]=92;
             i=i+17;
            } 

      // These four loops fill columns 5, 6, 10 and 11 of rows 30 to 37 (515 = 30*17+5).
      for (i=515;i<=634;)
            {
             Pcntr.Buf_Index[i]=92;
             i=i+17;
            }  


       for (i=516;i<=635;)
            {
             Pcntr.Buf_Index[i]=92;
             i=i+17;
            }

       for (i=520;i<=639;)
            {
             Pcntr.Buf_Index[i]=92;
             i=i+17;
            } 

       for (i=521;i<=640;)
            {
             Pcntr.Buf_Index[i]=92;
             i=i+17;
            }     

            

        for (i=576;i<=729;)
            {
             Pcntr.Buf_Index[i]=92;
             i=i+17;
            }


        //финал
       Pcntr.Buf_Index[851]=92;

       // In rows 50 to 53 the 92 cells grow inward from both sides: row 50 keeps only columns 1
       // and 15, and row 53 keeps columns 1 to 4 and 12 to 15. The plitka loops further down fill
       // the gap between them.
       Pcntr.Buf_Index[865]=92;
       Pcntr.Buf_Index[868]=92;
       Pcntr.Buf_Index[869]=92;
       
       Pcntr.Buf_Index[881]=92;
       Pcntr.Buf_Index[882]=92;
       
       for (i=885;i<=887;i++)   {Pcntr.Buf_Index[i]=92;}

       for (i=897;i<=899;i++)   {Pcntr.Buf_Index[i]=92;}

       for (i=902;i<=905;i++)   {Pcntr.Buf_Index[i]=92;}

       for (i=913;i<=916;i++)   {Pcntr.Buf_Index[i]=92;}

       // Columns 0 and 16 of all 55 rows get 92; 918 is row 54, column 0, and 934 is row 54,
       // column 16.
       for (i=0;i<=918;)
            {
             Pcntr.Buf_Index[i]=92;
             i=i+17;
            }

       for (i=16;i<=934;)
            {
             Pcntr.Buf_Index[i]=92;
             i=i+17;
            }


        //рисуем плитки - земля

        //резерв
       for (i=23;i<=27;i++)
             {
              // The openings of rows 1 and 2, which hold the start cells, get plitka 0 and tuman
              // 1; no other cell is written to Buf_plitka_tuman here.
              Pcntr.Buf_Index_plitka[i]=0;
              Pcntr.Buf_plitka_tuman[i]=1;
             }

     for (i=39;i<=45;i++)
             {
              Pcntr.Buf_Index_plitka[i]=0;
              Pcntr.Buf_plitka_tuman[i]=1;
             }

       //финиш            

       for (i=918;i<=934;i++)   {Pcntr.Buf_Index[i]=92;}

       // Row 54 is fully 92. Rows 53 back to 50 get plitka 0 on 7, 9, 11 and 13 cells (906 =
       // 53*17+5, columns 5 to 11), which exactly fills the gaps between the 92 cells set above.
       for (i=906;i<=912;i++)   {Pcntr.Buf_Index_plitka[i]=0;}

       for (i=888;i<=896;i++)   {Pcntr.Buf_Index_plitka[i]=0;}

       for (i=870;i<=880;i++)   {Pcntr.Buf_Index_plitka[i]=0;}

       for (i=852;i<=864;i++)   {Pcntr.Buf_Index_plitka[i]=0;}

//-----------фон----------------
Pcntr.mas_atribut[43].transform.position= new Vector3(-3.69f,1.56f,182f);
// Background objects are placed at fixed world coordinates with Z 182, while beds and the chest
// use Z 186.
Pcntr.mas_atribut[0].transform.position= new Vector3(3.19f,-2.84f,182f);
Pcntr.mas_atribut[4].transform.position= new Vector3(-3.67f,-3.22f,182f);
Pcntr.mas_atribut[40].transform.position= new Vector3(3.89f,1.09f,182f);
Pcntr.mas_atribut[32].transform.position= new Vector3(4.69f,-9.07f,182f);
Pcntr.mas_atribut[58].transform.position= new Vector3(0.11f,-9.65f,182f);
Pcntr.mas_atribut[48].transform.position= new Vector3(3.55f,-4.84f,182f);
Pcntr.mas_atribut[10].transform.position= new Vector3(-1.54f,-16.13f,182f);
Pcntr.mas_atribut[22].transform.position= new Vector3(1.62f,-19.23f,182f);
//-------------------------------



      for (i=1;i<=45;i++)
      {
       // Sub-levels 1 to 45 use direction 3, the same value as nachalo_direction.
       camera_direction[i]=3;
      }






      // Matches the 45 camera_direction entries filled just above.
      Pcntr.max_sub_level=45;

      Pcntr.index_trava_1=88;
      Pcntr.index_trava_2=99;


      // The last cell, the same bound as the reset loop.
      Pcntr.max_index=934;
      
      

  }

/// <summary>
/// Places ten beds, numbered 0 to 9, on the grid drawn by sc01_init_level_01. Each bed marks its
/// 2x2 block pos, pos+1, pos+17 and pos+18 as 93, then gets a scene object, a neighbour list, a
/// place cell and a timer.
/// </summary>
public void sc01_init_cvetok_01()
  {
    
    //посадочные места
    
    
    //1 место


     Pcntr.Buf_Index[89]=93;
     Pcntr.Buf_Index[90]=93;
     Pcntr.Buf_Index[106]=93;
     Pcntr.Buf_Index[107]=93;
     
     pos = 89;
     // X comes from cell pos plus half of Sdvig and Y from cell pos minus half of Sdvig, so the
     // object is shifted right and down from the block's top-left cell.
     Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] - Pcntr.Sdvig /2f , 186.0f);

     // Block 89, 90, 106, 107: 72 to 74 lie in the row above, 91 and 108 to the right, and 125
     // below and to the right. Slots after 5 are not written for this bed.
     Pcntr.buf_cvetok_board[0,0]=72;
     Pcntr.buf_cvetok_board[0,1]=73;
     Pcntr.buf_cvetok_board[0,2]=74;
     Pcntr.buf_cvetok_board[0,3]=91;
     Pcntr.buf_cvetok_board[0,4]=108;
     Pcntr.buf_cvetok_board[0,5]=125;



     
     
     Pcntr.Buf_Index[198]=93;
     Pcntr.Buf_Index[199]=93;
     Pcntr.Buf_Index[215]=93;
     Pcntr.Buf_Index[216]=93;
     
     pos = 198;
     Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] - Pcntr.Sdvig /2f , 186.0f);


     Pcntr.buf_cvetok_board[1,0]=180;
     Pcntr.buf_cvetok_board[1,1]=197;
     Pcntr.buf_cvetok_board[1,2]=214;
     // Bed 1 has six neighbour cells, so slot 3 stays unused (0) like the empty slots of other beds.
     Pcntr.buf_cvetok_board[1,3]=0;
     Pcntr.buf_cvetok_board[1,4]=231;
     Pcntr.buf_cvetok_board[1,5]=232;
     Pcntr.buf_cvetok_board[1,6]=233;


     
     
     Pcntr.Buf_Index[309]=93;
     Pcntr.Buf_Index[310]=93;
     Pcntr.Buf_Index[326]=93;
     Pcntr.Buf_Index[327]=93;
     
     pos = 309;
     Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] - Pcntr.Sdvig /2f , 186.0f);

     // Bed 2 lists all 12 cells around its block in order: 291 to 294 above, 311 and 328 down the
     // right side, 345 to 342 leftward along the bottom, then 325 and 308 back up the left side.
     Pcntr.buf_cvetok_board[2,0]=291;
     Pcntr.buf_cvetok_board[2,1]=292;
     Pcntr.buf_cvetok_board[2,2]=293;
     Pcntr.buf_cvetok_board[2,3]=294;
     Pcntr.buf_cvetok_board[2,4]=311;
     Pcntr.buf_cvetok_board[2,5]=328;
     Pcntr.buf_cvetok_board[2,6]=345;
     Pcntr.buf_cvetok_board[2,7]=344;
     Pcntr.buf_cvetok_board[2,8]=343;
     Pcntr.buf_cvetok_board[2,9]=342;
     Pcntr.buf_cvetok_board[2,10]=325;
     Pcntr.buf_cvetok_board[2,11]=308;





     
     
     Pcntr.Buf_Index[422]=93;
     Pcntr.Buf_Index[423]=93;
     Pcntr.Buf_Index[439]=93;
     Pcntr.Buf_Index[440]=93;
     
     pos = 422;
     Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] - Pcntr.Sdvig /2f , 186.0f);

     Pcntr.buf_cvetok_board[3,0]=404;
     Pcntr.buf_cvetok_board[3,1]=405;
     Pcntr.buf_cvetok_board[3,2]=406;
     Pcntr.buf_cvetok_board[3,3]=421;
     Pcntr.buf_cvetok_board[3,4]=438;
     Pcntr.buf_cvetok_board[3,5]=455;

     Pcntr.Buf_Index[528]=93;
     Pcntr.Buf_Index[529]=93;
     Pcntr.Buf_Index[545]=93;
     Pcntr.Buf_Index[546]=93;
     
     pos = 528;
     Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] - Pcntr.Sdvig /2f , 186.0f);

     Pcntr.buf_cvetok_board[4,0]=511;
     Pcntr.buf_cvetok_board[4,1]=512;
     Pcntr.buf_cvetok_board[4,2]=513;
     Pcntr.buf_cvetok_board[4,3]=530;
     Pcntr.buf_cvetok_board[4,4]=547;
     Pcntr.buf_cvetok_board[4,5]=564;
     Pcntr.buf_cvetok_board[4,6]=563;




     
     Pcntr.Buf_Index[619]=93;
     Pcntr.Buf_Index[620]=93;
     Pcntr.Buf_Index[636]=93;
     Pcntr.Buf_Index[637]=93;
     
     pos = 619;
     Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] - Pcntr.Sdvig /2f , 186.0f);

     Pcntr.buf_cvetok_board[5,0]=602;
     Pcntr.buf_cvetok_board[5,1]=603;
     Pcntr.buf_cvetok_board[5,2]=604;
     Pcntr.buf_cvetok_board[5,3]=621;
     Pcntr.buf_cvetok_board[5,4]=638;
     Pcntr.buf_cvetok_board[5,5]=655;
     Pcntr.buf_cvetok_board[5,6]=654;
     Pcntr.buf_cvetok_board[5,7]=653;
     Pcntr.buf_cvetok_board[5,8]=652;




     
     
     Pcntr.Buf_Index[648]=93;
     Pcntr.Buf_Index[649]=93;
     Pcntr.Buf_Index[665]=93;
     Pcntr.Buf_Index[666]=93;
     
     pos = 648;
     Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] - Pcntr.Sdvig /2f , 186.0f);


     Pcntr.buf_cvetok_board[6,0]=631;
     Pcntr.buf_cvetok_board[6,1]=632;
     Pcntr.buf_cvetok_board[6,2]=633;
     Pcntr.buf_cvetok_board[6,3]=650;
     Pcntr.buf_cvetok_board[6,4]=667;
     Pcntr.buf_cvetok_board[6,5]=684;
     Pcntr.buf_cvetok_board[6,6]=683;
     Pcntr.buf_cvetok_board[6,7]=682;



     Pcntr.Buf_Index[710]=93;
     Pcntr.Buf_Index[711]=93;
     Pcntr.Buf_Index[727]=93;
     Pcntr.Buf_Index[728]=93;
     
     pos = 710;
     Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] - Pcntr.Sdvig /2f , 186.0f);

     // This list starts at the top-right, 694, and runs leftward, the mirror of most other beds.
     Pcntr.buf_cvetok_board[7,0]=694;
     Pcntr.buf_cvetok_board[7,1]=693;
     Pcntr.buf_cvetok_board[7,2]=692;
     Pcntr.buf_cvetok_board[7,3]=709;
     Pcntr.buf_cvetok_board[7,4]=726;
     Pcntr.buf_cvetok_board[7,5]=743;
     Pcntr.buf_cvetok_board[7,6]=744;
     Pcntr.buf_cvetok_board[7,7]=745;
     Pcntr.buf_cvetok_board[7,8]=746;

     Pcntr.Buf_Index[783]=93;
     Pcntr.Buf_Index[784]=93;
     Pcntr.Buf_Index[800]=93;
     Pcntr.Buf_Index[801]=93;
     
     pos = 783;
     Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] - Pcntr.Sdvig /2f , 186.0f);

     Pcntr.buf_cvetok_board[8,0]=766;
     Pcntr.buf_cvetok_board[8,1]=767;
     Pcntr.buf_cvetok_board[8,2]=768;
     Pcntr.buf_cvetok_board[8,3]=785;
     Pcntr.buf_cvetok_board[8,4]=802;
     Pcntr.buf_cvetok_board[8,5]=819;
     Pcntr.buf_cvetok_board[8,6]=818;
     Pcntr.buf_cvetok_board[8,7]=817;


     Pcntr.Buf_Index[796]=93;
     Pcntr.Buf_Index[797]=93;
     Pcntr.Buf_Index[813]=93;
     Pcntr.Buf_Index[814]=93;
     
     pos = 796;
     Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] - Pcntr.Sdvig /2f , 186.0f);

     Pcntr.buf_cvetok_board[9,0]=780;
     Pcntr.buf_cvetok_board[9,1]=779;
     Pcntr.buf_cvetok_board[9,2]=778;
     Pcntr.buf_cvetok_board[9,3]=795;
     Pcntr.buf_cvetok_board[9,4]=812;
     Pcntr.buf_cvetok_board[9,5]=829;
     Pcntr.buf_cvetok_board[9,6]=830;
     Pcntr.buf_cvetok_board[9,7]=831;


     //финишная зона

     Pcntr.Buf_Index[873]=93;
     // Cells 873 to 876, 890 to 893 and 907 to 910 form a block four wide and three deep in rows
     // 51 to 53, columns 6 to 9, inside the plitka-0 area of the finish.
     Pcntr.Buf_Index[874]=93;
     Pcntr.Buf_Index[875]=93;
     Pcntr.Buf_Index[876]=93;
     Pcntr.Buf_Index[890]=93;
     Pcntr.Buf_Index[891]=93;
     Pcntr.Buf_Index[892]=93;
     Pcntr.Buf_Index[893]=93;
     Pcntr.Buf_Index[907]=93;
     Pcntr.Buf_Index[908]=93;
     Pcntr.Buf_Index[909]=93;
     Pcntr.Buf_Index[910]=93;


     
     
     
 
    
    //запись данных в массив
     Pcntr.buf_cvetok_place[0]=107;
     // Each entry is one cell of the matching bed's block; for example 215 = 198+17 for bed 1.
     Pcntr.buf_cvetok_place[1]=215;
     Pcntr.buf_cvetok_place[2]=326;
     Pcntr.buf_cvetok_place[3]=439;
     Pcntr.buf_cvetok_place[4]=545;
     Pcntr.buf_cvetok_place[5]=636;
     Pcntr.buf_cvetok_place[6]=665;
     Pcntr.buf_cvetok_place[7]=727;
     Pcntr.buf_cvetok_place[8]=800;
     Pcntr.buf_cvetok_place[9]=813;

     
     // In game_mode 0 all ten timers are zero; otherwise beds 0 and 1 get 15, beds 2 and 3 get 20,
     // and the rest get 25.
     if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
     {
      for (i=0;i<=9;i++)
      {Pcntr.buf_cvetok_time[i]=0;}
     }
     else
     {
     Pcntr.buf_cvetok_time[0]=15;
     Pcntr.buf_cvetok_time[1]=15;
     Pcntr.buf_cvetok_time[2]=20;
     Pcntr.buf_cvetok_time[3]=20;
     Pcntr.buf_cvetok_time[4]=25;
     Pcntr.buf_cvetok_time[5]=25;
     Pcntr.buf_cvetok_time[6]=25;
     Pcntr.buf_cvetok_time[7]=25;
     Pcntr.buf_cvetok_time[8]=25;
     Pcntr.buf_cvetok_time[9]=25;
     }

//сундук
     pos = 890;
     // X is taken from cell 891 plus half of Sdvig and Y from cell 890 unshifted, which sets the
     // chest on row 52 inside the finish block.
     Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos+1] + Pcntr.Sdvig /2f, Pcntr.Ypos_kletka [pos] , 186.0f);




     
  }








}
