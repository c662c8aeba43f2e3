/*
 * Builds one level's board by writing fixed cell codes and object positions into shared arrays on
 * Pcntr; neither method takes input or returns anything. sc01_init_level_09 first fills all 2244
 * cells of Buf_Index and Buf_Index_plitka with base values. It then carves and repaints
 * rectangles, columns and diagonals in row-major order, 51 cells per row, so later writes override
 * earlier ones and the order of blocks matters. sc01_init_cvetok_08 places ten board objects, each
 * on a two-by-two group of cells, and records their cell lists, anchor cells and timers. Both
 * methods use the class fields pos and i, and both set the chest position, so whichever runs last
 * decides where it ends up.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Handles objects 0 to 9 in one repeated pattern: mark four cells of Buf_Index with 93, move
	/// mas_cvetok_pole[k] next to them, then fill row k of buf_cvetok_board with nearby cell
	/// indices. Each group uses pos, pos+1, pos+68 and pos+69, so its two rows are 68 apart here,
	/// while sc01_init_level_09 steps rows by 51.
	/// </summary>
	public void sc01_init_cvetok_08(){
		//0
		Pcntr.Buf_Index[80] = 93; //курган
		Pcntr.Buf_Index[81] = 93; //курган
		Pcntr.Buf_Index[148] = 93; //курган
		Pcntr.Buf_Index[149] = 93; //курган
		
		pos = 80;  
		// X is Xpos_kletka[pos] plus half of Sdvig, Y is Ypos_kletka[pos] minus half of Sdvig, and
		// z is fixed at 186; the same formula is used for every object below.
		Pcntr.mas_cvetok_pole[0].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2,Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186); 
		// Only the first slots of each row are written, and the count differs per object: six for
		// object 0, eight for object 1, four for object 6. Slots past them keep whatever they held
		// before.
		Pcntr.buf_cvetok_board[0,0] = 82;
		Pcntr.buf_cvetok_board[0,1] = 150;
		Pcntr.buf_cvetok_board[0,2] = 218;
		Pcntr.buf_cvetok_board[0,3] = 217;
		Pcntr.buf_cvetok_board[0,4] = 216;
		Pcntr.buf_cvetok_board[0,5] = 215;
		//1
		Pcntr.Buf_Index[111] = 93; //скала  
		Pcntr.Buf_Index[112] = 93; //скала   
		Pcntr.Buf_Index[179] = 93; //скала   
		Pcntr.Buf_Index[180] = 93; //скала   
		pos = 111;  
		Pcntr.mas_cvetok_pole[1].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2,Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig / 2, 186); 
		Pcntr.buf_cvetok_board[1,0] = 110;
		Pcntr.buf_cvetok_board[1,1] = 178;
		Pcntr.buf_cvetok_board[1,2] = 246;
		Pcntr.buf_cvetok_board[1,3] = 247;
		Pcntr.buf_cvetok_board[1,4] = 248;
		Pcntr.buf_cvetok_board[1,5] = 249;
		Pcntr.buf_cvetok_board[1,6] = 181;
		Pcntr.buf_cvetok_board[1,7] = 113;
		//2
		Pcntr.Buf_Index[1553] = 93; //трава   
		Pcntr.Buf_Index[1554] = 93; //трава   
		Pcntr.Buf_Index[1621] = 93; //трава   
		Pcntr.Buf_Index[1622] = 93; //трава   
		pos = 1553;  
		Pcntr.mas_cvetok_pole[2].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2,Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186); 
		Pcntr.buf_cvetok_board[2,0] = 1485;
		Pcntr.buf_cvetok_board[2,1] = 1484;
		Pcntr.buf_cvetok_board[2,2] = 1552;
		Pcntr.buf_cvetok_board[2,3] = 1620;
		Pcntr.buf_cvetok_board[2,4] = 1688;
		Pcntr.buf_cvetok_board[2,5] = 1689;
		//3
		Pcntr.Buf_Index[2097] = 93; //курган
		Pcntr.Buf_Index[2098] = 93; //курган
		Pcntr.Buf_Index[2165] = 93; //курган
		Pcntr.Buf_Index[2166] = 93; //курган
		pos = 2097;  
		Pcntr.mas_cvetok_pole[3].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2,Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186); 
		Pcntr.buf_cvetok_board[3,0] = 2028;
		Pcntr.buf_cvetok_board[3,1] = 2029;
		Pcntr.buf_cvetok_board[3,2] = 2030;
		Pcntr.buf_cvetok_board[3,3] = 2031;
		Pcntr.buf_cvetok_board[3,4] = 2099;
		Pcntr.buf_cvetok_board[3,5] = 2167;
		Pcntr.buf_cvetok_board[3,6] = 2096;
		Pcntr.buf_cvetok_board[3,7] = 2164;
		//4
		Pcntr.Buf_Index[1940] = 93; //скала
		Pcntr.Buf_Index[1941] = 93; //скала
		Pcntr.Buf_Index[2008] = 93; //скала
		Pcntr.Buf_Index[2009] = 93; //скала
		pos = 1940;  
		Pcntr.mas_cvetok_pole[4].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2,Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig / 2, 186); 
		Pcntr.buf_cvetok_board[4,0] = 1871;
		Pcntr.buf_cvetok_board[4,1] = 1872;
		Pcntr.buf_cvetok_board[4,2] = 1873;
		Pcntr.buf_cvetok_board[4,3] = 1874;
		Pcntr.buf_cvetok_board[4,4] = 1939;
		Pcntr.buf_cvetok_board[4,5] = 2007;
		Pcntr.buf_cvetok_board[4,6] = 2075;
		Pcntr.buf_cvetok_board[4,7] = 2076;
		//5
		Pcntr.Buf_Index[994] = 93; //скала    
		Pcntr.Buf_Index[995] = 93; //скала    
		Pcntr.Buf_Index[1062] = 93; //скала    
		Pcntr.Buf_Index[1063] = 93; //скала   
		pos = 994;  
		Pcntr.mas_cvetok_pole[5].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2,Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig / 2, 186); 
		Pcntr.buf_cvetok_board[5,0] = 925;
		Pcntr.buf_cvetok_board[5,1] = 926;
		Pcntr.buf_cvetok_board[5,2] = 927;
		Pcntr.buf_cvetok_board[5,3] = 928;
		Pcntr.buf_cvetok_board[5,4] = 993;
		Pcntr.buf_cvetok_board[5,5] = 1061;
		Pcntr.buf_cvetok_board[5,6] = 1129;
		//6
		Pcntr.Buf_Index[2063] = 93; //трава 
		Pcntr.Buf_Index[2064] = 93; //трава 
		Pcntr.Buf_Index[2131] = 93; //трава 
		Pcntr.Buf_Index[2132] = 93; //трава 
		pos = 2063;  
		Pcntr.mas_cvetok_pole[6].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2,Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186); 
		Pcntr.buf_cvetok_board[6,0] = 1995;
		Pcntr.buf_cvetok_board[6,1] = 1994;
		Pcntr.buf_cvetok_board[6,2] = 2062;
		Pcntr.buf_cvetok_board[6,3] = 2130;
		//7
		Pcntr.Buf_Index[2317] = 93; //скала 
		Pcntr.Buf_Index[2318] = 93; //скала 
		Pcntr.Buf_Index[2385] = 93; //скала 
		Pcntr.Buf_Index[2386] = 93;	 //скала
		pos = 2317;  
		Pcntr.mas_cvetok_pole[7].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2,Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186); 
		Pcntr.buf_cvetok_board[7,0] = 2251;
		Pcntr.buf_cvetok_board[7,1] = 2319;
		Pcntr.buf_cvetok_board[7,2] = 2387;
		Pcntr.buf_cvetok_board[7,3] = 2455;
		Pcntr.buf_cvetok_board[7,4] = 2454;
		Pcntr.buf_cvetok_board[7,5] = 2453;
		//8
		Pcntr.Buf_Index[2793] = 93; //курган  
		Pcntr.Buf_Index[2794] = 93; //курган   
		Pcntr.Buf_Index[2861] = 93; //курган   
		Pcntr.Buf_Index[2862] = 93; //курган   
		pos = 2793;  
		Pcntr.mas_cvetok_pole[8].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2,Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig / 2, 186); 
		Pcntr.buf_cvetok_board[8,0] = 2724;
		Pcntr.buf_cvetok_board[8,1] = 2725;
		Pcntr.buf_cvetok_board[8,2] = 2726;
		Pcntr.buf_cvetok_board[8,3] = 2727;
		Pcntr.buf_cvetok_board[8,4] = 2795;
		Pcntr.buf_cvetok_board[8,5] = 2863;
		Pcntr.buf_cvetok_board[8,6] = 2792;
		Pcntr.buf_cvetok_board[8,7] = 2860;
	
		//9
		Pcntr.Buf_Index[2542] = 93; //скала   
		Pcntr.Buf_Index[2543] = 93; //скала   
		Pcntr.Buf_Index[2610] = 93; //скала   
		Pcntr.Buf_Index[2611] = 93; //скала   
		pos = 2542;  
		Pcntr.mas_cvetok_pole[9].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2,Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig / 2, 186); 
		Pcntr.buf_cvetok_board[9,0] = 2474;
		Pcntr.buf_cvetok_board[9,1] = 2473;
		Pcntr.buf_cvetok_board[9,2] = 2541;
		Pcntr.buf_cvetok_board[9,3] = 2609;
		Pcntr.buf_cvetok_board[9,4] = 2677;
		Pcntr.buf_cvetok_board[9,5] = 2678;

		// Twelve cells in three rows of four, 2579-2582, 2647-2650 and 2715-2718, also get 93 with
		// no matching object; the chest placement at the end of this method uses 2647 from the
		// middle row.
		Pcntr.Buf_Index[2579] = 93; //трава    
		Pcntr.Buf_Index[2580] = 93; //трава    
		Pcntr.Buf_Index[2581] = 93; //трава   
		Pcntr.Buf_Index[2582] = 93; //трава    
		Pcntr.Buf_Index[2647] = 93; //трава    
		Pcntr.Buf_Index[2648] = 93; //трава   
		Pcntr.Buf_Index[2649] = 93; //трава    
		Pcntr.Buf_Index[2650] = 93; //трава   
		Pcntr.Buf_Index[2715] = 93; //трава    
		Pcntr.Buf_Index[2716] = 93; //трава    
		Pcntr.Buf_Index[2717] = 93; //трава   
		Pcntr.Buf_Index[2718] = 93; //трава    



    
		// Each anchor is one of its object's four cells, but not always the same corner: 81 is
		// pos+1 for object 0, 1621 is pos+68 for object 2, 994 is pos itself for object 5, and
		// 2862 is pos+69 for object 8.
		Pcntr.buf_cvetok_place[0] = 81;
		Pcntr.buf_cvetok_place[1] = 112;
		Pcntr.buf_cvetok_place[2] = 1621;
		Pcntr.buf_cvetok_place[3] = 2165;
		Pcntr.buf_cvetok_place[4] = 2008;
		Pcntr.buf_cvetok_place[5] = 994;
		Pcntr.buf_cvetok_place[6] = 2131;
		Pcntr.buf_cvetok_place[7] = 2385;

		Pcntr.buf_cvetok_place[8] = 2862;
		Pcntr.buf_cvetok_place[9] = 2611;


	


		// game_mode 0 zeroes all ten timers, using the shared field i as the counter; any other
		// mode gives each object a fixed value between 10 and 50.
		if(ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0){
			for(i = 0;i<=9;i++){
				Pcntr.buf_cvetok_time[i] = 0;
			}
		}else {
			Pcntr.buf_cvetok_time[0] = 40;
			Pcntr.buf_cvetok_time[1] = 50;
			Pcntr.buf_cvetok_time[2] = 35;
			Pcntr.buf_cvetok_time[3] = 10;
			Pcntr.buf_cvetok_time[4] = 10;
			Pcntr.buf_cvetok_time[5] = 30;
			Pcntr.buf_cvetok_time[6] = 15;
			Pcntr.buf_cvetok_time[7] = 15;
			Pcntr.buf_cvetok_time[8] = 10;
			Pcntr.buf_cvetok_time[9] = 50;

		}



		//сундук
		pos = 2647;   	
		// X is taken from cell pos+1 (2648) plus half of Sdvig, while Y is cell 2647's own Y with
		// no half-step, unlike the object placements above.
		Pcntr.sunduk.transform.position = new Vector3 (Pcntr.Xpos_kletka[pos+1] + Pcntr.Sdvig /2 , Pcntr.Ypos_kletka[pos] , 186);


		


	}

	/// <summary>
	/// Sets board size, colour count, start cells and start direction, then builds the map. Cell
	/// index is row*51+col, so 52 is row 1, column 1. Loops stepping 51 walk down one column; loops
	/// stepping 50 move down one row and one column left at each step.
	/// </summary>
	public void sc01_init_level_09(){
	
		Pcntr.num_screens_x = 3;
		Pcntr.num_screens_y = 4;

		Pcntr.num_random_colors = 7;

		// 52 and 53 are row 1, columns 1 and 2, inside both the plitka strip cleared below and the
		// first rectangle opened in Buf_Index.
		Pcntr.start_1 = 52; 
	    Pcntr.start_2 = 53; 
		Pcntr.nachalo_direction = 3;
		
		
		// The bound 2243 matches max_index set at the end: 2244 cells make 44 rows of 51. Every
		// later write overrides these defaults, 60 for plitka and 92 for Buf_Index.
		for(i=0;i<=2243;i++){			
			Pcntr.Buf_Index_plitka[i] = 60;
			Pcntr.Buf_Index[i] = 92;
		}	
		
		
		int j;


		//0 - рельсы
		for(j = 1; j <= 5; j++){
			// Together with the outer loop this clears plitka on columns 1 and 2 of rows 1 to 5,
			// indices 52-53 up to 256-257.
			for(i = 1; i <= 2; i++){
				int index = j * 51 + i; 
				Pcntr.Buf_Index_plitka[index] = 0;
			}	
		}
		
		for (int row = 1; row <= 9; ++row)
		{
			for (int col = 1; col <= 15; ++col)
			{
				int ndx = row * 51 + col;
				Pcntr.Buf_Index[ndx] = 0;
			}
		}

		// 511 and 562 are column 1 of rows 10 and 11, linking the open rows 1-9 to rows 12-20,
		// which are opened below.
		Pcntr.Buf_Index[511] = 0;
		Pcntr.Buf_Index[562] = 0;
		
		// These refill parts of the cleared rectangle with 92: 307-319 is row 6, columns 1-13;
		// 358-363 is row 7, columns 1-6; 260-268 is row 5, columns 5-13. The pairs after them form
		// small blocks, such as 107, 108, 158, 159, 209 and 210 in columns 5-6 of rows 2-4.
		for (i = 307; i <= 319; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 358; i <= 363; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 260; i <= 268; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}

		Pcntr.Buf_Index[107] = 92;
		Pcntr.Buf_Index[108] = 92;
		Pcntr.Buf_Index[158] = 92;
		Pcntr.Buf_Index[159] = 92;
		Pcntr.Buf_Index[209] = 92;
		Pcntr.Buf_Index[210] = 92;

		Pcntr.Buf_Index[165] = 92; 
		Pcntr.Buf_Index[166] = 92;
		Pcntr.Buf_Index[216] = 92;
		Pcntr.Buf_Index[217] = 92;

		Pcntr.Buf_Index[369] = 92; 
		Pcntr.Buf_Index[370] = 92;
		Pcntr.Buf_Index[420] = 92;
		Pcntr.Buf_Index[421] = 92;

		Pcntr.Buf_Index[63] = 92;
		Pcntr.Buf_Index[64] = 92;


		for (j = 12; j <= 20; j = j + 1)
		{
			for (i = 1; i <= 31; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index[index] = 0;
			}
		}

		// Seven vertical walls of nine cells each, at columns 4, 7, 10, 13, 16, 19 and 22 across
		// rows 12-20; for example, 616 is 12*51+4 and 1024 is 20*51+4.
		for (i = 616; i <= 1024; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 619; i <= 1027; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 622; i <= 1030; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 625; i <= 1033; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 628; i <= 1036; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 631; i <= 1039; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 634; i <= 1042; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}

		// Each wall gets one gap at alternating rows. 667 is column 4 of row 13, 772 is column 7
		// of row 15, 877 is column 10 of row 17 and 982 is column 13 of row 19. Then 883, 784 and
		// 685 climb back to rows 17, 15 and 13 for columns 16, 19 and 22. These lines must follow
		// the wall loops, which would otherwise refill them.
		Pcntr.Buf_Index[667] = 0;
		Pcntr.Buf_Index[772] = 0;
		Pcntr.Buf_Index[877] = 0;
		Pcntr.Buf_Index[982] = 0;
		Pcntr.Buf_Index[883] = 0;
		Pcntr.Buf_Index[784] = 0;
		Pcntr.Buf_Index[685] = 0;

		// A narrowing step of 92 in rows 12-15: columns 24-29, then 25-29, 26-29 and 27-29.
		for (i = 636; i <= 641; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 688; i <= 692; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 740; i <= 743; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 792; i <= 794; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}

		//перемычка
		Pcntr.Buf_Index[592] = 0;
		// This and 592 above are column 31 of rows 10 and 11. The row ranges that follow widen the
		// passage upward through rows 9 to 3; for example, 487-490 is row 9, columns 28-31, and
		// 175-178 is row 3, columns 22-25.
		Pcntr.Buf_Index[541] = 0;
		for (i = 487; i <= 490; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 435; i <= 439; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 383; i <= 388; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 331; i <= 334; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 277; i <= 282; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 226; i <= 230; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 175; i <= 178; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		// 188-193 and 239-244 are columns 35-40 of rows 3 and 4, which the next loop clears again
		// when it opens rows 1-9, columns 35-49.
		for (i = 188; i <= 193; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 239; i <= 244; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (j = 1; j <= 9; j = j + 1)
		{
			for (i = 35; i <= 49; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index[index] = 0;
			}
		}
		//top
		for (i = 92; i <= 245; i = i + 51)
		{
			// The four loops here make posts four cells tall in columns 41, 42, 45 and 46 of rows
			// 1-4; 92 is 1*51+41.
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 93; i <= 246; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 96; i <= 249; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 97; i <= 250; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}

		//bot
		for (j = 13; j <= 25; j = j + 1)
		{
			// Together with the outer loop this opens rows 13-25, columns 38-47. The six cells
			// right after it, columns 42-43 of rows 10-12, join it to the area opened above.
			for (i = 38; i <= 47; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index[index] = 0;
			}
		}
		Pcntr.Buf_Index[552] = 0;
		Pcntr.Buf_Index[553] = 0;
		Pcntr.Buf_Index[603] = 0;
		Pcntr.Buf_Index[604] = 0;
		Pcntr.Buf_Index[654] = 0;
		Pcntr.Buf_Index[655] = 0;

		// Refills the corners of that area with 92: columns 38-40 and 45-47 of row 13, narrowing
		// through rows 14-15, and the mirrored cells in rows 24-25.
		Pcntr.Buf_Index[701] = 92;
		Pcntr.Buf_Index[702] = 92;
		Pcntr.Buf_Index[703] = 92;
		Pcntr.Buf_Index[708] = 92;
		Pcntr.Buf_Index[709] = 92;
		Pcntr.Buf_Index[710] = 92;

		Pcntr.Buf_Index[752] = 92;
		Pcntr.Buf_Index[753] = 92;
		Pcntr.Buf_Index[760] = 92;
		Pcntr.Buf_Index[761] = 92;

		Pcntr.Buf_Index[803] = 92;
		Pcntr.Buf_Index[812] = 92;

		Pcntr.Buf_Index[1262] = 92;
		Pcntr.Buf_Index[1271] = 92;

		Pcntr.Buf_Index[1313] = 92;
		Pcntr.Buf_Index[1314] = 92;
		Pcntr.Buf_Index[1321] = 92;
		Pcntr.Buf_Index[1322] = 92;

		//волны
		for (i = 909; i <= 1164; i = i + 51)
		{
			// 909 to 1164 is column 42 of rows 17-22 and the next loop does column 43, giving a
			// two-wide wall.
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 910; i <= 1165; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 92;
		}


		//низ
		for (i = 1367; i <= 1617; i = i + 50)
		{
			// 1367 is row 26, column 41 and 1617 is row 31, column 36. The four side-by-side runs
			// starting at 1367-1370 open a diagonal passage four cells wide.
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 1368; i <= 1618; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1369; i <= 1619; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1370; i <= 1620; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 0;
		}

		// Each range below is one row segment; for example, 1555-1570 is row 30, columns 25-40,
		// and 1409-1411 is row 27, columns 32-34.
		for (i = 1555; i <= 1570; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1606; i <= 1620; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1509; i <= 1515; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1459; i <= 1463; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1409; i <= 1411; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1504; i <= 1507; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1453; i <= 1455; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}



		Pcntr.Buf_Index[1359] = 0;

		for (i = 1191; i <= 1199; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 1243; i <= 1250; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 1295; i <= 1298; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 1338; i <= 1348; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1390; i <= 1398; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1442; i <= 1448; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1494; i <= 1498; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1546; i <= 1548; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 1546; i <= 1548; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}

		for (i = 1183; i <= 1189; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1234; i <= 1239; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}

		// Opens columns 25-26 of rows 25-27 and columns 4-5 of rows 32-33.
		Pcntr.Buf_Index[1300] = 0;
		Pcntr.Buf_Index[1301] = 0;
		Pcntr.Buf_Index[1351] = 0;
		Pcntr.Buf_Index[1352] = 0;
		Pcntr.Buf_Index[1402] = 0;
		Pcntr.Buf_Index[1403] = 0;
		Pcntr.Buf_Index[1636] = 0;
		Pcntr.Buf_Index[1637] = 0;
		Pcntr.Buf_Index[1687] = 0;
		Pcntr.Buf_Index[1688] = 0;


		//бок
		for (j = 23; j <= 31; j = j + 1)
		{
			// Together with the outer loop this opens rows 23-31, columns 1-9; the next pair of
			// loops opens rows 34-42, columns 1-49.
			for (i = 1; i <= 9; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index[index] = 0;
			}
		}
		for (j = 34; j <= 42; j = j + 1)
		{
			for (i = 1; i <= 49; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index[index] = 0;
			}
		}

		// Four diagonal walls of seven cells each; 1796 is row 35, column 11 and 2096 is row 41,
		// column 5.
		for (i = 1796; i <= 2096; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 1801; i <= 2101; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 1806; i <= 2106; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		for (i = 1811; i <= 2111; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 92;
		}


		// A triangle of 92 against column 35, from columns 30-35 in row 36 down to the single cell
		// 2126 in row 41.
		for (i = 1866; i <= 1871; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1918; i <= 1922; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1970; i <= 1973; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 2022; i <= 2024; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 92;
		}
		Pcntr.Buf_Index[2074] = 92;
		Pcntr.Buf_Index[2075] = 92;
		Pcntr.Buf_Index[2126] = 92;


		// Clears plitka to 0 on columns 42-49 of rows 34-42.
		for (j = 34; j <= 42; j = j + 1)
		{
			for (i = 42; i <= 49; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index_plitka[index] = 0;
			}
		}
		// Columns 11 and 12 of rows 12-20 get 61, and the next two loops give columns 14 and 15
		// the value 62.
		for (i = 623; i <= 1031; i = i + 51)
		{
			Pcntr.Buf_Index_plitka[i] = 61; 
		}
		for (i = 624; i <= 1032; i = i + 51)
		{
			Pcntr.Buf_Index_plitka[i] = 61; 
		}
		for (i = 626; i <= 1034; i = i + 51)
		{
			Pcntr.Buf_Index_plitka[i] = 62; 
		}
		for (i = 627; i <= 1035; i = i + 51)
		{
			Pcntr.Buf_Index_plitka[i] = 62; 
		}

		// Rows 5-8, columns 35-49 become 61, then the next loops overwrite rows 6-7, columns 36-48
		// with 62, leaving a one-cell rim of 61. Swapping the two loops would lose the inner 62.
		for (j = 5; j <= 8; j = j + 1)
		{
			for (i = 35; i <= 49; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index_plitka[index] = 61;
			}
		}

		for (j = 6; j <= 7; j = j + 1)
		{
			for (i = 36; i <= 48; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index_plitka[index] = 62;
			}
		}
		

		
		// Writes 69 over rows 16-20, columns 27-31 of Buf_Index, cells opened earlier.
		for (j = 16; j <= 20; j = j + 1)
		{
			for (i = 27; i <= 31; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index[index] = 69;
			}
		}

		for (j = 19; j <= 23; j = j + 1)
		{
			for (i = 38; i <= 41; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index_plitka[index] = 61;
			}
		}

		// Rows 28-31, columns 1-9 take 68, overwriting part of the area opened at rows 23-31.
		for (j = 28; j <= 31; j = j + 1)
		{
			for (i = 1; i <= 9; i = i + 1)
			{
				int index = j * 51 + i; 
				Pcntr.Buf_Index[index] = 68;
			}
		}
		// 1215 is row 23, column 42; the others cover columns 39-42 of row 24 and columns 40-42 of
		// row 25.
		Pcntr.Buf_Index_plitka[1215] = 62;
		Pcntr.Buf_Index_plitka[1263] = 62;
		Pcntr.Buf_Index_plitka[1264] = 62;
		Pcntr.Buf_Index_plitka[1265] = 62;
		Pcntr.Buf_Index_plitka[1266] = 62;
		Pcntr.Buf_Index_plitka[1315] = 62;
		Pcntr.Buf_Index_plitka[1316] = 62;
		Pcntr.Buf_Index_plitka[1317] = 62;
		
		
		// Columns 25 and 26 of rows 23-31 take 69, replacing zeros from earlier row segments such
		// as 1555-1570.
		for (i = 1198; i <= 1606; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 1199; i <= 1607; i = i + 51)
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		// Four nine-cell diagonals get 69, running from 1757 at row 34, column 23 down to 2157 at
		// row 42, column 15.
		for (i = 1757; i <= 2157; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 1758; i <= 2158; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 1759; i <= 2159; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 69;
		}
		for (i = 1760; i <= 2160; i = i + 50)
		{
			Pcntr.Buf_Index[i] = 69;
		}
		
		
		// Plitka diagonals parallel to those, from 1752 at row 34, column 18 to 2152 at row 42,
		// column 10, take 61. Then 1803-2103 and 1804-2104 overwrite the middle two runs with 62
		// for rows 35-41.
		for (i = 1752; i <= 2152; i = i + 50)
		{
			Pcntr.Buf_Index_plitka[i] = 61; 
		}
		for (i = 1753; i <= 2153; i = i + 50)
		{
			Pcntr.Buf_Index_plitka[i] = 61; 
		}
		for (i = 1754; i <= 2154; i = i + 50)
		{
			Pcntr.Buf_Index_plitka[i] = 61; 
		}
		for (i = 1755; i <= 2155; i = i + 50)
		{
			Pcntr.Buf_Index_plitka[i] = 61; 
		}
		

		for (i = 1803; i <= 2103; i = i + 50)
		{
			Pcntr.Buf_Index_plitka[i] = 62; 
		}
		for (i = 1804; i <= 2104; i = i + 50)
		{
			Pcntr.Buf_Index_plitka[i] = 62; 
		}

		//трава - камни
		for (i = 73; i <= 85; i = i + 1)
		{
			// Opens row 1, columns 22-34; the next loops open row 2, columns 22-40 and row 25,
			// columns 31-34.
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 124; i <= 142; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		for (i = 1286; i <= 1289; i = i + 1)
		{
			Pcntr.Buf_Index[i] = 0;
		}
		
		
		
		//металл
		Pcntr.Buf_Index[1509] = 92;
		// 1509 above and 1191 here were both cleared earlier, by the ranges 1509-1515 and
		// 1191-1199, so these writes must stay after those loops.
		Pcntr.Buf_Index[1191] = 92;



		//атрибуты--------------------------------------------------------------------------------------------------
		
		
		Pcntr.mas_atribut[27].transform.position = new Vector3(-1.38f,  -0.95f,  182   );
		// This line and the one above move eight attribute objects to fixed world coordinates at z
		// 182; other indices of mas_atribut are not touched here.
		Pcntr.mas_atribut[34].transform.position = new Vector3(4.37f ,  -3.71f,  182   );
		Pcntr.mas_atribut[59].transform.position = new Vector3(11.38f,  -4.65f,  182   );
		Pcntr.mas_atribut[7 ].transform.position = new Vector3(8.21f ,  -2.69f,  182   );
		Pcntr.mas_atribut[49].transform.position = new Vector3(17.96f,  -4.51f,  182   );
		Pcntr.mas_atribut[60].transform.position = new Vector3(22.17f,  -15.12f,  182    );
		Pcntr.mas_atribut[45].transform.position = new Vector3(8.68f ,  -15.45f,  182    );
		Pcntr.mas_atribut[37].transform.position = new Vector3(15.29f,  -19.81f,  182    ); 	
		
	



		//Еридан
		for (i = 1; i <= 12; i = i + 1)
		{
			// camera_direction is a field of this class, not of Pcntr, and index 0 is not set. The
			// ranges run 1-12, 13-29, 30-40 and 41-58, then 58-79 rewrites index 58 from 2 to 3.
			camera_direction[i] = 3;//0 вверх 1правл 2лев 3вниз
		}
		for (i = 13; i <= 29; i = i + 1)
		{
			camera_direction[i] = 2; 
		}
		for (i = 30; i <= 40; i = i + 1)
		{
			camera_direction[i] = 1;
		}
		for (i = 41; i <= 58; i = i + 1)
		{
			camera_direction[i] = 2;
		}

		//sl1
		
		for (i = 58; i <= 79; i = i + 1)
		{
			camera_direction[i] = 3;
		}
		
		// Indices 80-113 take the value 4; the ranges after it continue up to 158.
		for (i = 80; i <= 113; i = i + 1)
		{
			camera_direction[i] = 4;
		}
		for (i = 114; i <= 124; i = i + 1)
		{
			camera_direction[i] = 3;
		}
		for (i = 125; i <= 158; i = i + 1)
		{
			camera_direction[i] = 2;
		}

		// 158 is the last camera_direction index written above.
		Pcntr.max_sub_level = 158;



		// Fixed world position at z 170; sc01_init_cvetok_08 also sets this position, so whichever
		// method runs later decides where the chest ends up.
		Pcntr.sunduk.transform.position = new Vector3 (23.38f , -21.6f , 170);
		
		Pcntr.index_trava_1 = 154;
		Pcntr.index_trava_2 = 164;
		// Matches the last index filled by the opening loop of this method.
		Pcntr.max_index = 2243;


	}
}
