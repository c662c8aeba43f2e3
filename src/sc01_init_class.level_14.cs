/*
 * Lays out one level by writing shared state on Pcntr: screen counts, start values and two flat
 * cell arrays, Buf_Index and Buf_Index_plitka. The arrays are indexed as row*51+column over 66
 * rows of 51 cells, indices 0 to 3365. Every cell first gets a default value. Rectangles, single
 * rows, single columns and loose cells then overwrite it in sequence, so a later write beats an
 * earlier one and moving a block changes the map. After the grid, it places scene objects, fills
 * camera_direction for steps 1 to 190, and stores max_sub_level and max_index with the same
 * bounds.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{ 
	public void sc01_init_level_14()
	{
		
		Pcntr.num_screens_x=  3;
		Pcntr.num_screens_y=  6;	

		
		Pcntr.num_random_colors = 8;


		Pcntr.start_1 = 53;
		Pcntr.start_2 = 54;
		Pcntr.nachalo_direction = 3;



		// i is not declared in this method; it serves as the cursor for every while loop and for
		// the camera_direction loops below.
		i = 0;                                   //пустой индекс
		// Sets all 3366 cells, indices 0 to 3365, to 92 in Buf_Index and 60 in Buf_Index_plitka.
		// Any cell not overwritten later keeps these values. The bound matches max_index set at
		// the end.
		while (i <= 3365)                          
		{
			
			Pcntr.Buf_Index[i] = 92;
			Pcntr.Buf_Index_plitka[i] = 60;

			++i;
		}
		
		
		// Zeroes rows 1 to 33, columns 1 to 15. With index m*51+g, m=1,g=1 gives 52 and m=33,g=15
		// gives 1698. Row 0 and column 0 are left at 92 around this area.
		for (int m = 1; m <= 33; ++m)
			for (int g = 1; g <= 15; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 0;	
			}


		// Clears Buf_Index_plitka for row 1, columns 2 to 6 (53 = 51+2 through 57).
		i = 53;
		while (i <= 57)
		{
			Pcntr.Buf_Index_plitka[i] = 0;
			
			++i;
		}


		// Stepping by 51 walks down one column. 52 is row 1 column 1 and 715 = 14*51+1, so column
		// 1 gets 92 for rows 1 to 14. The following blocks do the same for column 15, then for
		// columns 2 to 6 and 14 down to 10. Each is one row shorter at both ends than its outer
		// neighbour, e.g. 104 to 665 is column 2, rows 2 to 13.
		i = 52;
		while (i <= 715)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}

		i = 66;
		while (i <= 729)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}
		
		
		i = 104;
		while (i <= 665)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}
		
		
		i = 156;
		while (i <= 615)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}
		


		i = 208;
		while (i <= 565)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}
		

		i = 260;
		while (i <= 515)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}
		

		i = 312;
		while (i <= 465)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}		//312-465 и 316-469
		
		
		i = 316;
		while (i <= 469)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}			
		
		

		i = 266;
		while (i <= 521)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}		
		
		

		i = 216;
		while (i <= 573)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}		
		
		

		i = 166;
		while (i <= 625)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}		
		
		

		i = 116;
		while (i <= 677)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}		
		
		
		// 669 = 13*51+6, so this block and the next two set columns 6 to 10 of rows 13, 14 and 15.
		i = 669;
		while (i <= 673)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		

		i = 720;
		while (i <= 724)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		

		i = 771;
		while (i <= 775)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}
		
		
		// 921 = 18*51+3 to 1176 = 23*51+3. This block and the next three cover columns 3, 4, 12
		// and 13 for rows 18 to 23.
		i = 921;
		while (i <= 1176)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}		
		
		

		i = 922;
		while (i <= 1177)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}	
		

		i = 930;
		while (i <= 1185)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}	
		

		i = 931;
		while (i <= 1186)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}	




		// Column pairs 1-2, 5-6, 10-11 and 14-15 over rows 26 to 29; 1327 = 26*51+1 and 1480 =
		// 29*51+1.
		i = 1327;
		while (i <= 1480)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}
			
			
		i = 1328;
		while (i <= 1481)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}	


		i = 1331;
		while (i <= 1484)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}	


		i = 1332;
		while (i <= 1485)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}


		i = 1336;
		while (i <= 1489)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}	


		i = 1337;
		while (i <= 1490)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}	


		i = 1340;
		while (i <= 1493)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}	


		i = 1341;
		while (i <= 1494)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}	


		// Rows 18 and 19, columns 7 to 9 (925 = 18*51+7).
		i = 925;
		while (i <= 927)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		

		i = 976;
		while (i <= 978)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}			
		

		i = 1129;
		while (i <= 1131)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}			
		

		i = 1180;
		while (i <= 1182)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}			
		
		

		
		// Single cells at rows 7 and 8, columns 7 and 9 (364 = 7*51+7).
		Pcntr.Buf_Index[364] = 92;
		Pcntr.Buf_Index[366] = 92;
		Pcntr.Buf_Index[415] = 92;
		Pcntr.Buf_Index[417] = 92;	
		
		
		
		Pcntr.Buf_Index[1633] = 0;
		Pcntr.Buf_Index[1634] = 0;		

		Pcntr.Buf_Index[1684] = 0;
		Pcntr.Buf_Index[1685] = 0;
		
		
		// Zeroes rows 34 to 42 across columns 1 to 32. It runs before the cells set to 92 below,
		// so those cells keep 92.
		for (int m = 34; m <= 42; ++m)
			for (int g = 1; g <= 32; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 0;	
			}



		// 2x2 blocks at rows 34-35 and 41-42, columns 5-6 (1739 = 34*51+5).
		Pcntr.Buf_Index[1739] = 92;
		Pcntr.Buf_Index[1740] = 92;
		Pcntr.Buf_Index[1790] = 92;
		Pcntr.Buf_Index[1791] = 92;		
		
		Pcntr.Buf_Index[2096] = 92;		
		Pcntr.Buf_Index[2097] = 92;		
		Pcntr.Buf_Index[2147] = 92;		
		Pcntr.Buf_Index[2148] = 92;		
		
		// Hand-placed cells inside rows 35 to 42, each at row*51+column, e.g. 1845 = 36*51+9.
		Pcntr.Buf_Index[1845] = 92;		
		Pcntr.Buf_Index[1895] = 92;		
		Pcntr.Buf_Index[1896] = 92;		
		Pcntr.Buf_Index[2048] = 92;		
		Pcntr.Buf_Index[2049] = 92;		
		Pcntr.Buf_Index[2100] = 92;	
		
		Pcntr.Buf_Index[1796] = 92;		
		Pcntr.Buf_Index[1797] = 92;		
		Pcntr.Buf_Index[1848] = 92;		
		Pcntr.Buf_Index[1899] = 92;		
		Pcntr.Buf_Index[1950] = 92;		
		Pcntr.Buf_Index[2051] = 92;		
		Pcntr.Buf_Index[2102] = 92;		
		Pcntr.Buf_Index[2103] = 92;		
		Pcntr.Buf_Index[2104] = 92;		
		
		Pcntr.Buf_Index[1800] = 92;		
		Pcntr.Buf_Index[1801] = 92;		
		Pcntr.Buf_Index[1901] = 92;		
		Pcntr.Buf_Index[1902] = 92;		
		Pcntr.Buf_Index[1952] = 92;		
		Pcntr.Buf_Index[2003] = 92;	
		
		Pcntr.Buf_Index[1905] = 92;		
		Pcntr.Buf_Index[1955] = 92;		
		Pcntr.Buf_Index[1956] = 92;		
		Pcntr.Buf_Index[2056] = 92;		
		Pcntr.Buf_Index[2057] = 92;		
		Pcntr.Buf_Index[2108] = 92;		
		Pcntr.Buf_Index[2059] = 92;		
		Pcntr.Buf_Index[2110] = 92;		
		Pcntr.Buf_Index[2161] = 92;	
		
		Pcntr.Buf_Index[1805] = 92;		
		Pcntr.Buf_Index[1806] = 92;		
		Pcntr.Buf_Index[1857] = 92;		
		Pcntr.Buf_Index[1908] = 92;		
		Pcntr.Buf_Index[1959] = 92;		
		Pcntr.Buf_Index[2010] = 92;		
		Pcntr.Buf_Index[2061] = 92;		
		
		
		
		// Rows 34 to 39, columns 23 to 28, e.g. 1757 = 34*51+23 to 1761. The cells of rows 38 and
		// 39 (1963 to 2016) are zeroed again near the end, so only rows 34 to 37 keep 92.
		i = 1757;
		while (i <= 1761)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 1;
		}		
		
		i = 1808;
		while (i <= 1812)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 1;
		}		
		
		i = 1860;
		while (i <= 1864)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 1;
		}		
		
		i = 1911;
		while (i <= 1915)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 1;
		}		
		
		i = 1963;
		while (i <= 1966)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 1;
		}		

		i = 2014;
		while (i <= 2016)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 1;
		}		

		// Column 32 from row 34 (1766 = 34*51+32) to row 40 (2072).
		i = 1766;
		while (i <= 2072)
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}			
		
		
		
		// These three cells are zeroed again near the end of the method, so their final value is
		// 0.
		Pcntr.Buf_Index[2066] = 92;
		Pcntr.Buf_Index[2067] = 92;		
		Pcntr.Buf_Index[2117] = 92;		
		
		Pcntr.Buf_Index[1867] = 92;		
		Pcntr.Buf_Index[1918] = 92;		
		Pcntr.Buf_Index[1969] = 92;		
	
		
		
		// Opens rows 32 and 33, columns 27 to 32 (1659 = 32*51+27), where the default 92 was still
		// in place.
		i = 1659;
		while (i <= 1664)
		{
			Pcntr.Buf_Index[i] = 0;
			
			++i;
		}		

		i = 1710;
		while (i <= 1715)
		{
			Pcntr.Buf_Index[i] = 0;
			
			++i;
		}		
		
		
		
		// Five-cell openings: rows 26 and 27 at columns 18 to 22, rows 20 and 21 at columns 28 to
		// 32.
		i = 1395;
		while (i <= 1399)
		{
			Pcntr.Buf_Index[i] = 0;
			
			++i;
		}		

		i = 1344;
		while (i <= 1348)
		{
			Pcntr.Buf_Index[i] = 0;
			
			++i;
		}		

		i = 1099;
		while (i <= 1103)
		{
			Pcntr.Buf_Index[i] = 0;
			
			++i;
		}		

		i = 1048;
		while (i <= 1052)
		{
			Pcntr.Buf_Index[i] = 0;
			
			++i;
		}		
		
		
		
		// Rows 28 to 31 and then 22 to 25, columns 18 to 32, get Buf_Index 0 and Buf_Index_plitka
		// 61.
		for (int m = 28; m <= 31; ++m)
			for (int g = 18; g <= 32; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 0;		
				
				Pcntr.Buf_Index_plitka[i] = 61;
			}			
		
		
		for (int m = 22; m <= 25; ++m)
			for (int g = 18; g <= 32; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 0;				
				
				Pcntr.Buf_Index_plitka[i] = 61;
			}			
		
		
		
		
		// Inner rows of those blocks get plitka 62. The first run starts at 1191 = 23*51+18 and
		// ends at column 31; the other three start at column 19, e.g. 1243 = 24*51+19.
		i = 1191;
		while (i <= 1204)
		{
			Pcntr.Buf_Index_plitka[i] = 62;
			
			++i;
		}			
		
		i = 1243;
		while (i <= 1255)
		{
			Pcntr.Buf_Index_plitka[i] = 62;
			
			++i;
		}			
		
		i = 1498;
		while (i <= 1510)
		{
			Pcntr.Buf_Index_plitka[i] = 62;
			
			++i;
		}		
		
		i = 1549;
		while (i <= 1561)
		{
			Pcntr.Buf_Index_plitka[i] = 62;
			
			++i;
		}		
		
	
		
		
		// Clears rows 1 to 19, columns 18 to 32; the shapes written next sit inside this area.
		for (int m = 1; m <= 19; ++m)
			for (int g = 18; g <= 32; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 0;	
			}
		
		
		
		
		// Five rows that widen and then narrow around row 5, column 21: 173 = 3*51+20 to 175, then
		// runs of 5, 7, 5 and 3 cells.
		i = 173;
		while (i <= 175)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 223;
		while (i <= 227)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		

		i = 273;
		while (i <= 279)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 325;
		while (i <= 329)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 377;
		while (i <= 379)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		

		// Same shape around row 13, column 21 (581 = 11*51+20).
		i = 581;
		while (i <= 583)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 631;
		while (i <= 635)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		

		i = 681;
		while (i <= 687)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 733;
		while (i <= 737)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 785;
		while (i <= 787)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		

		// Three rows at rows 4 to 6, columns 29 to 32 (233 = 4*51+29), then a five-row shape
		// around row 13, column 29.
		i = 233;
		while (i <= 235)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 284;
		while (i <= 287)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 335;
		while (i <= 337)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		
		i = 589;
		while (i <= 591)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 639;
		while (i <= 643)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		

		i = 689;
		while (i <= 695)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 741;
		while (i <= 745)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 793;
		while (i <= 795)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		
		
		Pcntr.Buf_Index[845] = 92;
		Pcntr.Buf_Index[837] = 92;
		
		
		Pcntr.Buf_Index[531] = 92;
		Pcntr.Buf_Index[539] = 92;		
		
		Pcntr.Buf_Index[484] = 92;		
		
		Pcntr.Buf_Index[123] = 92;		
		Pcntr.Buf_Index[131] = 92;
		
		Pcntr.Buf_Index[182] = 92;		
		Pcntr.Buf_Index[183] = 92;			
		
		Pcntr.Buf_Index[386] = 92;		
		Pcntr.Buf_Index[387] = 92;		
		Pcntr.Buf_Index[437] = 92;		
		
	
		
		
		
		// Openings in columns 33 to 49 of rows 1 to 11, outside the cleared middle. For example,
		// 84 = 51+33 through 92 covers row 1, columns 33 to 41.
		i = 84;
		while (i <= 92)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		i = 135;
		while (i <= 139)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		i = 186;
		while (i <= 189)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		
		i = 237;
		while (i <= 239)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		


		i = 141;
		while (i <= 143)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		i = 192;
		while (i <= 194)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		i = 244;
		while (i <= 246)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		i = 295;
		while (i <= 298)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		
		i = 347;
		while (i <= 355)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		
		i = 398;
		while (i <= 406)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		
		i = 453;
		while (i <= 457)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		
		i = 555;
		while (i <= 559)
		{
			Pcntr.Buf_Index[i] = 0;	
			
			++i;
		}			
		
		
		Pcntr.Buf_Index[507] = 0;	
		Pcntr.Buf_Index[508] = 0;
		Pcntr.Buf_Index[606] = 0;			
		Pcntr.Buf_Index[607] = 0;
		
		
		
		
		
		// Clears rows 12 to 42, columns 35 to 49. It must run before the cells set to 92 and the
		// 69 band placed later in this area.
		for (int m = 12; m <= 42; ++m)
			for (int g = 35; g <= 49; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 0;	
			}
		
		
		
		
		
		// Row 15, columns 38 to 49 (803 = 15*51+38), and row 19, columns 35 to 46 (1004 =
		// 19*51+35).
		i = 803;
		while (i <= 814)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		i = 1004;
		while (i <= 1015)
		{
			Pcntr.Buf_Index[i] = 92;
			
			++i;
		}		
		
		
		// Step 2 fills every other cell. 1209 = 23*51+36, so row 23 gets columns 36, 38 up to 48.
		// Rows 23, 25 and so on to 35 alternate between starting on column 36 and column 37.
		i = 1209;
		while (i <= 1221)
		{
			Pcntr.Buf_Index[i] = 92;						//1209 и 1211
			
			i = i + 2;
		}	
		
		i = 1312;
		while (i <= 1322)
		{
			Pcntr.Buf_Index[i] = 92;						//1312 и 1314
			
			i = i + 2;
		}	
		
		
		i = 1413;
		while (i <= 1425)
		{
			Pcntr.Buf_Index[i] = 92;							//1413 и 1415
			
			i = i + 2;
		}	
		
		i = 1516;
		while (i <= 1526)
		{
			Pcntr.Buf_Index[i] = 92;							//1516 и 1518
			
			i = i + 2;
		}			
		
		

		i = 1617;
		while (i <= 1629)
		{
			Pcntr.Buf_Index[i] = 92;								//1617 и 1619
			
			i = i + 2;
		}	
		
		i = 1720;
		while (i <= 1730)
		{
			Pcntr.Buf_Index[i] = 92;								//1720 и 1722
			
			i = i + 2;
		}		
		
		
		i = 1821;
		while (i <= 1833)
		{
			Pcntr.Buf_Index[i] = 92;								//1821 и 1823
			
			i = i + 2;
		}			
		
		
		
		
		// Opens column 42 of rows 43 and 44 (2235 = 43*51+42).
		Pcntr.Buf_Index[2235] = 0;
		
		Pcntr.Buf_Index[2286] = 0;

		
		
		
		
		
		// Clears rows 45 to 53, columns 1 to 42. The 92 strips and the 68 and 69 bands are written
		// afterwards and so stay in place.
		for (int m = 45; m <= 53; ++m)
			for (int g = 1; g <= 42; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 0;	
			}		
		
		
		

		// With the next eight blocks, sets columns 20-22, 26-28 and 32-34 to 92 for rows 45 to 49
		// (2315 = 45*51+20, 2519 = 49*51+20).
		i = 2315;
		while (i <= 2519)									//2315 и 2317 || 2321 и 2323 || 2327 и 2329
		{
			Pcntr.Buf_Index[i] = 92;
			
			i = i + 51;
		}			
		

		i = 2316;
		while (i <= 2520)
		{
			Pcntr.Buf_Index[i] = 92;					
			
			i = i + 51;
		}		
		
		i = 2317;
		while (i <= 2521)
		{
			Pcntr.Buf_Index[i] = 92;					
			
			i = i + 51;
		}		
		
		
		i = 2321;
		while (i <= 2525)
		{
			Pcntr.Buf_Index[i] = 92;					
			
			i = i + 51;
		}		
		
		i = 2322;
		while (i <= 2526)
		{
			Pcntr.Buf_Index[i] = 92;					
			
			i = i + 51;
		}		
		
		i = 2323;
		while (i <= 2527)
		{
			Pcntr.Buf_Index[i] = 92;					
			
			i = i + 51;
		}		
		
		
		i = 2327;
		while (i <= 2531)
		{
			Pcntr.Buf_Index[i] = 92;					
			
			i = i + 51;
		}		
		
		i = 2328;
		while (i <= 2532)
		{
			Pcntr.Buf_Index[i] = 92;					
			
			i = i + 51;
		}		
		
		i = 2329;
		while (i <= 2533)
		{
			Pcntr.Buf_Index[i] = 92;					
			
			i = i + 51;
		}	
		
		
		
		// Column 38, rows 50 to 53 (2588 = 50*51+38).
		i = 2588;
		while (i <= 2741)									//2588 до 2741
		{
			Pcntr.Buf_Index[i] = 92;					
			
			i = i + 51;
		}			
		
		
		
		// Row 47, columns 35 to 39.
		i = 2432;
		while (i <= 2436)
		{
			Pcntr.Buf_Index[i] = 92;					
			
			++i;
		}		
		
		
		// Value 68 at row 54, columns 2-3 (2756 = 54*51+2), and at row 55, columns 1-3.
		i = 2756;
		while (i <= 2757)
		{
			Pcntr.Buf_Index[i] = 68;
			
			++i;
		}		
		
		i = 2806;
		while (i <= 2808)
		{
			Pcntr.Buf_Index[i] = 68;
			
			++i;
		}		
		
		
		
		
		// Opens rows 56 to 64, columns 1 to 15. Plitka then gets 61 on rows 56 to 60, 62 on the
		// inset rows 57 to 59 and columns 2 to 14, and 0 on rows 61 to 64. The 62 loop must follow
		// the 61 loop or it would be overwritten.
		for (int m = 56; m <= 64; ++m)
			for (int g = 1; g <= 15; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 0;
			}		
		
		
		for (int m = 56; m <= 60; ++m)
			for (int g = 1; g <= 15; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index_plitka[i] = 61;
			}		
		
		
		for (int m = 57; m <= 59; ++m)
			for (int g = 2; g <= 14; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index_plitka[i] = 62;
			}		
		
		
		for (int m = 61; m <= 64; ++m)
			for (int g = 1; g <= 15; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index_plitka[i] = 0;
			}		
		
		
		

		// Over rows 45 to 53, columns 1 to 3 get 68 and columns 17-19, 23-25 and 29-31 get 69, so
		// the 69 bands alternate with the 92 strips above.
		for (int m = 45; m <= 53; ++m)
			for (int g = 1; g <= 3; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 68;
			}		
		
		for (int m = 45; m <= 53; ++m)
			for (int g = 17; g <= 19; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 69;
			}		
		
		for (int m = 45; m <= 53; ++m)
			for (int g = 23; g <= 25; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 69;
			}		
		
		for (int m = 45; m <= 53; ++m)
			for (int g = 29; g <= 31; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 69;
			}		
		
		// More 69 areas overwrite cells cleared earlier: rows 36-40 columns 5-6, rows 39-42
		// columns 35-49, rows 12-18 columns 35-37, rows 16-19 columns 47-49.
		for (int m = 36; m <= 40; ++m)
			for (int g = 5; g <= 6; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 69;
			}		
		
		for (int m = 39; m <= 42; ++m)
			for (int g = 35; g <= 49; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 69;
			}		
		
		for (int m = 12; m <= 18; ++m)
			for (int g = 35; g <= 37; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 69;
			}		
		
		for (int m = 16; m <= 19; ++m)
			for (int g = 47; g <= 49; ++g)
			{
				i = m*51+g;
				Pcntr.Buf_Index[i] = 69;
			}		
		
		
		
		
		// Rows 32 and 33, columns 3 to 15 (1635 = 32*51+3), leaving columns 1 and 2 open.
		i = 1635;
		while (i <= 1647)
		{
			Pcntr.Buf_Index[i] = 92;		
			++i;
		}		
		
		
		i = 1686;
		while (i <= 1698)
		{
			Pcntr.Buf_Index[i] = 92;		
			++i;
		}		
		
		
		// Zeroes cells in rows 38 to 41 that were set to 92 earlier in this method; coming last,
		// these writes decide their final value.
		Pcntr.Buf_Index[2117] = 0;
		Pcntr.Buf_Index[2066] = 0;
		Pcntr.Buf_Index[2067] = 0;

		Pcntr.Buf_Index[2014] = 0;
		Pcntr.Buf_Index[2015] = 0;
		Pcntr.Buf_Index[2016] = 0;
		
		Pcntr.Buf_Index[1963] = 0;
		Pcntr.Buf_Index[1964] = 0;
		Pcntr.Buf_Index[1965] = 0;
		Pcntr.Buf_Index[1966] = 0;
		
	
		
		// Places objects at fixed world coordinates by literal slot index, so mas_atribut must be
		// long enough for slot 58.
		Pcntr.mas_atribut[54].transform.position = new Vector3 (-3.290f, -1.920f, 182.000f);
		Pcntr.mas_atribut[41].transform.position = new Vector3 (0.110f, -6.060f, 182.000f);
		Pcntr.mas_atribut[52].transform.position = new Vector3 (17.500f, -2.320f, 182.000f);
		Pcntr.mas_atribut[20].transform.position = new Vector3 (-2.680f, -10.360f, 182.000f);
		Pcntr.mas_atribut[26].transform.position = new Vector3 (1.620f, -13.760f, 182.000f);
		Pcntr.mas_atribut[45].transform.position = new Vector3 (10.150f, -18.530f, 182.000f);
		Pcntr.mas_atribut[7].transform.position = new Vector3 (7.740f, -5.360f, 182.000f);
		Pcntr.mas_atribut[35].transform.position = new Vector3 (23.300f, -24.900f, 182.000f);
		Pcntr.mas_atribut[48].transform.position = new Vector3 (15.060f, -25.880f, 182.000f);
		Pcntr.mas_atribut[58].transform.position = new Vector3 (7.890f, -26.010f, 182.000f);
		
		
		
		
		
		
		// Assigns camera_direction for steps 1 to 190 in back-to-back ranges with no gap or
		// overlap. The last bound equals max_sub_level below, so a change to one needs the other
		// to match.
		for (i = 1; i <= 34; ++i)
		camera_direction[i] = 3;
	
		for (i = 35; i <= 51; ++i)
		camera_direction[i] = 2;

		for (i = 52; i <= 84; ++i)
		camera_direction[i] = 1;

		for (i = 85; i <= 101; ++i)
		camera_direction[i] = 2;

		for (i = 102; i <= 145; ++i)
		camera_direction[i] = 3;

		for (i = 146; i <= 179; ++i)
		camera_direction[i] = 4;

		for (i = 180; i <= 190; ++i)
		camera_direction[i] = 3;


		
		Pcntr.max_sub_level = 190;
		
		Pcntr.sunduk.transform.position = new Vector3 (-0.300f, -35.030f, 170.000f);

		
		
		Pcntr.index_trava_1 = 154;
		Pcntr.index_trava_2 = 164;
		
		
		
		// Equals the last index filled by the first loop.
		Pcntr.max_index = 3365;

	}
	
}
