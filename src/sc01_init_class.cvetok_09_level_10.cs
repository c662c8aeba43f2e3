/*
 * Builds level data by writing into grid buffers and scene objects held on Pcntr. The cvetok
 * method marks ten 2x2 blocks of cells with 93 and moves one mas_cvetok_pole object onto each
 * block. For each object it also records a list of nearby cells, one chosen cell and a time, and
 * the times are all zero when game_mode is 0. The level method fills cells 0..2804 with 92 (plitka
 * with 60), then carves and re-blocks regions in a fixed order, so later writes override earlier
 * ones. It also sets screen counts, start cells, camera directions and fixed object positions.
 * Both methods move Pcntr.sunduk, so whichever runs later decides its final position.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {
	
	/// <summary>
	/// Cell indices in this method step 51 per row, so each flower block is pos, pos+1, pos+51 and
	/// pos+52; for example 318, 319, 369 and 370.
	/// </summary>
	public void sc01_init_cvetok_09 ()
	{
		Pcntr.Buf_Index[318]=93;
		Pcntr.Buf_Index[319]=93;
		Pcntr.Buf_Index[369]=93;
		Pcntr.Buf_Index[370]=93;
		{pos=318;
             // Centres the object over its 2x2 block: x is cell pos shifted right by half of Sdvig
             // and y is shifted down by half, with z 186 for every object. pos and i are class
             // fields, not locals.
             Pcntr.mas_cvetok_pole[0].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);}
		// Row k of buf_cvetok_board lists cells around object k. Row lengths differ (8 here, 2 for
		// objects 1 and 2, 11 for object 9), and this method writes only those slots.
		Pcntr.buf_cvetok_board[0,0]=368;Pcntr.buf_cvetok_board[0,1]=419;Pcntr.buf_cvetok_board[0,2]=420;Pcntr.buf_cvetok_board[0,3]=421; Pcntr.buf_cvetok_board[0,4]=422;Pcntr.buf_cvetok_board[0,5]=371;Pcntr.buf_cvetok_board[0,6]=320; Pcntr.buf_cvetok_board[0,7]=269;

		Pcntr.Buf_Index[977]=93;
		Pcntr.Buf_Index[978]=93;
		Pcntr.Buf_Index[1028]=93;
		Pcntr.Buf_Index[1029]=93;
		{pos=977;Pcntr.mas_cvetok_pole[1].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);}
		Pcntr.buf_cvetok_board[1,0]=926; Pcntr.buf_cvetok_board[1,1]=927;

		Pcntr.Buf_Index[989]=93;
		Pcntr.Buf_Index[990]=93;
		Pcntr.Buf_Index[1040]=93;
		Pcntr.Buf_Index[1041]=93;
		{pos=989;Pcntr.mas_cvetok_pole[2].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);}
		Pcntr.buf_cvetok_board[2,0]=938;Pcntr.buf_cvetok_board[2,1]=939;

		Pcntr.Buf_Index[183]=93;
		Pcntr.Buf_Index[184]=93;
		Pcntr.Buf_Index[234]=93;
		Pcntr.Buf_Index[235]=93;
		{pos=183;Pcntr.mas_cvetok_pole[3].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);}
		Pcntr.buf_cvetok_board[3,0]=131;Pcntr.buf_cvetok_board[3,1]=132; Pcntr.buf_cvetok_board[3,2]=133; Pcntr.buf_cvetok_board[3,3]=134;

		Pcntr.Buf_Index[94]=93;
		Pcntr.Buf_Index[95]=93;
		Pcntr.Buf_Index[145]=93;
		Pcntr.Buf_Index[146]=93;
		{pos=94;Pcntr.mas_cvetok_pole[4].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);}
		Pcntr.buf_cvetok_board[4,0]=196;Pcntr.buf_cvetok_board[4,1]=197;

Pcntr.Buf_Index[1313]=93;Pcntr.Buf_Index[1314]=93; Pcntr.Buf_Index[1364]=93;Pcntr.Buf_Index[1365]=93;
		{pos=1313;Pcntr.mas_cvetok_pole[5].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);}
		Pcntr.buf_cvetok_board[5,0]=1263;Pcntr.buf_cvetok_board[5,1]=1264; Pcntr.buf_cvetok_board[5,2]=1315;

		Pcntr.Buf_Index[1405]=93;Pcntr.Buf_Index[1406]=93; Pcntr.Buf_Index[1456]=93;Pcntr.Buf_Index[1457]=93;
		{pos=1405;Pcntr.mas_cvetok_pole[6].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);}
		Pcntr.buf_cvetok_board[6,0]=1455;Pcntr.buf_cvetok_board[6,1]=1506; Pcntr.buf_cvetok_board[6,2]=1507;

		Pcntr.Buf_Index[1189]=93;Pcntr.Buf_Index[1190]=93; Pcntr.Buf_Index[1240]=93;Pcntr.Buf_Index[1241]=93;
		{pos=1189;Pcntr.mas_cvetok_pole[7].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);}
		Pcntr.buf_cvetok_board[7,0]=1188;Pcntr.buf_cvetok_board[7,1]=1191; Pcntr.buf_cvetok_board[7,2]=1239;

Pcntr.Buf_Index[1903]=93;Pcntr.Buf_Index[1904]=93; Pcntr.Buf_Index[1954]=93;Pcntr.Buf_Index[1955]=93;
		{pos=1903;Pcntr.mas_cvetok_pole[8].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);}
		Pcntr.buf_cvetok_board[8,0]=1852;Pcntr.buf_cvetok_board[8,1]=1853; Pcntr.buf_cvetok_board[8,2]=1854;Pcntr.buf_cvetok_board[8,3]=1905; Pcntr.buf_cvetok_board[8,4]=2005;Pcntr.buf_cvetok_board[8,5]=2004; Pcntr.buf_cvetok_board[8,6]=1953;Pcntr.buf_cvetok_board[8,7]=1902;

Pcntr.Buf_Index[1963]=93;
Pcntr.Buf_Index[1964]=93;
Pcntr.Buf_Index[2014]=93;
Pcntr.Buf_Index[2015]=93;
		{pos=1963;Pcntr.mas_cvetok_pole[9].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);}
		Pcntr.buf_cvetok_board[9,0]=1912;Pcntr.buf_cvetok_board[9,1]=1913; Pcntr.buf_cvetok_board[9,2]=1914;Pcntr.buf_cvetok_board[9,3]=1965; Pcntr.buf_cvetok_board[9,4]=2016;Pcntr.buf_cvetok_board[9,5]=2067; Pcntr.buf_cvetok_board[9,6]=2066;Pcntr.buf_cvetok_board[9,7]=2065;Pcntr.buf_cvetok_board[9,8]=2064; Pcntr.buf_cvetok_board[9,9]=2013; Pcntr.buf_cvetok_board[9,10]=1962;
		
		// A 3x4 block (rows starting at 1933, 1984 and 2035, each 51 apart) is also marked 93 but
		// gets no flower object; the chest placed at the end uses its middle row.
		Pcntr.Buf_Index[1933]=93;Pcntr.Buf_Index[1934]=93;Pcntr.Buf_Index[1935]=93;Pcntr.Buf_Index[1936]=93;
		Pcntr.Buf_Index[1984]=93;Pcntr.Buf_Index[1985]=93;Pcntr.Buf_Index[1986]=93;Pcntr.Buf_Index[1987]=93;
		Pcntr.Buf_Index[2035]=93;Pcntr.Buf_Index[2036]=93;Pcntr.Buf_Index[2037]=93;Pcntr.Buf_Index[2038]=93; 
		
		// Each place is one of the four 93 cells of that object's block, though not always the
		// same corner: 370 is 318+52, 184 is 183+1 and 1364 is 1313+51.
		Pcntr.buf_cvetok_place[0]=370;
		Pcntr.buf_cvetok_place[1]=1029;
		Pcntr.buf_cvetok_place[2]=1041;
		Pcntr.buf_cvetok_place[3]=184;
		Pcntr.buf_cvetok_place[4]=146;
		Pcntr.buf_cvetok_place[5]=1364;
		Pcntr.buf_cvetok_place[6]=1456;
		Pcntr.buf_cvetok_place[7]=1240;
		Pcntr.buf_cvetok_place[8]=1955;
		Pcntr.buf_cvetok_place[9]=2015;
		
		// In game_mode 0 all ten times are cleared, and any other mode gets fixed per-object
		// values. The loop bound 9 covers exactly the ten objects placed above.
		if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode==0)
		for (i=0;i<=9;i++) {Pcntr.buf_cvetok_time[i]=0;}
		else
		{
			Pcntr.buf_cvetok_time[0]=50;
			Pcntr.buf_cvetok_time[1]=30;
			Pcntr.buf_cvetok_time[2]=55;
			Pcntr.buf_cvetok_time[3]=30;
			Pcntr.buf_cvetok_time[4]=30;
			Pcntr.buf_cvetok_time[5]=30;
			Pcntr.buf_cvetok_time[6]=20;
			Pcntr.buf_cvetok_time[7]=22;
			Pcntr.buf_cvetok_time[8]=40;
			Pcntr.buf_cvetok_time[9]=60;
		}


		// x is read from cell 1985 plus half of Sdvig, while y is read from cell 1984 with no
		// shift, unlike the flower objects, which shift both axes.
		pos=1984;Pcntr.sunduk.transform.position=new Vector3(Pcntr.Xpos_kletka[pos+1]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos],186);

	}


    /// <summary>
    /// Cells here are laid out 17 per row (index = row*17 + column), and columns 1..15 are the ones
    /// carved. This makes 0..2804 cover 165 rows; for example start cells 24 and 25 are row 1,
    /// columns 7 and 8.
    /// </summary>
    public void sc01_init_level_10()
    {

        Pcntr.num_screens_x = 1;
        Pcntr.num_screens_y = 15;
        Pcntr.num_random_colors = 7;
        Pcntr.start_1 = 24; Pcntr.start_2 = 25; Pcntr.nachalo_direction = 3;

        // Every cell starts as 92 in Buf_Index and 60 in Buf_Index_plitka, and every later step
        // only edits this fill, so this loop must run first. Its bound matches max_index, which is
        // set at the end.
        for (i = 0; i <= 2804; i++) { Pcntr.Buf_Index[i] = 92; Pcntr.Buf_Index_plitka[i] = 60; }

        Pcntr.Buf_Index[24] = 0; Pcntr.Buf_Index_plitka[24] = 0;
        Pcntr.Buf_Index[25] = 0; Pcntr.Buf_Index_plitka[25] = 0;
        // The opening widens below the start: row 2 columns 6..9, then row 3 columns 5..10, with
        // plitka cleared too. The runs from 72 onward clear only Buf_Index.
        for (i = 40; i <= 43; i++)
        {
            Pcntr.Buf_Index_plitka[i] = 0;
            Pcntr.Buf_Index[i] = 0; 
        }

        for (i = 56; i <= 61; i++)
        {
            Pcntr.Buf_Index_plitka[i] = 0;
            Pcntr.Buf_Index[i] = 0;
        }

        for (i = 72; i <= 79; i++)
        { Pcntr.Buf_Index[i] = 0; }
        for (i = 89; i <= 96; i++)
        { Pcntr.Buf_Index[i] = 0; }
        for (i = 106; i <= 113; i++)
        { Pcntr.Buf_Index[i] = 0; }
        for (i = 124; i <= 129; i++)
        { Pcntr.Buf_Index[i] = 0; }
        for (i = 142; i <= 145; i++)
        { Pcntr.Buf_Index[i] = 0; }
        for (i = 159; i <= 162; i++)
        { Pcntr.Buf_Index[i] = 0; }
        for (i = 176; i <= 179; i++)
        { Pcntr.Buf_Index[i] = 0; }
        for (i = 188; i <= 196; i++)
        { Pcntr.Buf_Index[i] = 0; }
        for (i = 205; i <= 213; i++)
        { Pcntr.Buf_Index[i] = 0; }
        for (i = 222; i <= 230; i++)
        { Pcntr.Buf_Index[i] = 0; }

        Pcntr.Buf_Index[24] = 0; Pcntr.Buf_Index[25] = 0;
        // 239 and 256 are column 1 of rows 14 and 15.
        Pcntr.Buf_Index[239] = 0; Pcntr.Buf_Index[256] = 0;

        int jj, jj2; 
        // Rows 16..43 are cleared across columns 1..15, and the next two loops put 92 back as two
        // 3-column pillars (columns 4..6 and 10..12, rows 18..28). Running them in the reverse
        // order would erase the pillars.
        for (jj = 16; jj <= 43; jj++) { for (jj2 = 1; jj2 <= 15; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 0; } }

        for (jj = 18; jj <= 28; jj++) { for (jj2 = 4; jj2 <= 6; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 92; } }
        for (jj = 18; jj <= 28; jj++) { for (jj2 = 10; jj2 <= 12; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 92; } }

        // 342, 348 and 354 are row 20, columns 2, 8 and 14; 427, 433 and 439 are the same columns
        // in row 25.
        Pcntr.Buf_Index[342] = 92; Pcntr.Buf_Index[348] = 92; Pcntr.Buf_Index[354] = 92;
        Pcntr.Buf_Index[427] = 92; Pcntr.Buf_Index[433] = 92; Pcntr.Buf_Index[439] = 92;

        // Rows 31 and 32, columns 7..13.
        for (i = 534; i <= 540; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 551; i <= 557; i++) { Pcntr.Buf_Index[i] = 92; }

        // Rows 40..42, columns 1..13 are blocked here. Row 42 (715..727) is cleared again near the
        // end of the method, which leaves only rows 40 and 41 blocked.
        for (jj = 40; jj <= 42; jj++) { for (jj2 = 1; jj2 <= 13; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 92; } }
        // A step of 17 goes straight down one column, and each run ends at row 39. Column 1 starts
        // at row 30 (511), column 2 at row 31 (529), column 3 at row 32 (547), and so on up to
        // column 9 at row 38. Together they form a stepped blocked wedge above row 40, and 673
        // adds row 39, column 10.
        for (i = 511; i <= 664; i += 17) { Pcntr.Buf_Index[i] = 92; } for (i = 529; i <= 665; i += 17) { Pcntr.Buf_Index[i] = 92; } for (i = 547; i <= 666; i += 17) { Pcntr.Buf_Index[i] = 92; } for (i = 565; i <= 667; i += 17) { Pcntr.Buf_Index[i] = 92; } for (i = 583; i <= 668; i += 17) { Pcntr.Buf_Index[i] = 92; } for (i = 601; i <= 669; i += 17) { Pcntr.Buf_Index[i] = 92; } for (i = 619; i <= 670; i += 17) { Pcntr.Buf_Index[i] = 92; } for (i = 637; i <= 671; i += 17) { Pcntr.Buf_Index[i] = 92; } for (i = 655; i <= 672; i += 17) { Pcntr.Buf_Index[i] = 92; }
        Pcntr.Buf_Index[673] = 92;

        for (i = 511; i <= 664; i += 17) { Pcntr.Buf_Index[i] = 92; }

        for (i = 749; i <= 763; i++) { Pcntr.Buf_Index[i] = 0; }
        // A step of 18 moves one row down and one column right. Starting from row 45 columns 2 and
        // 1 and rows 46 and 47 column 1, these runs clear a diagonal band down to about row 51.
        for (i = 767; i <= 875; i += 18) { Pcntr.Buf_Index[i] = 0; } for (i = 766; i <= 874; i += 18) { Pcntr.Buf_Index[i] = 0; } for (i = 783; i <= 873; i += 18) { Pcntr.Buf_Index[i] = 0; } for (i = 800; i <= 872; i += 18) { Pcntr.Buf_Index[i] = 0; }

        // Plitka 61 marks rows 57..61, inside rows 52..64, which the next loop clears. Single
        // cells are then blocked again; for example, 1100 is row 64, column 12.
        for (jj = 57; jj <= 61; jj++) { for (jj2 = 1; jj2 <= 15; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index_plitka[i] = 61; } }
        for (jj = 52; jj <= 64; jj++) { for (jj2 = 1; jj2 <= 15; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 0; } }
        Pcntr.Buf_Index[1100] = 92; Pcntr.Buf_Index[1095] = 92; Pcntr.Buf_Index[1093] = 92;
        Pcntr.Buf_Index[1074] = 92; Pcntr.Buf_Index[1080] = 92; Pcntr.Buf_Index[1055] = 92; Pcntr.Buf_Index[1060] = 92; Pcntr.Buf_Index[1065] = 92; Pcntr.Buf_Index[1068] = 92;
        Pcntr.Buf_Index[1040] = 92; Pcntr.Buf_Index[1045] = 92; Pcntr.Buf_Index[1025] = 92; Pcntr.Buf_Index[1030] = 92; Pcntr.Buf_Index[1033] = 92; Pcntr.Buf_Index[1005] = 92; Pcntr.Buf_Index[1010] = 92; Pcntr.Buf_Index[1001] = 92; Pcntr.Buf_Index[991] = 92; Pcntr.Buf_Index[971] = 92; Pcntr.Buf_Index[979] = 92; Pcntr.Buf_Index[982] = 92; Pcntr.Buf_Index[956] = 92; Pcntr.Buf_Index[959] = 92; Pcntr.Buf_Index[937] = 92;
        Pcntr.Buf_Index[946] = 92; Pcntr.Buf_Index[950] = 92; Pcntr.Buf_Index[925] = 92; Pcntr.Buf_Index[904] = 92; Pcntr.Buf_Index[910] = 92; Pcntr.Buf_Index[914] = 92;

        for (i = 1108; i <= 1118; i++) { Pcntr.Buf_Index[i] = 0; }
        for (i = 1127; i <= 1133; i++) { Pcntr.Buf_Index[i] = 0; }
        for (i = 1146; i <= 1148; i++) { Pcntr.Buf_Index[i] = 0; }
        Pcntr.Buf_Index[1164] = 0;
        for (i = 1181; i <= 1188; i++) { Pcntr.Buf_Index[i] = 0; }
        for (i = 1198; i <= 1205; i++) { Pcntr.Buf_Index[i] = 0; }
        for (i = 1225; i <= 1232; i++) { Pcntr.Buf_Index[i] = 0; }
        for (i = 1242; i <= 1250; i++) { Pcntr.Buf_Index[i] = 0; }
        // 1221 is row 71, column 14, and 1340 is row 78, column 14. The step-18 runs that follow
        // cut diagonals down and to the right.
        for (i = 1221; i <= 1340; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1222; i <= 1341; i += 17) { Pcntr.Buf_Index[i] = 0; }
        for (i = 1232; i <= 1322; i += 18) { Pcntr.Buf_Index[i] = 0; } for (i = 1249; i <= 1339; i += 18) { Pcntr.Buf_Index[i] = 0; } for (i = 1266; i <= 1338; i += 18) { Pcntr.Buf_Index[i] = 0; }

        // Runs such as 1259..1480 clear column 1 of rows 74..87. The other step-17 runs each clear
        // one column over a range of rows.
        for (i = 1221; i <= 1340; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1259; i <= 1480; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1260; i <= 1481; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1380; i <= 1482; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1398; i <= 1466; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1416; i <= 1450; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1418; i <= 1452; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1402; i <= 1470; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1386; i <= 1488; i += 17) { Pcntr.Buf_Index[i] = 0; }
        for (i = 1370; i <= 1489; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1371; i <= 1490; i += 17) { Pcntr.Buf_Index[i] = 0; }
        for (i = 1374; i <= 1561; i += 17) { Pcntr.Buf_Index[i] = 0; } for (i = 1375; i <= 1562; i += 17) { Pcntr.Buf_Index[i] = 0; }
        // 1434 is cleared here but set to 69 a few lines below, so the later write decides its
        // value.
        Pcntr.Buf_Index[1434] = 0; Pcntr.Buf_Index[1474] = 0; Pcntr.Buf_Index[1475] = 0; Pcntr.Buf_Index[1491] = 0; Pcntr.Buf_Index[1492] = 0;
        
        for (jj = 90; jj <= 121; jj++) { for (jj2 = 1; jj2 <= 15; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 0; } }
        // Rows 92, 95, 98, 101, 104 and 107 are fully blocked (1565 = 92*17+1 through column 15)
        // inside the rows 90..121 just cleared.
        for (i = 1565; i <= 1579; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1616; i <= 1630; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1667; i <= 1681; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1718; i <= 1732; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1769; i <= 1783; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1820; i <= 1834; i++) { Pcntr.Buf_Index[i] = 92; }
        // Each blocked row then gets a one-cell gap in a different column: 1567 is column 3, 1627
        // column 12, 1673 column 7, 1719 column 2, 1777 column 9 and 1833 column 14.
        Pcntr.Buf_Index[1567] = 0; Pcntr.Buf_Index[1627] = 0; Pcntr.Buf_Index[1673] = 0; Pcntr.Buf_Index[1719] = 0; Pcntr.Buf_Index[1777] = 0; Pcntr.Buf_Index[1833] = 0;
        Pcntr.Buf_Index[1858] = 0; Pcntr.Buf_Index[1915] = 0; Pcntr.Buf_Index[1960] = 0; Pcntr.Buf_Index[2017] = 0;
        // On the right, rows 109..111 narrow downward (columns 8..14, 9..13, 10..12). On the left,
        // rows 110..112 widen downward (columns 4..6, 3..7, 2..8).
        for (i = 1861; i <= 1867; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1879; i <= 1883; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1897; i <= 1899; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1874; i <= 1876; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1890; i <= 1894; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1906; i <= 1912; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1976; i <= 1978; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1992; i <= 1996; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 2008; i <= 2014; i++) { Pcntr.Buf_Index[i] = 92; }
        // The same pair of triangles is repeated six rows lower, in rows 115..118.
        for (i = 1963; i <= 1969; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1981; i <= 1985; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 1999; i <= 2001; i++) { Pcntr.Buf_Index[i] = 92; }

        // 2084, 2085, 2101, 2102, 2118 and 2119 are columns 10 and 11 of rows 122..124. The loops
        // at 2084..2169 further down overwrite them with 69.
        Pcntr.Buf_Index[2084] = 0; Pcntr.Buf_Index[2085] = 0; Pcntr.Buf_Index[2101] = 0; Pcntr.Buf_Index[2102] = 0; Pcntr.Buf_Index[2118] = 0; Pcntr.Buf_Index[2119] = 0; Pcntr.Buf_Index[2182] = 0; Pcntr.Buf_Index[2183] = 0; Pcntr.Buf_Index[2199] = 0; Pcntr.Buf_Index[2200] = 0; Pcntr.Buf_Index[2275] = 0; Pcntr.Buf_Index[2276] = 0; Pcntr.Buf_Index[2292] = 0; Pcntr.Buf_Index[2293] = 0;
        for (i = 2131; i <= 2136; i++) { Pcntr.Buf_Index[i] = 0; }
        for (i = 2148; i <= 2153; i++) { Pcntr.Buf_Index[i] = 0; }
        for (i = 2160; i <= 2170; i++) { Pcntr.Buf_Index[i] = 0; }
        for (i = 2216; i <= 2225; i++) { Pcntr.Buf_Index[i] = 0; }
        for (i = 2228; i <= 2242; i++) { Pcntr.Buf_Index[i] = 0; }
        for (i = 2250; i <= 2259; i++) { Pcntr.Buf_Index[i] = 0; }

        // Rows 125..129, columns 13..15.
        for (jj = 125; jj <= 129; jj++) { for (jj2 = 13; jj2 <= 15; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 0; } }
        for (jj = 135; jj <= 148; jj++) { for (jj2 = 1; jj2 <= 15; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 0; } }
        // Eight-cell runs shift one column left per row, from columns 7..14 on row 137 to columns
        // 2..9 on row 142. Rows 143 and 144 then block columns 2..14.
        for (i = 2336; i <= 2343; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 2352; i <= 2359; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 2368; i <= 2375; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 2384; i <= 2391; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 2400; i <= 2407; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 2416; i <= 2423; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 2433; i <= 2445; i++) { Pcntr.Buf_Index[i] = 92; }
        for (i = 2450; i <= 2462; i++) { Pcntr.Buf_Index[i] = 92; }
        Pcntr.Buf_Index[2473] = 92; Pcntr.Buf_Index[2474] = 92; Pcntr.Buf_Index[2490] = 92; Pcntr.Buf_Index[2491] = 92;
        // Columns 8 and 9 of rows 149..151.
        Pcntr.Buf_Index[2541] = 0; Pcntr.Buf_Index[2542] = 0; Pcntr.Buf_Index[2558] = 0; Pcntr.Buf_Index[2559] = 0; Pcntr.Buf_Index[2575] = 0; Pcntr.Buf_Index[2576] = 0;

        // The open area widens toward the bottom: columns 7..10 on rows 152..155, columns 5..12 on
        // rows 156..159, then full rows 160..163 with plitka also cleared.
        for (jj = 152; jj <= 155; jj++) { for (jj2 = 7; jj2 <= 10; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 0; } }
        for (jj = 156; jj <= 159; jj++) { for (jj2 = 5; jj2 <= 12; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 0; } }
        for (jj = 160; jj <= 163; jj++) { for (jj2 = 1; jj2 <= 15; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; } }

        // Plitka 61 covers rows 33..39, columns 11..15; the next loop writes the same value inside
        // that area.
        for (jj = 33; jj <= 39; jj++) { for (jj2 = 11; jj2 <= 15; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index_plitka[i] = 61; } }
        for (jj = 34; jj <= 38; jj++) { for (jj2 = 12; jj2 <= 14; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index_plitka[i] = 61; } }

        // 694..729 mark columns 14 and 15 of rows 40..42, beside the block at columns 1..13.
        // 1416..1452 mark columns 5 and 7 of rows 83..85 plus row 84, columns 5..7.
        Pcntr.Buf_Index[694] = 69; Pcntr.Buf_Index[695] = 69; Pcntr.Buf_Index[711] = 69; Pcntr.Buf_Index[712] = 69; Pcntr.Buf_Index[728] = 69; Pcntr.Buf_Index[729] = 69; Pcntr.Buf_Index[1416] = 69; Pcntr.Buf_Index[1418] = 69; Pcntr.Buf_Index[1433] = 69; Pcntr.Buf_Index[1434] = 69;
        Pcntr.Buf_Index[1435] = 69; Pcntr.Buf_Index[1450] = 69; Pcntr.Buf_Index[1452] = 69;

        for (jj = 96; jj <= 103; jj++) { for (jj2 = 1; jj2 <= 15; jj2++) { i = jj * 17 + jj2; Pcntr.Buf_Index_plitka[i] = 61; } }
        // Sets columns 10 and 11 of rows 122..127 to 69. This replaces the zeros written for rows
        // 122..124, so it must stay after that step.
        for (i = 2084; i <= 2169; i += 17) { Pcntr.Buf_Index[i] = 69; } for (i = 2085; i <= 2170; i += 17) { Pcntr.Buf_Index[i] = 69; }
        for (i = 1261; i <= 1265; i++) { Pcntr.Buf_Index[i] = 0; }
        // Reopens row 42, columns 1..13, which were blocked earlier.
        for (i = 715; i <= 727; i++) { Pcntr.Buf_Index[i] = 0; }

        // 1873 is row 110, column 3, which extends that row's left block of columns 4..6.
        Pcntr.Buf_Index[1873] = 92; Pcntr.Buf_Index[1769] = 92;

        {
            // These attributes get fixed world coordinates at z 182 rather than positions looked
            // up from the cell tables.
            Pcntr.mas_atribut[52].transform.position = new Vector3(-2.35f, -20.7f, 182);
            Pcntr.mas_atribut[31].transform.position = new Vector3(-3.21f, -3.12f, 182);
            Pcntr.mas_atribut[0].transform.position = new Vector3(3.21f, -1.66f, 182);
            Pcntr.mas_atribut[26].transform.position = new Vector3(-1.77f, -10.95f, 182);
            Pcntr.mas_atribut[25].transform.position = new Vector3(1.83f, -13.19f, 182);
            Pcntr.mas_atribut[56].transform.position = new Vector3(2.45f, -26.41f, 182);
            Pcntr.mas_atribut[60].transform.position = new Vector3(-2.9f, -38.9f, 182);
            Pcntr.mas_atribut[13].transform.position = new Vector3(-1.1f, -45.3f, 182);
            Pcntr.mas_atribut[20].transform.position = new Vector3(1.81f, -63.39f, 182);
            Pcntr.mas_atribut[54].transform.position = new Vector3(-3.45f, -89.15f, 182);
        }

        // Index 0 is not written. The range 1..155 matches max_sub_level, and camera_direction
        // belongs to this class rather than to Pcntr.
        for (i=1; i<=155; i++) {camera_direction[i]=3;}
		Pcntr.max_sub_level=155;
		
        // This fixed position overrides any position set for the chest by the cvetok method if
        // that method ran earlier.
        Pcntr.sunduk.transform.position = new Vector3(23.05f, -0.13f, 170);

        Pcntr.index_trava_1 = 154;
        Pcntr.index_trava_2 = 164;

        // Equals the fill loop's upper bound: 2804 = 164*17+16, the last cell of row 164.
        Pcntr.max_index = 2804;

    }
}
