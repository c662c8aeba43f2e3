/*
 * Builds level 24 by writing the shared Pcntr tile buffers and then placing scene objects. The
 * method first fills every cell 0..3926 of Buf_Index with 92 and every cell of Buf_Index_plitka
 * with 60. It then overwrites rectangles, rows, columns, diagonals and single cells, addressing
 * each cell as row * 119 + column over 33 rows of 119 columns. Later writes replace earlier ones,
 * so the order of the blocks decides the final grid. Last, it moves objects in mas_atribut and
 * sunduk, fills camera_direction for indices 1..317, and sets max_sub_level and max_index.
 * Buf_Index and Buf_Index_plitka must hold at least 3927 entries, mas_atribut at least 53 and
 * camera_direction at least 318, or an IndexOutOfRangeException stops the build partway.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{
	public void sc01_init_level_24()
	{		
		// These counts are stored only for other code to read; nothing in this method uses them.
		Pcntr.num_screens_x = 7;
		Pcntr.num_screens_y = 3;
		Pcntr.num_random_colors = 7;		
		
		// 120 = 1 * 119 + 1 and 121 = 1 * 119 + 2, so the two start cells are columns 1 and 2 of
		// row 1; the plitka loops below clear those cells and the ones one row down.
		Pcntr.start_1 = 120;
		Pcntr.start_2 = 121;
		Pcntr.nachalo_direction = 2;
		
		// The base fill has to run first, because every later block only replaces cells. 3926 = 33
		// * 119 - 1, so the inclusive bound covers 33 full rows of 119; max_index is set to the
		// same value at the end.
		for(i = 0; i <= 3926; i++)
		{
			Pcntr.Buf_Index[i] = 92;
			Pcntr.Buf_Index_plitka[i] = 60;
			
		}
		// Step 119 moves down one row in the same column: i takes 120 (row 1) and then 239 (row
		// 2).
		for(i = 120; i <= 239; i += 119)
		{
			Pcntr.Buf_Index_plitka[i] = 0;
			//пол вход
		}
		for(i = 121; i <= 240; i += 119)
		{
			Pcntr.Buf_Index_plitka[i] = 0;
			//пол вход
		}
		int j;
		// Sets rows 1..9, columns 1..117 to 0 in Buf_Index. Column 0, column 118 and row 0 keep
		// the 92 from the base fill and so bound this area.
		for(j = 1; j <= 9; j++)
		{
			for(i = 1; i <= 117; i++)
			{
				// The same index formula is used throughout: for example j = 3, i = 10 gives 3 *
				// 119 + 10 = 367.
				var ind = j * 119 + i;
				
				Pcntr.Buf_Index[ind] = 0;
			}
		}
		
		// 122..125 is row 1, columns 3..6, and 242..244 is row 2, columns 4..6; both are written
		// back to 92 inside the area that was just set to 0.
		for(i = 122; i <= 125; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 242; i <= 244; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 127; i <= 130; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		
		for(i = 247; i <= 249; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		
		for(i = 961; i <= 963; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 956; i <= 958; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 1074; i <= 1077; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 1079; i <= 1082; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		// Column 17 (136 - 119), rows 1..9 (1088 = 9 * 119 + 17), is set to 92.
		for(i = 136; i <= 1088; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		// 850 = 136 + 6 * 119 lies in the column just written, so setting it to 0 afterwards
		// leaves row 7 of column 17 at 0; moving this line above the loop would lose that cell.
		Pcntr.Buf_Index[850] = 0;
		// Column 14 (133 - 119), rows 1..9, gets 69; the loop after it does the same for column
		// 20.
		for(i = 133; i <= 1085; i += 119)
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		
		
		for(i = 139; i <= 1091; i += 119)
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		
				
		for(i = 1094; i <= 1097; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 1099; i <= 1102; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
				
		for(i = 975; i <= 977; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 980; i <= 982; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 261; i <= 263; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 266; i <= 268; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 142; i <= 145; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		for(i = 147; i <= 150; i++)
		{
		  Pcntr.Buf_Index[i] = 92;
		}
		// 509 = 4 * 119 + 33, so this loop and the next two write columns 33, 34 and 35 over rows
		// 4..9.
		for(i = 509; i <= 1104; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 510; i <= 1105; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 511; i <= 1106; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		
		// 158 = 119 + 39; columns 39..41 over rows 1..6 (753 = 6 * 119 + 39).
		for(i = 158; i <= 753; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 159; i <= 754; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 160; i <= 755; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		Pcntr.Buf_Index[737] = 92;
		Pcntr.Buf_Index[856] = 92;
		Pcntr.Buf_Index[857] = 92;
		Pcntr.Buf_Index[742] = 92;
		
		Pcntr.Buf_Index[861] = 92;
		Pcntr.Buf_Index[862] = 92;
		
		Pcntr.Buf_Index[499] = 92;
		Pcntr.Buf_Index[504] = 92;
		Pcntr.Buf_Index[380] = 92;
		Pcntr.Buf_Index[381] = 92;
		Pcntr.Buf_Index[385] = 92;
		Pcntr.Buf_Index[386] = 92;
		
		// Only Buf_Index_plitka changes here: columns 36, 37 and 38 over rows 1..9 get 61, 62 and
		// 61.
		for(i = 155; i <= 1107; i += 119)
		{
			Pcntr.Buf_Index_plitka[i] = 61;
			
		}
		for(i = 156; i <= 1108; i += 119)
		{
			Pcntr.Buf_Index_plitka[i] = 62;
			
		}
		for(i = 157; i <= 1109; i += 119)
		{
			Pcntr.Buf_Index_plitka[i] = 61;
			
		}
		
		Pcntr.Buf_Index[401] = 92;
		Pcntr.Buf_Index[402] = 92;
		
		Pcntr.Buf_Index[640] = 92;
		Pcntr.Buf_Index[759] = 92;	
		
		
		Pcntr.Buf_Index[877] = 92;
		Pcntr.Buf_Index[878] = 92;
		Pcntr.Buf_Index[996] = 92;
		
		
		Pcntr.Buf_Index[880] = 92;
		Pcntr.Buf_Index[881] = 92;
		Pcntr.Buf_Index[882] = 92;
		Pcntr.Buf_Index[883] = 92;
		
		
		
		Pcntr.Buf_Index[654] = 92;
		Pcntr.Buf_Index[655] = 92;
		
		
		Pcntr.Buf_Index[1115] = 92;
		// 1237..1239 is row 10 (1190), columns 47..49; row 10 was never set to 0 by the rows 1..9
		// block, so these cells change from 92 to 0.
		Pcntr.Buf_Index[1237] = 0;
		Pcntr.Buf_Index[1238] = 0;
		Pcntr.Buf_Index[1239] = 0;
		
		
		
		// Column 50 (169 - 119), rows 1..7 (883 = 7 * 119 + 50).
		for(i = 169; i <= 883; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		// A step of 120 is one row down and one column right: 410 = 3 * 119 + 53 through 1010 = 8
		// * 119 + 58 draws a diagonal across columns 53..58.
		for(i = 410; i <= 1010; i += 120)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		// A step of 118 is one row down and one column left: 296 = 2 * 119 + 58 through 886 = 7 *
		// 119 + 53, which mirrors the diagonal above.
		for(i = 296; i <= 886; i += 118)
		{
			
			Pcntr.Buf_Index[i] = 92;
			
		}
		
		for(i = 656; i <= 1132; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 182; i <= 539; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		// 186 - 119 = 67, so columns 67 and 68 get 69 and the next two loops write 92 to columns
		// 69 and 70, all over rows 1..9.
		for(i = 186; i <= 1138; i += 119)
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		
		
		for(i = 187; i <= 1139; i += 119)
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		for(i = 188; i <= 1140; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 189; i <= 1141; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		// 664 = 5 * 119 + 69 and 783 = 6 * 119 + 69, so this 2x2 block in columns 69..70, rows
		// 5..6, is set back to 0. It has to follow the column loops above.
		Pcntr.Buf_Index[664] = 0;
		Pcntr.Buf_Index[665] = 0;
		Pcntr.Buf_Index[783] = 0;
		Pcntr.Buf_Index[784] = 0;
		
		
		// Columns 79, 80 and 81 (198 - 119 = 79), rows 1..9, get 68.
		for(i = 198; i <= 1150; i += 119)
		{
			Pcntr.Buf_Index[i] = 68;
			
		}
		
		for(i = 199; i <= 1151; i += 119)
		{
			Pcntr.Buf_Index[i] = 68;
			
		}
		for(i = 200; i <= 1152; i += 119)
		{
			Pcntr.Buf_Index[i] = 68;
			
		}
		
		
		// 441 = 3 * 119 + 84. The six loops write columns 84, 87, 90, 93, 96 and 99 over rows 3..7
		// (917 = 7 * 119 + 84).
		for(i = 441; i <= 917; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 444; i <= 920; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 447; i <= 923; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 450; i <= 926; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 453; i <= 929; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 456; i <= 932; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		
		
		
		Pcntr.Buf_Index[442] = 92;
		Pcntr.Buf_Index[443] = 92;
		
		
		Pcntr.Buf_Index[448] = 92;
		Pcntr.Buf_Index[449] = 92;
		
		
		Pcntr.Buf_Index[454] = 92;
		Pcntr.Buf_Index[455] = 92;
		
		Pcntr.Buf_Index[921] = 92;
		Pcntr.Buf_Index[922] = 92;
		
		
		Pcntr.Buf_Index[927] = 92;
		Pcntr.Buf_Index[928] = 92;
		// A step of 238 skips every other row: i takes 340, 578, 816 and 1054, which is rows 2, 4,
		// 6 and 8 of column 102.
		for(i = 340; i <= 1054; i += 238)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 341; i <= 1055; i += 238)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 462; i <= 938; i += 238)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 463; i <= 939; i += 238)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 346; i <= 1060; i += 238)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 347; i <= 1061; i += 238)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		
		int j1;
		// Writes 92 to columns 114..117 of rows 1..5, inside the area set to 0 earlier.
		for(j1 = 1; j1 <= 5; j1++)
		{
			for(i = 114; i <= 117; i++)
			{
				var ind = j1 * 119 + i;
				
				Pcntr.Buf_Index[ind] = 92;
			}
		}
		
		Pcntr.Buf_Index[1305] = 0;
		Pcntr.Buf_Index[1306] = 0;
		Pcntr.Buf_Index[1307] = 0;
		
		Pcntr.Buf_Index[1424] = 0;
		Pcntr.Buf_Index[1425] = 0;
		Pcntr.Buf_Index[1426] = 0;
		
		// Each row's run moves two columns left: row 12 covers columns 113..117 (1541 = 12 * 119 +
		// 113), row 13 111..115, down to row 16 at 105..109.
		for(i = 1541; i <= 1545; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		for(i = 1658; i <= 1662; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		for(i = 1775; i <= 1779; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		for(i = 1892; i <= 1896; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		for(i = 2009; i <= 2013; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		
		// Rows 17 and 18 (2126 = 17 * 119 + 103 and 2245 = 18 * 119 + 103) get 69 in columns
		// 103..107 where the band turns.
		for(i = 2126; i <= 2130; i++)
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		for(i = 2245; i <= 2249; i++)
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		
		
		// From row 19 down the runs shift two columns right each row: row 19 covers 105..109 and
		// row 23 covers 113..117. Row 24 (2970 = 24 * 119 + 114) has only four cells.
		for(i = 2366; i <= 2370; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		
		for(i = 2487; i <= 2491; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		for(i = 2608; i <= 2612; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		for(i = 2729; i <= 2733; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		for(i = 2850; i <= 2854; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		for(i = 2970; i <= 2973; i++)
		{
			  Pcntr.Buf_Index[i] = 0;
		}
		
		// Only plitka changes: columns 115..117 (829 = 6 * 119 + 115) over rows 6..12 get 61.
		for(i = 829; i <= 1543; i += 119)
		{
			Pcntr.Buf_Index_plitka[i] = 61;
			
		}
		for(i = 830; i <= 1544; i += 119)
		{
			Pcntr.Buf_Index_plitka[i] = 61;
			
		}
		for(i = 831; i <= 1545; i += 119)
		{
			Pcntr.Buf_Index_plitka[i] = 61;
			
		}
		
		var j_ = 0;
		// Rows 25..31, columns 103..117 are set to 0; the single 69 cells that follow are placed
		// inside this area.
		for(j_ = 25; j_ <= 31; j_++)
		{
			for(i = 103; i <= 117; i++)
			{
				var ind = j_ * 119 + i;
				
				Pcntr.Buf_Index[ind] = 0;
			}
		}
		
		// 3080 = 25 * 119 + 105, so this group sets columns 105, 106, 109 and 110 of row 25; the
		// groups below repeat such pairs on rows 26..31.
		Pcntr.Buf_Index[3080] = 69;
		
		
		Pcntr.Buf_Index[3081] = 69;		
		
				
		Pcntr.Buf_Index[3084] = 69;
		
		
		Pcntr.Buf_Index[3085] = 69;
		
		Pcntr.Buf_Index[3199] = 69;
		
		
		Pcntr.Buf_Index[3200] = 69;		
		
				
		Pcntr.Buf_Index[3203] = 69;
		
		
		Pcntr.Buf_Index[3204] = 69;
		
		
		Pcntr.Buf_Index[3316] = 69;
		
		
		Pcntr.Buf_Index[3317] = 69;		
		
				
		Pcntr.Buf_Index[3320] = 69;
		
		
		Pcntr.Buf_Index[3321] = 69;		
		
				
		Pcntr.Buf_Index[3324] = 69;
		
		
		Pcntr.Buf_Index[3325] = 69;
		
		Pcntr.Buf_Index[3435] = 69;
		
		
		Pcntr.Buf_Index[3436] = 69;		
		
				
		Pcntr.Buf_Index[3439] = 69;
		
		
		Pcntr.Buf_Index[3440] = 69;		
		
				
		Pcntr.Buf_Index[3443] = 69;
		
		
		Pcntr.Buf_Index[3444] = 69;
		
		Pcntr.Buf_Index[3556] = 69;
		
		
		Pcntr.Buf_Index[3557] = 69;		
		
				
		Pcntr.Buf_Index[3560] = 69;
		
		
		Pcntr.Buf_Index[3561] = 69;
		
		Pcntr.Buf_Index[3675] = 69;
		
		
		Pcntr.Buf_Index[3676] = 69;		
		
				
		Pcntr.Buf_Index[3679] = 69;
		
		
		Pcntr.Buf_Index[3680] = 69;
		
		Pcntr.Buf_Index[3792] = 69;
		
		
		Pcntr.Buf_Index[3793] = 69;		
		
				
		Pcntr.Buf_Index[3796] = 69;
		
		
		Pcntr.Buf_Index[3797] = 69;		
		
				
		Pcntr.Buf_Index[3800] = 69;
		
		
		Pcntr.Buf_Index[3801] = 69;
		
		Pcntr.Buf_Index[3552] = 69;
		Pcntr.Buf_Index[3553] = 69;
		
		Pcntr.Buf_Index[3671] = 69;
		Pcntr.Buf_Index[3672] = 69;
		
		// 3790 and 3791 are row 31, columns 101..102, just right of the block set to 0 in rows
		// 12..31, columns 86..100 below.
		Pcntr.Buf_Index[3790] = 0;
		Pcntr.Buf_Index[3791] = 0;
		
		
		// Rows 12..31, columns 86..100 are set to 0 in Buf_Index, and the next loop gives the same
		// cells plitka 62.
		for(j_ = 12; j_ <= 31; j_++)
		{
			for(i = 86; i <= 100; i++)
			{
				var ind = j_ * 119 + i;
				
				Pcntr.Buf_Index[ind] = 0;
			}
		}
		
		for(j_ = 12; j_ <= 31; j_++)
		{
			for(i = 86; i <= 100; i++)
			{
				var ind = j_ * 119 + i;
				
				Pcntr.Buf_Index_plitka[ind] = 62;
			}
		}
		
		// These runs fill rows inside that area: 2233 = 18 * 119 + 91 is row 18, columns 91..100,
		// and 2705 = 22 * 119 + 87 is row 22, columns 87..100.
		for(i = 2945; i <= 2956; i++)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 3188; i <= 3194; i++)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 3307; i <= 3313; i++)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
			
		
		for(i = 2233; i <= 2242; i++)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 2469; i <= 2480; i++)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 2945; i <= 2956; i++)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 2705; i <= 2718; i++)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 1761; i <= 1766; i++)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		Pcntr.Buf_Index[3431] = 92;
		Pcntr.Buf_Index[3432] = 92;
		
		// 1762 = 14 * 119 + 96 through 3309 = 27 * 119 + 96 sets column 96 of rows 14..27 back to
		// 0. It must run after the row runs above, which set part of that column to 92.
		for(i = 1762; i <= 3309; i += 119)
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		//====================================================================
		for(i = 1505; i <= 1513; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		for(i = 1624; i <= 1632; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		for(i = 1734; i <= 1749; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		for(i = 1853; i <= 1863; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		for(i = 1960; i <= 1982; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		//--------------------
		for(i = 1841; i <= 1846; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		for(i = 2203; i <= 2211; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		for(i = 2062; i <= 2092; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		for(i = 2192; i <= 2198; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		for(i = 2311; i <= 2317; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		//----------------------
		for(i = 2182; i <= 2190; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		for(i = 2302; i <= 2308; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		for(i = 2422; i <= 2426; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		//-----------------
		for(i = 1944; i <= 1952; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		//-----------------************
		for(i = 1826; i <= 1832; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		//-------------------------
		for(i = 1708; i <= 1712; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		//---------------------------
		for(i = 1590; i <= 1592; i++) 
		{
			Pcntr.Buf_Index[i] = 0;
			
		}
		//-------------------------
		Pcntr.Buf_Index[1472] = 0;
		
		// 1484 = 12 * 119 + 56, so column 56 over rows 12..20 gets 69; the next loop does the same
		// for column 61.
		for(i = 1484; i <= 2436; i += 119) 
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		for(i = 1489; i <= 2441; i += 119) 
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		
		// Columns 68, 69, 77 and 78 over rows 12..20 are set to 0 in Buf_Index and get plitka 62
		// in the same pass.
		for(i = 1496; i <= 2448; i += 119) 
		{
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 62;
		}
		for(i = 1497; i <= 2449; i += 119) 
		{
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 62;
		}
		for(i = 1505; i <= 2457; i += 119) 
		{
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 62;
		}
		for(i = 1506; i <= 2458; i += 119) 
		{
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 62;
		}
		for(i = 1708; i <= 2422; i += 119) 
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		for(i = 1826; i <= 2302; i += 119) 
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		for(i = 1944; i <= 2182; i += 119) 
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		var j__=0;
		
		// Rows 12..20, columns 1..38 are set to 0; the single 92 cells below are placed inside
		// this area.
		for(j__ = 12; j__ <= 20; j__++)
		{
			for(i = 1; i <= 38; i++)
			{
				var ind = j__ * 119 + i;
				
				Pcntr.Buf_Index[ind] = 0;
			}
		}
		
		
		for(j__ = 12; j__ <= 17; j__++)
		{
			for(i = 1; i <= 6; i++)
			{
				var ind = j__ * 119 + i;
				
				Pcntr.Buf_Index[ind] = 0;
			}
		}
		
		Pcntr.Buf_Index[1435] = 92;
		Pcntr.Buf_Index[1436] = 92;
		
		Pcntr.Buf_Index[1554] = 92;
		Pcntr.Buf_Index[1555] = 92;
		
		Pcntr.Buf_Index[1673] = 92;
		Pcntr.Buf_Index[1674] = 92;
		for(i = 1678; i <= 2392; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 1445; i <= 2159; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 1686; i <= 2400; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 1687; i <= 2401; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		
		Pcntr.Buf_Index[1679] = 92;
		Pcntr.Buf_Index[1680] = 92;
		
		Pcntr.Buf_Index[2157] = 92;
		Pcntr.Buf_Index[2158] = 92;
		
		Pcntr.Buf_Index[1455] = 92;
		Pcntr.Buf_Index[1461] = 92;
		
		Pcntr.Buf_Index[1572] = 92;
		Pcntr.Buf_Index[1575] = 92;
		Pcntr.Buf_Index[1578] = 92;
		Pcntr.Buf_Index[1581] = 92;
		Pcntr.Buf_Index[1584] = 92;
		
		Pcntr.Buf_Index[1690] = 92;
		Pcntr.Buf_Index[1696] = 92;
		Pcntr.Buf_Index[1702] = 92;
		
		Pcntr.Buf_Index[1812] = 92;
		Pcntr.Buf_Index[1818] = 92;
		
		Pcntr.Buf_Index[1929] = 92;
		Pcntr.Buf_Index[1932] = 92;
		Pcntr.Buf_Index[1935] = 92;
		Pcntr.Buf_Index[1938] = 92;
		Pcntr.Buf_Index[1941] = 92;
		
		Pcntr.Buf_Index[2047] = 92;
		Pcntr.Buf_Index[2053] = 92;
		Pcntr.Buf_Index[2059] = 92;
		
		Pcntr.Buf_Index[2169] = 92;
		Pcntr.Buf_Index[2175] = 92;
		
		Pcntr.Buf_Index[2286] = 92;
		Pcntr.Buf_Index[2289] = 92;
		Pcntr.Buf_Index[2292] = 92;
		Pcntr.Buf_Index[2295] = 92;
		Pcntr.Buf_Index[2298] = 92;
		
		Pcntr.Buf_Index[2404] = 92;
		Pcntr.Buf_Index[2410] = 92;
		Pcntr.Buf_Index[2416] = 92;
		
		
		
		int j0;
		// Rows 23..31, columns 1..83 are set to 0 before the many writes of 92 and 69 below.
		for(j0 = 23; j0 <= 31; j0++)
		{
			for(i = 1; i <= 83; i++)
			{
				var ind = j0 * 119 + i;
				
				Pcntr.Buf_Index[ind] = 0;
			}
		}
		
		//-----------------------------
		Pcntr.Buf_Index[2514] = 0;
		Pcntr.Buf_Index[2515] = 0;
		Pcntr.Buf_Index[2516] = 0;
		
		Pcntr.Buf_Index[2500] = 0;
		Pcntr.Buf_Index[2501] = 0;
		//-----------
		Pcntr.Buf_Index[2619] = 0;
		Pcntr.Buf_Index[2620] = 0;
		
		// 2978 = 25 * 119 + 3, so columns 3, 4, 7 and 8 get 92 over rows 25..29 (3454 = 29 * 119 +
		// 3).
		for(i = 2978; i <= 3454; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 2979; i <= 3455; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 2982; i <= 3458; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 2983; i <= 3459; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		
		// Columns 11 and 12 (2748 = 23 * 119 + 11) over rows 23..31; the loop below writes plitka
		// 61 to column 9 over the same rows.
		for(i = 2748; i <= 3700; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		for(i = 2749; i <= 3701; i += 119)
		{
			Pcntr.Buf_Index[i] = 92;
			
		}
		
		for(i = 2746; i <= 3698; i += 119)
		{
			Pcntr.Buf_Index_plitka[i] = 61;
			
		}
		
		
		Pcntr.Buf_Index[2990] = 92;
		Pcntr.Buf_Index[2991] = 92;
		Pcntr.Buf_Index[2992] = 92;
		Pcntr.Buf_Index[2994] = 92;
		
		
		Pcntr.Buf_Index[2875] = 92;
		Pcntr.Buf_Index[2876] = 92;
		Pcntr.Buf_Index[2877] = 92;
		Pcntr.Buf_Index[3109] = 92;		
		Pcntr.Buf_Index[3113] = 92;
		
		Pcntr.Buf_Index[3228] = 92;
		Pcntr.Buf_Index[2885] = 92;
		
		Pcntr.Buf_Index[3224] = 0;
		Pcntr.Buf_Index[3225] = 0;
		
		Pcntr.Buf_Index[3343] = 0;
		Pcntr.Buf_Index[3344] = 0;
		
		// Each run stops at column 29 and starts two columns further left for each row down: row
		// 25 covers columns 27..29 (3002) and row 31 covers 15..29 (3704 = 31 * 119 + 15).
		for(i = 3704; i <= 3718; i++)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		for(i = 3587; i <= 3599; i++)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		for(i = 3470; i <= 3480; i++)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		for(i = 3353; i <= 3361; i++)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		for(i = 3236; i <= 3242; i++)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		for(i = 3119; i <= 3123; i++)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		for(i = 3002; i <= 3004; i++)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		
		// 2769 = 23 * 119 + 32: columns 32, 35, 38 and 41 get 69 over rows 23..31, and the three
		// row runs after them cross these columns at rows 24, 27 and 30.
		for(i = 2769; i <= 3721; i += 119)
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		for(i = 2772; i <= 3724; i += 119)
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		for(i = 2775; i <= 3727; i += 119)
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		for(i = 2778; i <= 3730; i += 119)
		{
			Pcntr.Buf_Index[i] = 69;
			
		}
		
		for(i = 2888; i <= 2897; i++)
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		for(i = 3245; i <= 3254; i++)
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		for(i = 3602; i <= 3611; i++)
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		//------
		Pcntr.Buf_Index[2784] = 92;
		Pcntr.Buf_Index[2903] = 92;
		Pcntr.Buf_Index[3022] = 92;
		Pcntr.Buf_Index[3141] = 92;
		//------
		Pcntr.Buf_Index[3021] = 92;
		Pcntr.Buf_Index[3020] = 92;
		Pcntr.Buf_Index[3019] = 92;
		Pcntr.Buf_Index[3138] = 92;
		//----
		Pcntr.Buf_Index[3495] = 92;		
		Pcntr.Buf_Index[3498] = 92;
		
		Pcntr.Buf_Index[3614] = 92;
		Pcntr.Buf_Index[3615] = 92;
		Pcntr.Buf_Index[3616] = 92;
		Pcntr.Buf_Index[3617] = 92;
		
		Pcntr.Buf_Index[3498] = 92;
		
		Pcntr.Buf_Index[3736] = 92;
		
		//----
		Pcntr.Buf_Index[3027] = 92;
		Pcntr.Buf_Index[3145] = 92;
		Pcntr.Buf_Index[3263] = 92;
		Pcntr.Buf_Index[3383] = 92;
		Pcntr.Buf_Index[3503] = 92;
		//-------
		Pcntr.Buf_Index[2911] = 92;
		Pcntr.Buf_Index[3029] = 92;
		Pcntr.Buf_Index[3149] = 92;
		Pcntr.Buf_Index[3387] = 92;
		Pcntr.Buf_Index[3505] = 92;
		Pcntr.Buf_Index[3625] = 92;
		//-----
		Pcntr.Buf_Index[2913] = 92;
		Pcntr.Buf_Index[2914] = 92;
		Pcntr.Buf_Index[3033] = 92;
		Pcntr.Buf_Index[3152] = 92;
		Pcntr.Buf_Index[3391] = 92;
		Pcntr.Buf_Index[3392] = 92;
		Pcntr.Buf_Index[3511] = 92;
		Pcntr.Buf_Index[3630] = 92;
		
		//--------
		Pcntr.Buf_Index[3036] = 92;
		Pcntr.Buf_Index[3037] = 92;
		Pcntr.Buf_Index[3156] = 92;
		Pcntr.Buf_Index[3275] = 92;
		//----------
		Pcntr.Buf_Index[2920] = 92;
		Pcntr.Buf_Index[2921] = 92;
		Pcntr.Buf_Index[3040] = 92;
		Pcntr.Buf_Index[3159] = 92;
		Pcntr.Buf_Index[3396] = 92;
		Pcntr.Buf_Index[3515] = 92;
		Pcntr.Buf_Index[3633] = 92;
		Pcntr.Buf_Index[3634] = 92;
		
		//------------
		for(i = 2804; i <= 2816; i++)	{	Pcntr.Buf_Index[i] = 92;	}
		for(i = 2924; i <= 2931; i++)	{	Pcntr.Buf_Index[i] = 92;	}
		for(i = 2933; i <= 2935; i++)	{	Pcntr.Buf_Index[i] = 92;	}
		for(i = 3044; i <= 3047; i++)	{	Pcntr.Buf_Index[i] = 92;	}
		for(i = 3520; i <= 3523; i++)	{	Pcntr.Buf_Index[i] = 92;	}
		for(i = 3638; i <= 3645; i++)	{	Pcntr.Buf_Index[i] = 92;	}
		for(i = 3647; i <= 3649; i++)	{	Pcntr.Buf_Index[i] = 92;	}
		for(i = 3756; i <= 3768; i++)	{	Pcntr.Buf_Index[i] = 92;	}
		
		Pcntr.Buf_Index[3049] = 92;
		Pcntr.Buf_Index[3053] = 92;
		Pcntr.Buf_Index[3054] = 92;
		
		Pcntr.Buf_Index[3164] = 92;
		Pcntr.Buf_Index[3173] = 92;
		
		Pcntr.Buf_Index[3402] = 92;
		Pcntr.Buf_Index[3411] = 92;
		
		Pcntr.Buf_Index[3525] = 92;
		Pcntr.Buf_Index[3529] = 92;
		Pcntr.Buf_Index[3530] = 92;
		
		int j_a;
		// Rows 23..31, columns 80..83 are set to 0 in both buffers, which replaces the plitka 60
		// from the base fill.
		for(j_a = 23; j_a <= 31; j_a++)
		{
			for(i = 80; i <= 83; i++)
			{
				var ind = j_a * 119 + i;
				
				Pcntr.Buf_Index[ind] = 0;
				Pcntr.Buf_Index_plitka[ind] = 0;
			}
		}
		Pcntr.Buf_Index_plitka[3292] = 0;
		Pcntr.Buf_Index_plitka[3172] = 0;
		Pcntr.Buf_Index_plitka[3291] = 0;
		Pcntr.Buf_Index_plitka[3410] = 0;
		
		// 3052 = 25 * 119 + 77 sets plitka 0 for column 77, rows 25..29; the next loop does so for
		// column 76 (2932 = 24 * 119 + 76), rows 24..30.
		for(i = 3052; i <= 3528; i += 119)	{	Pcntr.Buf_Index_plitka[i] = 0; 	}
		
		for(i = 2932; i <= 3646; i += 119)	{	Pcntr.Buf_Index_plitka[i] = 0; 	}
		
		// These calls move existing objects to fixed world positions (x, y, z), all at z = 182.
		// Only the listed indices move, and mas_atribut must hold entries up to index 52.
		Pcntr.mas_atribut[25].transform.position = new Vector3(15.53f, -1.79f, 182);
		Pcntr.mas_atribut[27].transform.position = new Vector3(9.56f, -2.85f, 182); 
		Pcntr.mas_atribut[10].transform.position = new Vector3(19.15f, 0.74f, 182); 
		
		Pcntr.mas_atribut[0].transform.position = new Vector3(10.81f, -14.11f, 182); 
		Pcntr.mas_atribut[6].transform.position = new Vector3(8.35f, -15.79f, 182); 
		
		Pcntr.mas_atribut[52].transform.position = new Vector3(25.2f, -5.32f, 182);
		Pcntr.mas_atribut[48].transform.position = new Vector3(30.43f, -9.19f, 182); 
		Pcntr.mas_atribut[49].transform.position = new Vector3(34.36f, -5.71f, 182);
		
		Pcntr.mas_atribut[33].transform.position = new Vector3(44.05f, -8.19f, 182);
		
		Pcntr.mas_atribut[9].transform.position = new Vector3(63.64f, -7.85f, 182);
		
		// camera_direction belongs to this class, not to Pcntr. Indices 1..317 are filled in
		// contiguous ranges with values 1 to 4, and index 0 is not written. i is not a local
		// variable, so after the last loop it keeps the value 318.
		for(i = 1; i <= 103; i++) { camera_direction[i] = 2;	}
		for(i = 104; i <= 125; i++) { camera_direction[i] = 3;	}
		for(i = 126; i <= 142; i++) { camera_direction[i] = 4;	}
		for(i = 143; i <= 153; i++) { camera_direction[i] = 1;	}
		
		
		for(i = 154; i <= 238; i++) { camera_direction[i] = 4;	}
		for(i = 239; i <= 249; i++) { camera_direction[i] = 3;	}
		for(i = 250; i <= 317; i++) { camera_direction[i] = 2;	}
		
		
		// 317 equals the highest camera_direction index filled above.
		Pcntr.max_sub_level = 317;
		
		// sunduk is placed at z = 170, unlike the z = 182 used for the mas_atribut objects.
		Pcntr.sunduk.transform.position = new Vector3(44.46f, -13.59f, 170);
		
		// 154 is also the first index of the camera_direction range set to 4 after the range set
		// to 1.
		Pcntr.index_trava_1 = 154;
		Pcntr.index_trava_2 = 164;
		
		
		Pcntr.max_index = 3926;
	}
}
