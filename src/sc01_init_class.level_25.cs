/*
 * Builds level 25 by writing into shared state on Pcntr. It first sets the screen, colour and
 * start values, then fills two parallel cell grids: Buf_Index holds cell codes and
 * Buf_Index_plitka holds a second layer. Both grids are indexed as row * 68 + column. Each grid
 * starts uniform, and later loops overwrite earlier ones, so the order of the statements decides
 * the final code of any cell written more than once. After the grids, the method places objects
 * from mas_atribut and sunduk, fills camera_direction for indices 1 to 252, and sets max_sub_level
 * and max_index to match those bounds.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using TexturePacker;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// The loop counter i is not declared in this method, so every loop writes a counter shared
	/// with the rest of the class, and it keeps its last value after the method returns.
	/// </summary>
	public void sc01_init_level_25() {
		Pcntr.num_screens_x = 4;
		Pcntr.num_screens_y = 5;
		Pcntr.num_random_colors = 7;
		// As grid indices, 69 and 70 are row 1, columns 1 and 2. The loops below set both cells to
		// 0 in both grids.
		Pcntr.start_1 = 69;
		Pcntr.start_2 = 70;
		Pcntr.nachalo_direction = 3;
		
		// Indices 0 to 3739 make 3740 cells, which is 55 rows of 68. Every later write lands on
		// this uniform base, and max_index at the end repeats the same upper bound.
		for (i = 0 ; i <= 3739 ; i++) {
			Pcntr.Buf_Index[i] = 92;
			Pcntr.Buf_Index_plitka[i] = 60;
		}

			// Clears the second layer at row 1, columns 1 to 5 (69 = 1*68+1), and the next loop
			// does the same for row 2.
			for (i = 69 ; i <= 73 ; i++) {
			Pcntr.Buf_Index_plitka[i] = 0;
		}
		
		
		for (i = 137 ; i <= 141 ; i++) {
			Pcntr.Buf_Index_plitka[i] = 0;
		}

		// Clears rows 1 and 2, columns 1 to 15, in Buf_Index. The second layer was cleared only
		// for columns 1 to 5 above.
		for (i = 69 ; i <= 83 ; i++) {
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 137 ; i <= 151 ; i++) {
			Pcntr.Buf_Index[i] = 0;
		}

		// A stride of 68 keeps the column fixed and moves down one row. 278 = 4*68+6, so this
		// clears column 6 from row 4 to row 15 (1026 = 15*68+6).
		for (i = 278 ; i <= 1026 ; i += 68) {
			Pcntr.Buf_Index[i] = 0;
		}

		// Columns 7 and 8 start one row higher, at row 3 (211 = 3*68+7), and run down to row 15.
		for (i = 211 ; i <= 1027 ; i += 68) {
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 212 ; i <= 1028 ; i += 68) {
			Pcntr.Buf_Index[i] = 0;
		}

		// 885 = 13*68+1, so columns 1 to 3 are cleared from row 13 to row 23. The two loops after
		// these cover columns 4 and 5 only for rows 13 to 15.
		for (i = 885 ; i <= 1565 ; i += 68) {
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 886 ; i <= 1566 ; i += 68) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 887 ; i <= 1567 ; i += 68) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 888 ; i <= 1024 ; i += 68) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 889 ; i <= 1025 ; i += 68) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		
		// Rows 21, 22 and 23 are cleared from column 4 to column 15 (1432 = 21*68+4).
		for (i = 1432 ; i <= 1443 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 1500 ; i <= 1511 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 1568 ; i <= 1579 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}


		// Nested loops compute i from row b and column a. This rectangle is rows 17 to 23, columns
		// 10 to 15, and it sets both grids.
		for (int b = 17 ; b <= 23 ; b ++) {
			for (int a = 10 ; a <= 15 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 0;
				Pcntr.Buf_Index_plitka[i] = 61;
			}
		}

		// Overwrites the 61 just written with 62 for columns 11 to 13, rows 18 to 22 (1235 =
		// 18*68+11), so this must stay after the rectangle above.
		for (i = 1235 ; i <= 1507 ; i += 68) {
			Pcntr.Buf_Index_plitka[i] = 62;
		}

		for (i = 1236 ; i <= 1508 ; i += 68) {
			Pcntr.Buf_Index_plitka[i] = 62;
		}

		for (i = 1237 ; i <= 1509 ; i += 68) {
			Pcntr.Buf_Index_plitka[i] = 62;
		}

		// Column 14 runs further down, to row 25 (1714 = 25*68+14), past the rectangle into the
		// area cleared next.
		for (i = 1238 ; i <= 1714 ; i += 68) {
			Pcntr.Buf_Index_plitka[i] = 62;
		}
		
		// Clears rows 24 to 53, columns 1 to 15, in Buf_Index only; the second layer keeps its
		// earlier values.
		for (int b = 24 ; b <= 53 ; b ++) {
			for (int a = 1 ; a <= 15 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 0;
			}
		}
			
			
			// 1645 = 24*68+13. These are columns 13 and 15 of rows 24 and 25, plus columns 13 to
			// 15 of row 26.
			Pcntr.Buf_Index_plitka[1645] = 61;
			Pcntr.Buf_Index_plitka[1647] = 61;
			Pcntr.Buf_Index_plitka[1713] = 61;
			Pcntr.Buf_Index_plitka[1715] = 61;
			Pcntr.Buf_Index_plitka[1781] = 61;
			Pcntr.Buf_Index_plitka[1782] = 61;
			Pcntr.Buf_Index_plitka[1783] = 61;
		
		// Refills 92 from column 1 row by row, with a width set per row. Row 24 covers columns 1
		// to 12 (1633 = 24*68+1), and the widths narrow to columns 1 to 5 on row 33 (2245).
		for (i = 1633 ; i <= 1644 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1701 ; i <= 1712 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1769 ; i <= 1778 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1837 ; i <= 1846 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1905 ; i <= 1912 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1973 ; i <= 1981 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2041 ; i <= 2046 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 2109 ; i <= 2114 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 2177 ; i <= 2180 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 2245 ; i <= 2249 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		// 2313 = 34*68+1, so these four cells are columns 1 and 2 of rows 34 and 35.
		Pcntr.Buf_Index[2313] = 92;
		
		
		Pcntr.Buf_Index[2314] = 92;
			
			
			
			
			
		Pcntr.Buf_Index[2381] = 92;
		
		Pcntr.Buf_Index[2382] = 92;
			
		
		
		
		
		
		// 2789 = 41*68+1. Rows 41 to 53 each get a run starting at column 1, of widths 3, 2, 4, 4,
		// 7, 6, 8, 8, 11, 10, 12, 12 and 14.
		for (i = 2789 ; i <= 2791 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 2857 ; i <= 2858 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2925 ; i <= 2928 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2993 ; i <= 2996 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 3061 ; i <= 3067 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 3129 ; i <= 3134 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 3197 ; i <= 3204 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 3265 ; i <= 3272 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 3333 ; i <= 3343 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 3401 ; i <= 3410 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 3469 ; i <= 3480 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 3537 ; i <= 3548 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 3605 ; i <= 3618 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		// A stride of 2 marks every second column. 1983 = 29*68+11 gives columns 11, 13 and 15 of
		// row 29, and the following loops repeat this on the odd rows down to row 49.
		for (i = 1983 ; i <= 1987 ; i += 2) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2116 ; i <= 2122 ; i += 2) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 2251 ; i <= 2259 ; i += 2) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2384 ; i <= 2394 ; i += 2) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 2519 ; i <= 2531 ; i += 2) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 2654 ; i <= 2666 ; i += 2) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 2793 ; i <= 2803 ; i += 2) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2930 ; i <= 2938 ; i += 2) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 3069 ; i <= 3075 ; i += 2) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 3206 ; i <= 3210 ; i += 2) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		Pcntr.Buf_Index[3345] = 92;
		Pcntr.Buf_Index[3347] = 92;
			
			
		// 3484 = 51*68+16. These clear column 16 of rows 51 and 52, and column 17 of row 51.
		Pcntr.Buf_Index[3484] = 0;
		Pcntr.Buf_Index[3485] = 0;
			
			
		Pcntr.Buf_Index[3552] = 0;
		
		
		// A stride of 67 moves one row down and one column left. 3084 = 45*68+24 is (45,24),
		// ending at 3620 = 53*68+16, which is (53,16). The four loops make a band four cells wide.
		for (i = 3084 ; i <= 3620 ; i += 67) {
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 3085 ; i <= 3621 ; i += 67) {
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 3086 ; i <= 3622 ; i += 67) {
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 3087 ; i <= 3623 ; i += 67) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		
		
		
		// A stride of 69 moves one row down and one column right, from (45,25) to 3637 = (53,33).
		// Each cell is also set to 61 in the second layer.
		for (i = 3085 ; i <= 3637 ; i += 69) {
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 61;
		}

		for (i = 3086 ; i <= 3638 ; i += 69) {
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 61;
		}

		for (i = 3087 ; i <= 3639 ; i += 69) {
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 61;
		}

		for (i = 3088 ; i <= 3640 ; i += 69) {
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 61;
		}

		// Clears the block of rows 45 to 53, columns 36 to 49.
		for (int b = 45 ; b <= 53 ; b ++) {
			for (int a = 36 ; a <= 49 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		
		
		// 3234 = 47*68+38. Together with the next loop, this makes a two-wide down-right diagonal
		// from (47,38) to (51,43).
		for (i = 3234 ; i <= 3510 ; i += 69) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 3235 ; i <= 3511 ; i += 69) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		
			// 3098 = 45*68+38, so these are columns 38 and 39 of rows 45 and 46.
			Pcntr.Buf_Index[3098] = 92;
		
		Pcntr.Buf_Index[3099] = 92;
			
			Pcntr.Buf_Index[3166] = 92;
		Pcntr.Buf_Index[3167] = 92;
		
		
		// Writes code 68 at rows 43 and 44, columns 46 to 49 (2970 = 43*68+46).
		for (i = 2970 ; i <= 2973 ; i ++) {
			Pcntr.Buf_Index[i] = 68;
		}


		for (i = 3038 ; i <= 3041 ; i ++) {
			Pcntr.Buf_Index[i] = 68;
		}
		
		
		// Clears rows 34 to 42, columns 18 to 49. The three rectangles after it must come later
		// because they refill parts of this cleared block.
		for (int b = 34 ; b <= 42 ; b ++) {
			for (int a = 18 ; a <= 49 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		
		
		for (int b = 36 ; b <= 42 ; b ++) {
			for (int a = 18 ; a <= 22 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 92;
			}
		}

		for (int b = 34 ; b <= 38 ; b ++) {
			for (int a = 46 ; a <= 49 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 92;
			}
		}

		for (int b = 34 ; b <= 38 ; b ++) {
			for (int a = 40 ; a <= 43 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 92;
			}
		}

		
		// 2693 = 39*68+41 covers row 39, columns 41 to 43, and row 40, columns 42 and 43. 2548 =
		// 37*68+32 starts column 32 for rows 37 to 40.
		Pcntr.Buf_Index[2693] = 92;
		Pcntr.Buf_Index[2694] = 92;
		Pcntr.Buf_Index[2695] = 92;
		Pcntr.Buf_Index[2762] = 92;
		Pcntr.Buf_Index[2763] = 92;
		Pcntr.Buf_Index[2548] = 92;
		Pcntr.Buf_Index[2616] = 92;
		Pcntr.Buf_Index[2684] = 92;
		Pcntr.Buf_Index[2752] = 92;
		
		
		// Writes code 69 at rows 34 to 37, columns 37 to 39, inside the area cleared above.
		for (int b = 34 ; b <= 37 ; b ++) {
			for (int a = 37 ; a <= 39 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 69;
			}
		}
		
		// Three parallel down-left diagonals of 69, starting from (34,31) (2343) and ending at
		// (42,23) (2879).
		for (i = 2343 ; i <= 2879 ; i += 67) {
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i = 2344 ; i <= 2880 ; i += 67) {
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i = 2345 ; i <= 2881 ; i += 67) {
			Pcntr.Buf_Index[i] = 69;
		}
		
		// These diagonals run from (38,36) (2620 = 38*68+36) to (42,32).
		for (i = 2620 ; i <= 2888 ; i += 67) {
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i = 2621 ; i <= 2889 ; i += 67) {
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i = 2622 ; i <= 2890 ; i += 67) {
			Pcntr.Buf_Index[i] = 69;
		}
		
		// Clears rows 32 and 33, columns 18 to 21 (2194 = 32*68+18), just below the block cleared
		// next.
		for (i = 2262 ; i <= 2265 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 2194 ; i <= 2197 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		// Clears rows 1 to 31, columns 18 to 49.
		for (int b = 1 ; b <= 31 ; b ++) {
			for (int a = 18 ; a <= 49 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		
		
		// Vertical runs of 92: column 18 for rows 21 to 25, column 19 for rows 17 to 25, column 20
		// for rows 21 to 30, and column 21 for rows 17 to 22 (1175 = 17*68+19).
		for (i = 1446 ; i <= 1718 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1175 ; i <= 1719 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1448 ; i <= 2060 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1177 ; i <= 1517 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		// Rows 21 and 22 are refilled from column 22 to column 45 (1450 = 21*68+22).
		for (i = 1450 ; i <= 1473 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1518 ; i <= 1541 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		// 1599 = 23*68+35. Rows 23 to 25 and rows 29 to 31 get runs ending at column 39 that start
		// at columns 35, 36 and 37.
		for (i = 1599 ; i <= 1603 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1668 ; i <= 1671 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1737 ; i <= 1739 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2009 ; i <= 2011 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 2076 ; i <= 2079 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 2143 ; i <= 2147 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		
		// Pairs of cells in rows 24, 25, 27, 28, 30 and 31, placed four columns apart. For
		// example, 1655 = 24*68+23 gives columns 23 and 24.
		Pcntr.Buf_Index[1655] = 92;
		Pcntr.Buf_Index[1656] = 92;
		Pcntr.Buf_Index[1659] = 92;
		Pcntr.Buf_Index[1660] = 92;
		Pcntr.Buf_Index[1663] = 92;
		Pcntr.Buf_Index[1664] = 92;
		Pcntr.Buf_Index[1723] = 92;
		Pcntr.Buf_Index[1724] = 92;
		Pcntr.Buf_Index[1727] = 92;
		Pcntr.Buf_Index[1728] = 92;
		Pcntr.Buf_Index[1731] = 92;
		Pcntr.Buf_Index[1732] = 92;
		Pcntr.Buf_Index[1806] = 92;
		Pcntr.Buf_Index[1860] = 92;
		Pcntr.Buf_Index[1861] = 92;
		Pcntr.Buf_Index[1864] = 92;
		Pcntr.Buf_Index[1865] = 92;
		Pcntr.Buf_Index[1868] = 92;
		Pcntr.Buf_Index[1869] = 92;
		Pcntr.Buf_Index[1928] = 92;
		Pcntr.Buf_Index[1929] = 92;
		Pcntr.Buf_Index[1932] = 92;
		Pcntr.Buf_Index[1933] = 92;
		Pcntr.Buf_Index[1936] = 92;
		Pcntr.Buf_Index[1937] = 92;
		Pcntr.Buf_Index[1942] = 92;
		Pcntr.Buf_Index[2063] = 92;
		Pcntr.Buf_Index[2064] = 92;
		Pcntr.Buf_Index[2067] = 92;
		Pcntr.Buf_Index[2068] = 92;
		Pcntr.Buf_Index[2071] = 92;
		Pcntr.Buf_Index[2072] = 92;
		Pcntr.Buf_Index[2131] = 92;
		Pcntr.Buf_Index[2132] = 92;
		Pcntr.Buf_Index[2135] = 92;
		Pcntr.Buf_Index[2136] = 92;
		Pcntr.Buf_Index[2139] = 92;
		Pcntr.Buf_Index[2140] = 92;
		
		// Columns 42 and 43 are filled from row 23 to row 31 (1606 = 23*68+42).
		for (i = 1606 ; i <= 2150 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1607 ; i <= 2151 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		// Reopens cells in the two columns just filled (1810 = 26*68+42), so these writes must
		// follow them.
		Pcntr.Buf_Index[1810] = 0;
		Pcntr.Buf_Index[1878] = 0;
		Pcntr.Buf_Index[1879] = 0;
		Pcntr.Buf_Index[1946] = 0;
		
		// Short down-right diagonals that each end at column 49. For example, 1950 is (28,46) and
		// 2157 is (31,49).
		for (i = 1950 ; i <= 2157 ; i += 69) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1747 ; i <= 1885 ; i += 69) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1475 ; i <= 1613 ; i += 69) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1134 ; i <= 1341 ; i += 69) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 862 ; i <= 1069 ; i += 69) {
			Pcntr.Buf_Index[i] = 92;
		}

		// 842 = 12*68+26 is column 26 for rows 12 to 14. Columns 27, 29 and 30 follow for rows 12
		// to 15.
		for (i = 842 ; i <= 978 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 843 ; i <= 1047 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 845 ; i <= 1049 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 846 ; i <= 1050 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		Pcntr.Buf_Index[849] = 92;
		Pcntr.Buf_Index[850] = 92;
		Pcntr.Buf_Index[917] = 92;
		Pcntr.Buf_Index[918] = 92;
		
		// 1183 = 17*68+27 is column 27 for rows 17 to 20. Column 26 starts at row 18, and columns
		// 29 and 30 start at row 17.
		for (i = 1183 ; i <= 1387 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1250 ; i <= 1386 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1185 ; i <= 1389 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1186 ; i <= 1390 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}


		// Runs starting at column 37 on rows 20, 19, 14, 13 and 12 (1397 = 20*68+37).
		for (i = 1397 ; i <= 1401 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 1329 ; i <= 1332 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 989 ; i <= 992 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 921 ; i <= 925 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 853 ; i <= 858 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}


		
		
		
		Pcntr.Buf_Index[1262] = 92;
		Pcntr.Buf_Index[1263] = 92;
		Pcntr.Buf_Index[1325] = 92;
		Pcntr.Buf_Index[1326] = 92;
		Pcntr.Buf_Index[1393] = 92;
		Pcntr.Buf_Index[1394] = 92;
		Pcntr.Buf_Index[1317] = 92;
		Pcntr.Buf_Index[1384] = 92;
		Pcntr.Buf_Index[1385] = 92;
		Pcntr.Buf_Index[840] = 92;
		Pcntr.Buf_Index[841] = 92;
		Pcntr.Buf_Index[909] = 92;
		Pcntr.Buf_Index[970] = 92;
		Pcntr.Buf_Index[971] = 92;
		Pcntr.Buf_Index[972] = 92;
		
		// Rows 10 and 11 are refilled from column 22 to column 49 (702 = 10*68+22).
		for (i = 702 ; i <= 729 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 770 ; i <= 797 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		// Rows 1 to 3 are refilled at columns 18 to 23 (86 = 1*68+18).
		for (i = 86 ; i <= 91 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 154 ; i <= 159 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 222 ; i <= 227 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		
		
		// 290 = 4*68+18 gives columns 18, 20 and 22 of rows 4 to 6.
		Pcntr.Buf_Index[290] = 92;
		Pcntr.Buf_Index[292] = 92;
		Pcntr.Buf_Index[294] = 92;
		Pcntr.Buf_Index[358] = 92;
		Pcntr.Buf_Index[360] = 92;
		Pcntr.Buf_Index[362] = 92;
		Pcntr.Buf_Index[426] = 92;
		Pcntr.Buf_Index[428] = 92;
		Pcntr.Buf_Index[430] = 92;
		Pcntr.Buf_Index[165] = 92;
		Pcntr.Buf_Index[273] = 92;
		
		
		// Rows 3 to 7 get runs centred on column 29, with widths 3, 5, 7, 5 and 3 (366 = 5*68+26
		// to 372). 523 = 7*68+47 is a separate run.
		for (i = 232 ; i <= 234 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 299 ; i <= 303 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 366 ; i <= 372 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 435 ; i <= 439 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 504 ; i <= 506 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 523 ; i <= 525 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		// Vertical runs of code 69 in columns 35 to 43. For example, 103 = 1*68+35 is column 35
		// for rows 1 to 9.
		for (i = 103 ; i <= 647 ; i += 68) {
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 240 ; i <= 512 ; i += 68) {
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i = 241 ; i <= 513 ; i += 68) {
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i = 174 ; i <= 582 ; i += 68) {
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i = 107 ; i <= 651 ; i += 68) {
			Pcntr.Buf_Index[i] = 69;
		}
		
		for (i = 312 ; i <= 448 ; i += 68) {
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 245 ; i <= 517 ; i += 68) {
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 178 ; i <= 586 ; i += 68) {
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 111 ; i <= 655 ; i += 68) {
			Pcntr.Buf_Index[i] = 69;
		}

		
		
		// Resets some of the 69 cells just written, such as 375 = (5,35) and 515 = (7,39), so
		// these writes must come after those loops.
		Pcntr.Buf_Index[375] = 0;
		Pcntr.Buf_Index[377] = 0;
		
		Pcntr.Buf_Index[310] = 0;
		Pcntr.Buf_Index[378] = 0;
		Pcntr.Buf_Index[446] = 0;
		Pcntr.Buf_Index[243] = 0;
		Pcntr.Buf_Index[311] = 0;
		Pcntr.Buf_Index[447] = 0;
		Pcntr.Buf_Index[515] = 0;
		// 118 = 1*68+50 gives columns 50 and 51 of rows 1 and 2. These columns lie outside the
		// cleared block of columns 18 to 49.
		Pcntr.Buf_Index[118] = 68;
		Pcntr.Buf_Index[119] = 68;
		Pcntr.Buf_Index[186] = 68;
		Pcntr.Buf_Index[187] = 68;
		
		
		// Clears rows 1 to 15, columns 52 to 66. The next loop refills rows 1 to 5, columns 63 to
		// 66.
		for (int b = 1 ; b <= 15 ; b ++) {
			for (int a = 52 ; a <= 66 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 0;
			}
		}
		
		for (int b = 1 ; b <= 5 ; b ++) {
			for (int a = 63 ; a <= 66 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 92;
			}
		}
		
		// 262 = 3*68+58 gives columns 58 to 60 of rows 3 and 4. 596 is row 8 from column 52, and
		// 870 is row 12 from column 54.
		for (i = 262 ; i <= 264 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		for (i = 330 ; i <= 332 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 596 ; i <= 608 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 870 ; i <= 882 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		Pcntr.Buf_Index[191] = 92;
		Pcntr.Buf_Index[192] = 92;
		Pcntr.Buf_Index[259] = 92;
		Pcntr.Buf_Index[260] = 92;
		Pcntr.Buf_Index[393] = 92;
		Pcntr.Buf_Index[394] = 92;
		Pcntr.Buf_Index[461] = 92;
		Pcntr.Buf_Index[462] = 92;
		Pcntr.Buf_Index[533] = 92;
		
		// 1147 = 16*68+59 is a single cell. The runs below it, for rows 17 to 28, have widths 9,
		// 7, 5, 3, 3, 3, 5, 7, 9, 11, 13 and 15, each centred on column 59.
		Pcntr.Buf_Index[1147] = 0;
		
		for (i = 1211 ; i <= 1219 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 1280 ; i <= 1286 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 1349 ; i <= 1353 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 1418 ; i <= 1420 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}

		
		for (i = 1486 ; i <= 1488 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 1554 ; i <= 1556 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 1621 ; i <= 1625 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 1688 ; i <= 1694 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 1755 ; i <= 1763 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 1822 ; i <= 1832 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 1889 ; i <= 1901 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		for (i = 1956 ; i <= 1970 ; i ++) {
			Pcntr.Buf_Index[i] = 0;
		}
		
		// Refills a block at rows 26 to 28, columns 57 to 61 (1825 = 26*68+57), inside the widest
		// runs just cleared.
		for (i = 1825 ; i <= 1829 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1893 ; i <= 1897 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 1961 ; i <= 1965 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		// Clears rows 29 to 53, columns 52 to 66.
		for (int b = 29 ; b <= 53 ; b ++) {
			for (int a = 52 ; a <= 66 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 0;
			}
		}	
		
		for (i = 2027 ; i <= 2035 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2095 ; i <= 2103 ; i ++) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		
		// Column 59 for rows 32 to 41 (2235 = 32*68+59), plus four diagonals using strides 69 and
		// 67 that start from (32,53), (38,61), (32,65) and (38,57).
		for (i = 2235 ; i <= 2847 ; i += 68) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2229 ; i <= 2505 ; i += 69) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2645 ; i <= 2852 ; i += 69) {
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 2241 ; i <= 2509 ; i += 67) {
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 2641 ; i <= 2842 ; i += 67) {
			Pcntr.Buf_Index[i] = 92;
		}

		
		
		// Sets code 69 at rows 44 to 49, and clears the second layer at rows 50 to 53, in columns
		// 52 to 66.
		for (int b = 44 ; b <= 49 ; b ++) {
			for (int a = 52 ; a <= 66 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index[i] = 69;
			}
		}
		
		for (int b = 50 ; b <= 53 ; b ++) {
			for (int a = 52 ; a <= 66 ; a ++) {
				i = b * 68 + a;
				Pcntr.Buf_Index_plitka[i] = 0;
			}
		}
		
		
		
		// Overwrites some of the 69 cells with pairs of 92. 3113 = 45*68+53 gives columns 53 and
		// 54; rows 45 and 46 use columns 53, 59 and 65, and rows 47 and 48 use columns 56 and 62.
		Pcntr.Buf_Index[3113] = 92;
		Pcntr.Buf_Index[3114] = 92;
		
		Pcntr.Buf_Index[3119] = 92;
		Pcntr.Buf_Index[3120] = 92;
			
		Pcntr.Buf_Index[3125] = 92;
		Pcntr.Buf_Index[3126] = 92;

		
		Pcntr.Buf_Index[3181] = 92;
		Pcntr.Buf_Index[3182] = 92;
		
		Pcntr.Buf_Index[3187] = 92;
		Pcntr.Buf_Index[3188] = 92;
			
		Pcntr.Buf_Index[3193] = 92;
		Pcntr.Buf_Index[3194] = 92;
		
		
		Pcntr.Buf_Index[3252] = 92;
		Pcntr.Buf_Index[3253] = 92;
		
		Pcntr.Buf_Index[3258] = 92;
		Pcntr.Buf_Index[3259] = 92;
		
		
		Pcntr.Buf_Index[3320] = 92;
		Pcntr.Buf_Index[3321] = 92;
		
		Pcntr.Buf_Index[3326] = 92;
		Pcntr.Buf_Index[3327] = 92;

					
					
					
		// Every object in mas_atribut is placed at z 182. The x and y values are literal world
		// coordinates, not grid indices.
		Pcntr.mas_atribut[54].transform.position = new Vector3 (2.03f, -1.69f, 182);
		Pcntr.mas_atribut[43].transform.position = new Vector3 (-0.95f, -8.32f, 182);
		Pcntr.mas_atribut[34].transform.position = new Vector3 (-2.2f, -13.08f, 182);
		Pcntr.mas_atribut[31].transform.position = new Vector3 (-2.95f, -15.51f, 182);
		Pcntr.mas_atribut[28].transform.position = new Vector3 (-1.49f, -27.89f, 182);
		Pcntr.mas_atribut[29].transform.position = new Vector3 (10.53f, -28.1f, 182);
		Pcntr.mas_atribut[41].transform.position = new Vector3 (23.72f, -19.61f, 182);
		Pcntr.mas_atribut[29].transform.position = new Vector3 (17.79f, -15.8f, 182);
		Pcntr.mas_atribut[42].transform.position = new Vector3 (18.35f, -5.18f, 182);
		Pcntr.mas_atribut[40].transform.position = new Vector3 (12.49f, -0.58f, 182);
		Pcntr.mas_atribut[38].transform.position = new Vector3 (34.02f, 0.28f, 182);
		Pcntr.mas_atribut[49].transform.position = new Vector3 (31.02f, -13.78f, 182); 
		Pcntr.mas_atribut[56].transform.position = new Vector3 (27.05f, -10.26f, 182);
					
		// The eleven runs cover indices 1 to 252 with no gap or overlap, and each index gets a
		// value from 1 to 4. Index 0 is not written.
		for (i = 1 ; i <= 45 ; i++) {
			camera_direction[i] = 3;
		}
		
		for (i = 46 ; i <= 79 ; i++) {
			camera_direction[i] = 2;
		}
		
		for (i = 80 ; i <= 90 ; i++) {
			camera_direction[i] = 1;
		}
		
		for (i = 91 ; i <= 107 ; i++) {
			camera_direction[i] = 4;
		}
		
		for (i = 108 ; i <= 118 ; i++) {
			camera_direction[i] = 1;
		}
		
		for (i = 119 ; i <= 135 ; i++) {
			camera_direction[i] = 2;
		}
		
		for (i = 136 ; i <= 146 ; i++) {
			camera_direction[i] = 1;
		}
		
		for (i = 147 ; i <= 163 ; i++) {
			camera_direction[i] = 4;
		}
		
		for (i = 164 ; i <= 174 ; i++) {
			camera_direction[i] = 1;
		}
		
		for (i = 175 ; i <= 208 ; i++) {
			camera_direction[i] = 2;
		}
		
		for (i = 209 ; i <= 252 ; i++) {
			camera_direction[i] = 3;
		}
		
		
		

					
		// 252 is the last index written in camera_direction above.
		Pcntr.max_sub_level = 252;
		// Unlike the mas_atribut objects, sunduk is placed at z 170.
		Pcntr.sunduk.transform.position = new Vector3 (30.46f, -28.49f, 170);
		Pcntr.index_trava_1 = 154;
		Pcntr.index_trava_2 = 164;

		// Equals the last index filled by the first loop, 3739.
		Pcntr.max_index = 3739;
	}

}
