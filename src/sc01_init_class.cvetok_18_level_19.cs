/*
 * Lays out a quest level on cell grids held in Pcntr. One method places ten flowers and a box. The
 * other sets the level's screen counts, start cells and cell map, plus object positions and
 * per-step camera directions. Both methods use the class's shared i and pos fields as loop and
 * cell variables. In sc01_init_level_19 every later write overrides an earlier one, so the order
 * of the loops matters. If sc01_init_level_19 runs after sc01_init_cvetok_18, its first loop
 * overwrites the flower marks of 93 at indices below 3366.
 */
using UnityEngine;


public partial class sc01_init_class : MonoBehaviour {

	
	//---------------------------------
	//---------------------------------


	
	

	//==========================
	//==========================
	
	
	//==========================
	//==========================
		
	
	

//==================================================================================
	public void sc01_init_cvetok_18(){  // инициализация плиток цветок для квеста
			
	//=======================================
	// Это страница "игровое поле1"
	//======================================	
		


	//цветок
	Pcntr.Buf_Index[422]=93;
	// With 422 as top-left, this and the next lines also mark 423, 490 and 491. In this method
	// rows are 68 cells apart, so each flower covers a 2×2 block: pos, pos+1, pos+68 and pos+69.
	Pcntr.Buf_Index[423]=93;
	Pcntr.Buf_Index[490]=93;
	Pcntr.Buf_Index[491]=93;
	
	pos=422;  //отобразить цветок
	// A single flower object is placed from the top-left cell's coordinates, shifted by half of
	// Sdvig right in x and down in y.
	Pcntr.mas_cvetok_pole[0].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
	
	// Lists cells around the flower. For 422 these are 353..355 (pos-69..pos-67, the row above),
	// 421 (pos-1), 489 (pos+67) and 557 (pos+135). Each flower fills a different number of slots.
	Pcntr.buf_cvetok_board[0,0]=353;
	Pcntr.buf_cvetok_board[0,1]=354;
	Pcntr.buf_cvetok_board[0,2]=355;
	Pcntr.buf_cvetok_board[0,3]=421;
	Pcntr.buf_cvetok_board[0,4]=489;
	Pcntr.buf_cvetok_board[0,5]=557;

	//цветок
	Pcntr.Buf_Index[1646]=93;
	Pcntr.Buf_Index[1647]=93;
	Pcntr.Buf_Index[1714]=93;
	Pcntr.Buf_Index[1715]=93;
	
	pos=1646;  //отобразить цветок
	Pcntr.mas_cvetok_pole[1].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
	
	// This flower uses only three slots, 1781..1783, which is pos+135..pos+137, two rows under the
	// block.
	Pcntr.buf_cvetok_board[1,0]=1781;
	Pcntr.buf_cvetok_board[1,1]=1782;
	Pcntr.buf_cvetok_board[1,2]=1783;
	
	

	//цветок
	Pcntr.Buf_Index[2530]=93;
	Pcntr.Buf_Index[2531]=93;
	Pcntr.Buf_Index[2598]=93;
	Pcntr.Buf_Index[2599]=93;
	
	pos=2530;  //отобразить цветок
	Pcntr.mas_cvetok_pole[2].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
	
	Pcntr.buf_cvetok_board[2,0]=2461;
	Pcntr.buf_cvetok_board[2,1]=2462;
	Pcntr.buf_cvetok_board[2,2]=2463;
	Pcntr.buf_cvetok_board[2,3]=2529;
	Pcntr.buf_cvetok_board[2,4]=2597;

	
	
	//цветок
	Pcntr.Buf_Index[2993]=93;
	Pcntr.Buf_Index[2994]=93;
	Pcntr.Buf_Index[3061]=93;
	Pcntr.Buf_Index[3062]=93;
	
	pos=2993;  //отобразить цветок
	Pcntr.mas_cvetok_pole[3].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
	
	// Here the cells lie to the right of and below the block: 2995 = pos+2, 3063 = pos+70 and
	// 3129..3131 = pos+136..pos+138.
	Pcntr.buf_cvetok_board[3,0]=2995;
	Pcntr.buf_cvetok_board[3,1]=3063;
	Pcntr.buf_cvetok_board[3,2]=3129;
	Pcntr.buf_cvetok_board[3,3]=3130;
	Pcntr.buf_cvetok_board[3,4]=3131;


	//цветок
	Pcntr.Buf_Index[3559]=93;
	Pcntr.Buf_Index[3560]=93;
	Pcntr.Buf_Index[3627]=93;
	Pcntr.Buf_Index[3628]=93;
	
	pos=3559;  //отобразить цветок
	Pcntr.mas_cvetok_pole[4].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
	
	Pcntr.buf_cvetok_board[4,0]=3493;
	Pcntr.buf_cvetok_board[4,1]=3561;
	Pcntr.buf_cvetok_board[4,2]=3629;



	//цветок
	Pcntr.Buf_Index[3034]=93;
	Pcntr.Buf_Index[3035]=93;
	Pcntr.Buf_Index[3102]=93;
	Pcntr.Buf_Index[3103]=93;
	
	pos=3034;  //отобразить цветок
	Pcntr.mas_cvetok_pole[5].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
	
	// The order is not by position: 3101 = pos+67, 3170 = pos+136, 3172 = pos+138, 3104 = pos+70.
	Pcntr.buf_cvetok_board[5,0]=3101;
	Pcntr.buf_cvetok_board[5,1]=3170;
	Pcntr.buf_cvetok_board[5,2]=3172;
	Pcntr.buf_cvetok_board[5,3]=3104;


	//цветок
	Pcntr.Buf_Index[2071]=93;
	Pcntr.Buf_Index[2072]=93;
	Pcntr.Buf_Index[2139]=93;
	Pcntr.Buf_Index[2140]=93;
	
	pos=2071;  //отобразить цветок
	Pcntr.mas_cvetok_pole[6].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
	
	Pcntr.buf_cvetok_board[6,0]=2002;
	Pcntr.buf_cvetok_board[6,1]=2003;
	Pcntr.buf_cvetok_board[6,2]=2004;
	Pcntr.buf_cvetok_board[6,3]=2070;
	Pcntr.buf_cvetok_board[6,4]=2138;



	//цветок
	Pcntr.Buf_Index[114]=93;
	Pcntr.Buf_Index[115]=93;
	Pcntr.Buf_Index[182]=93;
	Pcntr.Buf_Index[183]=93;
	
	pos=114;  //отобразить цветок
	Pcntr.mas_cvetok_pole[7].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
	
	Pcntr.buf_cvetok_board[7,0]=116;
	Pcntr.buf_cvetok_board[7,1]=184;
	Pcntr.buf_cvetok_board[7,2]=250;
	Pcntr.buf_cvetok_board[7,3]=251;
	Pcntr.buf_cvetok_board[7,4]=252;

	//цветок
	Pcntr.Buf_Index[2026]=93;
	Pcntr.Buf_Index[2027]=93;
	Pcntr.Buf_Index[2094]=93;
	Pcntr.Buf_Index[2095]=93;
	
	pos=2026;  //отобразить цветок
	Pcntr.mas_cvetok_pole[8].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
	
	// This is the largest list, with eight slots. It holds both side columns (2025, 2093 and 2028,
	// 2096) and the row above, 1957..1960 = pos-69..pos-66.
	Pcntr.buf_cvetok_board[8,0]=2025;
	Pcntr.buf_cvetok_board[8,1]=2093;
	Pcntr.buf_cvetok_board[8,2]=2028;
	Pcntr.buf_cvetok_board[8,3]=2096;
	Pcntr.buf_cvetok_board[8,4]=1957;
	Pcntr.buf_cvetok_board[8,5]=1958;
	Pcntr.buf_cvetok_board[8,6]=1959;
	Pcntr.buf_cvetok_board[8,7]=1960;


	//цветок
	Pcntr.Buf_Index[3189]=93;
	Pcntr.Buf_Index[3190]=93;
	Pcntr.Buf_Index[3257]=93;
	Pcntr.Buf_Index[3258]=93;
	
	pos=3189;  //отобразить цветок
	Pcntr.mas_cvetok_pole[9].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
	
	Pcntr.buf_cvetok_board[9,0]=3120;
	Pcntr.buf_cvetok_board[9,1]=3188;
	Pcntr.buf_cvetok_board[9,2]=3256;
	Pcntr.buf_cvetok_board[9,3]=3324;



	//ящик
	Pcntr.Buf_Index[3531]=93;
	// The box covers four cells across and three rows: 3531..3534, then the same plus 68 and plus
	// 136.
	Pcntr.Buf_Index[3532]=93;
	Pcntr.Buf_Index[3533]=93;
	Pcntr.Buf_Index[3534]=93;
	Pcntr.Buf_Index[3599]=93;
	Pcntr.Buf_Index[3600]=93;
	Pcntr.Buf_Index[3601]=93;
	Pcntr.Buf_Index[3602]=93;
	Pcntr.Buf_Index[3667]=93;
	Pcntr.Buf_Index[3668]=93;
	Pcntr.Buf_Index[3669]=93;
	Pcntr.Buf_Index[3670]=93;


	// Each entry is one cell of that flower's lower row. Most use pos+68, e.g. 490 = 422+68, but
	// flowers 4, 5 and 7 use pos+69, e.g. 3628 = 3559+69.
	Pcntr.buf_cvetok_place[0]=490;
	Pcntr.buf_cvetok_place[1]=1714;
	Pcntr.buf_cvetok_place[2]=2598;
	Pcntr.buf_cvetok_place[3]=3061;
	Pcntr.buf_cvetok_place[4]=3628;
	Pcntr.buf_cvetok_place[5]=3103;
	Pcntr.buf_cvetok_place[6]=2139;
	Pcntr.buf_cvetok_place[7]=183;
	Pcntr.buf_cvetok_place[8]=2094;
	Pcntr.buf_cvetok_place[9]=3257;	

	//------задание времени для цветка----------------------------
	if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode==0){  // init
			// When game_mode is 0, all ten timers are zeroed.
			for(i=0;i<=9;i++) Pcntr.buf_cvetok_time[i]=0;
	}
	else{

			// Otherwise each flower gets a fixed time by index. Flower 7 gets the longest (110)
			// and flower 6 the shortest (20).
			Pcntr.buf_cvetok_time[0]=40;
			Pcntr.buf_cvetok_time[1]=50;
			Pcntr.buf_cvetok_time[2]=40;
			Pcntr.buf_cvetok_time[3]=60;
			Pcntr.buf_cvetok_time[4]=40;
			Pcntr.buf_cvetok_time[5]=40;
			Pcntr.buf_cvetok_time[6]=20;
			Pcntr.buf_cvetok_time[7]=110;
			Pcntr.buf_cvetok_time[8]=40;
			Pcntr.buf_cvetok_time[9]=50;
	
	}
	


	//------Настройка ящика-----------------
	pos=3599;  //отобразить ящик
	// x comes from cell 3600 plus half of Sdvig, while y comes from 3599 with no shift. Unlike the
	// flowers, only x is offset.
	Pcntr.sunduk.transform.position=new Vector3(Pcntr.Xpos_kletka[pos+1]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos],186f);

	
	
	}
	
//==================================================================================
	public void sc01_init_level_19(){  // инициализация уровня для квеста
			
	//=======================================
	// Это страница "игровое поле1"
	//======================================	
	
	
	
	
		Pcntr.num_screens_x=3;
		Pcntr.num_screens_y=6;
		Pcntr.num_random_colors=8;
		// Here rows are 51 cells wide, so 52 = 1*51+1 is row 1, column 1, and 53 is the next
		// column.
		Pcntr.start_1=52;
		Pcntr.start_2=53;
		
		Pcntr.nachalo_direction=3;
		

		//======Задняя подложка==================================
		for(i=0;i<=3365;i++){
			// Indices 0..3365 are 3366 cells, or 66 rows of 51. Every cell starts at 92 with
			// plitka 60, and the steps below carve into this.
			Pcntr.Buf_Index[i]=92;   //закрасили слой
			Pcntr.Buf_Index_plitka[i]=60;
		}	
	//-----------------Кусочек цветка---------------------------
			for(i=52;i<=66;i++){
			// 52..66 and 103..117 are columns 1..15 of rows 1 and 2.
			Pcntr.Buf_Index_plitka[i]=0;	
		}
			for(i=103;i<=117;i++){
			Pcntr.Buf_Index_plitka[i]=0;	
		}
	
		
	
		//======Выделить 1 экран с 1 по 15 ==================================
		//----------------выделить Активные поля-------------------------
		for(int lin=1;lin<=3;lin++)
		for(int col=1;col<=15;col++){
			// Row-major index: lin 1, col 1 gives 52. The loop opens rows 1..3, columns 1..15.
			i=lin*51+col;  //(начало строки *51)+
			Pcntr.Buf_Index[i]=0;		
		}
		
		
		//----------------закрасить боковые стены--------------------------		

		for(i=211;i<=3271;i+=51){
			// 211 = 4*51+7 and 3271 = 64*51+7. A step of 51 keeps the column, so these three loops
			// open columns 7..9 from row 4 to row 64.
			Pcntr.Buf_Index[i]=0;		
		}
		for(i=212;i<=3272;i+=51){
			Pcntr.Buf_Index[i]=0;		
		}	
					
		for(i=213;i<=3273;i+=51){
			Pcntr.Buf_Index[i]=0;		
		}
		
		//----------------выделить заднюю часть 2го экрана------------------
		for(int lin=12;lin<=17;lin++)
		for(int col=6;col<=10;col++){
			i=lin*51+col;  //(начало строки *51)+
			Pcntr.Buf_Index[i]=0;		
		}
		//------------------------------------------------------		
		// Сделать 1 слой типа плиток  - плитки закончились
		for(i=1123;i<=1137;i++){
			// 1123 = 22*51+1. This loop and the next open columns 1..15 of rows 22 and 23.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1174;i<=1188;i++){
			Pcntr.Buf_Index[i]=0;
		}

		//----------------выделить + НОВЫЕ СТЕНЫ-------------------------
		for(int lin=31;lin<=36;lin++)
		for(int col=5;col<=11;col++){
			i=lin*51+col;  //(начало строки *51)+
			Pcntr.Buf_Index[i]=0;		
			// The rectangle gets plitka 61. Its inner rows 32..35, columns 6..10 are then set to
			// 62, which leaves a one-cell border of 61.
			Pcntr.Buf_Index_plitka[i]=61;
		}
		//----------------выделить внутреннее пространство--------------
		for(int lin=32;lin<=35;lin++)
			for(int col=6;col<=10;col++){
				i=lin*51+col;  //(начало строки *51)+
				Pcntr.Buf_Index_plitka[i]=62;		
		}
		
		// 2098 = 41*51+7 and 2100 is column 9. Restoring 92 there leaves only column 8 of the
		// strip open on row 41. This has to follow the strip loops.
		Pcntr.Buf_Index[2098]=92;
		Pcntr.Buf_Index[2100]=92;


		//----------------закрасить боковые стены--------------------------
		for(int lin=47;lin<=50;lin++)
		for(int col=4;col<=12;col++){
			i=lin*51+col;  //(начало строки *51)+
			Pcntr.Buf_Index[i]=0;		
			Pcntr.Buf_Index_plitka[i]=61;
		}
		
		// 2610 and 2661 are column 9 on rows 51 and 52, which closes the strip's right column
		// there.
		Pcntr.Buf_Index[2610]=92;
		Pcntr.Buf_Index[2661]=92;

		//----------------кусочек стенки------------------------------
		for(i=3172;i<=3193;i++){
			// 3172 = 62*51+10. These three loops open rows 62..64, columns 10..31.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=3223;i<=3244;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=3274;i<=3295;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=3178;i<=3181;i++){
			// 3178 = 62*51+16. With the next two loops this writes a 4×3 block of 69 inside the
			// band just opened, so it must come after the zeroing.
			Pcntr.Buf_Index[i]=69;
		}
		for(i=3229;i<=3232;i++){
			Pcntr.Buf_Index[i]=69;
		}
		for(i=3280;i<=3283;i++){
			Pcntr.Buf_Index[i]=69;
		}
		
		for(i=3140;i<=3142;i++){
			// 3140, 3089 and 3038 are columns 29..31 of rows 61, 60 and 59. They join the band
			// below to rows 56..58 (columns 29..49, from 2885 = 56*51+29).
			Pcntr.Buf_Index[i]=0;
		}
		for(i=3089;i<=3091;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=3038;i<=3040;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=2987;i<=3007;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=2936;i<=2956;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=2885;i<=2905;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=3049;i<=3058;i++){
			// 3049 = 59*51+40, so these open columns 40..49 of rows 59 and 60.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=3100;i<=3109;i++){
			Pcntr.Buf_Index[i]=0;
		}
		
		for(int lin=56;lin<=58;lin++)
		for(int col=29;col<=40;col++){
			i=lin*51+col;  //(начало строки *51)+
			// Only plitka changes here, on rows 56..58, columns 29..40.
			Pcntr.Buf_Index_plitka[i]=61;
		}
		
		for(i=347;i<=2846;i+=51){
			// 347 = 6*51+41. The three loops open columns 41..43 from row 6 to row 55.
			Pcntr.Buf_Index[i]=0;		
		}
		for(i=348;i<=2847;i+=51){
			Pcntr.Buf_Index[i]=0;		
		}
					
		for(i=349;i<=2848;i+=51){
			Pcntr.Buf_Index[i]=0;		
		}
		
		for(i=2487;i<=2640;i+=51){
			// 2487 = 48*51+39, so this opens column 39 on rows 48..51, and the next loop opens
			// column 45. The four single cells open columns 38 and 46 on rows 49 and 50.
			Pcntr.Buf_Index[i]=0;
		}
		
		for(i=2493;i<=2646;i+=51){
			Pcntr.Buf_Index[i]=0;
		}
		Pcntr.Buf_Index[2537]=0;
		Pcntr.Buf_Index[2588]=0;
		Pcntr.Buf_Index[2545]=0;
		Pcntr.Buf_Index[2596]=0;
		
		
		for(int lin=47;lin<=52;lin++)
		for(int col=40;col<=44;col++){
			i=lin*51+col;  //(начало строки *51)+
			// This writes 69 over columns 40..44, rows 47..52, including the strip cells opened
			// earlier.
			Pcntr.Buf_Index[i]=69;		
		}

		for(i=1617;i<=1629;i++){
			// 1617 = 31*51+36..48. Each following row starts one column later and ends one
			// earlier, giving widths of 13, 11, 9, 7 and 5 centred on column 42.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1669;i<=1679;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1721;i<=1729;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1773;i<=1779;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1825;i<=1829;i++){
			Pcntr.Buf_Index[i]=0;
		}

		// 1520 = 29*51+41 and 1522 is column 43, leaving only column 42 of the strip open on row
		// 29.
		Pcntr.Buf_Index[1520]=92;
		Pcntr.Buf_Index[1522]=92;
		
		for(i=1413;i<=1425;i++){
			// 1413 = 27*51+36. Rows 27 up to 23 mirror the shape at rows 31..35, narrowing upward.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1363;i<=1373;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1313;i<=1321;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1263;i<=1269;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1213;i<=1217;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(int lin=16;lin<=19;lin++)
		for(int col=40;col<=44;col++){
			i=lin*51+col;  //(начало строки *51)+
			// Rows 16..19, columns 40..44 get 69 over the strip.
			Pcntr.Buf_Index[i]=69;		
		}
		
		for(i=398;i<=449;i+=51){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=706;i<=757;i+=51){
			Pcntr.Buf_Index[i]=0;
		}
		
		for(int lin=1;lin<=5;lin++)
		for(int col=29;col<=43;col++){
			i=lin*51+col;  //(начало строки *51)+
			// Rows 1..5, columns 29..43 are opened with plitka 61. The next loop gives rows 1..3,
			// columns 36..42 plitka 62.
			Pcntr.Buf_Index[i]=0;
			Pcntr.Buf_Index_plitka[i]=61;		
		}

		for(int lin=1;lin<=3;lin++)
		for(int col=36;col<=42;col++){
			i=lin*51+col;  //(начало строки *51)+
			Pcntr.Buf_Index_plitka[i]=62;		
		}
		
		// 237 and 238 are row 4, columns 33..34, and 287..289 are row 5, columns 32..34. They go
		// back to 92.
		Pcntr.Buf_Index[237]=92;
		Pcntr.Buf_Index[238]=92;
		Pcntr.Buf_Index[287]=92;
		Pcntr.Buf_Index[288]=92;
		Pcntr.Buf_Index[289]=92;
		
		for(i=333;i<=733;i+=50){
			// A step of 50 moves one row down and one column left: 333 = 6*51+27, 383 = 7*51+26 …
			// 733 = 14*51+19. The four loops make a diagonal band four cells wide.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=334;i<=734;i+=50){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=335;i<=735;i+=50){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=336;i<=736;i+=50){
			Pcntr.Buf_Index[i]=0;
		}
		
		for(i=784;i<=1549;i+=51){
			// 784 = 15*51+19 and 1549 = 30*51+19. Columns 19..21, rows 15..30 continue below the
			// diagonal's end.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=785;i<=1550;i+=51){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=786;i<=1551;i+=51){
			Pcntr.Buf_Index[i]=0;
		}
		
		// Column 21 of rows 22 and 23 is closed again.
		Pcntr.Buf_Index[1143]=92;
		Pcntr.Buf_Index[1194]=92;

		for(i=1450;i<=1460;i++){
			// 1450 = 28*51+22, so rows 28..30, columns 22..32. Further on, 1803 = 35*51+18 gives
			// rows 35..36, columns 18..32.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1501;i<=1511;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1552;i<=1562;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1803;i<=1817;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1854;i<=1868;i++){
			Pcntr.Buf_Index[i]=0;
		}
		
		
		for(int lin=31;lin<=34;lin++)
		for(int col=24;col<=26;col++){
			i=lin*51+col;  //(начало строки *51)+
			// Rows 31..34, columns 24..26 get 69.
			Pcntr.Buf_Index[i]=69;		
		}
		
		for(i=1907;i<=2417;i+=51){
			// 1907 = 37*51+20 and 2417 = 47*51+20, so columns 20..22 open from row 37 to row 47.
			// Then 2111 and 2113 close columns 20 and 22 of row 41.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1908;i<=2418;i+=51){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1909;i<=2419;i+=51){
			Pcntr.Buf_Index[i]=0;
		}
		Pcntr.Buf_Index[2111]=92;
		Pcntr.Buf_Index[2113]=92;

		
		for(int lin=45;lin<=49;lin++)
		for(int col=24;col<=26;col++){
			i=lin*51+col;  //(начало строки *51)+
			Pcntr.Buf_Index[i]=0;		
		}
		
		for(int lin=50;lin<=53;lin++)
		for(int col=18;col<=32;col++){
			i=lin*51+col;  //(начало строки *51)+
			Pcntr.Buf_Index[i]=0;		
			// Rows 50..53, columns 18..32 are zeroed in both arrays.
			Pcntr.Buf_Index_plitka[i]=0;		
		}
		// Column 23 of rows 45..47 (2318 = 45*51+23) joins the columns 20..22 strip to the block
		// at columns 24..26.
		Pcntr.Buf_Index[2318]=0;
		Pcntr.Buf_Index[2369]=0;
		Pcntr.Buf_Index[2420]=0;
		
		for(i=427;i<=432;i++){
			// 427 = 8*51+19. Each row down starts at column 19 and loses one cell on the right (6,
			// 5, 4, 3, 2, then 1 on row 13), forming a staircase.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=478;i<=482;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=529;i<=532;i++){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=580;i<=582;i++){
			Pcntr.Buf_Index[i]=0;
		}
		Pcntr.Buf_Index[631]=0;
		Pcntr.Buf_Index[632]=0;
		Pcntr.Buf_Index[682]=0;
		
		
		for(i=1910;i<=1917;i++){
			// 1910 = 37*51+23, so rows 37..38, columns 23..30.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1961;i<=1968;i++){
			Pcntr.Buf_Index[i]=0;
		}
		
	//------------------------------------------------------	
	//----перенесем атрибуты в нужные позиции разрешенных полей пола----

		Pcntr.mas_atribut[9].transform.position=new Vector3(15.36f,-2.18f,182f);
		// These positions are world coordinates given directly, not derived from cells. They use z
		// 182, while the flowers use 186.
		Pcntr.mas_atribut[6].transform.position=new Vector3(-3.09f,-2.07f,182f);
		Pcntr.mas_atribut[45].transform.position=new Vector3(2.73f,-8.29f,182f);
		Pcntr.mas_atribut[46].transform.position=new Vector3(-2.81f,-13.88f,182f);
		Pcntr.mas_atribut[36].transform.position=new Vector3(2.23f,-22.61f,182f);
		Pcntr.mas_atribut[17].transform.position=new Vector3(-2.08f,-24.17f,182f);
		Pcntr.mas_atribut[54].transform.position=new Vector3(-2.65f,-31.41f,182f);
		Pcntr.mas_atribut[50].transform.position=new Vector3(16.52f,-34.42f,182f);
		Pcntr.mas_atribut[49].transform.position=new Vector3(18.34f,-22.26f,182f);
		Pcntr.mas_atribut[5].transform.position=new Vector3(22.78f,-0.71f,182f);
		Pcntr.mas_atribut[44].transform.position=new Vector3(10.61f,-21.36f,182f); //cat
		Pcntr.mas_atribut[42].transform.position=new Vector3(10.03f,-11.55f,182f);  //flag mvd
		
		//======================================================
		
		
		//-----------------camera_direction--------------------------
		for(i=1;i<=56;i++){
			// Indices 1..205 are filled in five consecutive ranges with values 3, 2, 1, 4, 3.
			camera_direction[i]=3;
		}
		for(i=57;i<=90;i++){
			camera_direction[i]=2;
		}
		for(i=91;i<=145;i++){
			camera_direction[i]=1;
		}
		for(i=146;i<=161;i++){
			camera_direction[i]=4;
		}
		for(i=162;i<=205;i++){
			camera_direction[i]=3;
		}
		// Equals the last camera_direction index written above.
		Pcntr.max_sub_level=205;
		
		//------Настройка ящика-----------------
		Pcntr.sunduk.transform.position=new Vector3(10.26f,-28.32f,170f);
		
		// 154 = 3*51+1 and 164 = 3*51+12, both on row 3.
		Pcntr.index_trava_1=154;
		Pcntr.index_trava_2=164;
		// Matches the last cell written by the first fill loop.
		Pcntr.max_index=3365;
		
		
	}
}
