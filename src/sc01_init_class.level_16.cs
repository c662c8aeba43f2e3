/*
 * Builds the layout for level 16 by writing fixed values into shared state on Pcntr and into this
 * class's camera_direction table. Both Pcntr.Buf_Index and Pcntr.Buf_Index_plitka are treated as
 * grids 68 cells wide, addressed as row * 68 + column over indexes 0..2991 (rows 0..43). Each
 * buffer is first filled with a default value, and then rectangles, columns, diagonals and single
 * cells are written in a set order. Later writes overwrite earlier ones, so moving or reordering
 * any block changes the result. After the grids, fixed world positions are set for some
 * mas_atribut objects and for sunduk, and the limits max_sub_level and max_index are recorded.
 */
using UnityEngine;
using TexturePacker_Loader;



using UnityEngine.UI;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Loop counter i is not declared here, so it is a class member shared with other methods;
	/// after the last loop it holds 203.
	/// </summary>
	public void sc01_init_level_16 () {
		Pcntr.num_screens_x = 4;
		Pcntr.num_screens_y = 4;
		Pcntr.num_random_colors = 7;

		// start_1 and start_2 are row 1, columns 1 and 2 (69 = 1*68+1), inside the plitka block
		// cleared just below.
		Pcntr.start_1 = 69;
		Pcntr.start_2 = 70;
		Pcntr.nachalo_direction = 3;
	

		// Default fill for every cell 0..2991, the same range later stored as max_index; every
		// write after this only changes cells it names.
		for (i = 0; i <= 2991; i++) {
				Pcntr.Buf_Index [i] = 92;
				Pcntr.Buf_Index_plitka [i] = 60;
		}

		// Clears Buf_Index_plitka in rows 1..3, columns 1..4 (69..72, 137..140, 205..208).
		for (i = 69; i <= 72; i++) {
				Pcntr.Buf_Index_plitka [i] = 0;
		}
		for (i = 137; i <= 140; i++) {
				Pcntr.Buf_Index_plitka [i] = 0;
		}
		for (i = 205; i <= 208; i++) {
				Pcntr.Buf_Index_plitka [i] = 0;
		}

		int a;
		// Sets Buf_Index to 0 in rows 1..43, columns 1..15; for example b=2, a=15 gives 151. Row
		// 43 is reset to 92 near the end of the method.
		for (int b = 1; b <= 43; b++) {
				for (a = 1; a <= 15; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 0;
				}
		}
		// Each range below stays within one row and puts 92 back inside the cleared block; for
		// example 548..559 is row 8, columns 4..15 (8*68 = 544).
		for (i = 215; i <= 219; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 273; i <= 276; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 341; i <= 344; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 351; i <= 355; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 548; i <= 559; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 616; i <= 627; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 828; i <= 831; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 885; i <= 892; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 953; i <= 960; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 964; i <= 967; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1157; i <= 1159; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1163; i <= 1171; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1231; i <= 1239; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1293; i <= 1295; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1497; i <= 1508; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1565; i <= 1576; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1712; i <= 1715; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1844; i <= 1846; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2048; i <= 2054; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2112; i <= 2116; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		// A step of 68 walks straight down one column; 1638..1910 is column 6, rows 24..28.
		for (i = 1638; i <= 1910; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1850; i <= 2054; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1908; i <= 2112; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2186; i <= 2322; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2324; i <= 2460; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2462; i <= 2598; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2245; i <= 2857; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2246; i <= 2858; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2247; i <= 2859; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2384; i <= 2860; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2385; i <= 2861; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		// These single cells join the vertical runs above into connected shapes.
		Pcntr.Buf_Index [2454] = 92;
		Pcntr.Buf_Index [2455] = 92;
		Pcntr.Buf_Index [2456] = 92;
		Pcntr.Buf_Index [2386] = 92;
		Pcntr.Buf_Index [2387] = 92;
		Pcntr.Buf_Index [2190] = 92;
		Pcntr.Buf_Index [2191] = 92;
		Pcntr.Buf_Index [1851] = 92;


		// Rows 40..42, columns 16..24 are cleared here; columns 16..20 of the same rows later
		// receive the value 69.
		for (i = 2736; i <= 2744; i++) {
				Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2804; i <= 2812; i++) {
				Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2872; i <= 2880; i++) {
				Pcntr.Buf_Index [i] = 0;
		}
		// A step of 67 moves one row down and one column left; 2204 (row 32, column 28) to 2673
		// (row 39, column 21) makes an 8-cell diagonal, and the four loops make it 4 cells wide.
		for (i = 2204; i <= 2673; i += 67) {
				Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2205; i <= 2674; i += 67) {
				Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2206; i <= 2675; i += 67) {
				Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2207; i <= 2676; i += 67) {
				Pcntr.Buf_Index [i] = 0;
		}

		// Clears rows 23..31, columns 24..49 before columns 33, 34 and 43 are set back to 92
		// below.
		for (int b = 23; b <= 31; b++) {
				for (a = 24; a <= 49; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 0;
				}
		}

		for (i = 2132; i <= 2135; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1733; i <= 2141; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1734; i <= 2142; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1607; i <= 2015; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1883; i <= 1885; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1475; i <= 1477; i++) {
				Pcntr.Buf_Index [i] = 0;
		}
		for (i = 1543; i <= 1545; i++) {
				Pcntr.Buf_Index [i] = 0;
		}

		for (int b = 12; b <= 20; b++) {
				for (a = 24; a <= 49; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 0;
				}
		}
		for (i = 861; i <= 1133; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 857; i <= 1265; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 988; i <= 1256; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 989; i <= 1257; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 990; i <= 1258; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 913; i <= 1181; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 914; i <= 1182; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 915; i <= 1183; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		// Clears rows 1..9, columns 24..63; this large area is later refilled in part with the
		// same loop patterns.
		for (int b = 1; b <= 9; b++) {
				for (a = 24; a <= 63; a++) {
						i = b * 68 + a;
						Pcntr.Buf_Index [i] = 0;
			}
		}
		for (i = 505; i <= 639; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 506; i <= 640; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 507; i <= 641; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}

		for (i = 772; i <= 780; i++) {
				Pcntr.Buf_Index [i] = 0;
		}
		for (i = 704; i <= 705; i++) {
				Pcntr.Buf_Index [i] = 0;
		}
		for (i = 709; i <= 712; i++) {
				Pcntr.Buf_Index [i] = 0;
		}


		for (i = 92; i <= 500; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 93; i <= 433; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 94; i <= 366; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 95; i <= 299; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 96; i <= 232; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		Pcntr.Buf_Index [97] = 92;
		Pcntr.Buf_Index [98] = 92;
		Pcntr.Buf_Index [165] = 92;


		for (i = 305; i <= 645; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 306; i <= 646; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}

		// A step of 136 skips every other row; 173 is row 2, column 37, and 107 is row 1, column
		// 39, so these six loops alternate between odd and even rows.
		for (i = 173; i <= 581; i += 136) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 107; i <= 651; i += 136) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 177; i <= 585; i += 136) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 111; i <= 655; i += 136) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 181; i <= 589; i += 136) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 115; i <= 659; i += 136) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 526; i <= 533; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 594; i <= 601; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 662; i <= 669; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		Pcntr.Buf_Index [118] = 92;
		Pcntr.Buf_Index [119] = 92;
		Pcntr.Buf_Index [186] = 92;
		Pcntr.Buf_Index [187] = 92;
		Pcntr.Buf_Index [254] = 92;
		Pcntr.Buf_Index [255] = 92;
		Pcntr.Buf_Index [538] = 92;
		Pcntr.Buf_Index [539] = 92;
		Pcntr.Buf_Index [606] = 92;
		Pcntr.Buf_Index [607] = 92;
		Pcntr.Buf_Index [674] = 92;
		Pcntr.Buf_Index [675] = 92;

		for (i = 736; i <= 743; i++) {
				Pcntr.Buf_Index [i] = 0;
		}
		for (i = 805; i <= 810; i++) {
				Pcntr.Buf_Index [i] = 0;
		}
		for (i = 874; i <= 877; i++) {
				Pcntr.Buf_Index [i] = 0;
		}

		Pcntr.Buf_Index [942] = 0;
		Pcntr.Buf_Index [943] = 0;
		Pcntr.Buf_Index [1010] = 0;
		Pcntr.Buf_Index [1011] = 0;

		// Two cleared rectangles: rows 15..42, columns 52..66, and rows 34..42, columns 35..51.
		for (int b = 15; b <= 42; b++) {
				for (a = 52; a <= 66; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 0;
				}
		}
		for (int b = 34; b <= 42; b++) {
				for (a = 35; a <= 51; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 0;
				}
		}

		// 1208..1820 runs down column 52 from row 17 to row 26; 1080 and 1148 extend it up to
		// column 60 of rows 15 and 16.
		Pcntr.Buf_Index [1080] = 92;
		Pcntr.Buf_Index [1148] = 92;
		for (i = 1208; i <= 1820; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}

		for (i = 1209; i <= 1821; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1210; i <= 1482; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1219; i <= 1491; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1213; i <= 1216; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1483; i <= 1490; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1755; i <= 1758; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2025; i <= 2028; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2228; i <= 2240; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2296; i <= 2308; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		// Three 6-cell diagonals running down and to the left, from row 24, column 64 (1696) to
		// row 29, column 59 (2031).
		for (i = 1696; i <= 2031; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1697; i <= 2032; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1698; i <= 2033; i += 67) {
				Pcntr.Buf_Index [i] = 92;
		}
		Pcntr.Buf_Index [2104] = 92;
		Pcntr.Buf_Index [2172] = 92;
		for (i = 2367; i <= 2639; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2645; i <= 2917; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2633; i <= 2905; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2355; i <= 2559; i += 68) {
				Pcntr.Buf_Index [i] = 92;
		}
		// Single cells placed as short diagonals: 2579, 2510 and 2441 are each 69 apart, one row
		// up and one column left each time. Writing a cell twice gives the same result as writing
		// it once.
		Pcntr.Buf_Index [2579] = 92;
		Pcntr.Buf_Index [2510] = 92;
		Pcntr.Buf_Index [2441] = 92;
		Pcntr.Buf_Index [2508] = 92;
		Pcntr.Buf_Index [2575] = 92;
		Pcntr.Buf_Index [2709] = 92;
		Pcntr.Buf_Index [2776] = 92;
		Pcntr.Buf_Index [2843] = 92;
		Pcntr.Buf_Index [2774] = 92;
		Pcntr.Buf_Index [2636] = 92;
		Pcntr.Buf_Index [2567] = 92;
		Pcntr.Buf_Index [2498] = 92;
		Pcntr.Buf_Index [2429] = 92;
		Pcntr.Buf_Index [2496] = 92;
		Pcntr.Buf_Index [2563] = 92;
		Pcntr.Buf_Index [2496] = 92;
		Pcntr.Buf_Index [2563] = 92;
		Pcntr.Buf_Index [2630] = 92;
		Pcntr.Buf_Index [2764] = 92;
		Pcntr.Buf_Index [2831] = 92;

		// Clears Buf_Index_plitka in rows 34..42, columns 35..38, inside the Buf_Index area
		// cleared above.
		for (int b = 34; b <= 42; b++) {
				for (a = 35; a <= 38; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index_plitka [i] = 0;
				}
		}

		// Two 7×3 plitka blocks set to 62: rows 6..12 at columns 1..3, and rows 15..21 at columns
		// 4..6.
		for (int b = 6; b <= 12; b++) {
				for (a = 1; a <= 3; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index_plitka [i] = 62;
				}
		}
		for (int b = 15; b <= 21; b++) {
				for (a = 4; a <= 6; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index_plitka [i] = 62;
				}
		}

		// The value 69 is stamped only after the carving; writing it earlier would be overwritten
		// by the loops that set 0 or 92.
		for (int b = 40; b <= 42; b++) {
				for (a = 16; a <= 20; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 69;
				}
		}

		for (int b = 23; b <= 31; b++) {
				for (a = 35; a <= 39; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index_plitka [i] = 61;
				}
		}

		for (int b = 23; b <= 31; b++) {
				for (a = 40; a <= 41; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 69;
				}
		}
		for (int b = 12; b <= 20; b++) {
				for (a = 42; a <= 44; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 69;
				}
		}

		// Five parallel plitka diagonals, 7 cells each, from row 12 (columns 33..37) down-left to
		// row 18 (columns 27..31).
		for (i = 849; i <= 1251; i += 67) {
				Pcntr.Buf_Index_plitka [i] = 61;
		}
		for (i = 850; i <= 1252; i += 67) {
				Pcntr.Buf_Index_plitka [i] = 61;
		}
		for (i = 851; i <= 1253; i += 67) {
				Pcntr.Buf_Index_plitka [i] = 61;
		}
		for (i = 852; i <= 1254; i += 67) {
				Pcntr.Buf_Index_plitka [i] = 61;
		}
		for (i = 853; i <= 1255; i += 67) {
				Pcntr.Buf_Index_plitka [i] = 61;
		}



		for (int b = 7; b <= 9; b++) {
				for (a = 58; a <= 61; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 68;
				}
		}
		// Restores row 43, columns 1..15 (2925..2939) to 92 after the first carve loop cleared
		// them.
		for (i = 2925; i <= 2939; i++) {
				Pcntr.Buf_Index [i] = 92;
		}

		// Clears rows 8..20, columns 18..24 and then puts 92 back in a few cells. The next loop
		// overwrites rows 8..12 of the same block with 69.
		for (int b = 8; b <= 20; b++) {
				for (a = 18; a <= 24; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 0;
				}
		}
		for (i = 773; i <= 780; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		for (i = 906; i <= 909; i++) {
				Pcntr.Buf_Index [i] = 92;
		}
		Pcntr.Buf_Index [841] = 92;

		for (int b = 8; b <= 12; b++) {
				for (a = 18; a <= 24; a++) {
					i = b * 68 + a;
					Pcntr.Buf_Index [i] = 69;
				}
		}
		// Clears the last two cells (rows 28 and 29, column 43) of the column of 92s that starts
		// at 1607.
		Pcntr.Buf_Index [2015] = 0;
		Pcntr.Buf_Index [1947] = 0;
		// Column 42 from row 23 (1606) to row 31 (2150) gets 69.
		for (i = 1606; i <= 2150; i += 68) {
				Pcntr.Buf_Index [i] = 69;
		}



		// Fixed world positions; all use z = 182, while sunduk below uses z = 170.
		Pcntr.mas_atribut [56].transform.position = new Vector3 (-3.34f, -20.5f, 182f);
		Pcntr.mas_atribut [43].transform.position = new Vector3 (12.29f, -22.09f, 182f);
		Pcntr.mas_atribut [26].transform.position = new Vector3 (-2.52f, -5.67f, 182f);
		Pcntr.mas_atribut [10].transform.position = new Vector3 (0.96f, -2.59f, 182f);
		Pcntr.mas_atribut [17].transform.position = new Vector3 (0.53f, -11.08f, 182f);
		Pcntr.mas_atribut [38].transform.position = new Vector3 (10.57f, 0.89f, 182f);
		Pcntr.mas_atribut [36].transform.position = new Vector3 (26.02f, -6.49f, 182f);
		Pcntr.mas_atribut [4].transform.position = new Vector3 (34.41f, -1.94f, 182f);
		Pcntr.mas_atribut [12].transform.position = new Vector3 (27.42f, -2.6f, 182f);



		// Fills camera_direction for indexes 1..202 in contiguous ranges, each index written once
		// with a value from 1 to 4; index 1 gets 3, the same value as nachalo_direction.
		for (i = 1; i <= 34; i++) {
				camera_direction [i] = 3;
		}
		for (i = 35; i <= 51; i++) {
				camera_direction [i] = 2;
		}
		for (i = 52; i <= 62; i++) {
				camera_direction [i] = 1;
		}
		for (i = 63; i <= 79; i++) {
				camera_direction [i] = 2;
		}
		for (i = 80; i <= 90; i++) {
				camera_direction [i] = 1;
		}
		for (i = 91; i <= 107; i++) {
				camera_direction [i] = 4;
		}
		for (i = 108; i <= 118; i++) {
				camera_direction [i] = 1;
		}
		for (i = 119; i <= 152; i++) {
				camera_direction [i] = 2;
		}
		for (i = 153; i <= 185; i++) {
				camera_direction [i] = 3;
		}
		for (i = 186; i <= 202; i++) {
				camera_direction [i] = 4;
		}

		// Equals the last camera_direction index filled above, so the two must be changed
		// together.
		Pcntr.max_sub_level = 202;
		Pcntr.sunduk.transform.position = new Vector3 (17.08f, -20.67f, 170f);

		// Both values fall inside the 153..185 range of camera_direction.
		Pcntr.index_trava_1 = 154;
		Pcntr.index_trava_2 = 164;
		// Matches the upper bound of the default fill loop, the highest grid index this method
		// writes.
		Pcntr.max_index = 2991;



	}


}
