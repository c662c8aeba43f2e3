/*
 * Builds the third level's board. sc01_init_level_03 fills a 34-column grid of cell codes in
 * Pcntr.Buf_Index and floor codes in Pcntr.Buf_Index_plitka, then places scene objects and fills
 * camera_direction entries 1 to 74. sc01_init_cvetok_03 then stamps ten 2x2 blocks and one 3x4
 * block coded 93 onto that grid, positions an object over each 2x2 block and lists the cells
 * around it. Both methods use the class fields i and pos as scratch variables, so these loops
 * overwrite whatever those fields held. sc01_init_level_03 rewrites every index from 0 to 1121, so
 * sc01_init_cvetok_03 must run after it or its 93 marks are lost.
 */
using UnityEngine;
using TexturePacker;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// An index is row*34 + column: row 0 is 0..33 and the last row, 32, is 1088..1121. Steps run
	/// in a fixed order: base fill, walls (92), hand-placed codes, a random spread of 60..62, and
	/// then a pass that moves codes 60..63 into the floor buffer. Any step placed before the first
	/// reset loop would be wiped by it.
	/// </summary>
	public void sc01_init_level_03(){



		Pcntr.num_screens_x = 2;
		Pcntr.num_screens_y = 3;
		Pcntr.num_random_colors = 7;

		// 35 and 36 are row 1, columns 1 and 2. The column-clearing loops below set both cells to
		// 0 in both buffers, and index_trava_1/2 at the end reuse them.
		Pcntr.start_1 = 35;
		Pcntr.start_2 = 36;
		Pcntr.nachalo_direction = 2;

		// Every cell of both buffers starts at 60, the value the random pass later splits into 60,
		// 61 and 62.
		for (i = 0; i<=1121; i++){
			Pcntr.Buf_Index[i] = 60;
			Pcntr.Buf_Index_plitka[i] = 60;
		}

		// These four loops wall the border with 92: the top row, the bottom row, the left column
		// (0, 34, ... 1088) and the right column (33, 67, ... 1121).
		for (i = 0; i<=33; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1088; i<=1121; i++){
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 0; i<=1088; i+=34){
			Pcntr.Buf_Index[i] = 92;
		}
		
		for (i = 33; i<=1121; i+=34){
			Pcntr.Buf_Index[i] = 92;
		}

		// -----------

		for (i = 35; i<=307; i+=34){
			// Together with the next two loops, this clears columns 1 to 3 of rows 1 to 9 in both
			// buffers. For column 1 that is 35, 69, ... 307.
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 0;
		}
		
		for (i = 36; i<=308; i+=34){
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 0;
		}
		
		for (i = 37; i<=309; i+=34){
			Pcntr.Buf_Index[i] = 0;
			Pcntr.Buf_Index_plitka[i] = 0;
		}

		// ---------------

		for (int j = 1; j<= 11; j++){
			// Walls rows 1 to 11, columns 28 to 32. For j = 1 and k = 28 the index is 34 + 28 =
			// 62.
			for (int k = 28; k<= 32; k++){
				i = j*34 + k;
				Pcntr.Buf_Index[i] = 92;
			}
		}

		// The hand-placed wall runs from here on each stay inside one row. For example, 38..43 is
		// row 1, columns 4 to 9.
		for (i = 38; i<=43; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 73; i<=77; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 108; i<=111; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		Pcntr.Buf_Index[143] = 92;
		Pcntr.Buf_Index[144] = 92;
		Pcntr.Buf_Index[145] = 92;

		Pcntr.Buf_Index[178] = 92;
		Pcntr.Buf_Index[179] = 92;

		Pcntr.Buf_Index[59] = 92;
		Pcntr.Buf_Index[60] = 92;
		Pcntr.Buf_Index[61] = 92;

		Pcntr.Buf_Index[94] = 92;
		Pcntr.Buf_Index[95] = 92;

		Pcntr.Buf_Index[129] = 92;

		for (i = 254; i<=256; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 287; i<=291; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 320; i<=326; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 341; i<=360; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 375; i<=394; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 406; i<=414; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 421; i<=428; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 443; i<=447; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 456; i<=462; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 477; i<=480; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 491; i<=493; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 511; i<=513; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		Pcntr.Buf_Index[545] = 92;
		Pcntr.Buf_Index[546] = 92;

		Pcntr.Buf_Index[579] = 92;

		for (i = 627; i<=629; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 660; i<=666; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 693; i<=700; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 718; i<=746; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 752; i<=780; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 790; i<=802; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 824; i<=834; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 858; i<=866; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 892; i<=898; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 926; i<=930; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 960; i<=962; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 906; i<=908; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 938; i<=942; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 970; i<=976; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1002; i<=1010; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1034; i<=1044; i++){
			Pcntr.Buf_Index[i] = 92;
		}

		for (i = 1066; i<=1078; i++){
			Pcntr.Buf_Index[i] = 92;
		}


		// ---------------

		for (int j = 23; j<= 31; j++){
			// Rows 23 to 31, columns 25 to 32 become 0 here. The floor under them is cleared at
			// the end of the method, and the 3x4 block of 93 in sc01_init_cvetok_03 lies inside
			// this rectangle.
			for (int k = 25; k<= 32; k++){
				i = j*34 + k;
				Pcntr.Buf_Index[i] = 0;
			}
		}

		// The 61, 62 and 63 written in this section survive the random pass, which only rolls
		// cells still at 60. The collapse loop then turns them into floor codes 60, 61 and 62.
		for (i = 208; i<=220; i++){
			Pcntr.Buf_Index[i] = 62;
		}

		for (i = 242; i<=253; i++){
			Pcntr.Buf_Index[i] = 62;
		}

		for (i = 276; i<=286; i++){
			Pcntr.Buf_Index[i] = 63;
		}

		for (int j = 12; j<= 20; j++){
			for (int k = 25; k<= 32; k++){
				i = j*34 + k;
				Pcntr.Buf_Index[i] = 63;
			}
		}

		for (i = 514; i<=527; i++){
			Pcntr.Buf_Index[i] = 61;
		}

		for (i = 580; i<=595; i++){
			Pcntr.Buf_Index[i] = 62;
		}

		for (i = 614; i<=626; i++){
			Pcntr.Buf_Index[i] = 62;
		}

		for (i = 647; i<=659; i++){
			Pcntr.Buf_Index[i] = 63;
		}

		for (int j = 26; j<= 31; j++){
			for (int k = 1; k<= 5; k++){
				i = j*34 + k;
				Pcntr.Buf_Index[i] = 63;
			}
		}

		// Codes 68 and 69 fall outside the 60..63 range handled later, so they stay in Buf_Index,
		// as do walls and zeros. These three loops cover columns 18 to 20 of rows 14 to 18.
		for (i = 494; i<=630; i+=34){
			Pcntr.Buf_Index[i] = 68;
		}

		for (i = 495; i<=631; i+=34){
			Pcntr.Buf_Index[i] = 68;
		}

		for (i = 496; i<=632; i+=34){
			Pcntr.Buf_Index[i] = 68;
		}


		// Column 18 gets code 69 on rows 1 to 6, column 19 on rows 1 to 7 (up to 257), and column
		// 20 on rows 1 to 8 (up to 292).
		for (i = 52; i<=222; i+=34){
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 53; i<=257; i+=34){
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 54; i<=292; i+=34){
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 681; i<=783; i+=34){
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 682; i<=784; i+=34){
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 683; i<=785; i+=34){
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 803; i<=871; i+=34){
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 804; i<=872; i+=34){
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 964; i<=1032; i+=34){
			Pcntr.Buf_Index[i] = 69;
		}

		for (i = 965; i<=1033; i+=34){
			Pcntr.Buf_Index[i] = 69;
		}

		// -----------------------------

		for (i = 0; i<=1495; i++){

			// Each cell still at 60 gets an integer roll from Random.Range, whose upper bound is
			// exclusive, so the roll is 0..99. A roll of 0..69 keeps 60 (70%), 70..84 gives 61
			// (15%), and 85..99 gives 62 (15%). The loop runs to 1495, the value later stored in
			// max_index.
			if (Pcntr.Buf_Index[i] == 60){

				int rand = Random.Range(0,100);

				if (rand < 70){
					Pcntr.Buf_Index[i] = 60;
				}
				else if (rand < 85){
					Pcntr.Buf_Index[i] = 61;
				}
				else {
					Pcntr.Buf_Index[i] = 62;
				}
		
			}

		}

		for (i = 0; i<=1495; i++){
			
			// Codes 60, 61, 62 and 63 set the cell to 0 and the floor to 60, 60, 61 and 62, so a
			// rolled 61 ends with the same floor as 60. Each branch zeroes the cell before the
			// next if, so only one branch can match per cell.
			if (Pcntr.Buf_Index[i] == 60){
				Pcntr.Buf_Index[i] = 0;
				Pcntr.Buf_Index_plitka[i] = 60;
			}

			if (Pcntr.Buf_Index[i] == 61){
				Pcntr.Buf_Index[i] = 0;
				Pcntr.Buf_Index_plitka[i] = 60;
			}

			if (Pcntr.Buf_Index[i] == 62){
				Pcntr.Buf_Index[i] = 0;
				Pcntr.Buf_Index_plitka[i] = 61;
			}

			if (Pcntr.Buf_Index[i] == 63){
				Pcntr.Buf_Index[i] = 0;
				Pcntr.Buf_Index_plitka[i] = 62;
			}

		}

		// -----------------------------
		

		for (int j = 6; j<= 12; j++){
			// Overwrites the floor from the collapse with 61 over rows 6 to 12, columns 22 to 26.
			// The next loop then puts 62 on the inner rows 7 to 11, columns 23 to 25; swapping the
			// two loops would hide that inner patch.
			for (int k = 22; k<= 26; k++){
				i = j*34 + k;
				Pcntr.Buf_Index_plitka[i] = 61;
			}
		}
		
		for (int j = 7; j<= 11; j++){
			for (int k = 23; k<= 25; k++){
				i = j*34 + k;
				Pcntr.Buf_Index_plitka[i] = 62;
			}
		}
		

		// Clears the floor under the zeroed rectangle, where the base fill had left 60.
		for (int j = 23; j<= 31; j++){
			for (int k = 25; k<= 32; k++){
				i = j*34 + k;
				Pcntr.Buf_Index_plitka[i] = 0;
			}
		}
		

		// --------------

		Pcntr.mas_atribut[50].transform.position = new Vector3(-0.39f, 1.75f, 182f);
		Pcntr.mas_atribut[31].transform.position = new Vector3(13.68f, -1.25f, 182f);
		// Entry 15 uses z 181, while the other seven placements here use 182.
		Pcntr.mas_atribut[15].transform.position = new Vector3(13.02f, -2.63f, 181f);
		Pcntr.mas_atribut[38].transform.position = new Vector3(7.41f, -15.49f, 182f);
		// ---------
		Pcntr.mas_atribut[17].transform.position = new Vector3(4.81f, -5.66f, 182f);
		Pcntr.mas_atribut[6].transform.position = new Vector3(12.89f, -2.97f, 182f);
		Pcntr.mas_atribut[9].transform.position = new Vector3(1.71f, -12.32f, 182f);
		Pcntr.mas_atribut[2].transform.position = new Vector3(4.68f, -9.17f, 182f);




		// ------------------


		for (i = 1; i<=18; i++){
			// Five consecutive runs fill entries 1 to 74 with 2, 3, 4, 3, 2. Entry 0 is not
			// written, and 74 matches max_sub_level below.
			camera_direction[i] = 2;
		}
		for (i = 19; i<=29; i++){
			camera_direction[i] = 3;
		}
		for (i = 30; i<=46; i++){
			camera_direction[i] = 4;
		}
		for (i = 47; i<=57; i++){
			camera_direction[i] = 3;
		}
		for (i = 58; i<=74; i++){
			camera_direction[i] = 2;
		}
		// ---------------

		Pcntr.max_sub_level = 74;
		
		// sc01_init_cvetok_03 also sets this position, from the grid, so whichever method runs
		// last decides.
		Pcntr.sunduk.transform.position = new Vector3(13.41f, -14.78f, 170f);


		Pcntr.index_trava_1 = 35;
		Pcntr.index_trava_2 = 36;

		// Matches the upper bound of the two 0..1495 passes above.
		Pcntr.max_index = 1495;

	}


	/// <summary>
	/// For each entry n from 0 to 9, it writes 93 into the 2x2 block pos, pos+1, pos+34 and pos+35.
	/// It then places mas_cvetok_pole[n] at that cell's coordinates shifted by +Sdvig/2 in X and
	/// -Sdvig/2 in Y at z 186, and fills row n of buf_cvetok_board with cells bordering the block.
	/// Rows hold between 5 and 9 cells, and no end marker is written after them.
	/// </summary>
	public void sc01_init_cvetok_03(){

		Pcntr.Buf_Index[44] = 93;
		Pcntr.Buf_Index[45] = 93;
		Pcntr.Buf_Index[78] = 93;
		Pcntr.Buf_Index[79] = 93;

		pos = 44;
		Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, 
		                                                          Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 
		                                                          186f);
		// Block 44 covers rows 1 and 2, columns 10 and 11. Its listed cells are the row below
		// (112..114, row 3, columns 10 to 12) and the column to its right (46 and 80, column 12).
		Pcntr.buf_cvetok_board[0, 0] = 112;
		Pcntr.buf_cvetok_board[0, 1] = 113;
		Pcntr.buf_cvetok_board[0, 2] = 114;
		Pcntr.buf_cvetok_board[0, 3] = 46;
		Pcntr.buf_cvetok_board[0, 4] = 80;
		// ------------

		Pcntr.Buf_Index[223] = 93;
		Pcntr.Buf_Index[224] = 93;
		Pcntr.Buf_Index[257] = 93;
		Pcntr.Buf_Index[258] = 93;
		
		pos = 223;
		Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, 
		                                                          Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 
		                                                          186f);
		// For the block at 223 (row 6, columns 19 and 20), the list walks around it: 222 on the
		// left, 188..191 above, then 225, 259 and 293 down the right side, and 292 below.
		Pcntr.buf_cvetok_board[1, 0] = 222;
		Pcntr.buf_cvetok_board[1, 1] = 188;
		Pcntr.buf_cvetok_board[1, 2] = 189;
		Pcntr.buf_cvetok_board[1, 3] = 190;
		Pcntr.buf_cvetok_board[1, 4] = 191;
		Pcntr.buf_cvetok_board[1, 5] = 225;
		Pcntr.buf_cvetok_board[1, 6] = 259;
		Pcntr.buf_cvetok_board[1, 7] = 293;
		Pcntr.buf_cvetok_board[1, 8] = 292;
		// ------------


		Pcntr.Buf_Index[429] = 93;
		Pcntr.Buf_Index[430] = 93;
		Pcntr.Buf_Index[463] = 93;
		Pcntr.Buf_Index[464] = 93;
		
		pos = 429;
		Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, 
		                                                          Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 
		                                                          186f);
		Pcntr.buf_cvetok_board[2, 0] = 395;
		Pcntr.buf_cvetok_board[2, 1] = 396;
		Pcntr.buf_cvetok_board[2, 2] = 397;
		Pcntr.buf_cvetok_board[2, 3] = 431;
		Pcntr.buf_cvetok_board[2, 4] = 465;
		Pcntr.buf_cvetok_board[2, 5] = 499;
		Pcntr.buf_cvetok_board[2, 6] = 498;
		Pcntr.buf_cvetok_board[2, 7] = 497;
		Pcntr.buf_cvetok_board[2, 8] = 496;
		// ------------


		Pcntr.Buf_Index[439] = 93;
		Pcntr.Buf_Index[440] = 93;
		Pcntr.Buf_Index[473] = 93;
		Pcntr.Buf_Index[474] = 93;
		
		pos = 439;
		Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, 
		                                                          Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 
		                                                          186f);
		Pcntr.buf_cvetok_board[3, 0] = 438;
		Pcntr.buf_cvetok_board[3, 1] = 472;
		Pcntr.buf_cvetok_board[3, 2] = 506;
		Pcntr.buf_cvetok_board[3, 3] = 507;
		Pcntr.buf_cvetok_board[3, 4] = 508;
		// ------------


		Pcntr.Buf_Index[667] = 93;
		Pcntr.Buf_Index[668] = 93;
		Pcntr.Buf_Index[701] = 93;
		Pcntr.Buf_Index[702] = 93;
		
		pos = 667;
		Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, 
		                                                          Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 
		                                                          186f);
		Pcntr.buf_cvetok_board[4, 0] = 632;
		Pcntr.buf_cvetok_board[4, 1] = 633;
		Pcntr.buf_cvetok_board[4, 2] = 634;
		Pcntr.buf_cvetok_board[4, 3] = 635;
		Pcntr.buf_cvetok_board[4, 4] = 669;
		Pcntr.buf_cvetok_board[4, 5] = 703;
		// ------------


		Pcntr.Buf_Index[419] = 93;
		Pcntr.Buf_Index[420] = 93;
		Pcntr.Buf_Index[453] = 93;
		Pcntr.Buf_Index[454] = 93;
		
		pos = 419;
		Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, 
		                                                          Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 
		                                                          186f);
		Pcntr.buf_cvetok_board[5, 0] = 418;
		Pcntr.buf_cvetok_board[5, 1] = 452;
		Pcntr.buf_cvetok_board[5, 2] = 486;
		Pcntr.buf_cvetok_board[5, 3] = 487;
		Pcntr.buf_cvetok_board[5, 4] = 488;
		Pcntr.buf_cvetok_board[5, 5] = 489;
		Pcntr.buf_cvetok_board[5, 6] = 455;
		// ------------


		Pcntr.Buf_Index[652] = 93;
		Pcntr.Buf_Index[653] = 93;
		Pcntr.Buf_Index[686] = 93;
		Pcntr.Buf_Index[687] = 93;
		
		pos = 652;
		Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, 
		                                                          Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 
		                                                          186f);
		Pcntr.buf_cvetok_board[6, 0] = 685;
		Pcntr.buf_cvetok_board[6, 1] = 651;
		Pcntr.buf_cvetok_board[6, 2] = 617;
		Pcntr.buf_cvetok_board[6, 3] = 618;
		Pcntr.buf_cvetok_board[6, 4] = 619;
		Pcntr.buf_cvetok_board[6, 5] = 620;
		Pcntr.buf_cvetok_board[6, 6] = 654;
		Pcntr.buf_cvetok_board[6, 7] = 688;
		// ------------


		Pcntr.Buf_Index[890] = 93;
		Pcntr.Buf_Index[891] = 93;
		Pcntr.Buf_Index[924] = 93;
		Pcntr.Buf_Index[925] = 93;
		
		pos = 890;
		Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, 
		                                                          Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 
		                                                          186f);
		Pcntr.buf_cvetok_board[7, 0] = 857;
		Pcntr.buf_cvetok_board[7, 1] = 856;
		Pcntr.buf_cvetok_board[7, 2] = 855;
		Pcntr.buf_cvetok_board[7, 3] = 889;
		Pcntr.buf_cvetok_board[7, 4] = 923;
		Pcntr.buf_cvetok_board[7, 5] = 957;
		Pcntr.buf_cvetok_board[7, 6] = 958;
		Pcntr.buf_cvetok_board[7, 7] = 959;
		// ------------


		Pcntr.Buf_Index[1023] = 93;
		Pcntr.Buf_Index[1024] = 93;
		Pcntr.Buf_Index[1057] = 93;
		Pcntr.Buf_Index[1058] = 93;
		
		pos = 1023;
		Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, 
		                                                          Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 
		                                                          186f);
		// Entry 8 lists its cells in side groups: 1022 and 1056 left of the block, 1025 and 1059
		// right of it, then 988..991 in the row above.
		Pcntr.buf_cvetok_board[8, 0] = 1022;
		Pcntr.buf_cvetok_board[8, 1] = 1056;
		Pcntr.buf_cvetok_board[8, 2] = 1025;
		Pcntr.buf_cvetok_board[8, 3] = 1059;
		Pcntr.buf_cvetok_board[8, 4] = 988;
		Pcntr.buf_cvetok_board[8, 5] = 989;
		Pcntr.buf_cvetok_board[8, 6] = 990;
		Pcntr.buf_cvetok_board[8, 7] = 991;
		// ------------

		Pcntr.Buf_Index[805] = 93;
		Pcntr.Buf_Index[806] = 93;
		Pcntr.Buf_Index[839] = 93;
		Pcntr.Buf_Index[840] = 93;
		
		pos = 805;
		Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, 
		                                                          Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 
		                                                          186f);
		Pcntr.buf_cvetok_board[9, 0] = 804;
		Pcntr.buf_cvetok_board[9, 1] = 838;
		Pcntr.buf_cvetok_board[9, 2] = 872;
		Pcntr.buf_cvetok_board[9, 3] = 873;
		Pcntr.buf_cvetok_board[9, 4] = 874;
		Pcntr.buf_cvetok_board[9, 5] = 875;
		Pcntr.buf_cvetok_board[9, 6] = 841;
		Pcntr.buf_cvetok_board[9, 7] = 807;
		// ------------


		Pcntr.Buf_Index[1015] = 93;
		// This 3-row by 4-column block (rows 29 to 31, columns 29 to 32) also gets 93. It has no
		// mas_cvetok_pole entry; the sunduk is placed over it at the end.
		Pcntr.Buf_Index[1016] = 93;
		Pcntr.Buf_Index[1017] = 93;
		Pcntr.Buf_Index[1018] = 93;
		Pcntr.Buf_Index[1049] = 93;
		Pcntr.Buf_Index[1050] = 93;
		Pcntr.Buf_Index[1051] = 93;
		Pcntr.Buf_Index[1052] = 93;
		Pcntr.Buf_Index[1083] = 93;
		Pcntr.Buf_Index[1084] = 93;
		Pcntr.Buf_Index[1085] = 93;
		Pcntr.Buf_Index[1086] = 93;

		// ------------------

		Pcntr.buf_cvetok_place[0] = 79;
		// buf_cvetok_place[n] is a lower cell of block n. It is pos+35 for most entries and pos+34
		// for entries 4, 5 and 6 (701, 453, 686).
		Pcntr.buf_cvetok_place[1] = 258;
		Pcntr.buf_cvetok_place[2] = 464;
		Pcntr.buf_cvetok_place[3] = 474;
		Pcntr.buf_cvetok_place[4] = 701;
		Pcntr.buf_cvetok_place[5] = 453;
		Pcntr.buf_cvetok_place[6] = 686;
		Pcntr.buf_cvetok_place[7] = 925;
		Pcntr.buf_cvetok_place[8] = 1058;
		Pcntr.buf_cvetok_place[9] = 840;

		// -------------

		if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0){
			
			// In game_mode 0, all ten entries are 0.
			for (i = 0; i<= 9; i++){
				Pcntr.buf_cvetok_time[i] = 0;
			}
		}
		else {

			// Any other game_mode gives each of the ten entries its own value, from 15 (entry 5)
			// to 60 (entry 9).
			Pcntr.buf_cvetok_time[0] = 30;   
			Pcntr.buf_cvetok_time[1] = 40;    
			Pcntr.buf_cvetok_time[2] = 20;   
			Pcntr.buf_cvetok_time[3] = 50;  
			Pcntr.buf_cvetok_time[4] = 35;    
			Pcntr.buf_cvetok_time[5] = 15;    
			Pcntr.buf_cvetok_time[6] = 28;      
			Pcntr.buf_cvetok_time[7] = 35;  
			Pcntr.buf_cvetok_time[8] = 35;      
			Pcntr.buf_cvetok_time[9] = 60;   
		}

		pos = 1049;

		// X comes from cell 1050 plus Sdvig/2, and Y comes from cell 1049 with no offset, which is
		// row 30, the middle row of the 3x4 block. When this method runs after sc01_init_level_03,
		// this position replaces the fixed one set there.
		Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos+1] + Pcntr.Sdvig/2, 
		                                              Pcntr.Ypos_kletka[pos], 
		                                              186f);
		
	}

}
