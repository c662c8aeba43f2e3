/*
 * Sets up level 18 of sc01 on a row-major grid of 68 cells per row, where cell = row*68 + column.
 * sc01_init_level_18 fills cells 0 to 3739 of Buf_Index with 92 and of Buf_Index_plitka with 60,
 * then paints rectangles, runs, diagonals and single cells with other codes. It also sets screen
 * counts, start cells, fixed object positions and a camera_direction entry per sub-level.
 * sc01_init_cvetok_17 marks ten 2×2 blocks with 93 and puts a mas_cvetok_pole object on each,
 * recording cell lists, a place cell and a time per block, and puts sunduk on a 3×4 block. Both
 * methods write shared Pcntr state and reuse i and pos, which are declared outside them as
 * scratch. sc01_init_level_18 rewrites every cell and sets its own sunduk position, so the 93
 * marks and the grid-based sunduk survive only if sc01_init_cvetok_17 runs after it.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Each of the ten blocks follows one pattern: cells pos, pos+1, pos+68 and pos+69 get 93, then
	/// the object is shifted by Sdvig/2 from cell pos in X and Y, at z 186, so it sits on the block
	/// rather than on its first cell. Example: pos 556 is row 8, column 12, so cells 556, 557, 624
	/// and 625 are marked.
	/// </summary>
	public void sc01_init_cvetok_17() {

		Pcntr.Buf_Index[556] = 93;
		Pcntr.Buf_Index[557] = 93;
		Pcntr.Buf_Index[624] = 93;
		Pcntr.Buf_Index[625] = 93;
		pos=556;
		Pcntr.mas_cvetok_pole[0].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);;
		// Row 0 lists cells bordering the block: 488 to 490 are row 7, columns 12 to 14, and 558
		// and 626 are column 14 of rows 8 and 9, an L along its top and right. Rows hold 5, 3, 2,
		// 5, 10, 5, 5, 7, 5 and 5 entries, and later slots of a row are not written here.
		Pcntr.buf_cvetok_board[0,0]=488;
		Pcntr.buf_cvetok_board[0,1]=489;         
		Pcntr.buf_cvetok_board[0,2]=490;
		Pcntr.buf_cvetok_board[0,3]=558;
		Pcntr.buf_cvetok_board[0,4]=626;

		Pcntr.Buf_Index[577] = 93;
		Pcntr.Buf_Index[578] = 93;
		Pcntr.Buf_Index[645] = 93;
		Pcntr.Buf_Index[646] = 93;			
		pos=577;
		Pcntr.mas_cvetok_pole[1].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);;
		Pcntr.buf_cvetok_board[1,0]=508;
		Pcntr.buf_cvetok_board[1,1]=509;
		Pcntr.buf_cvetok_board[1,2]=576;

		Pcntr.Buf_Index[109] = 93;
		Pcntr.Buf_Index[110] = 93;
		Pcntr.Buf_Index[177] = 93;
		Pcntr.Buf_Index[178] = 93;
		pos=109;
		Pcntr.mas_cvetok_pole[2].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);;
		Pcntr.buf_cvetok_board[2,0]=245;         
		Pcntr.buf_cvetok_board[2,1]=246;


		Pcntr.Buf_Index[1408] = 93;
		Pcntr.Buf_Index[1409] = 93;
		Pcntr.Buf_Index[1476] = 93;
		Pcntr.Buf_Index[1477] = 93;
		pos=1408;
		Pcntr.mas_cvetok_pole[3].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);;
		Pcntr.buf_cvetok_board[3,0]=1339;         
		Pcntr.buf_cvetok_board[3,1]=1340;
		Pcntr.buf_cvetok_board[3,2]=1341;
		Pcntr.buf_cvetok_board[3,3]=1407;
		Pcntr.buf_cvetok_board[3,4]=1475;



		Pcntr.Buf_Index[1937] = 93;
		Pcntr.Buf_Index[1938] = 93;
		Pcntr.Buf_Index[2005] = 93;
		Pcntr.Buf_Index[2006] = 93;
		pos=1937;
		Pcntr.mas_cvetok_pole[4].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);;
		// Block 4 covers rows 28 to 29 and columns 33 to 34. Its ten cells form a U: column 32
		// from row 27 to 30, row 30 across columns 33 to 35, then column 35 back up to row 27.
		Pcntr.buf_cvetok_board[4,0]=1868;         
		Pcntr.buf_cvetok_board[4,1]=1936;
		Pcntr.buf_cvetok_board[4,2]=2004;
		Pcntr.buf_cvetok_board[4,3]=2072;
		Pcntr.buf_cvetok_board[4,4]=2073;
		Pcntr.buf_cvetok_board[4,5]=2074;
		Pcntr.buf_cvetok_board[4,6]=2075;
		Pcntr.buf_cvetok_board[4,7]=2007;
		Pcntr.buf_cvetok_board[4,8]=1939;
		Pcntr.buf_cvetok_board[4,9]=1871;


		Pcntr.Buf_Index[2058] = 93;
		Pcntr.Buf_Index[2059] = 93;
		Pcntr.Buf_Index[2126] = 93;
		Pcntr.Buf_Index[2127] = 93;
		pos=2058;
		Pcntr.mas_cvetok_pole[5].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);;
		Pcntr.buf_cvetok_board[5,0]=1990;         
		Pcntr.buf_cvetok_board[5,1]=1991;
		Pcntr.buf_cvetok_board[5,2]=1992;
		Pcntr.buf_cvetok_board[5,3]=2060;
		Pcntr.buf_cvetok_board[5,4]=2128;



		Pcntr.Buf_Index[1769] = 93;
		Pcntr.Buf_Index[1770] = 93;
		Pcntr.Buf_Index[1837] = 93;
		Pcntr.Buf_Index[1838] = 93;
		pos=1769;
		Pcntr.mas_cvetok_pole[6].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);;
		Pcntr.buf_cvetok_board[6,0]=1701;         
		Pcntr.buf_cvetok_board[6,1]=1702;
		Pcntr.buf_cvetok_board[6,2]=1703;
		Pcntr.buf_cvetok_board[6,3]=1771;
		Pcntr.buf_cvetok_board[6,4]=1839;


		Pcntr.Buf_Index[2807] = 93;
		Pcntr.Buf_Index[2808] = 93;
		Pcntr.Buf_Index[2875] = 93;
		Pcntr.Buf_Index[2876] = 93;
		pos=2807;
		Pcntr.mas_cvetok_pole[7].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);;
		Pcntr.buf_cvetok_board[7,0]=2806;         
		Pcntr.buf_cvetok_board[7,1]=2738;
		Pcntr.buf_cvetok_board[7,2]=2739;
		Pcntr.buf_cvetok_board[7,3]=2740;
		Pcntr.buf_cvetok_board[7,4]=2741;
		Pcntr.buf_cvetok_board[7,5]=2809;
		Pcntr.buf_cvetok_board[7,6]=2877;


		Pcntr.Buf_Index[2356] = 93;
		Pcntr.Buf_Index[2357] = 93;
		Pcntr.Buf_Index[2424] = 93;
		Pcntr.Buf_Index[2425] = 93;
		pos=2356;
		Pcntr.mas_cvetok_pole[8].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);;
		Pcntr.buf_cvetok_board[8,0]=2492;         
		Pcntr.buf_cvetok_board[8,1]=2493;
		Pcntr.buf_cvetok_board[8,2]=2494;
		Pcntr.buf_cvetok_board[8,3]=2426;
		Pcntr.buf_cvetok_board[8,4]=2358;


		Pcntr.Buf_Index[1548] = 93;
		Pcntr.Buf_Index[1549] = 93;
		Pcntr.Buf_Index[1616] = 93;
		Pcntr.Buf_Index[1617] = 93;
		pos=1548;
		Pcntr.mas_cvetok_pole[9].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);;
		Pcntr.buf_cvetok_board[9,0]=1480;         
		Pcntr.buf_cvetok_board[9,1]=1481;
		Pcntr.buf_cvetok_board[9,2]=1482;
		Pcntr.buf_cvetok_board[9,3]=1550;
		Pcntr.buf_cvetok_board[9,4]=1618;





		// A 3-row by 4-column block is also marked 93: rows 11 to 13, columns 58 to 61 (806 =
		// 11*68+58). The sunduk placement at the end of this method is taken from it.
		Pcntr.Buf_Index[806] = 93;
		Pcntr.Buf_Index[807] = 93;
		Pcntr.Buf_Index[808] = 93;
		Pcntr.Buf_Index[809] = 93;
		Pcntr.Buf_Index[874] = 93;
		Pcntr.Buf_Index[875] = 93;
		Pcntr.Buf_Index[876] = 93;
		Pcntr.Buf_Index[877] = 93;
		Pcntr.Buf_Index[942] = 93;
		Pcntr.Buf_Index[943] = 93;
		Pcntr.Buf_Index[944] = 93;
		Pcntr.Buf_Index[945] = 93;

		// buf_cvetok_place[n] is one of the four cells of block n, but not always the same corner.
		// For block 0, 625 is pos+69; for block 1, 578 is pos+1; for block 3, 1476 is pos+68.
		Pcntr.buf_cvetok_place[0]=625;         
		Pcntr.buf_cvetok_place[1]=578;
		Pcntr.buf_cvetok_place[2]=178;
		Pcntr.buf_cvetok_place[3]=1476;
		Pcntr.buf_cvetok_place[4]=2005;
		Pcntr.buf_cvetok_place[5]=2126;
		Pcntr.buf_cvetok_place[6]=1838;
		Pcntr.buf_cvetok_place[7]=2808;
		Pcntr.buf_cvetok_place[8]=2425;
		Pcntr.buf_cvetok_place[9]=1549;


		// In game_mode 0 all ten times are zero. In any other mode each block gets its own value,
		// and block 4, the one with the ten-cell list, gets the largest, 80.
		if(ManagerGlobaLFunc.PStrCurThrowScenes.game_mode==0) {
			for( i=0; i<=9; i++)  Pcntr.buf_cvetok_time[i]=0;       

		} else {
			Pcntr.buf_cvetok_time[0]=40;         
			Pcntr.buf_cvetok_time[1]=40;
			Pcntr.buf_cvetok_time[2]=30;
			Pcntr.buf_cvetok_time[3]=20;
			Pcntr.buf_cvetok_time[4]=80;
			Pcntr.buf_cvetok_time[5]=15;
			Pcntr.buf_cvetok_time[6]=15;
			Pcntr.buf_cvetok_time[7]=20;
			Pcntr.buf_cvetok_time[8]=40;
			Pcntr.buf_cvetok_time[9]=40;
		}

		// Row 12 is the middle of the three marked rows. X comes from cell 875 (column 59) plus
		// Sdvig/2, while Y comes from cell 874 without a shift. A later call of sc01_init_level_18
		// replaces this position with its fixed one.
		pos=874;                
    Pcntr.sunduk.transform.position=new Vector3(Pcntr.Xpos_kletka[pos+1]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos],186);;
	}


	/// <summary>
	/// The layout is built by write order, and later writes win: areas opened with 0 are partly
	/// blocked again with 92, and some single cells are opened afterwards. Loops take three forms:
	/// i++ for a run along one row, i+=68 for a run down one column, or nested k and p over rows
	/// and columns with i = k*68+p.
	/// </summary>
	public void sc01_init_level_18() {

		Pcntr.num_screens_x=4;
		Pcntr.num_screens_y=5;
		Pcntr.num_random_colors=8;
		// Start cells 69 and 70 are row 1, columns 1 and 2. The 3×3 plitka block set to 0 just
		// below covers rows 1 to 3, columns 1 to 3 around them.
		Pcntr.start_1=69;
		Pcntr.start_2=70;
		Pcntr.nachalo_direction=3;


		// Every cell that no later write touches keeps 92 and plitka 60. The bound 3739 is the
		// same value stored in max_index at the end.
		for(i=0;i<= 3739; i++) {
			Pcntr.Buf_Index[i]=92;              
			Pcntr.Buf_Index_plitka[i]=60;
		}
		Pcntr.Buf_Index_plitka[69]=0;
		Pcntr.Buf_Index_plitka[70]=0;
		Pcntr.Buf_Index_plitka[71]=0;
		Pcntr.Buf_Index_plitka[137]=0;
		Pcntr.Buf_Index_plitka[138]=0;
		Pcntr.Buf_Index_plitka[139]=0;
		Pcntr.Buf_Index_plitka[205]=0;
		Pcntr.Buf_Index_plitka[206]=0;
		Pcntr.Buf_Index_plitka[207]=0;
		// Opens columns 1 to 3 from row 1 down to row 7 (69 + 68*6 = 477).
		for(i=69; i<=69+68*6;i+=68)   Pcntr.Buf_Index[i]=0; 
		for(i=70; i<=70+68*6;i+=68)   Pcntr.Buf_Index[i]=0; 
		for(i=71; i<=71+68*6;i+=68)   Pcntr.Buf_Index[i]=0; 
		for(i=344; i<=344+11;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=412; i<=412+11;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=480; i<=480+11;i++)   Pcntr.Buf_Index[i]=0; 
		// These runs on rows 8 to 12 start at column 8 or 7 and shrink from 6 cells to 3, so the
		// opening narrows as it goes down.
		for(i=552; i<=552+5;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=620; i<=620+4;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=688; i<=688+3;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=755; i<=755+3;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=823; i<=823+2;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=890; i<=890+68*8;i+=68)   Pcntr.Buf_Index[i]=0; 
		for(i=891; i<=891+68*7;i+=68)   Pcntr.Buf_Index[i]=0; 
		for(i=892; i<=892+68*6;i+=68)   Pcntr.Buf_Index[i]=0; 
		for(i=1025; i<=1025+68*7;i+=68)   Pcntr.Buf_Index[i]=0; 
		for(i=1160; i<=1160+68*6;i+=68)   Pcntr.Buf_Index[i]=0; 
		for(i=1295; i<=1295+68*5;i+=68)   Pcntr.Buf_Index[i]=0; 
		for(i=1430; i<=1430+68*4;i+=68)   Pcntr.Buf_Index[i]=0; 
		for(i=1565; i<=1565+68*2;i+=68)   Pcntr.Buf_Index[i]=0; 

		// Opens rows 26 to 53, columns 1 to 15, a 28×15 area. The next loop blocks its lower-left
		// corner again: rows 47 to 53, columns 1 to 5.
		for(int k=26; k<=26+27;k++)
			for(int p=1;p<=1+14;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=0;
			} 
		for(int k=47; k<=47+6;k++)
			for(int p=1;p<=1+4;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=92;
			} 
		for(i=1907; i<=1907+68*4;i+=68)   Pcntr.Buf_Index[i]=92;
		for(i=1910; i<=1910+68*4;i+=68)   Pcntr.Buf_Index[i]=92;
		for(i=1913; i<=1913+68*4;i+=68)   Pcntr.Buf_Index[i]=92;
		for(i=1916; i<=1916+68*4;i+=68)   Pcntr.Buf_Index[i]=92;
		for(i=3408; i<=3408+68*3;i+=68)   Pcntr.Buf_Index[i]=92;
		for(i=3411; i<=3411+68*3;i+=68)   Pcntr.Buf_Index[i]=92;
		// These are three 15-cell walls on rows 35, 39 and 43 across columns 1 to 15. The single
		// zeros after them cut one gap in each wall, at columns 9, 4 and 12 (2389 = 35*68+9).
		for(i=2381; i<=2381+14;i++)   Pcntr.Buf_Index[i]=92;
		for(i=2653; i<=2653+14;i++)   Pcntr.Buf_Index[i]=92;
		for(i=2925; i<=2925+14;i++)   Pcntr.Buf_Index[i]=92;

		Pcntr.Buf_Index[2389]=0; 
		Pcntr.Buf_Index[2656]=0; 
		Pcntr.Buf_Index[2936]=0; 
		Pcntr.Buf_Index[3550]=92; 
		Pcntr.Buf_Index[3618]=92; 
		for(int k=50; k<=50+3;k++)
			for(int p=16;p<=16+5;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=0;
			} 
		// Going up from row 49 to row 45, the runs shrink from 9 cells to 1 around column 23, a
		// triangle with its tip at 3083. Cell 3355 blocks column 23 of the widest row.
		for(i=3351; i<=3351+8;i++)   Pcntr.Buf_Index[i]=0; 
		Pcntr.Buf_Index[3355]=92; 
		for(i=3284; i<=3284+6;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=3217; i<=3217+4;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=3150; i<=3150+2;i++)   Pcntr.Buf_Index[i]=0; 
		Pcntr.Buf_Index[3083]=0; 
		for(i=3425; i<=3425+3;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=3493; i<=3493+4;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=3561; i<=3561+5;i++)   Pcntr.Buf_Index[i]=0; 
		for(i=3629; i<=3629+5;i++)   Pcntr.Buf_Index[i]=0; 
		Pcntr.Buf_Index[2972]=0; 
		Pcntr.Buf_Index[2973]=0; 
		Pcntr.Buf_Index[3040]=0; 
		Pcntr.Buf_Index[3041]=0; 
		Pcntr.Buf_Index[2837]=0; 
		for(int k=45; k<=45+8;k++)
			for(int p=31;p<=31+18;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=0;
			} 
		// These are single blocked cells scattered inside the area just opened, rows 45 to 53 and
		// columns 31 to 49.
		Pcntr.Buf_Index[3159]=92; 
		Pcntr.Buf_Index[3162]=92; 
		Pcntr.Buf_Index[3165]=92; 
		Pcntr.Buf_Index[3169]=92; 
		Pcntr.Buf_Index[3171]=92; 
		Pcntr.Buf_Index[3235]=92; 
		Pcntr.Buf_Index[3242]=92; 
		Pcntr.Buf_Index[3297]=92; 
		Pcntr.Buf_Index[3299]=92; 
		Pcntr.Buf_Index[3301]=92; 
		Pcntr.Buf_Index[3306]=92; 
		Pcntr.Buf_Index[3312]=92; 
		Pcntr.Buf_Index[3372]=92; 
		Pcntr.Buf_Index[3376]=92; 
		Pcntr.Buf_Index[3431]=92; 
		Pcntr.Buf_Index[3434]=92; 
		Pcntr.Buf_Index[3436]=92; 
		Pcntr.Buf_Index[3506]=92; 
		Pcntr.Buf_Index[3508]=92; 
		Pcntr.Buf_Index[3515]=92; 
		Pcntr.Buf_Index[3569]=92; 
		Pcntr.Buf_Index[3578]=92; 
		Pcntr.Buf_Index[3580]=92; 
		Pcntr.Buf_Index[3585]=92; 
		Pcntr.Buf_Index[3640]=92; 
		Pcntr.Buf_Index[3643]=92; 

		// A stride of 69 moves one row down and one column right per step. These three loops open
		// a 3-wide diagonal band, 13 cells long, starting at row 30, columns 35 to 37 (2075 =
		// 30*68+35).
		for(i=2075; i<=2075+12*69;i+=69)  Pcntr.Buf_Index[i]=0; 	 
		for(i=2076; i<=2076+12*69;i+=69)  Pcntr.Buf_Index[i]=0; 
		for(i=2077; i<=2077+12*69;i+=69)  Pcntr.Buf_Index[i]=0; 

		for(i=1597; i<=1597+10;i++)  Pcntr.Buf_Index[i]=0; 
		for(i=1665; i<=1665+9;i++)  Pcntr.Buf_Index[i]=0; 
		for(i=1733; i<=1733+8;i++)  Pcntr.Buf_Index[i]=0; 
		for(i=1803; i<=1803+5;i++)  Pcntr.Buf_Index[i]=0; 
		for(i=1871; i<=1871+4;i++)  Pcntr.Buf_Index[i]=0; 
		for(i=1939; i<=1939+3;i++)  Pcntr.Buf_Index[i]=0; 
		for(i=2007; i<=2007+2;i++)  Pcntr.Buf_Index[i]=0; 

		for(int k=23; k<=23+8;k++)
			for(int p=18;p<=18+14;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=0;
			} 

		for(int k=28; k<=28+3;k++)
			for(int p=18;p<=18+4;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=92;
			} 
		for(i=1589; i<=1589+68*3;i+=68)   Pcntr.Buf_Index[i]=92;
		for(i=1864; i<=1864+68*4;i+=68)   Pcntr.Buf_Index[i]=92;
		for(i=1595; i<=1595+68*2;i+=68)   Pcntr.Buf_Index[i]=92;

		Pcntr.Buf_Index[1514]=0; 
		Pcntr.Buf_Index[1515]=0; 
		Pcntr.Buf_Index[1516]=0; 
		Pcntr.Buf_Index[1446]=0; 
		Pcntr.Buf_Index[1447]=0; 
		Pcntr.Buf_Index[1448]=0; 
		// A stride of 67 slants the other way, one row down and one column left per step. 574 is
		// row 8, column 30.
		for(i=574; i<=574+12*67;i+=67)  Pcntr.Buf_Index[i]=0; 	 
		for(i=575; i<=575+12*67;i+=67)  Pcntr.Buf_Index[i]=0; 
		for(i=576; i<=576+12*67;i+=67)  Pcntr.Buf_Index[i]=0; 

		// Opens rows 1 to 9, columns 27 to 60 as one area, which the writes below partly block
		// again.
		for(int k=1; k<=1+8;k++)
			for(int p=27;p<=27+33;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=0;
			} 

		Pcntr.Buf_Index[571]=92; 
		Pcntr.Buf_Index[572]=92; 
		Pcntr.Buf_Index[573]=92; 
		Pcntr.Buf_Index[639]=92; 
		Pcntr.Buf_Index[640]=92; 
		Pcntr.Buf_Index[644]=92; 
		for(i=305; i<=305+5*68;i+=68)  Pcntr.Buf_Index[i]=92; 	 
		for(i=306; i<=306+5*68;i+=68)  Pcntr.Buf_Index[i]=92; 
		for(i=109; i<=109+5*68;i+=68)  Pcntr.Buf_Index[i]=92; 
		for(i=113; i<=113+5*68;i+=68)  Pcntr.Buf_Index[i]=92; 
		// These runs start at column 49 and grow from 3 cells to 7 over rows 5 to 9, a widening
		// wedge.
		for(i=389; i<=389+2;i++)  Pcntr.Buf_Index[i]=92; 
		for(i=457; i<=457+3;i++)  Pcntr.Buf_Index[i]=92; 
		for(i=525; i<=525+4;i++)  Pcntr.Buf_Index[i]=92; 
		for(i=593; i<=593+5;i++)  Pcntr.Buf_Index[i]=92; 
		for(i=661; i<=661+6;i++)  Pcntr.Buf_Index[i]=92; 

		for(i=737; i<=737+3;i++)  Pcntr.Buf_Index[i]=0; 
		for(i=806; i<=806+2;i++)  Pcntr.Buf_Index[i]=0; 
		for(i=875; i<=875+1;i++)  Pcntr.Buf_Index[i]=0; 


		// Opens rows 13 to 53, columns 52 to 66. The runs below block a shape centred on column
		// 59, widest on row 20 at columns 53 to 65. They also block two side areas on rows 41 to
		// 49 that leave columns 58 to 60 open.
		for(int k=13; k<=13+40;k++)
			for(int p=52;p<=52+14;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=0;
			} 

		for(i=1213; i<=1213+4;i++)  Pcntr.Buf_Index[i]=92;
		for(i=1281; i<=1281+4;i++)  Pcntr.Buf_Index[i]=92;
		for(i=1347; i<=1347+8;i++)  Pcntr.Buf_Index[i]=92;
		for(i=1413; i<=1413+12;i++)  Pcntr.Buf_Index[i]=92;
		for(i=1483; i<=1483+8;i++)  Pcntr.Buf_Index[i]=92;
		for(i=1553; i<=1553+4;i++)  Pcntr.Buf_Index[i]=92;
		for(i=1621; i<=1621+4;i++)  Pcntr.Buf_Index[i]=92;

		Pcntr.Buf_Index[1079]=92; 
		Pcntr.Buf_Index[1147]=92; 
		Pcntr.Buf_Index[1691]=92; 
		Pcntr.Buf_Index[1759]=92; 

		for(i=2161; i<=2161+3;i++)  Pcntr.Buf_Index[i]=92;
		for(i=2170; i<=2170+3;i++)  Pcntr.Buf_Index[i]=92;
		for(i=2366; i<=2366+10;i++)  Pcntr.Buf_Index[i]=92;
		for(i=2569; i<=2569+3;i++)  Pcntr.Buf_Index[i]=92;
		for(i=2578; i<=2578+3;i++)  Pcntr.Buf_Index[i]=92;

		for(i=2167; i<=2167+68*6;i+=68)   Pcntr.Buf_Index[i]=92;


		for(int k=41; k<=41+8;k++)
			for(int p=52;p<=52+5;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=92;
			} 
		for(int k=41; k<=41+8;k++)
			for(int p=61;p<=61+5;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=92;
			}

		// Only plitka changes here: rows 50 to 53, columns 52 to 66 get 0. The following loops set
		// 61 on rows 26 to 27 (columns 52 to 66), rows 36 to 42 (columns 1 to 15) and rows 23 to
		// 27 (columns 18 to 24).
		for(int k=50; k<=50+3;k++)
			for(int p=52;p<=52+14;p++) {
				i=k*68+p;
				Pcntr.Buf_Index_plitka[i]=0;
			}      

		for(i=1820; i<=1834;i++)  Pcntr.Buf_Index_plitka[i]=61;
		for(i=1888; i<=1902;i++)  Pcntr.Buf_Index_plitka[i]=61;
		for(int k=36; k<=36+6;k++)
			for(int p=1;p<=1+14;p++) {
				i=k*68+p;
				Pcntr.Buf_Index_plitka[i]=61;
			}

		for(int k=23; k<=23+4;k++)
			for(int p=18;p<=18+6;p++) {
				i=k*68+p;
				Pcntr.Buf_Index_plitka[i]=61;
			}

		// Columns 38 to 40 and 42 to 44 of rows 1 to 9 get 69. Column 41 between them keeps the
		// value written earlier.
		for(int k=1; k<=1+8;k++)
			for(int p=38;p<=38+2;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=69;
			}

		for(int k=1; k<=1+8;k++)
			for(int p=42;p<=42+2;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=69;
			}
      

		Pcntr.Buf_Index[101]=69;
		Pcntr.Buf_Index[102]=69;
		Pcntr.Buf_Index[169]=69;
		Pcntr.Buf_Index[170]=69;
		Pcntr.Buf_Index[237]=69;
		Pcntr.Buf_Index[238]=69;

		// Rows 41 to 45 of columns 58 to 60, the gap left between the two blocked areas, get 69.
		for(int k=41; k<=41+4;k++)
			for(int p=58;p<=58+2;p++) {
				i=k*68+p;
				Pcntr.Buf_Index[i]=69;
			}
			



		// Covers columns 25 to 28 of rows 1 to 7 (93 = 68+25, 408 = 6*68). Buf_Index is opened
		// only in columns 25 and 26, while plitka gets 0 in all four. The runs after this set 92
		// in columns 25 to 29 of rows 1 to 4, so only rows 5 to 7 of columns 25 and 26 stay open.
		for(i=93; i<=93+408;i+=68) Pcntr.Buf_Index[i]=0; 
		for(i=94; i<=94+408;i+=68) Pcntr.Buf_Index[i]=0; 
		for(i=95; i<=95+408;i+=68) Pcntr.Buf_Index_plitka[i]=0; 
		for(i=96; i<=96+408;i+=68) Pcntr.Buf_Index_plitka[i]=0; 
		for(i=94; i<=94+408;i+=68) Pcntr.Buf_Index_plitka[i]=0; 
		for(i=93; i<=93+408;i+=68) Pcntr.Buf_Index_plitka[i]=0; 
		for(i=93; i<=93+4;i++)  Pcntr.Buf_Index[i]=92;
		for(i=161; i<=161+4;i++)  Pcntr.Buf_Index[i]=92;
		for(i=229; i<=229+4;i++)  Pcntr.Buf_Index[i]=92;
		for(i=297; i<=297+4;i++)  Pcntr.Buf_Index[i]=92;

		// These objects are placed at fixed world coordinates with z 182, not from grid cells.
		Pcntr.mas_atribut[1].transform.position=new Vector3(1.40f,1.03f,182f);
		Pcntr.mas_atribut[53].transform.position=new Vector3(-3.59f,-4.22f,182f);
		Pcntr.mas_atribut[59].transform.position=new Vector3(1.74f,-10.4f,182f);
		Pcntr.mas_atribut[45].transform.position=new Vector3(-3.33f,-27.3f,182f);
		Pcntr.mas_atribut[39].transform.position=new Vector3(12.39f,-25.87f,182f);
		Pcntr.mas_atribut[49].transform.position=new Vector3(26.22f,-3.24f,182f);
		Pcntr.mas_atribut[46].transform.position=new Vector3(19.22f,-22.44f,182f);
		Pcntr.mas_atribut[6].transform.position=new Vector3(20.52f,-15.32f,182f);
		Pcntr.mas_atribut[25].transform.position=new Vector3(12.14f,-8.49f,182f);
		Pcntr.mas_atribut[28].transform.position=new Vector3(27.76f,-23.97f,182f);
		Pcntr.mas_atribut[30].transform.position=new Vector3(30.46f,-9.21f,182f);







		// Sub-levels 1 to 218 are covered by seven ranges in a row with no gap, so every index up
		// to max_sub_level gets a direction. Index 0 is not written here.
		for(i=1;i<=45;i++) camera_direction[i]=3;
		for(i=46;i<=79;i++) camera_direction[i]=2;
		for(i=80;i<=101;i++) camera_direction[i]=1;
		for(i=102;i<=118;i++) camera_direction[i]=4;
		for(i=119;i<=140;i++) camera_direction[i]=1;
		for(i=141;i<=174;i++) camera_direction[i]=2;
		for(i=175;i<=218;i++) camera_direction[i]=3;

		Pcntr.max_sub_level=218;

		// Sunduk gets a fixed position at z 170 here. A later call of sc01_init_cvetok_17
		// overrides it.
		Pcntr.sunduk.transform.position=new Vector3(30.56f,-28.49f,170f);

		Pcntr.index_trava_1=154;            
		Pcntr.index_trava_2=164;            
		Pcntr.max_index=3739;            
	}

 
}
