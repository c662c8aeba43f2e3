/*
 * Sets up one level by writing Pcntr's shared tile arrays, placing scene objects and filling
 * camera_direction. Buf_Index and Buf_Index_plitka are treated as a grid of 68 cells per row, so
 * index = row * 68 + column. Cells 0 to 3739 make 55 rows. The method first fills every cell with
 * 92 (and plitka with 60), then carves and refills regions in sequence. Later writes overwrite
 * earlier ones, so the order of the loops decides the final map. All loops share the class field i
 * as their counter. The method ends by setting the counts max_sub_level and max_index, which equal
 * the highest indices written into camera_direction and the buffers.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	public void sc01_init_level_23(){
		Pcntr.num_screens_x = 4;
		Pcntr.num_screens_y = 5;
		Pcntr.num_random_colors = 7;
		// By the row * 68 + column layout, 69 and 70 are row 1, columns 1 and 2. Both lie inside
		// the rows 1–9 area opened to 0 below.
		Pcntr.start_1 = 69;
		Pcntr.start_2 = 70;
		// Equals the value given to camera_direction[1..35] further down, so the opening direction
		// and the first direction entries agree.
		Pcntr.nachalo_direction = 2;
		
		// Base fill over the whole 3740-cell range. Every cell not rewritten later keeps 92 in
		// Buf_Index and 60 in Buf_Index_plitka.
		for (i = 0; i <= 3739; i++) {
			Pcntr.Buf_Index [i] = 92;
			Pcntr.Buf_Index_plitka [i] = 60;
		}
		
		// A stride of 68 walks down one column: 69, 137, …, 409 is column 1, rows 1 to 6.
		for (i = 69; i <= 409; i+=68) {
			Pcntr.Buf_Index_plitka [i] = 0;
		}
		for (i = 69; i <= 410; i+=68) {
			Pcntr.Buf_Index_plitka [i] = 0;
		}
		
		// Opens rows 1–9, columns 1–49 to 0. The next loop puts 92 back into rows 1–6, columns
		// 46–49, so it must run after this one.
		for (int j = 1; j <= 9; j++) {
			for (int k = 1; k <= 49; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 0;
			}
		}
		
		for (int j = 1; j <= 6; j++) {
			for (int k = 46; k <= 49; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 92;
			}
		}
		
		// Three-cell runs: 210–212 is row 3, columns 6–8; 343–345 is row 5, columns 3–5; 482–484
		// is row 7, columns 6–8.
		for (i = 210; i <= 212; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 343; i <= 345; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 482; i <= 484; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		// Vertical runs of 92: 79 is row 1, column 11, and 487 is row 7, column 11. The following
		// loops do the same for columns 18–23, each ending one row higher than the last from
		// column 20 on.
		for (i = 79; i <= 487; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 86; i <= 494; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 87; i <= 495; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 88; i <= 428; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 89; i <= 361; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 90; i <= 294; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 91; i <= 227; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		
		Pcntr.Buf_Index [160] = 92;
		Pcntr.Buf_Index [168] = 92;
		Pcntr.Buf_Index [100] = 92;
		Pcntr.Buf_Index [92] = 92;
		Pcntr.Buf_Index [93] = 92;
		Pcntr.Buf_Index [99] = 92;
		
		// Columns 14, 24, 26, 28, 30 and 32 all end at row 9. Their tops are at rows 3, 6, 5, 4, 5
		// and 6, so columns 24–32 rise to a peak at column 28.
		for (i = 218; i <= 626; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 432; i <= 636; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 366; i <= 638; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 300; i <= 640; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 370; i <= 642; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 440; i <= 644; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		
		// Columns 33 to 37 hang down from row 1, each reaching one row further: 237 is row 3,
		// column 33, and 513 is row 7, column 37.
		for (i = 101; i <= 237; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 102; i <= 306; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 103; i <= 375; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 104; i <= 444; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 105; i <= 513; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		Pcntr.Buf_Index [175] = 92;
		Pcntr.Buf_Index [176] = 92;
		Pcntr.Buf_Index [243] = 92;
		Pcntr.Buf_Index [244] = 92;
		Pcntr.Buf_Index [311] = 92;
		Pcntr.Buf_Index [312] = 92;
		
		// Columns 42 and 43, rows 5–9, become 92. Cells 382 and 383 (row 5) are set back to 0 near
		// the end of the method.
		for (i = 382; i <= 654; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 383; i <= 655; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		
		// Row 10, columns 46–49 are opened to 0, below the rows 1–9 area.
		for (i = 726; i <= 729; i++) {
			Pcntr.Buf_Index [i] = 0;
		}
		// A stride of 67 steps one row down and one column left. 795 is row 11, column 47, and
		// 1398 is row 20, column 38, so these three loops cut a diagonal band three cells wide.
		for (i = 795; i <= 1398; i+=67) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 796; i <= 1399; i+=67) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 797; i <= 1400; i+=67) {
			Pcntr.Buf_Index [i] = 0;
		}
		// A stride of 69 steps one row down and one column right: 844 is row 12, column 28, and
		// 1396 is row 20, column 36.
		for (i = 844; i <= 1396; i+=69) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 845; i <= 1397; i+=69) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 846; i <= 1398; i+=69) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 847; i <= 1399; i+=69) {
			Pcntr.Buf_Index [i] = 0;
		}
		// A down-left diagonal whose value depends on the index. For 842, 909 and 976 the test i >
		// 1000 fails and they get 0; from 1043 (row 15, column 23) on, cells get 69.
		for (i = 842; i <= 1378; i+=67) {
			if (i > 1000) {
				Pcntr.Buf_Index [i] = 69;
			} else {
				Pcntr.Buf_Index [i] = 0;
			}
		}
		for (i = 843; i <= 1379; i+=67) {
			if (i > 1000) {
				Pcntr.Buf_Index [i] = 69;
			} else {
				Pcntr.Buf_Index [i] = 0;
			}
		}
		for (i = 844; i <= 1380; i+=67) {
			if (i > 1000) {
				Pcntr.Buf_Index [i] = 69;
			} else {
				Pcntr.Buf_Index [i] = 0;
			}
		}
		for (i = 845; i <= 1381; i+=67) {
			if (i > 1000) {
				Pcntr.Buf_Index [i] = 69;
			} else {
				Pcntr.Buf_Index [i] = 0;
			}
		}
		for (i = 846; i <= 1382; i+=67) {
			if (i > 1000) {
				Pcntr.Buf_Index [i] = 69;
			} else {
				Pcntr.Buf_Index [i] = 0;
			}
		}
		
		// Opens rows 12–15, columns 7–12.
		for (int j = 12; j <= 15; j++) {
			for (int k = 7; k <= 12; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 0;
			}
		}
		
		// Columns 13 to 18 open from rows 13, 14, 15, 16, 17 and 18 respectively, all down to row
		// 20, forming a slope. Cells 1304 and 1372 then open column 12 at rows 19 and 20.
		for (i = 897; i <= 1373; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 966; i <= 1374; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 1035; i <= 1375; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 1104; i <= 1376; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 1173; i <= 1377; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 1242; i <= 1378; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		Pcntr.Buf_Index [1304] = 0;
		Pcntr.Buf_Index [1372] = 0;
		
		// Rows 17–20, columns 1–11 get Buf_Index 0 and plitka 61. The next loop changes row 19's
		// plitka to 62.
		for (int j = 17; j <= 20; j++) {
			for (int k = 1; k <= 11; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 0;
				Pcntr.Buf_Index_plitka [i] = 61;
			}
		}
		
		for (i = 1293; i <= 1303; i++) {
			Pcntr.Buf_Index_plitka [i] = 62;
		}
		for (i = 1293; i <= 1303; i++) {
			Pcntr.Buf_Index_plitka [i] = 62;
		}
		
		// Rows 21 and 22, columns 1–3 are opened, joining the rows 17–20 area to the large area
		// opened next.
		for (i = 1429; i <= 1431; i++) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 1497; i <= 1499; i++) {
			Pcntr.Buf_Index [i] = 0;
		}
		
		// Opens rows 23–53, columns 1–15. The runs that follow refill parts of it with 92.
		for (int j = 23; j <= 53; j++) {
			for (int k = 1; k <= 15; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 0;
			}
		}
		
		// A staircase of 92: each run starts at column 1 of the next row and is one cell longer.
		// It grows from row 27, columns 1–3, to row 36, columns 1–12.
		for (i = 1837; i <= 1839; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1905; i <= 1908; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1973; i <= 1977; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2041; i <= 2046; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2109; i <= 2115; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2177; i <= 2184; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2245; i <= 2253; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2313; i <= 2322; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2381; i <= 2391; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2449; i <= 2460; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2732; i <= 2735; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2800; i <= 2803; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2866; i <= 2871; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3070; i <= 3075; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		// Column 8 from row 47 and column 12 from row 48 down to row 53 become 92.
		for (i = 3204; i <= 3612; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3276; i <= 3616; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		// Rows 45–53, columns 1–5 become 92.
		for (int j = 45; j <= 53; j++) {
			for (int k = 1; k <= 5; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 92;
			}
		}
		Pcntr.Buf_Index [1701] = 92;
		Pcntr.Buf_Index [1769] = 92;
		Pcntr.Buf_Index [1770] = 92;
		Pcntr.Buf_Index [1642] = 92;
		Pcntr.Buf_Index [1645] = 92;
		Pcntr.Buf_Index [1708] = 92;
		Pcntr.Buf_Index [1774] = 92;
		Pcntr.Buf_Index [1779] = 92;
		Pcntr.Buf_Index [1781] = 92;
		Pcntr.Buf_Index [1911] = 92;
		Pcntr.Buf_Index [1913] = 92;
		Pcntr.Buf_Index [1916] = 92;
		Pcntr.Buf_Index [1987] = 92;
		Pcntr.Buf_Index [2053] = 92;
		Pcntr.Buf_Index [2118] = 92;
		Pcntr.Buf_Index [2189] = 92;
		Pcntr.Buf_Index [2326] = 92;
		Pcntr.Buf_Index [2586] = 92;
		Pcntr.Buf_Index [2588] = 92;
		Pcntr.Buf_Index [2654] = 92;
		Pcntr.Buf_Index [2656] = 92;
		Pcntr.Buf_Index [2658] = 92;
		Pcntr.Buf_Index [2660] = 92;
		Pcntr.Buf_Index [2722] = 92;
		Pcntr.Buf_Index [2723] = 92;
		Pcntr.Buf_Index [2724] = 92;
		Pcntr.Buf_Index [2726] = 92;
		Pcntr.Buf_Index [2728] = 92;
		Pcntr.Buf_Index [2730] = 92;
		Pcntr.Buf_Index [2794] = 92;
		Pcntr.Buf_Index [2795] = 92;
		Pcntr.Buf_Index [2796] = 92;
		Pcntr.Buf_Index [2798] = 92;
		Pcntr.Buf_Index [2866] = 92;
		Pcntr.Buf_Index [2867] = 92;
		// Columns 16 and 17 at rows 52 and 53 are opened to 0.
		Pcntr.Buf_Index [3552] = 0;
		Pcntr.Buf_Index [3553] = 0;
		Pcntr.Buf_Index [3620] = 0;
		Pcntr.Buf_Index [3621] = 0;
		// Plitka 62 for rows 43 and 44, columns 1–15.
		for (i = 2925; i <= 2939; i++) {
			Pcntr.Buf_Index_plitka [i] = 62;
		}
		for (i = 2993; i <= 3007; i++) {
			Pcntr.Buf_Index_plitka [i] = 62;
		}
		// Rows 51–53, columns 18–32 are opened.
		for (i = 3486; i <= 3500; i++) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 3554; i <= 3568; i++) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 3622; i <= 3636; i++) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 3222; i <= 3426; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 3155; i <= 3427; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 3021; i <= 3429; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2954; i <= 3430; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2684; i <= 3432; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		// Columns 25, 28 and 31 get 69 from rows 48, 45 and 42 down to row 53.
		for (i = 3289; i <= 3629; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		for (i = 3088; i <= 3632; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		for (i = 2887; i <= 3635; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		// Opens rows 23–43, columns 18–32. It runs after the column-31 loop above, so rows 42–43
		// of column 31 end as 0 and that column keeps 69 only from row 44 down.
		for (int j = 23; j <= 43; j++) {
			for (int k = 18; k <= 32; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 0;
			}
		}
		for (i = 2817; i <= 2819; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2884; i <= 2886; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2951; i <= 2953; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2741; i <= 2746; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2677; i <= 2679; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2609; i <= 2612; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2545; i <= 2548; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2398; i <= 2402; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2466; i <= 2470; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2126; i <= 2129; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		Pcntr.Buf_Index [2616] = 92;
		Pcntr.Buf_Index [2342] = 92;
		Pcntr.Buf_Index [2410] = 92;
		Pcntr.Buf_Index [2478] = 92;
		// Rows 26–30, columns 30–32 become 92.
		for (int j = 26; j <= 30; j++) {
			for (int k = 30; k <= 32; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 92;
			}
		}
		// Down-left diagonals of 92. 1865 is row 27, column 29, and 2267 is row 33, column 23.
		for (i = 1865; i <= 2267; i+=67) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 1933; i <= 2268; i+=67) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 2001; i <= 2269; i+=67) {
			Pcntr.Buf_Index [i] = 92;
		}
		// Rows 23–25, columns 30–34 get 69. The next loop opens rows 23–31, columns 35–49.
		for (int j = 23; j <= 25; j++) {
			for (int k = 30; k <= 34; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 69;
			}
		}
		for (int j = 23; j <= 31; j++) {
			for (int k = 35; k <= 49; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 0;
			}
		}
		Pcntr.Buf_Index [2075] = 92;
		Pcntr.Buf_Index [2076] = 92;
		Pcntr.Buf_Index [2088] = 92;
		Pcntr.Buf_Index [2089] = 92;
		Pcntr.Buf_Index [2143] = 92;
		Pcntr.Buf_Index [2144] = 92;
		Pcntr.Buf_Index [2156] = 92;
		Pcntr.Buf_Index [2157] = 92;
		// Plitka 61 for rows 23 and 24, columns 35–49.
		for (i = 1599; i <= 1613; i++) {
			Pcntr.Buf_Index_plitka [i] = 61;
		}
		for (i = 1667; i <= 1681; i++) {
			Pcntr.Buf_Index_plitka [i] = 61;
		}
		// The only writes of 68 in this method. They cover rows 32–33, columns 39–45, and rows
		// 34–35, columns 41–43.
		for (i = 2215; i <= 2221; i++) {
			Pcntr.Buf_Index [i] = 68;
		}
		for (i = 2283; i <= 2289; i++) {
			Pcntr.Buf_Index [i] = 68;
		}
		for (i = 2353; i <= 2355; i++) {
			Pcntr.Buf_Index [i] = 68;
		}
		for (i = 2421; i <= 2423; i++) {
			Pcntr.Buf_Index [i] = 68;
		}
		// Opens rows 36–53, columns 35–49. The next loop refills rows 36–47, columns 44–49 with
		// 92.
		for (int j = 36; j <= 53; j++) {
			for (int k = 35; k <= 49; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 0;
			}
		}
		for (int j = 36; j <= 47; j++) {
			for (int k = 44; k <= 49; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 92;
			}
		}
		Pcntr.Buf_Index [2488] = 92;
		Pcntr.Buf_Index [2556] = 92;
		Pcntr.Buf_Index [2624] = 92;
		Pcntr.Buf_Index [2692] = 92;
		Pcntr.Buf_Index [2693] = 92;
		Pcntr.Buf_Index [2695] = 92;
		Pcntr.Buf_Index [2961] = 92;
		Pcntr.Buf_Index [2962] = 92;
		Pcntr.Buf_Index [3030] = 92;
		Pcntr.Buf_Index [3367] = 92;
		Pcntr.Buf_Index [3435] = 92;
		Pcntr.Buf_Index [3436] = 92;
		for (i = 2963; i <= 2967; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3031; i <= 3035; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3099; i <= 3103; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3168; i <= 3171; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3237; i <= 3239; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3503; i <= 3505; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3571; i <= 3574; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3639; i <= 3643; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		// Columns 41, 43, 45 and 47, rows 48–53, get 69.
		for (i = 3305; i <= 3645; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		for (i = 3307; i <= 3647; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		for (i = 3309; i <= 3649; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		for (i = 3311; i <= 3651; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		// Opens rows 48–53, columns 52–66. Cells 3451, 3519, 3587, 3654 and 3655 also open column
		// 51 at rows 50–53 and column 50 at row 53.
		for (int j = 48; j <= 53; j++) {
			for (int k = 52; k <= 66; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 0;
			}
		}
		Pcntr.Buf_Index [3451] = 0;
		Pcntr.Buf_Index [3519] = 0;
		Pcntr.Buf_Index [3587] = 0;
		Pcntr.Buf_Index [3654] = 0;
		Pcntr.Buf_Index [3655] = 0;
		// Rows 43–47, columns 52–66 get 69.
		for (int j = 43; j <= 47; j++) {
			for (int k = 52; k <= 66; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 69;
			}
		}
		// Columns 56, 60 and 64, rows 50–53, become 92.
		for (i = 3456; i <= 3660; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3460; i <= 3664; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 3464; i <= 3668; i+=68) {
			Pcntr.Buf_Index [i] = 92;
		}
		// Columns 64–66 are opened from row 35 (down to row 42 for columns 65–66 and row 40 for
		// column 64).
		for (i = 2446; i <= 2922; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2445; i <= 2921; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2444; i <= 2784; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		// Columns 61–63 are opened over rows 32–37.
		for (i = 2239; i <= 2579; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2238; i <= 2578; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		for (i = 2237; i <= 2577; i+=68) {
			Pcntr.Buf_Index [i] = 0;
		}
		// Columns 58–60 get 69 over rows 29–34. The next three loops do the same for columns 52–54
		// over rows 23–28.
		for (i = 2030; i <= 2370; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		for (i = 2031; i <= 2371; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		for (i = 2032; i <= 2372; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		for (i = 1616; i <= 1956; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		for (i = 1617; i <= 1957; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		for (i = 1618; i <= 1958; i+=68) {
			Pcntr.Buf_Index [i] = 69;
		}
		// Columns 55–57, rows 26–31 are opened, with plitka 61.
		for (i = 1823; i <= 2163; i+=68) {
			Pcntr.Buf_Index [i] = 0;
			Pcntr.Buf_Index_plitka [i] = 61;
		}
		for (i = 1824; i <= 2164; i+=68) {
			Pcntr.Buf_Index [i] = 0;
			Pcntr.Buf_Index_plitka [i] = 61;
		}
		for (i = 1825; i <= 2165; i+=68) {
			Pcntr.Buf_Index [i] = 0;
			Pcntr.Buf_Index_plitka [i] = 61;
		}
		// Opens rows 1–22, columns 52–66. The 92 runs and single cells after it refill parts of
		// that area.
		for (int j = 1; j <= 22; j++) {
			for (int k = 52; k <= 66; k++) {
				i = j * 68 + k;
				Pcntr.Buf_Index [i] = 0;
			}
		}
		// Row 17, columns 52–64 become 92.
		for (i = 1208; i <= 1220; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 936; i <= 941; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 945; i <= 950; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 738; i <= 740; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 599; i <= 608; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 531; i <= 540; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 465; i <= 470; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		for (i = 397; i <= 402; i++) {
			Pcntr.Buf_Index [i] = 92;
		}
		Pcntr.Buf_Index [1484] = 92;
		Pcntr.Buf_Index [1488] = 92;
		Pcntr.Buf_Index [1492] = 92;
		Pcntr.Buf_Index [1552] = 92;
		Pcntr.Buf_Index [1556] = 92;
		Pcntr.Buf_Index [1560] = 92;
		Pcntr.Buf_Index [1278] = 92;
		Pcntr.Buf_Index [1282] = 92;
		Pcntr.Buf_Index [1286] = 92;
		Pcntr.Buf_Index [1346] = 92;
		Pcntr.Buf_Index [1350] = 92;
		Pcntr.Buf_Index [1354] = 92;
		Pcntr.Buf_Index [732] = 92;
		Pcntr.Buf_Index [733] = 92;
		Pcntr.Buf_Index [735] = 92;
		Pcntr.Buf_Index [736] = 92;
		Pcntr.Buf_Index [742] = 92;
		Pcntr.Buf_Index [743] = 92;
		Pcntr.Buf_Index [745] = 92;
		Pcntr.Buf_Index [746] = 92;
		// Re-opens row 5, columns 42 and 43, which the column loops near the top had set to 92.
		Pcntr.Buf_Index [382] = 0;
		Pcntr.Buf_Index [383] = 0;
		// Rows 1 and 2, columns 52–66 get plitka 0.
		for (i = 120; i <= 134; i++) {
			Pcntr.Buf_Index_plitka [i] = 0;
		}
		for (i = 188; i <= 202; i++) {
			Pcntr.Buf_Index_plitka [i] = 0;
		}
		
		// Places scene objects by index in mas_atribut. Each of these positions has z = 182.
		Pcntr.mas_atribut[46].transform.position = new Vector3(7.92f, 1.47f, 182.0f);
		Pcntr.mas_atribut[5].transform.position = new Vector3(16.24f, 1.15f, 182.0f);
		Pcntr.mas_atribut[31].transform.position = new Vector3(18.27f, -6.71f, 182.0f);
		Pcntr.mas_atribut[31].transform.position = new Vector3(18.27f, -6.71f, 182.0f);
		Pcntr.mas_atribut[1].transform.position = new Vector3(12.49f, -8.52f, 182.0f);
		Pcntr.mas_atribut[20].transform.position = new Vector3(30.86f, -1.79f, 182.0f);
		Pcntr.mas_atribut[53].transform.position = new Vector3(-2.81f, -16.96f, 182.0f);
		Pcntr.mas_atribut[28].transform.position = new Vector3(6.86f, -26.43f, 182.0f);
		Pcntr.mas_atribut[30].transform.position = new Vector3(14.63f, -14.11f, 182.0f);
		Pcntr.mas_atribut[33].transform.position = new Vector3(23.89f, -18.19f, 182.0f);
		Pcntr.mas_atribut[45].transform.position = new Vector3(29.93f, -20.90f, 182.0f);
		Pcntr.mas_atribut[18].transform.position = new Vector3(28.80f, -12.01f, 182.0f);
		Pcntr.mas_atribut[17].transform.position = new Vector3(32.28f, -15.52f, 182.0f);
		
		// Fills camera_direction[1..252] with values 1 to 4 in consecutive ranges. Entry 0 is not
		// written.
		for (i = 1; i <= 35; i++) {
			camera_direction [i] = 2;
		}
		for (i = 36; i <= 46; i++) {
			camera_direction [i] = 3;
		}
		for (i = 47; i <= 80; i++) {
			camera_direction [i] = 4;
		}
		for (i = 81; i <= 113; i++) {
			camera_direction [i] = 3;
		}
		for (i = 114; i <= 130; i++) {
			camera_direction [i] = 2;
		}
		for (i = 131; i <= 152; i++) {
			camera_direction [i] = 1;
		}
		for (i = 153; i <= 169; i++) {
			camera_direction [i] = 2;
		}
		for (i = 170; i <= 191; i++) {
			camera_direction [i] = 3;
		}
		for (i = 192; i <= 208; i++) {
			camera_direction [i] = 2;
		}
		for (i = 209; i <= 252; i++) {
			camera_direction [i] = 1;
		}
		
		// Equals the last camera_direction index filled above.
		Pcntr.max_sub_level = 252;
		Pcntr.sunduk.transform.position = new Vector3(31.17f, 1.5f, 170.0f);
		Pcntr.index_trava_1 = 154;
		Pcntr.index_trava_2 = 164;
		// Equals the last index covered by the base fill loop.
		Pcntr.max_index = 3739;
	}
}
