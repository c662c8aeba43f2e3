/*
 * Builds level 5 on a grid of 44 rows by 51 columns, stored row by row in Pcntr.Buf_Index and
 * Pcntr.Buf_Index_plitka, so cell (row j, column p) is j*51+p and 2243 is the last index.
 * sc01_init_level_05 first fills every cell with 60. It then stamps borders, blocks, columns and
 * diagonals with the codes 0, 60–63, 68, 69 and 92, in an order where later writes win. Next it
 * folds codes 60–63 into Buf_Index 0 plus a plitka code, and sets camera_direction, counters and
 * object positions. sc01_init_cvetok_05 marks blocks of cells with 93, places the flower objects,
 * lists the cells bordering each one and sets per-flower times by game mode. Both methods work
 * through the class fields i and pos and the shared Pcntr object.
 */
using UnityEngine;


public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// The order of the stamps below matters: several overwrite earlier ones, and the fold pass
	/// near the end reads whatever code each cell holds by then.
	/// </summary>
	public void sc01_init_level_05()
	{
		Pcntr.num_screens_x = 3;
		Pcntr.num_screens_y = 4;
		Pcntr.num_random_colors = 8;
		// 52 = 1*51+1 is row 1, column 1, the first cell inside the border, and start_2 = 53 is
		// its right neighbour; both lie in the span 52–55 that is cleared to 0 below.
		Pcntr.start_1 = 52;  // ячейка, с которой начинается Buf_Index
		Pcntr.start_2 = 53;
		Pcntr.nachalo_direction = 3;

		
		// A cell that no later stamp touches ends, after the fold pass, as Buf_Index 0 with plitka
		// 60.
		for (i=0; i<=2243; i++)
		{
			Pcntr.Buf_Index[i] = 60;
			Pcntr.Buf_Index_plitka[i] = 60;
		}
		
		// Frame of 92: row 0 (0–50) and row 43 (2193–2243); a step of 51 walks down one column, so
		// 0…2193 is column 0 and 50…2243 is column 50.
		for (i=0; i<=50; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=2193; i<=2243; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=0; i<=2193; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=50; i<=2243; i+=51)
			Pcntr.Buf_Index[i] = 92;
		
		// Row 1 columns 1–4 and row 2 columns 1–5 get 0 in both arrays; the fold pass leaves 0
		// alone, so their plitka stays 0 instead of the default 60.
		for (i=52; i<=55; i++)
		{
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 0;
		}
		for (i=103; i<=107; i++)
		{
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 0;
		}
		// Rectangular 92 blocks over row range j and column range p, for example rows 1–5, columns
		// 9–49.
		for (int j=1; j<=5; j++)
			for (int p=9; p<=49; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 92;
			}
		for (int j=6; j<=11; j++)
			for (int p=16; p<=49; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 92;
			}
		for (int j=7; j<=20; j++)
			for (int p=1; p<=5; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 92;
			}
		for (int j=12; j<=16; j++)
			for (int p=44; p<=49; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 92;
			}
		// Staircase of 92 between the start cells and the block at column 9: 212 is row 4 col 8,
		// 160–161 row 3 cols 7–8, 108–110 row 2 cols 6–8, and 56–59 row 1 cols 5–8.
		Pcntr.Buf_Index[212] = 92;
		Pcntr.Buf_Index[160] = 92;
		Pcntr.Buf_Index[161] = 92;
		Pcntr.Buf_Index[108] = 92;
		Pcntr.Buf_Index[109] = 92;
		Pcntr.Buf_Index[110] = 92;
		Pcntr.Buf_Index[56] = 92;
		Pcntr.Buf_Index[57] = 92;
		Pcntr.Buf_Index[58] = 92;
		Pcntr.Buf_Index[59] = 92;

		// Each step-51 loop is one column segment ending on row 16: 724 is row 14 col 10. Each
		// next loop starts one row higher and one column to the right (674 is row 13 col 11), up
		// to 474, row 9 col 15.
		for (i=724; i<=826; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=674; i<=827; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=624; i<=828; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=574; i<=829; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=524; i<=830; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=474; i<=831; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=737; i<=1038; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=633; i<=939; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=738; i<=1044; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=639; i<=894; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=802; i<=904; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=752; i<=956; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=753; i<=957; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=805; i<=907; i+=51)
			Pcntr.Buf_Index[i] = 92;
		Pcntr.Buf_Index[852] = 92;
		Pcntr.Buf_Index[857] = 92;

		// Solid 92 block, rows 23–39, cols 1–17, which the following loops carve into.
		for (int j=23; j<=39; j++)
			for (int p=1; p<=17; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 92;
			}
		
		// A step of 50 moves one row down and one column left: 1190 is row 23 col 17 and 1990 is
		// row 39 col 1. These loops reopen diagonal stripes as 60, and the step-50 loops after
		// them lay 92 diagonals beside them.
		for (i=1190; i<=1990; i+=50)
			Pcntr.Buf_Index[i] = 60;
		for (i=1189; i<=1939; i+=50)
			Pcntr.Buf_Index[i] = 60;
		for (i=1188; i<=1888; i+=50)
			Pcntr.Buf_Index[i] = 60;
		for (i=1187; i<=1837; i+=50)
			Pcntr.Buf_Index[i] = 60;
		for (i=1186; i<=1786; i+=50)
			Pcntr.Buf_Index[i] = 60;
		for (i=1341; i<=1911; i+=50)
			Pcntr.Buf_Index[i] = 92;
		for (i=1342; i<=1992; i+=50)
			Pcntr.Buf_Index[i] = 92;
		for (i=1343; i<=1993; i+=50)
			Pcntr.Buf_Index[i] = 92;
		for (i=1344; i<=1994; i+=50)
			Pcntr.Buf_Index[i] = 92;
		// Short row runs reopened as 60, for example 1850–1853 is row 36, cols 14–17.
		for (i=1850; i<=1853; i++)
			Pcntr.Buf_Index[i] = 60;
		for (i=1900; i<=1902; i++)
			Pcntr.Buf_Index[i] = 60;
		for (i=1950; i<=1953; i++)
			Pcntr.Buf_Index[i] = 60;
		for (i=2000; i<=2004; i++)
			Pcntr.Buf_Index[i] = 60;

		// Horizontal 92 runs: 1072–1105 is row 21, cols 1–34. Rows 26–31 grow wider each row, from
		// 1345–1347 (row 26, cols 19–21) to 1599–1607 (row 31, cols 18–26).
		for (i=1072; i<=1105; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=1123; i<=1156; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=1345; i<=1347; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=1395; i<=1399; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=1446; i<=1451; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=1497; i<=1503; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=1548; i<=1555; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=1599; i<=1607; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=1650; i<=1681; i++)
			Pcntr.Buf_Index[i] = 92;
		for (i=1701; i<=1732; i++)
			Pcntr.Buf_Index[i] = 92;

		// Vertical 92 segments of two to four cells, for example 1108 (row 21 col 37) down to 1261
		// (row 24).
		for (i=1108; i<=1261; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1111; i<=1264; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1114; i<=1267; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1412; i<=1514; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1415; i<=1517; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1418; i<=1520; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1755; i<=1857; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1756; i<=1858; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1761; i<=1863; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1762; i<=1864; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1767; i<=1869; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1768; i<=1870; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1911; i<=2013; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1912; i<=2014; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1968; i<=2070; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1969; i<=2071; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1874; i<=2027; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1875; i<=2028; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=2059; i<=2161; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=2060; i<=2162; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=2067; i<=2169; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=2068; i<=2170; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=2075; i<=2177; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=2076; i<=2178; i+=51)
			Pcntr.Buf_Index[i] = 92;
		
		// Overrides applied after the 92 passes. Codes 61–63 matter only through the fold pass,
		// which turns them into plitka 60, 61 and 62; 618–623 is row 12, cols 6–11.
		Pcntr.Buf_Index[1292] = 60;
		Pcntr.Buf_Index[1241] = 60;
		for (i=618; i<=623; i++)
			Pcntr.Buf_Index[i] = 61;
		for (i=669; i<=673; i++)
			Pcntr.Buf_Index[i] = 62;
		for (i=720; i<=723; i++)
			Pcntr.Buf_Index[i] = 63;
		for (i=771; i<=774; i++)
			Pcntr.Buf_Index[i] = 63;
		// Column 23 from row 12 (635) to row 20 (1043) set back to 60.
		for (i=635; i<=1043; i+=51)
			Pcntr.Buf_Index[i] = 60;
		for (int j=17; j<=31; j++)
			for (int p=44; p<=47; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 63;
			}
		for (i=1117; i<=1270; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1421; i<=1523; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (i=1424; i<=1526; i+=51)
			Pcntr.Buf_Index[i] = 92;
		for (int j=40; j<=42; j++)
			for (int p=3; p<=10; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 63;
			}
		for (i=1769; i<=2024; i+=51)
			Pcntr.Buf_Index[i] = 61;
		for (i=1770; i<=2025; i+=51)
			Pcntr.Buf_Index[i] = 62;
		for (i=1771; i<=2179; i+=51)
			Pcntr.Buf_Index[i] = 63;

		// The fold pass does not touch codes 69 and 68, so these blocks keep them in Buf_Index
		// with the plitka 60 from the base fill.
		for (int j=18; j<=20; j++)
			for (int p=25; p<=28; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 69;
			}
		for (int j=23; j<=25; j++)
			for (int p=14; p<=19; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 69;
			}
		for (int j=36; j<=38; j++)
			for (int p=1; p<=3; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 69;
			}
		for (int j=34; j<=39; j++)
			for (int p=18; p<=20; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 69;
			}
		for (int j=23; j<=31; j++)
			for (int p=28; p<=31; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 68;
			}
		
		for (i=1026; i<=1035; i++)
			Pcntr.Buf_Index[i] = 63;
		for (i=975; i<=984; i++)
			Pcntr.Buf_Index[i] = 63;
		for (i=793; i<=798; i++)
			Pcntr.Buf_Index[i] = 63;
		// A step of 52 is a down-right diagonal (1244, row 24 col 20, to 1608, row 31 col 27); a
		// step of 50 is down-left (1491, row 29 col 12, to 1841, row 36 col 5).
		for (i=1244; i<=1608; i+=52)
			Pcntr.Buf_Index[i] = 63;
		for (i=1491; i<=1841; i+=50)
			Pcntr.Buf_Index[i] = 63;
		for (i=2163; i<=2168; i++)
			Pcntr.Buf_Index[i] = 63;

		for (i=915; i<=1629; i+=51)
			Pcntr.Buf_Index[i] = 63;
		for (i=916; i<=1630; i+=51)
			Pcntr.Buf_Index[i] = 63;

		// Rows 34–42, cols 43–49 are cleared to 0 in both arrays, overriding earlier stamps; the
		// 3x4 block of 93 set in sc01_init_cvetok_05 (1933–2038) lies inside this area.
		for (int j=34; j<=42; j++)
			for (int p=43; p<=49; p++)
			{
				i=j*51+p;
				Pcntr.Buf_Index[i] = 0;
				Pcntr.Buf_Index_plitka[i] = 0;
			}

		// --- новые атрибуты ------
		Pcntr.mas_atribut[57].transform.position = new Vector3(2.24f,  0.85f, 182f);
		// Like index 57 just above, these mas_atribut entries get fixed world coordinates at z 182
		// rather than positions derived from cell indices.
		Pcntr.mas_atribut[45].transform.position = new Vector3(3.12f, -5.96f, 182f); 
		Pcntr.mas_atribut[31].transform.position = new Vector3(-3.01f,-2.93f, 182f);  
		Pcntr.mas_atribut[39].transform.position = new Vector3(18.25f,-7.14f, 182f); 
		Pcntr.mas_atribut[25].transform.position = new Vector3(22.2f, -6.0f,  182f); 
		Pcntr.mas_atribut[37].transform.position = new Vector3(-0.98f,-12.32f, 182f);
		Pcntr.mas_atribut[9].transform.position =  new Vector3(5.7f ,-14.40f, 182f); 
		Pcntr.mas_atribut[4].transform.position =  new Vector3(0.9f, -20.21f, 182f); 
		
		// Fold pass: 60 and 61 become 0 with plitka 60, 62 gives plitka 61 and 63 gives plitka 62.
		// A match sets Buf_Index to 0, so at most one branch applies per cell. Codes 92, 68, 69
		// and 0 pass through unchanged.
		for (i=0; i<=2243; i++)
		{
			if (Pcntr.Buf_Index[i] == 60)
			{
				Pcntr.Buf_Index[i] = 0;
				Pcntr.Buf_Index_plitka[i] = 60;
			}
			if (Pcntr.Buf_Index[i] == 61)
			{
				Pcntr.Buf_Index[i] = 0;
				Pcntr.Buf_Index_plitka[i] = 60;
			}
			if (Pcntr.Buf_Index[i] == 62)
			{
				Pcntr.Buf_Index[i] = 0;
				Pcntr.Buf_Index_plitka[i] = 61;
			}
			if (Pcntr.Buf_Index[i] == 63)
			{
				Pcntr.Buf_Index[i] = 0;
				Pcntr.Buf_Index_plitka[i] = 62;
			}
		}

			// Entries 1–136 are set in six runs of 12, 34, 11, 34, 11 and 34, alternating code 3
			// with code 2 or 4; the last index equals max_sub_level, set next.
			for (i=1; i<=12; i++)
				camera_direction[i] = 3;
			for (i=13; i<=46; i++)
				camera_direction[i] = 2;
			for (i=47; i<=57; i++)
				camera_direction[i] = 3;
			for (i=58; i<=91; i++)
				camera_direction[i] = 4;
			for (i=92; i<=102; i++)
				camera_direction[i] = 3;
			for (i=103; i<=136; i++)
				camera_direction[i] = 2;

		Pcntr.max_sub_level = 136;

		// Fixed sunduk position at z 170; sc01_init_cvetok_05 sets sunduk again from cell
		// coordinates at z 186.
		Pcntr.sunduk.transform.position = new Vector3 (23.73f,-21.73f,170.0f);
		Pcntr.index_trava_1 = 154;
		Pcntr.index_trava_2 = 159;
		
		// --------------------------------
		Pcntr.max_index = 2243;
		
	}  // sc01_init_level_05

// сброс positions цветов для level_05
	public void sc01_init_cvetok_05()
	{
		// Each flower k follows one pattern. Cells pos, pos+1, pos+51 and pos+52 form a 2x2 block
		// set to 93. mas_cvetok_pole[k] goes half of Sdvig right of and below cell pos, at z 186.
		// buf_cvetok_board[k, n] lists cells just outside the block. Here 320 is row 6, col 14.
		Pcntr.Buf_Index[320] = 93;
		Pcntr.Buf_Index[321] = 93;
		Pcntr.Buf_Index[371] = 93;
		Pcntr.Buf_Index[372] = 93;
		pos = 320;
		Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2.0f, 186.0f);
		// For flower 0, 319, 370 and 421 run down column 13, left of the block, and 421–423 run
		// along row 8 below it.
		Pcntr.buf_cvetok_board[0,0] = 319;
		Pcntr.buf_cvetok_board[0,1] = 370;
		Pcntr.buf_cvetok_board[0,2] = 421;
		Pcntr.buf_cvetok_board[0,3] = 422;
		Pcntr.buf_cvetok_board[0,4] = 423;
		
		Pcntr.Buf_Index[976] = 93;
		Pcntr.Buf_Index[977] = 93;
		Pcntr.Buf_Index[1027] = 93;
		Pcntr.Buf_Index[1028] = 93;
		pos = 976;
		Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2.0f, 186.0f);
		// 976 is row 19, col 7: 924–927 is the row above, 975 and 1026 are the left side and 978
		// and 1029 the right. List lengths differ per flower, from three entries (flower 6) to
		// nine (flower 3).
		Pcntr.buf_cvetok_board[1,0] = 924;
		Pcntr.buf_cvetok_board[1,1] = 925;
		Pcntr.buf_cvetok_board[1,2] = 926;
		Pcntr.buf_cvetok_board[1,3] = 927;
		Pcntr.buf_cvetok_board[1,4] = 978;
		Pcntr.buf_cvetok_board[1,5] = 975;
		Pcntr.buf_cvetok_board[1,6] = 1026;
		Pcntr.buf_cvetok_board[1,7] = 1029;
		

		Pcntr.Buf_Index[640] = 93;
		Pcntr.Buf_Index[641] = 93;
		Pcntr.Buf_Index[691] = 93;
		Pcntr.Buf_Index[692] = 93;
		pos = 640;
		Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2.0f, 186.0f);
		Pcntr.buf_cvetok_board[2,0] = 742;
		Pcntr.buf_cvetok_board[2,1] = 743;
		Pcntr.buf_cvetok_board[2,2] = 744;
		Pcntr.buf_cvetok_board[2,3] = 693;
		Pcntr.buf_cvetok_board[2,4] = 642;
		
		Pcntr.Buf_Index[954] = 93;
		Pcntr.Buf_Index[955] = 93;
		Pcntr.Buf_Index[1005] = 93;
		Pcntr.Buf_Index[1006] = 93;
		pos = 954;
		Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2.0f, 186.0f);
		Pcntr.buf_cvetok_board[3,0] = 903;
		Pcntr.buf_cvetok_board[3,1] = 902;
		Pcntr.buf_cvetok_board[3,2] = 953;
		Pcntr.buf_cvetok_board[3,3] = 1004;
		Pcntr.buf_cvetok_board[3,4] = 1055;
		Pcntr.buf_cvetok_board[3,5] = 1056;
		Pcntr.buf_cvetok_board[3,6] = 1057;
		Pcntr.buf_cvetok_board[3,7] = 1058;
		Pcntr.buf_cvetok_board[3,8] = 1007;
		

		Pcntr.Buf_Index[1221] = 93;
		Pcntr.Buf_Index[1222] = 93;
		Pcntr.Buf_Index[1272] = 93;
		Pcntr.Buf_Index[1273] = 93;
		pos = 1221;
		Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2.0f, 186.0f);
		Pcntr.buf_cvetok_board[4,0] = 1171;
		Pcntr.buf_cvetok_board[4,1] = 1170;
		Pcntr.buf_cvetok_board[4,2] = 1169;
		Pcntr.buf_cvetok_board[4,3] = 1220;
		Pcntr.buf_cvetok_board[4,4] = 1271;
		Pcntr.buf_cvetok_board[4,5] = 1322;
		Pcntr.buf_cvetok_board[4,6] = 1323;
		Pcntr.buf_cvetok_board[4,7] = 1324;

		Pcntr.Buf_Index[1569] = 93;
		Pcntr.Buf_Index[1570] = 93;
		Pcntr.Buf_Index[1620] = 93;
		Pcntr.Buf_Index[1621] = 93;
		pos = 1569;
		Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2.0f, 186.0f);
		Pcntr.buf_cvetok_board[5,0] = 1517;
		Pcntr.buf_cvetok_board[5,1] = 1518;
		Pcntr.buf_cvetok_board[5,2] = 1519;
		Pcntr.buf_cvetok_board[5,3] = 1520;
		Pcntr.buf_cvetok_board[5,4] = 1571;
		Pcntr.buf_cvetok_board[5,5] = 1568;
		Pcntr.buf_cvetok_board[5,6] = 1619;
		Pcntr.buf_cvetok_board[5,7] = 1622;

		Pcntr.Buf_Index[1792] = 93;
		Pcntr.Buf_Index[1793] = 93;
		Pcntr.Buf_Index[1843] = 93;
		Pcntr.Buf_Index[1844] = 93;
		pos = 1792;
		Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2.0f, 186.0f);
		Pcntr.buf_cvetok_board[6,0] = 1741;
		Pcntr.buf_cvetok_board[6,1] = 1740;
		Pcntr.buf_cvetok_board[6,2] = 1791;

		Pcntr.Buf_Index[2105] = 93;
		Pcntr.Buf_Index[2106] = 93;
		Pcntr.Buf_Index[2156] = 93;
		Pcntr.Buf_Index[2157] = 93;
		pos = 2105;
		Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2.0f, 186.0f);
		Pcntr.buf_cvetok_board[7,0] = 2053;
		Pcntr.buf_cvetok_board[7,1] = 2054;
		Pcntr.buf_cvetok_board[7,2] = 2055;
		Pcntr.buf_cvetok_board[7,3] = 2056;
		Pcntr.buf_cvetok_board[7,4] = 2104;
		Pcntr.buf_cvetok_board[7,5] = 2107;
		Pcntr.buf_cvetok_board[7,6] = 2155;
		Pcntr.buf_cvetok_board[7,7] = 2158;

		Pcntr.Buf_Index[1761] = 93;
		Pcntr.Buf_Index[1762] = 93;
		Pcntr.Buf_Index[1812] = 93;
		Pcntr.Buf_Index[1813] = 93;
		pos = 1761;
		Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2.0f, 186.0f);
		Pcntr.buf_cvetok_board[8,0] = 1760;
		Pcntr.buf_cvetok_board[8,1] = 1763;
		Pcntr.buf_cvetok_board[8,2] = 1811;
		Pcntr.buf_cvetok_board[8,3] = 1814;
		Pcntr.buf_cvetok_board[8,4] = 1862;
		Pcntr.buf_cvetok_board[8,5] = 1865;

		Pcntr.Buf_Index[2126] = 93;
		Pcntr.Buf_Index[2127] = 93;
		Pcntr.Buf_Index[2177] = 93;
		Pcntr.Buf_Index[2178] = 93;
		pos = 2126;
		Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2.0f, 186.0f);
		Pcntr.buf_cvetok_board[9,0] = 2074;
		Pcntr.buf_cvetok_board[9,1] = 2125;
		Pcntr.buf_cvetok_board[9,2] = 2176;
		Pcntr.buf_cvetok_board[9,3] = 2077;
		Pcntr.buf_cvetok_board[9,4] = 2128;
		Pcntr.buf_cvetok_board[9,8] = 2179;

		// A 3x4 block of 93 (rows 37–39, cols 46–49) with no mas_cvetok_pole entry; sunduk is
		// placed on it at the end.
		Pcntr.Buf_Index[1933] = 93;
		Pcntr.Buf_Index[1934] = 93;
		Pcntr.Buf_Index[1935] = 93;
		Pcntr.Buf_Index[1936] = 93;
		Pcntr.Buf_Index[1984] = 93;
		Pcntr.Buf_Index[1985] = 93;
		Pcntr.Buf_Index[1986] = 93;
		Pcntr.Buf_Index[1987] = 93;
		Pcntr.Buf_Index[2035] = 93;
		Pcntr.Buf_Index[2036] = 93;
		Pcntr.Buf_Index[2037] = 93;
		Pcntr.Buf_Index[2038] = 93;

		// buf_cvetok_place[k] is one cell inside flower k's 2x2 block, such as 321 = 320 + 1.
		Pcntr.buf_cvetok_place[0] = 321;
		// The chosen cell varies per flower: 1027 is 976+51, the lower-left cell of its block,
		// while 1221 is pos itself.
		Pcntr.buf_cvetok_place[1] = 1027;
		Pcntr.buf_cvetok_place[2] = 641;
		Pcntr.buf_cvetok_place[3] = 955;
		Pcntr.buf_cvetok_place[4] = 1221;
		Pcntr.buf_cvetok_place[5] = 1620;
		Pcntr.buf_cvetok_place[6] = 1843;
		Pcntr.buf_cvetok_place[7] = 2157;
		Pcntr.buf_cvetok_place[8] = 1813;
		Pcntr.buf_cvetok_place[9] = 2178;

		// Mode 0 zeroes all ten times; any other mode gives each flower its own value, with
		// indices matching mas_cvetok_pole and buf_cvetok_place.
		if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
		{
			for (i=0; i<=9; i++)
				Pcntr.buf_cvetok_time[i] = 0;
		}
		else
		{
			Pcntr.buf_cvetok_time[0] = 35;  // level 5
			Pcntr.buf_cvetok_time[1] = 10;
			Pcntr.buf_cvetok_time[2] = 95;
			Pcntr.buf_cvetok_time[3] = 20;
			Pcntr.buf_cvetok_time[4] = 65;
			Pcntr.buf_cvetok_time[5] = 40;
			Pcntr.buf_cvetok_time[6] = 10;
			Pcntr.buf_cvetok_time[7] = 50;
			Pcntr.buf_cvetok_time[8] = 35;
			Pcntr.buf_cvetok_time[9] = 25;
		}

		// 1984 is row 38, col 46, inside the 3x4 block. x is taken from the next cell, 1985, plus
		// half of Sdvig, while y uses 1984 with no shift. This replaces the fixed position from
		// sc01_init_level_05 whenever this method runs after it.
		pos = 1984;
		Pcntr.sunduk.transform.position = new Vector3 (Pcntr.Xpos_kletka[pos + 1] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos],186.0f);
	
	}


}
