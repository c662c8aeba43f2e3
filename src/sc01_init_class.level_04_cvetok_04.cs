/*
 * Sets up a level on a grid of 17 columns by 99 rows held in Pcntr, where cell index = row*17 +
 * column (0..1682). sc01_init_level_04 first fills Buf_Index and Buf_Index_plitka with layout
 * codes. It uses the temporary codes 60–63 in Buf_Index, which a closing pass moves into
 * Buf_Index_plitka. It then places scene objects and sets the level limits. sc01_init_cvetok_04
 * marks 2×2 cvetok blocks with code 93, places their objects, and records border cells, anchor
 * cells and times for each. The level routine rewrites every Buf_Index entry, so the cvetok marks
 * survive only if sc01_init_cvetok_04 runs after it.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{



/// <summary>
/// Later writes override earlier ones, so the order of the loops defines the final layout. The
/// conversion pass at the end must stay last.
/// </summary>
public void sc01_init_level_04 ()
{
Pcntr.num_screens_x = 1;
Pcntr.num_screens_y = 9;
Pcntr.num_random_colors = 7;
// Cells 24 and 25 are row 1, columns 7 and 8. Both lie inside the top area that is cleared to 0
// below.
Pcntr.start_1 = 24; Pcntr.start_2 = 25; 
Pcntr.nachalo_direction = 3;

// Every cell starts at 60 in both buffers. The final pass turns a 60 into Buf_Index 0 with plitka
// 60, so any cell not touched later ends up that way.
for (i=0; i <= 1682; i++)
    {
    Pcntr.Buf_Index[i] = 60;
    Pcntr.Buf_Index_plitka[i] = 60;
    }


// Frame of 92 in Buf_Index only. It covers row 0, row 98 (1666 = 98*17), column 0 (multiples of
// 17) and column 16 (16 + 17k).
for (i=0; i <= 16; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=1666; i <= 1682; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=0; i <= 1666; i=i+17)  {  Pcntr.Buf_Index[i] = 92; }
for (i=16; i <= 1682; i=i+17)  {  Pcntr.Buf_Index[i] = 92; }


for (int ii=58; ii <= 68; ii++)
   {
    for (int jj=1; jj <= 6; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 68;
     }
   }




// These cells are cleared in both buffers, forming a triangle that widens downward: row 1 columns
// 7–9, row 2 columns 6–10, row 3 columns 5–11 (for example 56 = 3*17 + 5). Clearing plitka to 0 as
// well sets them apart from default cells, which keep plitka 60.
for (i=24; i <= 26; i++)  {  Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }
for (i=40; i <= 44; i++)  {  Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }
for (i=56; i <= 62; i++)  {  Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }



// Rectangles addressed as (row*17)+column: rows 7–11 columns 7–9 here, then rows 16–19 columns
// 1–12 and rows 24–28 columns 4–15.
for (int ii=7; ii <= 11; ii++)
   {
    for (int jj=7; jj <= 9; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 92;
     }
   }



for (int ii=16; ii <= 19; ii++)
   {
    for (int jj=1; jj <= 12; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 92;
     }
   }


for (int ii=24; ii <= 28; ii++)
   {
    for (int jj=4; jj <= 15; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 92;
     }
   }




// Walls of 92 flank the cleared triangle in rows 1–4. The left walls run from column 1 to columns
// 6, 5, 4, 3. The right walls start at columns 10, 11, 12, 13 and end at column 15.
for (i=18; i <= 23; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=35; i <= 39; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=52; i <= 55; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=69; i <= 71; i++)  {  Pcntr.Buf_Index[i] = 92; }

for (i=27; i <= 32; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=45; i <= 49; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=63; i <= 66; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=81; i <= 83; i++)  {  Pcntr.Buf_Index[i] = 92; }

Pcntr.Buf_Index[86] = 92;
Pcntr.Buf_Index[87] = 92;

Pcntr.Buf_Index[99] = 92;
Pcntr.Buf_Index[100] = 92;
Pcntr.Buf_Index[103] = 92;

Pcntr.Buf_Index[117] = 92;

// Two wedges of 92. The left wedge narrows from row 33 columns 1–12 down to row 38 columns 1–4.
// The right wedge widens from row 38 columns 11–15 to row 42 columns 4–15.
for (i=562; i <= 573; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=579; i <= 590; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=596; i <= 605; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=613; i <= 620; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=630; i <= 635; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=647; i <= 650; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=657; i <= 661; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=672; i <= 678; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=687; i <= 695; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=702; i <= 712; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=718; i <= 729; i++)  {  Pcntr.Buf_Index[i] = 92; }

Pcntr.Buf_Index[664] = 92;
Pcntr.Buf_Index[665] = 92;

// Paired rows alternate sides: rows 47–48 columns 1–11, rows 51–52 columns 5–15, rows 55–56
// columns 1–11.
for (i=800; i <= 810; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=817; i <= 827; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=872; i <= 882; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=889; i <= 899; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=936; i <= 946; i++)  {  Pcntr.Buf_Index[i] = 92; }
for (i=953; i <= 963; i++)  {  Pcntr.Buf_Index[i] = 92; }
// One run from 970 (row 57, column 1) to 1230 (row 72, column 6) fills whole rows with 92, border
// columns included. The loops that follow carve cells back out of this block.
for (i=970; i <= 1230; i++)  {  Pcntr.Buf_Index[i] = 92; }

// These loops carve a diamond of 60s that later become empty cells. It runs from row 57 columns
// 7–15, widens to row 63 columns 1–10 (1072 = 63*17 + 1), and narrows back to rows 70–71 columns
// 7–15.
for (i=976; i <= 984; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=992; i <= 1000; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1008; i <= 1016; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1024; i <= 1032; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1040; i <= 1048; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1056; i <= 1064; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1072; i <= 1081; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1090; i <= 1098; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1108; i <= 1116; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1126; i <= 1134; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1144; i <= 1152; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1162; i <= 1170; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1180; i <= 1188; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1197; i <= 1205; i++)  {  Pcntr.Buf_Index[i] = 60; }
for (i=1214; i <= 1222; i++)  {  Pcntr.Buf_Index[i] = 60; }



// Row 76 columns 4–12, with single 92 cells hanging below at columns 4, 8 and 12. Column 8 reaches
// down to row 80 (1368 = 80*17 + 8).
for (i=1296; i <= 1304; i++)  {  Pcntr.Buf_Index[i] = 92; }
Pcntr.Buf_Index[1313] = 92;
Pcntr.Buf_Index[1330] = 92;
Pcntr.Buf_Index[1317] = 92;
Pcntr.Buf_Index[1334] = 92;
Pcntr.Buf_Index[1351] = 92;
Pcntr.Buf_Index[1368] = 92;
Pcntr.Buf_Index[1321] = 92;
Pcntr.Buf_Index[1338] = 92;


// In rows 82–86 and 92–97, columns 1–4 and 12–15 get 92. Columns 5–11 of rows 82–86 receive 62
// further down.
for (int ii=82; ii <= 86; ii++)
   {
    for (int jj=1; jj <= 4; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 92;
     }
   }
for (int ii=92; ii <= 97; ii++)
   {
    for (int jj=1; jj <= 4; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 92;
     }
   }

for (int ii=82; ii <= 86; ii++)
   {
    for (int jj=12; jj <= 15; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 92;
     }
   }
for (int ii=92; ii <= 97; ii++)
   {
    for (int jj=12; jj <= 15; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 92;
     }
   }



// Temporary codes: rows 12, 13 and 14 (columns 1–14) get 61, 62 and 63. The final pass maps these
// to plitka 60, 61 and 62. Rows 20–32, columns 1–3 also get 63.
for (i=205; i <= 218; i++)  {  Pcntr.Buf_Index[i] = 61; }
for (i=222; i <= 235; i++)  {  Pcntr.Buf_Index[i] = 62; }
for (i=239; i <= 252; i++)  {  Pcntr.Buf_Index[i] = 63; }

for (int ii=20; ii <= 32; ii++)
   {
    for (int jj=1; jj <= 3; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 63;
     }
   }


// Rows 53–54, columns 1–15 get 62, which ends as Buf_Index 0 with plitka 61.
for (i=902; i <= 916; i++)  {  Pcntr.Buf_Index[i] = 62; }
for (i=919; i <= 933; i++)  {  Pcntr.Buf_Index[i] = 62; }

for (int ii=72; ii <= 81; ii++)
   {
    for (int jj=13; jj <= 15; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 63;
     }
   }

for (int ii=82; ii <= 86; ii++)
   {
    for (int jj=5; jj <= 11; jj++)
     {
     i = ((ii*17)+jj);
     Pcntr.Buf_Index[i] = 62;
     }
   }


// Code 69 is not converted by the final pass, so it stays in Buf_Index. It covers rows 79–81
// columns 1–7 and rows 49–50 columns 5–10.
for (i=1344; i <= 1350; i++)  {  Pcntr.Buf_Index[i] = 69; }
for (i=1361; i <= 1367; i++)  {  Pcntr.Buf_Index[i] = 69; }
for (i=1378; i <= 1384; i++)  {  Pcntr.Buf_Index[i] = 69; }

for (i=838; i <= 843; i++)  {  Pcntr.Buf_Index[i] = 69; }
for (i=855; i <= 860; i++)  {  Pcntr.Buf_Index[i] = 69; }




// Vertical runs of 68 inside the carved diamond, each column starting one row (17 cells) lower and
// ending one row higher. Column 6 covers rows 58–68, down to column 2, which covers rows 62–64.
for (i=1056; i <= 1090; i=i+17)  {  Pcntr.Buf_Index[i] = 68; }
for (i=1040; i <= 1108; i=i+17)  {  Pcntr.Buf_Index[i] = 68; }
for (i=1024; i <= 1126; i=i+17)  {  Pcntr.Buf_Index[i] = 68; }
for (i=1008; i <= 1144; i=i+17)  {  Pcntr.Buf_Index[i] = 68; }
for (i=992; i <= 1162; i=i+17)  {  Pcntr.Buf_Index[i] = 68; }



// Rows 94–97, columns 5–11 are cleared in both buffers. The cvetok routine later puts a 93 block
// inside this area.
for (i=1603; i <= 1609; i++)  {  Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }
for (i=1620; i <= 1626; i++)  {  Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }
for (i=1637; i <= 1643; i++)  {  Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }
for (i=1654; i <= 1660; i++)  {  Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }



// This pass runs after all the writes of codes 60–63; a 60–63 written after it would remain in
// Buf_Index. For example, a cell holding 62 becomes Buf_Index 0 with plitka 61. Codes 60 and 61
// produce the same result. Codes 68, 69 and 92 are left unchanged with the plitka they already
// have.
for (i=0; i <= 1682; i++)
  {
    if(Pcntr.Buf_Index[i] == 60)
      { 
       Pcntr.Buf_Index[i] = 0;
       Pcntr.Buf_Index_plitka[i] = 60;
       }
    if(Pcntr.Buf_Index[i] == 61)
      { 
       Pcntr.Buf_Index[i] = 0;
       Pcntr.Buf_Index_plitka[i] = 60;
       }
    if(Pcntr.Buf_Index[i] == 62)
      { 
       Pcntr.Buf_Index[i] = 0;
       Pcntr.Buf_Index_plitka[i] = 61;
       }
    if(Pcntr.Buf_Index[i] == 63)
      { 
       Pcntr.Buf_Index[i] = 0;
       Pcntr.Buf_Index_plitka[i] = 62;
       }
  }





// Eight mas_atribut entries get fixed world positions at z = 182. These are not derived from the
// grid cell coordinates.
Pcntr.mas_atribut[59].transform.position = new Vector3 (-0.69f, -13.21f,182f);

Pcntr.mas_atribut[49].transform.position = new Vector3 (-3.09f, -8.03f,182f);

Pcntr.mas_atribut[36].transform.position = new Vector3 (-4.2f, -35.14f,182f);

Pcntr.mas_atribut[53].transform.position = new Vector3 (-3.71f, -18.86f,182f);

Pcntr.mas_atribut[19].transform.position = new Vector3 (-3.77f, 1.33f,182f);

Pcntr.mas_atribut[13].transform.position = new Vector3 (3.0f, -21.7f,182f);

Pcntr.mas_atribut[20].transform.position = new Vector3 (3.34f, -47.91f,182f);

Pcntr.mas_atribut[5].transform.position = new Vector3 (3.48f, -34.67f,182f);


// Entries 1 through 89 are set to 3, matching max_sub_level 89. Index 0 is not written here.
for (i=1; i <= 89; i++) 
   { 
   camera_direction[i] = 3;
   }

Pcntr.max_sub_level = 89;



// sunduk is positioned again at the end of sc01_init_cvetok_04, so whichever method runs later
// decides where it ends up.
Pcntr.sunduk.transform.position = new Vector3 (-0.18f, -55.19f,170);


Pcntr.index_trava_1 = 72; Pcntr.index_trava_2 = 80;

// 1682 = 17*99 − 1, the highest index any loop here writes.
Pcntr.max_index = 1682; 


}




/// <summary>
/// For each flower k, four cells are marked 93: pos, pos+1, pos+17 and pos+18. Object k is placed
/// there and board row k lists cells around the block. The same index k ties together
/// mas_cvetok_pole, buf_cvetok_board, buf_cvetok_place and buf_cvetok_time.
/// </summary>
public void sc01_init_cvetok_04 ()
{

Pcntr.Buf_Index[222] = 93; Pcntr.Buf_Index[223] = 93; Pcntr.Buf_Index[239] = 93; Pcntr.Buf_Index[240] = 93; 

pos = 222;
// The object is placed at cell pos shifted right by half of Sdvig and down by half of Sdvig,
// toward cells pos+1 and pos+17. Here pos 222 is row 13, column 1.
Pcntr.mas_cvetok_pole[0].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos]-(Pcntr.Sdvig/2), 186f);

// Flower 0 lists 205–207 (row 12, columns 1–3, above the block) and 224, 241 (column 3, to its
// right). The lists hold 5, 8 or 12 entries depending on the flower.
Pcntr.buf_cvetok_board[0,0] = 205; 
Pcntr.buf_cvetok_board[0,1] = 206;
Pcntr.buf_cvetok_board[0,2] = 207;
Pcntr.buf_cvetok_board[0,3] = 224;
Pcntr.buf_cvetok_board[0,4] = 241;



Pcntr.Buf_Index[388] = 93; Pcntr.Buf_Index[389] = 93; Pcntr.Buf_Index[405] = 93; Pcntr.Buf_Index[406] = 93; 

pos = 388;
Pcntr.mas_cvetok_pole[1].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos]-(Pcntr.Sdvig/2), 186f);

Pcntr.buf_cvetok_board[1,0] = 404; 
Pcntr.buf_cvetok_board[1,1] = 387;
Pcntr.buf_cvetok_board[1,2] = 370;
Pcntr.buf_cvetok_board[1,3] = 371;
Pcntr.buf_cvetok_board[1,4] = 372;


Pcntr.Buf_Index[528] = 93; Pcntr.Buf_Index[529] = 93; Pcntr.Buf_Index[545] = 93; Pcntr.Buf_Index[546] = 93; 
pos = 528;
Pcntr.mas_cvetok_pole[2].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos]-(Pcntr.Sdvig/2), 186f);

Pcntr.buf_cvetok_board[2,0] = 511; 
Pcntr.buf_cvetok_board[2,1] = 512;
Pcntr.buf_cvetok_board[2,2] = 513;
Pcntr.buf_cvetok_board[2,3] = 530;
Pcntr.buf_cvetok_board[2,4] = 547;



Pcntr.Buf_Index[626] = 93; Pcntr.Buf_Index[627] = 93; Pcntr.Buf_Index[643] = 93; Pcntr.Buf_Index[644] = 93; 
pos = 626;
Pcntr.mas_cvetok_pole[3].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos]-(Pcntr.Sdvig/2), 186f);

Pcntr.buf_cvetok_board[3,0] = 608; 
Pcntr.buf_cvetok_board[3,1] = 609;
Pcntr.buf_cvetok_board[3,2] = 610;
Pcntr.buf_cvetok_board[3,3] = 625;
Pcntr.buf_cvetok_board[3,4] = 642;



Pcntr.Buf_Index[813] = 93; Pcntr.Buf_Index[814] = 93; Pcntr.Buf_Index[830] = 93; Pcntr.Buf_Index[831] = 93; 
pos = 813;
Pcntr.mas_cvetok_pole[4].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos]-(Pcntr.Sdvig/2), 186f);

Pcntr.buf_cvetok_board[4,0] = 797; 
Pcntr.buf_cvetok_board[4,1] = 796;
Pcntr.buf_cvetok_board[4,2] = 795;
Pcntr.buf_cvetok_board[4,3] = 812;
Pcntr.buf_cvetok_board[4,4] = 829;
Pcntr.buf_cvetok_board[4,5] = 846;
Pcntr.buf_cvetok_board[4,6] = 847;
Pcntr.buf_cvetok_board[4,7] = 848;



Pcntr.Buf_Index[902] = 93; Pcntr.Buf_Index[903] = 93; Pcntr.Buf_Index[919] = 93; Pcntr.Buf_Index[920] = 93; 
pos = 902;
Pcntr.mas_cvetok_pole[5].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos]-(Pcntr.Sdvig/2), 186f);

Pcntr.buf_cvetok_board[5,0] = 885; 
Pcntr.buf_cvetok_board[5,1] = 886;
Pcntr.buf_cvetok_board[5,2] = 887;
Pcntr.buf_cvetok_board[5,3] = 904;
Pcntr.buf_cvetok_board[5,4] = 921;
Pcntr.buf_cvetok_board[5,5] = 938;
Pcntr.buf_cvetok_board[5,6] = 937;
Pcntr.buf_cvetok_board[5,7] = 936;



Pcntr.Buf_Index[1058] = 93; Pcntr.Buf_Index[1059] = 93; Pcntr.Buf_Index[1075] = 93; Pcntr.Buf_Index[1076] = 93; 
pos = 1058;
Pcntr.mas_cvetok_pole[6].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos]-(Pcntr.Sdvig/2), 186f);

// Flower 6 sits at 1058 (row 62, columns 4–5) and lists the full ring of 12 cells around its
// block. That is row 61 columns 3–6, columns 3 and 6 of rows 62–63, and row 64 columns 3–6.
Pcntr.buf_cvetok_board[6,0] = 1040; 
Pcntr.buf_cvetok_board[6,1] = 1041;
Pcntr.buf_cvetok_board[6,2] = 1042;
Pcntr.buf_cvetok_board[6,3] = 1043;
Pcntr.buf_cvetok_board[6,4] = 1057;
Pcntr.buf_cvetok_board[6,5] = 1060;
Pcntr.buf_cvetok_board[6,6] = 1074;
Pcntr.buf_cvetok_board[6,7] = 1077;
Pcntr.buf_cvetok_board[6,8] = 1091;
Pcntr.buf_cvetok_board[6,9] = 1092;
Pcntr.buf_cvetok_board[6,10] = 1093;
Pcntr.buf_cvetok_board[6,11] = 1094;



Pcntr.Buf_Index[1373] = 93; Pcntr.Buf_Index[1374] = 93; Pcntr.Buf_Index[1390] = 93; Pcntr.Buf_Index[1391] = 93; 
pos = 1373;
Pcntr.mas_cvetok_pole[7].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos]-(Pcntr.Sdvig/2), 186f);

Pcntr.buf_cvetok_board[7,0] = 1355; 
Pcntr.buf_cvetok_board[7,1] = 1356;
Pcntr.buf_cvetok_board[7,2] = 1357;
Pcntr.buf_cvetok_board[7,3] = 1358;
Pcntr.buf_cvetok_board[7,4] = 1372;
Pcntr.buf_cvetok_board[7,5] = 1389;
Pcntr.buf_cvetok_board[7,6] = 1375;
Pcntr.buf_cvetok_board[7,7] = 1392;



Pcntr.Buf_Index[1433] = 93; Pcntr.Buf_Index[1434] = 93; Pcntr.Buf_Index[1450] = 93; Pcntr.Buf_Index[1451] = 93; 
pos = 1433;
Pcntr.mas_cvetok_pole[8].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos]-(Pcntr.Sdvig/2), 186f);

Pcntr.buf_cvetok_board[8,0] = 1416; 
Pcntr.buf_cvetok_board[8,1] = 1417;
Pcntr.buf_cvetok_board[8,2] = 1418;
Pcntr.buf_cvetok_board[8,3] = 1435;
Pcntr.buf_cvetok_board[8,4] = 1452;
Pcntr.buf_cvetok_board[8,5] = 1469;
Pcntr.buf_cvetok_board[8,6] = 1468;
Pcntr.buf_cvetok_board[8,7] = 1467;



Pcntr.Buf_Index[1544] = 93; Pcntr.Buf_Index[1545] = 93; Pcntr.Buf_Index[1561] = 93; Pcntr.Buf_Index[1562] = 93; 
pos = 1544;
Pcntr.mas_cvetok_pole[9].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos]-(Pcntr.Sdvig/2), 186f);

Pcntr.buf_cvetok_board[9,0] = 1528; 
Pcntr.buf_cvetok_board[9,1] = 1527;
Pcntr.buf_cvetok_board[9,2] = 1526;
Pcntr.buf_cvetok_board[9,3] = 1543;
Pcntr.buf_cvetok_board[9,4] = 1560;



// A 4×3 block of 93 at rows 95–97, columns 6–9, with no mas_cvetok_pole object. It lies inside the
// area cleared to 0 by the level routine.
Pcntr.Buf_Index[1621] = 93; 
Pcntr.Buf_Index[1622] = 93; 
Pcntr.Buf_Index[1623] = 93; 
Pcntr.Buf_Index[1624] = 93; 

Pcntr.Buf_Index[1638] = 93; 
Pcntr.Buf_Index[1639] = 93; 
Pcntr.Buf_Index[1640] = 93; 
Pcntr.Buf_Index[1641] = 93; 

Pcntr.Buf_Index[1655] = 93; 
Pcntr.Buf_Index[1656] = 93; 
Pcntr.Buf_Index[1657] = 93; 
Pcntr.Buf_Index[1658] = 93;



// Each entry equals that flower's pos + 17, the lower-left cell of its block. For example, 222 +
// 17 = 239 and 1544 + 17 = 1561.
Pcntr.buf_cvetok_place[0] = 239;
Pcntr.buf_cvetok_place[1] = 405;
Pcntr.buf_cvetok_place[2] = 545;
Pcntr.buf_cvetok_place[3] = 643;
Pcntr.buf_cvetok_place[4] = 830;
Pcntr.buf_cvetok_place[5] = 919;
Pcntr.buf_cvetok_place[6] = 1075;
Pcntr.buf_cvetok_place[7] = 1390;
Pcntr.buf_cvetok_place[8] = 1450;
Pcntr.buf_cvetok_place[9] = 1561;

// In game_mode 0 all ten times are zero. In any other mode each flower gets its own value from the
// list below.
if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
   {
   for (i=0; i<= 9; i++)
      {
      Pcntr.buf_cvetok_time[i] = 0; 
      }
   }
else
   {
   Pcntr.buf_cvetok_time[0] = 15; 
   Pcntr.buf_cvetok_time[1] = 10; 
   Pcntr.buf_cvetok_time[2] = 16; 
   Pcntr.buf_cvetok_time[3] = 20; 
   Pcntr.buf_cvetok_time[4] = 26; 
   Pcntr.buf_cvetok_time[5] = 60; 
   Pcntr.buf_cvetok_time[6] = 60; 
   Pcntr.buf_cvetok_time[7] = 25; 
   Pcntr.buf_cvetok_time[8] = 30; 
   Pcntr.buf_cvetok_time[9] = 25; 
   }



pos = 1638;
// x comes from cell 1639 plus half of Sdvig, placing it between columns 7 and 8, the middle of the
// block's columns 6–9. y is row 96's value from cell 1638, not shifted.
Pcntr.sunduk.transform.position = new Vector3 (Pcntr.Xpos_kletka[pos+1]+(Pcntr.Sdvig/2), Pcntr.Ypos_kletka[pos], 186f);


}


}
