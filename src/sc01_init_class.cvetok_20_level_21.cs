/*
 * Fills the shared Pcntr buffers with a fixed layout. One method places ten cvetok objects and the
 * sunduk on a board. The other builds level 21's cell map, decoration positions and camera
 * directions. Both work by writing literal cell indices into Pcntr.Buf_Index and related arrays,
 * and a later write overwrites an earlier one, so the order of the blocks decides the final map. A
 * cell index is row times width plus column: the cvetok method steps rows by 68 and the level
 * method by 34. The counter i and pos are members of the class, not locals.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// For each cvetok object k, writes 93 into a 2x2 block of Buf_Index at pos, pos+1, pos+68 and
	/// pos+69, positions mas_cvetok_pole[k] from that block, and lists its board cells in
	/// buf_cvetok_board[k, ...]. Only the leading slots of each row are written (4 to 8 here), so
	/// later slots keep whatever they held before.
	/// </summary>
	public void sc01_init_cvetok_20()
	{
		// With pos = 545 the block is 545, 546, 613 and 614, and the object sits at cell 545's
		// coordinates moved half of Sdvig right (+X) and down (-Y), toward the other three cells.
		Pcntr.Buf_Index[545] = 93; Pcntr.Buf_Index[546] = 93; Pcntr.Buf_Index[613] = 93; Pcntr.Buf_Index[614] = 93; pos = 545;
		Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
		// These cells step by 68 down a column (547, 615, 683) and then by -1 along a row (682,
		// 681), next to the block's right edge.
		Pcntr.buf_cvetok_board[0, 0] = 547; Pcntr.buf_cvetok_board[0, 1] = 615; Pcntr.buf_cvetok_board[0, 2] = 683; Pcntr.buf_cvetok_board[0, 3] = 682; Pcntr.buf_cvetok_board[0, 4] = 681; 
		Pcntr.Buf_Index[1102] = 93; Pcntr.Buf_Index[1103] = 93; Pcntr.Buf_Index[1170] = 93; Pcntr.Buf_Index[1171] = 93; pos = 1102;
		Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
		Pcntr.buf_cvetok_board[1, 0] = 1033; Pcntr.buf_cvetok_board[1, 1] = 1034; Pcntr.buf_cvetok_board[1, 2] = 1035; Pcntr.buf_cvetok_board[1, 3] = 1101; Pcntr.buf_cvetok_board[1, 4] = 1169; 
		Pcntr.Buf_Index[2116] = 93; Pcntr.Buf_Index[2117] = 93; Pcntr.Buf_Index[2184] = 93; Pcntr.Buf_Index[2185] = 93; pos = 2116;
		Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
		Pcntr.buf_cvetok_board[2, 0] = 2048; Pcntr.buf_cvetok_board[2, 1] = 2115; Pcntr.buf_cvetok_board[2, 2] = 2183; Pcntr.buf_cvetok_board[2, 3] = 2251; Pcntr.buf_cvetok_board[2, 4] = 2253; Pcntr.buf_cvetok_board[2, 5] = 2254; Pcntr.buf_cvetok_board[2, 6] = 2186;
		Pcntr.Buf_Index[2411] = 93; Pcntr.Buf_Index[2412] = 93; Pcntr.Buf_Index[2479] = 93; Pcntr.Buf_Index[2480] = 93; pos = 2411;
		Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
		Pcntr.buf_cvetok_board[3, 0] = 2410; Pcntr.buf_cvetok_board[3, 1] = 2478; Pcntr.buf_cvetok_board[3, 2] = 2546; Pcntr.buf_cvetok_board[3, 3] = 2547; Pcntr.buf_cvetok_board[3, 4] = 2548; 
		Pcntr.Buf_Index[711] = 93; Pcntr.Buf_Index[712] = 93; Pcntr.Buf_Index[779] = 93; Pcntr.Buf_Index[780] = 93; pos = 711;
		Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
		Pcntr.buf_cvetok_board[4, 0] = 642; Pcntr.buf_cvetok_board[4, 1] = 643; Pcntr.buf_cvetok_board[4, 2] = 644; Pcntr.buf_cvetok_board[4, 3] = 710; Pcntr.buf_cvetok_board[4, 4] = 778; 
		Pcntr.Buf_Index[108] = 93; Pcntr.Buf_Index[109] = 93; Pcntr.Buf_Index[176] = 93; Pcntr.Buf_Index[177] = 93; pos = 108;
		Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
		Pcntr.buf_cvetok_board[5, 0] = 175; Pcntr.buf_cvetok_board[5, 1] = 243; Pcntr.buf_cvetok_board[5, 2] = 244; Pcntr.buf_cvetok_board[5, 3] = 245; 
		Pcntr.Buf_Index[1136] = 93; Pcntr.Buf_Index[1137] = 93; Pcntr.Buf_Index[1204] = 93; Pcntr.Buf_Index[1205] = 93; pos = 1136;
		Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
		Pcntr.buf_cvetok_board[6, 0] = 1067; Pcntr.buf_cvetok_board[6, 1] = 1068; Pcntr.buf_cvetok_board[6, 2] = 1069; Pcntr.buf_cvetok_board[6, 3] = 1135; Pcntr.buf_cvetok_board[6, 4] = 1271; Pcntr.buf_cvetok_board[6, 5] = 1273;
		Pcntr.Buf_Index[1191] = 93; Pcntr.Buf_Index[1192] = 93; Pcntr.Buf_Index[1259] = 93; Pcntr.Buf_Index[1260] = 93; pos = 1191;
		Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
		Pcntr.buf_cvetok_board[7, 0] = 1123; Pcntr.buf_cvetok_board[7, 1] = 1124; Pcntr.buf_cvetok_board[7, 2] = 1125; Pcntr.buf_cvetok_board[7, 3] = 1193; Pcntr.buf_cvetok_board[7, 4] = 1261; Pcntr.buf_cvetok_board[7, 5] = 1329; Pcntr.buf_cvetok_board[7, 6] = 1328; Pcntr.buf_cvetok_board[7, 7] = 1327;
		Pcntr.Buf_Index[2024] = 93; Pcntr.Buf_Index[2025] = 93; Pcntr.Buf_Index[2092] = 93; Pcntr.Buf_Index[2093] = 93; pos = 2024;
		Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
		Pcntr.buf_cvetok_board[8, 0] = 1956; Pcntr.buf_cvetok_board[8, 1] = 1957; Pcntr.buf_cvetok_board[8, 2] = 1958; Pcntr.buf_cvetok_board[8, 3] = 2026; Pcntr.buf_cvetok_board[8, 4] = 2094; Pcntr.buf_cvetok_board[8, 5] = 2160; Pcntr.buf_cvetok_board[8, 6] = 2161;
		Pcntr.Buf_Index[2037] = 93; Pcntr.Buf_Index[2038] = 93; Pcntr.Buf_Index[2105] = 93; Pcntr.Buf_Index[2106] = 93; pos = 2037;
		Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
		Pcntr.buf_cvetok_board[9, 0] = 1968; Pcntr.buf_cvetok_board[9, 1] = 1969; Pcntr.buf_cvetok_board[9, 2] = 1970; Pcntr.buf_cvetok_board[9, 3] = 2036; Pcntr.buf_cvetok_board[9, 4] = 2104; Pcntr.buf_cvetok_board[9, 5] = 2172; Pcntr.buf_cvetok_board[9, 6] = 2173; Pcntr.buf_cvetok_board[9, 7] = 2174;
		// A 4-wide, 3-row block (57-60, 125-128, 193-196) gets the same 93 marker but no cvetok
		// object; the sunduk placed at the end of the method is positioned on it.
		Pcntr.Buf_Index[57] = 93; Pcntr.Buf_Index[58] = 93; Pcntr.Buf_Index[59] = 93; Pcntr.Buf_Index[60] = 93; Pcntr.Buf_Index[125] = 93; Pcntr.Buf_Index[126] = 93; Pcntr.Buf_Index[127] = 93; Pcntr.Buf_Index[128] = 93; Pcntr.Buf_Index[193] = 93; Pcntr.Buf_Index[194] = 93; Pcntr.Buf_Index[195] = 93; Pcntr.Buf_Index[196] = 93; 

		// Each value is one of the four cells of the matching block, but not the same corner each
		// time: 614 is pos+69 for object 0, 1170 is pos+68 for object 1, and 711 is pos itself for
		// object 4.
		Pcntr.buf_cvetok_place[0] = 614; Pcntr.buf_cvetok_place[1] = 1170; Pcntr.buf_cvetok_place[2] = 2184; Pcntr.buf_cvetok_place[3] = 2412; Pcntr.buf_cvetok_place[4] = 711; Pcntr.buf_cvetok_place[5] = 177; Pcntr.buf_cvetok_place[6] = 1204; Pcntr.buf_cvetok_place[7] = 1259; Pcntr.buf_cvetok_place[8] = 2024; Pcntr.buf_cvetok_place[9] = 2037;

		// Mode 0 sets all ten timers to 0; any other mode loads fixed per-object values, so both
		// branches cover indices 0-9.
		if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0) {
			for (i = 0; i <= 9; i++) 
			{
				Pcntr.buf_cvetok_time[i] = 0;
			}
		}
		else 
		{
			Pcntr.buf_cvetok_time[0] = 90; Pcntr.buf_cvetok_time[1] = 60; Pcntr.buf_cvetok_time[2] = 40; Pcntr.buf_cvetok_time[3] = 40; Pcntr.buf_cvetok_time[4] = 40; Pcntr.buf_cvetok_time[5] = 50; Pcntr.buf_cvetok_time[6] = 50; Pcntr.buf_cvetok_time[7] = 60; Pcntr.buf_cvetok_time[8] = 40; Pcntr.buf_cvetok_time[9] = 40; 
		}

		// X starts from cell 126 (pos + 1) plus half of Sdvig, toward the middle of the 4-wide
		// block 125-128; Y uses cell 125 with no shift, and z is 186 as for the cvetok objects.
		pos = 125;
		Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos + 1] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos], 186);


	}





	/// <summary>
	/// Builds level 21 on a grid 34 cells wide (index = row * 34 + column, indices 0-3365, 99
	/// rows). Every cell starts as 92 with a default tile code, then regions are opened to 0,
	/// refilled with 92, 69 or 68, and retiled; a later loop overrides any earlier one on the same
	/// cell, so moving a block can change the map.
	/// </summary>
	public void sc01_init_level_21()
	{

		Pcntr.num_screens_x = 2; Pcntr.num_screens_y = 9; Pcntr.num_random_colors = 8;
		// Start cells 35 and 36 are row 1, columns 1 and 2.
		Pcntr.start_1 = 35; Pcntr.start_2 = 36; Pcntr.nachalo_direction = 2;

//"пол"
		for (i = 0; i <= 3365; i++)
		{
			Pcntr.Buf_Index[i] = 92; Pcntr.Buf_Index_plitka[i] = 60;   // при создании плиток 60 - значит, воспользоваться дипазоном 53-60
		}
		// Columns 1 and 2 from row 1 to row 9 (307 = 9*34 + 1) get tile code 0; this strip holds
		// the start cells.
		for (i = 35; i <= 307; i = i + 34) { Pcntr.Buf_Index_plitka[i] = 0; }
		for (i = 36; i <= 308; i = i + 34) { Pcntr.Buf_Index_plitka[i] = 0; }



// кусты, камни и дерево, если каждое дерево отдельно создавать, то можно его поворачивать в программе - ..
		for (int Ycr = 1; Ycr <= 9; Ycr++)
		{
			for (int Xcr = 1; Xcr <= 30; Xcr++)
			{
				// Rows 1-9, columns 1-30 are opened; the bush and stone loops below then refill
				// columns inside this area, so they must run after it.
				i = Ycr * 34 + Xcr; Pcntr.Buf_Index[i] = 0;                                // свободное место
			}
		}
		//первый куст
		for (i = 38; i <= 242; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		// With the loop above, fills columns 4 and 5 from row 1 to row 7 (38 = 34 + 4, 242 = 7*34
		// + 4); each bush is built this way, one column per loop, stepping 34 to move down a row.
		for (i = 39; i <= 243; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		//второй куст
		for (i = 48; i <= 252; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		for (i = 49; i <= 253; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		//третий куст
		for (i = 55; i <= 225; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		for (i = 56; i <= 226; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		//четвертый куст
		for (i = 62; i <= 198; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		// The three columns of this bush end at rows 5, 6 and 7 (198, 233, 268), giving a stepped
		// lower edge.
		for (i = 63; i <= 233; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		for (i = 64; i <= 268; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		//пятый куст
		for (i = 111; i <= 315; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		for (i = 112; i <= 316; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		//первый камень
		for (i = 52; i <= 324; i = i + 34) { Pcntr.Buf_Index[i] = 69; }
		// With the loops beside it, writes 69 into columns 18-20 from row 1 to row 9.
		for (i = 53; i <= 325; i = i + 34) { Pcntr.Buf_Index[i] = 69; }
		for (i = 54; i <= 326; i = i + 34) { Pcntr.Buf_Index[i] = 69; }
		for (i = 366; i <= 370; i++) { Pcntr.Buf_Index[i] = 0; }
		for (i = 400; i <= 405; i++) { Pcntr.Buf_Index[i] = 0; }
		// Row 12, columns 18-32 (426 = 12*34 + 18) are opened and given tile code 61; the next two
		// loops do the same for rows 13 and 14.
		for (i = 426; i <= 440; i++) { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 61; }
		for (i = 460; i <= 474; i++) { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 61; }
		for (i = 494; i <= 508; i++) { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 61; }

		// A step of 35 is one row down plus one column right, so each loop draws a diagonal: 528
		// is row 15 column 18 and 878 is row 25 column 28. The four loops together open a band 4
		// cells wide running down and right.
		for (i = 528; i <= 878; i = i + 35) { Pcntr.Buf_Index[i] = 0; }
		for (i = 529; i <= 879; i = i + 35) { Pcntr.Buf_Index[i] = 0; }
		for (i = 530; i <= 880; i = i + 35) { Pcntr.Buf_Index[i] = 0; }
		for (i = 531; i <= 881; i = i + 35) { Pcntr.Buf_Index[i] = 0; }

		for (int Ycr = 26; Ycr <= 32; Ycr++)
		{
			for (int Xcr = 18; Xcr <= 32; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		// Row 29, columns 21-32 are refilled with 92 after the rectangle above opened them, so
		// this has to stay after that loop.
		for (i = 1007; i <= 1018; i++) { Pcntr.Buf_Index[i] = 92; }
		// Rows 30-32 of the same area only get tile code 61; their Buf_Index stays 0.
		for (int Ycr = 30; Ycr <= 32; Ycr++)
		{
			for (int Xcr = 18; Xcr <= 32; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index_plitka[i] = 61;
			}
		}
		for (int Ycr = 33; Ycr <= 37; Ycr++)
		{
			for (int Xcr = 26; Xcr <= 32; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		for (i = 1316; i <= 1323; i = i + 1) { Pcntr.Buf_Index[i] = 0; }
		for (i = 1349; i <= 1356; i = i + 1) { Pcntr.Buf_Index[i] = 0; }
		for (i = 1361; i <= 1389; i = i + 1) { Pcntr.Buf_Index[i] = 0; }
		// Single-cell changes over rows just opened: row 39 columns 15 and 19 are opened, row 40
		// columns 13, 17 and 21 are set to 92.
		Pcntr.Buf_Index[1341] = 0; Pcntr.Buf_Index[1345] = 0; Pcntr.Buf_Index[1377] = 92; Pcntr.Buf_Index[1381] = 92; Pcntr.Buf_Index[1373] = 92; 
		for (i = 1395; i <= 1422; i = i + 1) { Pcntr.Buf_Index[i] = 0; }
		for (i = 1429; i <= 1455; i = i + 1) { Pcntr.Buf_Index[i] = 0; }


		
		// Rows 34-42, columns 8-10 get 69, overwriting cells in rows 40-42 that the row loops
		// above had just opened.
		for (int Ycr = 34; Ycr <= 42; Ycr++)
		{
			for (int Xcr = 8; Xcr <= 10; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 69;
			}
		}
		// Rows 43 and 44, columns 1-3 are opened (1463 = 43*34 + 1).
		Pcntr.Buf_Index[1463] = 0; Pcntr.Buf_Index[1464] = 0; Pcntr.Buf_Index[1465] = 0;
		Pcntr.Buf_Index[1497] = 0; Pcntr.Buf_Index[1498] = 0; Pcntr.Buf_Index[1499] = 0;
		for (int Ycr = 45; Ycr <= 53; Ycr++)
		{
			for (int Xcr = 1; Xcr <= 32; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		for (int Ycr = 49; Ycr <= 53; Ycr++)
		{
			for (int Xcr = 1; Xcr <= 4; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 92;
			}
		}
		for (int Ycr = 45; Ycr <= 47; Ycr++)
		{
			for (int Xcr = 26; Xcr <= 32; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 92;
			}
		}
		// Rows 45-53, columns 12-14 get 68, a value written nowhere else in this method.
		for (int Ycr = 45; Ycr <= 53; Ycr++)
		{
			for (int Xcr = 12; Xcr <= 14; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 68;
			}
		}
		// Columns 15 and 16 (rows 45-50), column 20 (rows 48-53, 1652 = 48*34 + 20) and column 26
		// (rows 48-52) are set to 92.
		for (i = 1545; i <= 1715; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		for (i = 1546; i <= 1716; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		for (i = 1652; i <= 1822; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		for (i = 1658; i <= 1794; i = i + 34) { Pcntr.Buf_Index[i] = 92; }



		for (i = 1653; i <= 1656; i++) { Pcntr.Buf_Index[i] = 92; }
		// Rows 54 and 55, columns 31-32 are opened (1867 = 54*34 + 31).
		Pcntr.Buf_Index[1867] = 0; Pcntr.Buf_Index[1868] = 0; Pcntr.Buf_Index[1901] = 0; Pcntr.Buf_Index[1902] = 0; 
		for (int Ycr = 56; Ycr <= 64; Ycr++)
		{
			for (int Xcr = 13; Xcr <= 32; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 0;
			}
		}	
		// Walls in column 16 (rows 56-64) and column 19 (rows 56-63); the statement after them
		// reopens row 59 of column 16 (2022 = 59*34 + 16).
		for (i = 1920; i <= 2192; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		for (i = 1923; i <= 2161; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		Pcntr.Buf_Index[2022] = 0; 
		// Rows 58-62 get runs centred on column 25 that widen and then narrow (24-26, 23-27,
		// 22-28, 23-27, 24-26); single cells at rows 57 and 63 of column 25 follow.
		for (i = 1996; i <= 1998; i++) { Pcntr.Buf_Index[i] = 92; }
		for (i = 2029; i <= 2033; i++) { Pcntr.Buf_Index[i] = 92; }
		for (i = 2062; i <= 2068; i++) { Pcntr.Buf_Index[i] = 92; }
		for (i = 2097; i <= 2101; i++) { Pcntr.Buf_Index[i] = 92; }
		for (i = 2132; i <= 2134; i++) { Pcntr.Buf_Index[i] = 92; }
		Pcntr.Buf_Index[1963] = 92; Pcntr.Buf_Index[2167] = 92; 
		// Rows 59-64 open runs on the left side, e.g. 2009 = 59*34 + 3 through 2015 = column 9.
		for (i = 2009; i <= 2015; i++) { Pcntr.Buf_Index[i] = 0; }
		for (i = 2043; i <= 2050; i++) { Pcntr.Buf_Index[i] = 0; }
		for (i = 2076; i <= 2085; i++) { Pcntr.Buf_Index[i] = 0; }
		for (i = 2110; i <= 2120; i++) { Pcntr.Buf_Index[i] = 0; }
		for (i = 2143; i <= 2152; i++) { Pcntr.Buf_Index[i] = 0; }
		for (i = 2177; i <= 2185; i++) { Pcntr.Buf_Index[i] = 0; }
		Pcntr.Buf_Index[2211] = 0; Pcntr.Buf_Index[2212] = 0; Pcntr.Buf_Index[2245] = 0; Pcntr.Buf_Index[2246] = 0;
		// Rows 67-69, columns 1-15 are opened with tile code 61; the loop after it overwrites row
		// 68, columns 2-14 (2314 = 68*34 + 2) with tile code 62.
		for (int Ycr = 67; Ycr <= 69; Ycr++)
		{
			for (int Xcr = 1; Xcr <= 15; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 61;
			}
		}
		for (i = 2314; i <= 2326; i++) { Pcntr.Buf_Index_plitka[i] = 62; }
		// Opens a corridor in columns 6-8 from row 70 to row 88.
		for (int Ycr = 70; Ycr <= 88; Ycr++)
		{
			for (int Xcr = 6; Xcr <= 8; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		// A step of 102 is three rows, so columns 6 and 8 are set to 92 on every third row from
		// row 72 to row 87 (2454 = 72*34 + 6, 2964 = 87*34 + 6), leaving column 7 open.
		for (i = 2454; i <= 2964; i = i + 102) { Pcntr.Buf_Index[i] = 92; }
		for (i = 2456; i <= 2966; i = i + 102) { Pcntr.Buf_Index[i] = 92; }
		Pcntr.Buf_Index[2998] = 0; Pcntr.Buf_Index[2999] = 0; Pcntr.Buf_Index[3000] = 0; Pcntr.Buf_Index[3007] = 0; 
		for (int Ycr = 89; Ycr <= 97; Ycr++)
		{
			for (int Xcr = 1; Xcr <= 32; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		// Columns 25-32 of rows 89-97 get tile code 0 while their Buf_Index stays open.
		for (int Ycr = 89; Ycr <= 97; Ycr++)
		{
			for (int Xcr = 25; Xcr <= 32; Xcr++)
			{
				i = Ycr * 34 + Xcr;
				Pcntr.Buf_Index_plitka[i] = 0;
			}
		}
		for (i = 3027; i <= 3030; i++) { Pcntr.Buf_Index[i] = 92; }
		for (i = 3061; i <= 3063; i++) { Pcntr.Buf_Index[i] = 92; }
		for (i = 3036; i <= 3039; i++) { Pcntr.Buf_Index[i] = 92; }
		for (i = 3274; i <= 3277; i++) { Pcntr.Buf_Index[i] = 92; }
		for (i = 3307; i <= 3312; i++) { Pcntr.Buf_Index[i] = 92; }
		for (i = 3114; i <= 3520; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		for (i = 3115; i <= 3251; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		// Column 24 gets 92 and column 23 gets 69 for rows 89-97 (3049 = 89*34 + 23); the next
		// statement reopens rows 93 and 94 of column 24.
		for (i = 3050; i <= 3322; i = i + 34) { Pcntr.Buf_Index[i] = 92; }
		for (i = 3049; i <= 3321; i = i + 34) { Pcntr.Buf_Index[i] = 69; }
		Pcntr.Buf_Index[3186] = 0; Pcntr.Buf_Index[3220] = 0; 
		// Sets column 16-17 pairs on rows 90, 92, 94 and 96 (3076 = 90*34 + 16) to 92, plus row 92
		// column 10 and row 93 column 13.
		Pcntr.Buf_Index[3138] = 92; Pcntr.Buf_Index[3175] = 92; Pcntr.Buf_Index[3076] = 92; Pcntr.Buf_Index[3077] = 92; Pcntr.Buf_Index[3144] = 92; Pcntr.Buf_Index[3145] = 92; Pcntr.Buf_Index[3212] = 92; Pcntr.Buf_Index[3213] = 92; Pcntr.Buf_Index[3280] = 92; Pcntr.Buf_Index[3281] = 92; 
		// These writes override earlier ones: row 48, columns 20-24 and row 49 column 20 reopen
		// cells that the column-20 wall and the 1653-1656 run had filled, and row 50, columns
		// 20-24 is filled instead.
		for (i = 1652; i <= 1656; i++) { Pcntr.Buf_Index[i] = 0; }
		Pcntr.Buf_Index[1686] = 0;
		for (i = 1720; i <= 1724; i++) { Pcntr.Buf_Index[i] = 92; }

		// Decoration objects go to fixed world coordinates at z 182, not to cell-derived ones, so
		// they do not follow changes to the cell map.
		Pcntr.mas_atribut[31].transform.position = new Vector3(13.64f, 0.41f, 182); //trava_1

		Pcntr.mas_atribut[22].transform.position = new Vector3(1.11f, -2.08f, 182); // kust_1

		Pcntr.mas_atribut[9].transform.position = new Vector3(12.37f, -7.89f, 182); //kust_2kr

		Pcntr.mas_atribut[5].transform.position = new Vector3(8.02f, -11.42f, 182); //kust_3

		Pcntr.mas_atribut[42].transform.position = new Vector3(9.03f, -18.74f, 182); //kust_4

		Pcntr.mas_atribut[53].transform.position = new Vector3(-3.55f, -19.3f, 182); //kust_5

		Pcntr.mas_atribut[37].transform.position = new Vector3(3.21f, -19.66f, 182); //kamen_1

		Pcntr.mas_atribut[43].transform.position = new Vector3(2.1f, -41.4f, 182); //kust_8

		Pcntr.mas_atribut[12].transform.position = new Vector3(-3.1f, -44f, 182); //kust_9

		Pcntr.mas_atribut[51].transform.position = new Vector3(2.3f, -49.2f, 182); //kust_10

		Pcntr.mas_atribut[10].transform.position = new Vector3(10.2f, -33.4f, 182); //kust_11kr

		Pcntr.mas_atribut[32].transform.position = new Vector3(2.01f, -32.33f, 182); //kust_12kr

		// The runs cover indices 1-174 with no gap, the same count later stored in max_sub_level;
		// index 0 is not written here.
		for (i = 1; i <= 18; i++) { camera_direction[i] = 2; }
		for (i = 19; i <= 51; i++) { camera_direction[i] = 3; }
		for (i = 52; i <= 68; i++) { camera_direction[i] = 4; }
		for (i = 69; i <= 79; i++) { camera_direction[i] = 3; }
		for (i = 80; i <= 96; i++) { camera_direction[i] = 2; }
		for (i = 97; i <= 107; i++) { camera_direction[i] = 3; }
		for (i = 108; i <= 124; i++) { camera_direction[i] = 4; }
		for (i = 125; i <= 157; i++) { camera_direction[i] = 3; }
		for (i = 158; i <= 174; i++) { camera_direction[i] = 2; }


		Pcntr.max_sub_level = 174;
		// Unlike the cvetok method, this uses fixed world coordinates and z 170 rather than a cell
		// position.
		Pcntr.sunduk.transform.position = new Vector3(13.35f, -54.39f, 170);







		// max_index equals the last index written by the floor loop at the start of the method.
		Pcntr.index_trava_1 = 154;  Pcntr.index_trava_2 = 164; Pcntr.max_index = 3365;





	}












}
