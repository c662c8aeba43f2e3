/*
 * Lays out level 17 by writing cell codes into the shared Pcntr grids, then placing objects and
 * filling the per-sub-level camera table. Buf_Index and Buf_Index_plitka are both read as 44 rows
 * of 68 cells, addressed as row*68+column. Every cell is flooded first. Later passes then carve
 * cells to 0, refill them with 92, stamp 69 or change the floor value. Later writes overwrite
 * earlier ones, so the order of the passes is itself the layout.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {




	/// <summary>
	/// Takes no input and returns nothing; every effect lands in Pcntr or in this instance's
	/// camera_direction. The counter i is not declared here, so it is a class member and keeps its
	/// last value after return.
	/// </summary>
	public void sc01_init_level_17() {
		Pcntr.num_screens_x = 4;
		Pcntr.num_screens_y = 4;
		Pcntr.num_random_colors = 7;

		// Both are grid indices: 69 = 1*68+1 and 70 = 1*68+2, row 1, columns 1 and 2. These are
		// the two columns whose floor value is set to 0 for rows 1 to 9 below.
		Pcntr.start_1 = 69;
		Pcntr.start_2 = 70;
		Pcntr.nachalo_direction = 2;

		//zaliv flor

		for (i=0; i<=43*68+67; i++) {
			// The flood covers indices 0 to 43*68+67 = 2991, the same value stored in max_index at
			// the end, so both arrays need at least 2992 entries.
			Pcntr.Buf_Index[i] = 92;
			Pcntr.Buf_Index_plitka[i] = 60;//plitka 0/60-ground
		}

		// A step of 68 keeps the column and moves down one row: 69, 137, ... 613 is column 1, rows
		// 1 to 9; the next loop does column 2 from 70.
		for (i=69; i<=9*68+1; i+=68) {
			Pcntr.Buf_Index_plitka[i] = 0;//plitka 0/60-ground
		}
		for (i=70; i<=9*68+2; i+=68) {
			Pcntr.Buf_Index_plitka[i] = 0;//plitka 0/60-ground
		}
		// Opens rows 1 to 9, columns 1 to 49; the walls written next sit inside this cleared area,
		// so they must come after it.
		for (int x=1; x<=9; x++) {
			for (int y=1; y<=49; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 0; //0-devushka-empty
			}
		}
		//vhod
		for (i=72; i<=6*68+4; i+=68) {
			// Column 4, rows 1 to 6 (72 = 1*68+4). Likewise 84/85 are columns 16 and 17 and 94/95
			// are columns 26 and 27. 293/294 start at row 4 (4*68+21) and 215 at row 3 (3*68+11),
			// each running to row 9.
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=84; i<=6*68+16; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=85; i<=6*68+17; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=94; i<=6*68+26; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=95; i<=6*68+27; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=293; i<=9*68+21; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=294; i<=9*68+22; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=215; i<=9*68+11; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		Pcntr.Buf_Index[6*68+5] = 92;
		Pcntr.Buf_Index[6*68+6] = 92;
		Pcntr.Buf_Index[6*68+7] = 92;
		Pcntr.Buf_Index[6*68+8] = 92;
		Pcntr.Buf_Index[3*68+9] = 92;
		Pcntr.Buf_Index[3*68+10] = 92;
		Pcntr.Buf_Index[1*68+14] = 92;
		Pcntr.Buf_Index[1*68+15] = 92;
		Pcntr.Buf_Index[1*68+18] = 92;
		Pcntr.Buf_Index[1*68+19] = 92;
		Pcntr.Buf_Index[1*68+24] = 92;
		Pcntr.Buf_Index[1*68+25] = 92;
		Pcntr.Buf_Index[1*68+28] = 92;
		Pcntr.Buf_Index[1*68+29] = 92;
		Pcntr.Buf_Index[2*68+15] = 92;
		Pcntr.Buf_Index[2*68+18] = 92;
		Pcntr.Buf_Index[2*68+25] = 92;
		Pcntr.Buf_Index[2*68+28] = 92;
		Pcntr.Buf_Index[8*68+20] = 92;
		Pcntr.Buf_Index[8*68+23] = 92;
		Pcntr.Buf_Index[9*68+19] = 92;
		Pcntr.Buf_Index[9*68+20] = 92;
		Pcntr.Buf_Index[9*68+23] = 92;
		Pcntr.Buf_Index[9*68+24] = 92;
		Pcntr.Buf_Index[9*68+32] = 92;
		Pcntr.Buf_Index[9*68+33] = 92;
		Pcntr.Buf_Index[9*68+34] = 92;
		Pcntr.Buf_Index[8*68+33] = 92;
		Pcntr.Buf_Index[8*68+34] = 92;
		Pcntr.Buf_Index[7*68+34] = 92;
		Pcntr.Buf_Index[3*68+34] = 92;
		Pcntr.Buf_Index[2*68+33] = 92;
		Pcntr.Buf_Index[2*68+34] = 92;
		Pcntr.Buf_Index[1*68+32] = 92;
		Pcntr.Buf_Index[1*68+33] = 92;
		Pcntr.Buf_Index[1*68+34] = 92;
		for (i=103; i<=9*68+35; i+=68) {
			// 103, 105 and 108 are columns 35, 37 and 40 from row 1 to 9; 451 = 6*68+43 starts
			// column 43 at row 6.
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=105; i<=9*68+37; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=108; i<=9*68+40; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=451; i<=9*68+43; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		//100-190 agett
		Pcntr.Buf_Index[5*68+35] = 0;
		// Opens one gap at row 5 in each of those walls. It only works after the wall loops;
		// column 43 stays open because the next block fills rows 1 to 4 only.
		Pcntr.Buf_Index[5*68+37] = 0;
		Pcntr.Buf_Index[5*68+40] = 0;
		Pcntr.Buf_Index[5*68+43] = 0;

		for (int x=1; x<=4; x++) {
			for (int y=43; y<=49; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 92; //bol001
			}
		}
		//mammon
		for (i=727; i<=18*68+47; i+=68) {
			// 727 = 10*68+47; with 728 and 729 this opens columns 47 to 49 from row 10 to 18,
			// joining the block opened next at rows 19 to 31, columns 38 to 49.
			Pcntr.Buf_Index[i] = 0; //0-devushka-empty
		}
		for (i=728; i<=18*68+48; i+=68) {
			Pcntr.Buf_Index[i] = 0; //0-devushka-empty
		}
		for (i=729; i<=18*68+49; i+=68) {
			Pcntr.Buf_Index[i] = 0; //0-devushka-empty
		}
		for (int x=19; x<=31; x++) {
			for (int y=38; y<=49; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 0; //0-devushka-empty
			}
		}
		//vstavka
		for (i=1330; i<=25*68+38; i+=68) {
			// 1330 = 19*68+38 walls column 38 from row 19 to 25. The row runs after it are 1739 =
			// 25*68+39 (columns 39 to 42), 1538 = 22*68+42 (42 to 49) and 1949 = 28*68+45 (45 to
			// 49).
			Pcntr.Buf_Index[i] = 92;//tema
		}
		for (i=1739; i<=25*68+42; i++) {
			Pcntr.Buf_Index[i] = 92;//tema
		}
		for (i=1538; i<=22*68+49; i++) {
			Pcntr.Buf_Index[i] = 92;//tema
		}
		for (i=1949; i<=28*68+49; i++) {
			Pcntr.Buf_Index[i] = 92;//tema
		}
		for (i=1593; i<=23*68+32; i++) {
			// 1593 = 23*68+29 and 1660 = 24*68+28 open row 23, columns 29 to 32, and row 24,
			// columns 28 to 32.
			Pcntr.Buf_Index[i] = 0;//agent
		}
		for (i=1660; i<=24*68+32; i++) {
			Pcntr.Buf_Index[i] = 0;//agent
		}

		// Opens rows 25 to 31, columns 18 to 32; the single cells after it refill or open cells
		// inside this block, so they must follow it.
		for (int x=25; x<=31; x++) {
			for (int y=18; y<=32; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		Pcntr.Buf_Index[25*68+25] = 92;
		Pcntr.Buf_Index[25*68+26] = 92;
		Pcntr.Buf_Index[26*68+25] = 92;
		Pcntr.Buf_Index[28*68+25] = 92;
		Pcntr.Buf_Index[29*68+25] = 92;
		Pcntr.Buf_Index[29*68+26] = 92;
		Pcntr.Buf_Index[30*68+25] = 92;
		Pcntr.Buf_Index[30*68+26] = 92;
		Pcntr.Buf_Index[30*68+27] = 92;
		Pcntr.Buf_Index[31*68+25] = 92;
		Pcntr.Buf_Index[31*68+26] = 92;
		Pcntr.Buf_Index[31*68+27] = 92;
		Pcntr.Buf_Index[31*68+28] = 92;
		Pcntr.Buf_Index[30*68+33] = 0;
		Pcntr.Buf_Index[30*68+34] = 0;
		Pcntr.Buf_Index[31*68+33] = 0;
		Pcntr.Buf_Index[31*68+34] = 0;
		Pcntr.Buf_Index[21*68+18] = 0;
		Pcntr.Buf_Index[21*68+19] = 0;
		Pcntr.Buf_Index[21*68+20] = 0;
		Pcntr.Buf_Index[22*68+18] = 0;
		Pcntr.Buf_Index[22*68+19] = 0;
		Pcntr.Buf_Index[22*68+20] = 0;
		Pcntr.Buf_Index[23*68+18] = 0;
		Pcntr.Buf_Index[23*68+19] = 0;
		Pcntr.Buf_Index[23*68+20] = 0;
		Pcntr.Buf_Index[24*68+18] = 0;
		Pcntr.Buf_Index[24*68+19] = 0;
		Pcntr.Buf_Index[24*68+20] = 0;
		for (int x=12; x<=20; x++) {
			for (int y=1; y<=32; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		for (i=1106; i<=16*68+29; i++) {
			// 1106 = 16*68+18 fills row 16, columns 18 to 29; 953 and 1089 fill columns 1 to 4 of
			// rows 14 and 16.
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=953; i<=14*68+4; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=1089; i<=16*68+4; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=1039; i<=15*68+29; i+=2) {
			// A step of 2 fills every other cell: 1039 = 15*68+19 gives columns 19, 21, ... 29 of
			// row 15, and 1175 does the same on row 17.
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=1175; i<=17*68+29; i+=2) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=1036; i<=20*68+16; i+=68) {
			// 1036 = 15*68+16 and 1037 fill columns 16 and 17 from row 15 to 20; 825 = 12*68+9
			// fills column 9 from row 12 to 16.
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=1037; i<=20*68+17; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=825; i<=16*68+9; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}

		Pcntr.Buf_Index[21*68+1] = 0;
		Pcntr.Buf_Index[21*68+2] = 0;
		Pcntr.Buf_Index[21*68+3] = 0;
		Pcntr.Buf_Index[22*68+1] = 0;
		Pcntr.Buf_Index[22*68+2] = 0;
		Pcntr.Buf_Index[22*68+3] = 0;

		//zaliv_low
		for (int x=23; x<=42; x++) {
			// Opens rows 23 to 42, columns 1 to 15; the next loops open rows 34 to 42, columns 16
			// to 63, then refill columns 1 to 3 for rows 28 to 42.
			for (int y=1; y<=15; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		for (int x=34; x<=42; x++) {
			for (int y=16; y<=63; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		for (int x=28; x<=42; x++) {
			for (int y=1; y<=3; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 92;
			}
		}
		for (i=1908; i<=28*68+6; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=1774; i<=26*68+14; i+=2) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=1842; i<=27*68+14; i+=2) {
			Pcntr.Buf_Index[i] = 92;
		}
		Pcntr.Buf_Index[26*68+5] = 92;
		Pcntr.Buf_Index[27*68+5] = 92;
		Pcntr.Buf_Index[30*68+14] = 92;
		Pcntr.Buf_Index[30*68+15] = 92;
		Pcntr.Buf_Index[34*68+8] = 92;
		Pcntr.Buf_Index[34*68+9] = 92;
		// A staircase: row 31, columns 12 to 15 (2120 = 31*68+12), row 32, columns 10 to 13, and
		// row 33, columns 8 to 11, each shifted two columns left.
		for (i=2120; i<=31*68+15; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2186; i<=32*68+13; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2252; i<=33*68+11; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		// A step of 68+1 moves one row down and one column right. 2527 = 37*68+11 gives (37,11)
		// ... (42,16), and 2528/2529 widen the band to three cells. 2675 = 39*68+23 starts a
		// second band ending at row 42.
		for (i=2527; i<=42*68+16; i+=68+1) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2528; i<=42*68+17; i+=68+1) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2529; i<=42*68+18; i+=68+1) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2675; i<=42*68+26; i+=68+1) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2676; i<=42*68+27; i+=68+1) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2677; i<=42*68+28; i+=68+1) {
			Pcntr.Buf_Index[i] = 92;
		}
		// A step of 68-1 moves down and left: 2333 = 34*68+21 gives (34,21), (35,20), (36,19),
		// (37,18).
		for (i=2333; i<=37*68+18; i+=68-1) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2334; i<=37*68+19; i+=68-1) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2335; i<=37*68+20; i+=68-1) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2340; i<=34*68+31; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2408; i<=35*68+31; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2476; i<=36*68+31; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2544; i<=37*68+31; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2751; i<=40*68+34; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2819; i<=41*68+34; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2887; i<=42*68+34; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		// 2349 = 34*68+37, 2352 and 2355 are columns 37, 40 and 43 from row 34 to 42; 2359 and
		// 2903 are columns 47 to 53 on rows 34 and 42.
		for (i=2349; i<=42*68+37; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2352; i<=42*68+40; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2355; i<=42*68+43; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2359; i<=34*68+53; i+=1) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2903; i<=42*68+53; i+=1) {
			Pcntr.Buf_Index[i] = 92;
		}
		// One opening per column wall, at rows 39, 35 and 41; these must follow the wall loops.
		Pcntr.Buf_Index[39*68+37] = 0;
		Pcntr.Buf_Index[35*68+40] = 0;
		Pcntr.Buf_Index[41*68+43] = 0;
		// These cells fill the corners of rows 35 to 41, columns 47 to 53, narrowing toward the
		// middle; row 38 and column 50 are not written by this group.
		Pcntr.Buf_Index[35*68+47] = 92;
		Pcntr.Buf_Index[35*68+48] = 92;
		Pcntr.Buf_Index[35*68+49] = 92;
		Pcntr.Buf_Index[35*68+51] = 92;
		Pcntr.Buf_Index[35*68+52] = 92;
		Pcntr.Buf_Index[35*68+53] = 92;
		Pcntr.Buf_Index[36*68+47] = 92;
		Pcntr.Buf_Index[36*68+48] = 92;
		Pcntr.Buf_Index[36*68+52] = 92;
		Pcntr.Buf_Index[36*68+53] = 92;
		Pcntr.Buf_Index[37*68+47] = 92;
		Pcntr.Buf_Index[37*68+53] = 92;
		Pcntr.Buf_Index[39*68+47] = 92;
		Pcntr.Buf_Index[39*68+53] = 92;
		Pcntr.Buf_Index[40*68+47] = 92;
		Pcntr.Buf_Index[40*68+48] = 92;
		Pcntr.Buf_Index[40*68+52] = 92;
		Pcntr.Buf_Index[40*68+53] = 92;
		Pcntr.Buf_Index[41*68+47] = 92;
		Pcntr.Buf_Index[41*68+48] = 92;
		Pcntr.Buf_Index[41*68+49] = 92;
		Pcntr.Buf_Index[41*68+51] = 92;
		Pcntr.Buf_Index[41*68+52] = 92;
		Pcntr.Buf_Index[41*68+53] = 92;
		for (i=2369; i<=37*68+57; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2370; i<=37*68+58; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2645; i<=42*68+61; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i=2646; i<=42*68+62; i+=68) {
			Pcntr.Buf_Index[i] = 92;
		}
		Pcntr.Buf_Index[32*68+59] = 0;
		Pcntr.Buf_Index[32*68+60] = 0;
		Pcntr.Buf_Index[33*68+59] = 0;
		Pcntr.Buf_Index[33*68+60] = 0;
		Pcntr.Buf_Index[24*68+59] = 0;
		// Each run is one cell narrower at both ends than the row below it: row 31 spans columns
		// 52 to 66 (2160 = 31*68+52), and row 25 spans 58 to 60. This forms a triangle centred on
		// column 59.
		for (i=2160; i<=31*68+66; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		for (i=2093; i<=30*68+65; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		for (i=2026; i<=29*68+64; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		for (i=1959; i<=28*68+63; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		for (i=1892; i<=27*68+62; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		for (i=1825; i<=26*68+61; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		for (i=1758; i<=25*68+60; i++) {
			Pcntr.Buf_Index[i] = 0;
		}
		// Opens rows 12 to 23, columns 52 to 66; 1412 = 20*68+52 then refills row 20 across the
		// same columns.
		for (int x=12; x<=23; x++) {
			for (int y=52; y<=66; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		for (i=1412; i<=20*68+66; i++) {
			Pcntr.Buf_Index[i] = 92;
		}
		Pcntr.Buf_Index[20*68+59] = 0;

		for (i=98; i<=9*68+30; i+=68) {
			// 98 = 1*68+30 and 99 stamp 69 on columns 30 and 31 from row 1 to 9.
			Pcntr.Buf_Index[i] = 69;//vhod/0-devushka-empty
		}
		for (i=99; i<=9*68+31; i+=68) {
			Pcntr.Buf_Index[i] = 69;//vhod/0-devushka-empty
		}
		//vhod-corr
		for (int x=5; x<=21; x++) {
			for (int y=47; y<=49; y++) {
				i = x*68+y;
				// Buf_Index_plitka is written separately from Buf_Index; this block covers rows 5
				// to 21, columns 47 to 49.
				Pcntr.Buf_Index_plitka[i] = 61; //0-gr,61-hl
			}
		}
		for (int x=17; x<=27; x++) {
			for (int y=1; y<=3; y++) {
				i = x*68+y;
				Pcntr.Buf_Index_plitka[i] = 61; //0-gr,61-hl
			}
		}
		for (int x=25; x<=31; x++) {
			for (int y=21; y<=24; y++) {
				i = x*68+y;
				Pcntr.Buf_Index_plitka[i] = 61; //0-gr,61-hl
			}
		}
		for (int x=34; x<=39; x++) {
			for (int y=32; y<=36; y++) {
				i = x*68+y;
				Pcntr.Buf_Index_plitka[i] = 61; //0-gr,61-hl
			}
		}
		for (int x=15; x<=19; x++) {
			for (int y=52; y<=66; y++) {
				i = x*68+y;
				Pcntr.Buf_Index_plitka[i] = 61; //0-gr,61-hl
			}
		}
		for (int x=16; x<=18; x++) {
			for (int y=52; y<=66; y++) {
				i = x*68+y;
				// Overwrites rows 16 to 18 of the 15-to-19 band just set, so rows 15 and 19 keep
				// 61; swapping these two loops would leave the whole band at 61.
				Pcntr.Buf_Index_plitka[i] = 62; //0-gr,61-hl,62-svet
			}
		}
		for (i=1226; i<=26*68+2; i+=68) {
			Pcntr.Buf_Index_plitka[i] = 62; //0-gr,61-hl,62-svet
		}
		for (i=1419; i<=26*68+59; i+=68) {
			// 1419 = 20*68+59 stamps column 59 from row 20 to 26, covering the cells at 20*68+59
			// and 24*68+59 opened earlier.
			Pcntr.Buf_Index[i] = 69;//vhod/0-devushka-empty
		}
		for (int x=12; x<=20; x++) {
			for (int y=10; y<=12; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 69;//vhod/0-devushka-empty
			}
		}
		for (int x=19; x<=31; x++) {
			for (int y=35; y<=37; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 69;//vhod/0-devushka-empty
			}
		}
		for (int x=27; x<=31; x++) {
			for (int y=56; y<=62; y++) {
				i = x*68+y;
				Pcntr.Buf_Index[i] = 69;//vhod/0-devushka-empty
			}
		}
		for (i=868; i<=12*68+66; i++) {
			// 868 = 12*68+52 and 936 = 13*68+52 reset the floor value for columns 52 to 66 of rows
			// 12 and 13.
			Pcntr.Buf_Index_plitka[i] = 0;
		}
		for (i=936; i<=13*68+66; i++) {
			Pcntr.Buf_Index_plitka[i] = 0;
		}
		// Together with the even columns left open by the step-2 runs, these open a full 3-by-3
		// block at rows 15 to 17, columns 27 to 29.
		Pcntr.Buf_Index[15*68+27] = 0;
		Pcntr.Buf_Index[15*68+29] = 0;
		Pcntr.Buf_Index[16*68+27] = 0;
		Pcntr.Buf_Index[16*68+28] = 0;
		Pcntr.Buf_Index[16*68+29] = 0;
		Pcntr.Buf_Index[17*68+27] = 0;
		Pcntr.Buf_Index[17*68+29] = 0;
		// Each listed mas_atribut entry must already hold an object, because its transform is
		// accessed; all get z = 182.
		Pcntr.mas_atribut[27].transform.position=new Vector3(4.73f,1.63f,182.00f);
		Pcntr.mas_atribut[13].transform.position=new Vector3(8.06f,-2.85f,182.00f);
		Pcntr.mas_atribut[57].transform.position=new Vector3(22.15f,1.17f,182.00f);
		Pcntr.mas_atribut[52].transform.position=new Vector3(20.26f,-6.28f,182.00f);
		Pcntr.mas_atribut[40].transform.position=new Vector3(10.32f,-10.98f,182.00f);
		Pcntr.mas_atribut[4].transform.position=new Vector3(-3.93f,-16.28f,182.00f);
		Pcntr.mas_atribut[7].transform.position=new Vector3(-4.04f,-21.13f,182.00f);
		Pcntr.mas_atribut[22].transform.position=new Vector3(13.06f,-18.93f,182.00f);
		Pcntr.mas_atribut[29].transform.position=new Vector3(3.30f,-20.69f,182.00f);
		Pcntr.mas_atribut[48].transform.position=new Vector3(14.60f,-22.19f,182.00f);
		Pcntr.mas_atribut[19].transform.position=new Vector3(26.92f,-13.18f,182.00f);
		// camera_direction[]
		for (i=1; i<=35; i++) {//0-o sedne nad etoi ceporchkoi(cil to left)
			// Indexed by sub-level from 1. The eight ranges run without gaps up to 197, the value
			// given to max_sub_level below; index 0 is not written.
			camera_direction[i] = 2; //2-обычная_горизонталь
		}
		for (i=36; i<=57; i++) {//0-o sedne nad etoi ceporchkoi(cil to left)
			camera_direction[i] = 3; //3-obshaia_vert_liniia
		}
		for (i=58; i<=74; i++) {//0-o sedne nad etoi ceporchkoi(cil to left)
			camera_direction[i] = 4; //4-двойная_горизонталь
		}
		for (i=75; i<=85; i++) {//0-o sedne nad etoi ceporchkoi(cil to left)
			camera_direction[i] = 1; //1-возр_в_верт_линию
		}
		for (i=86; i<=102; i++) {//0-o sedne nad etoi ceporchkoi(cil to left)
			camera_direction[i] = 4; //4-двойная_горизонталь
		}
		for (i=103; i<=124; i++) {//0-o sedne nad etoi ceporchkoi(cil to left)
			camera_direction[i] = 3; //3-obshaia_vert_liniia
		}
		for (i=125; i<=175; i++) {//0-o sedne nad etoi ceporchkoi(cil to left)
			camera_direction[i] = 2; //2-обычная_горизонталь
		}
		for (i=176; i<=197; i++) {//0-o sedne nad etoi ceporchkoi(cil to left)
			camera_direction[i] = 1; //1-возр_в_верт_линию
		}
		Pcntr.max_sub_level=197;
		Pcntr.sunduk.transform.position=new Vector3(30.48f,-5.22f,170.00f);
		Pcntr.index_trava_1 = 154;
		Pcntr.index_trava_2 = 164;
		// Equals the last index of the opening flood, 43*68+67.
		Pcntr.max_index=2991;
	}
}
