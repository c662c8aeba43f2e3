/*
 * Lays out ten cvetok objects and a sunduk on the Pcntr cell grid at scene start. For each object
 * k, it writes 93 into Buf_Index for a block of four cells at a fixed anchor and moves
 * mas_cvetok_pole[k] to the anchor's world coordinates. It then fills row k of buf_cvetok_board
 * with a list of nearby cell indices. After the ten objects, it marks a larger block, records one
 * cell per object in buf_cvetok_place, sets per-object times that depend on game_mode, and places
 * the sunduk. The shared pos field is reassigned before each placement, so each object reads the
 * Xpos_kletka/Ypos_kletka entries of its own anchor.
 */
using UnityEngine;
using TexturePacker;


//============= начальная инициализация ========================
public partial class sc01_init_class : MonoBehaviour {

	//------------------------------
	
	public void sc01_init_cvetok_16(){
//--- 0 --- 694
		Pcntr.Buf_Index[694]=93;
		// The four marked cells are pos, pos+1, pos+68 and pos+69. For anchor 694 that is 694,
		// 695, 762 and 763: one pair of consecutive cells, repeated 68 indices further on.
		Pcntr.Buf_Index[695]=93;
		Pcntr.Buf_Index[762]=93;
		Pcntr.Buf_Index[763]=93;
		pos=694;
		// The object's X is shifted right and its Y down by half of Sdvig from the anchor cell's
		// coordinates. z is fixed at 186 for every object and for the sunduk.
		Pcntr.mas_cvetok_pole[0].transform.position=new Vector3(
			Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,
			Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
		// Object 0 gets only two board entries, 693 and 761, each one less than the block cells
		// 694 and 762. Other rows hold between four and eight entries, and slots not written here
		// keep whatever values they already had.
		Pcntr.buf_cvetok_board[0,0]=693;Pcntr.buf_cvetok_board[0,1]=761;

//--- 1 --- 1306
		Pcntr.Buf_Index[1306]=93;
		Pcntr.Buf_Index[1307]=93;
		Pcntr.Buf_Index[1374]=93;
		Pcntr.Buf_Index[1375]=93;
		pos=1306;
		Pcntr.mas_cvetok_pole[1].transform.position=new Vector3(
			Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,
			Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
		Pcntr.buf_cvetok_board[1,0]=1305;Pcntr.buf_cvetok_board[1,1]=1373;
		Pcntr.buf_cvetok_board[1,2]=1441;Pcntr.buf_cvetok_board[1,3]=1442;Pcntr.buf_cvetok_board[1,4]=1443;
		
//--- 2 --- 2177
		Pcntr.Buf_Index[2177]=93;
		Pcntr.Buf_Index[2178]=93;
		Pcntr.Buf_Index[2245]=93;
		Pcntr.Buf_Index[2246]=93;
		pos=2177;
		Pcntr.mas_cvetok_pole[2].transform.position=new Vector3(
			Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,
			Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
		// For object 2, entries 2109–2111 are the block's top cells 2177–2179 minus 68, and 2179
		// is the cell just past the block's right cell 2178.
		Pcntr.buf_cvetok_board[2,0]=2109;
		Pcntr.buf_cvetok_board[2,1]=2110;Pcntr.buf_cvetok_board[2,2]=2111;
		Pcntr.buf_cvetok_board[2,3]=2179;
		
//--- 3 --- 2811
		Pcntr.Buf_Index[2811]=93;
		Pcntr.Buf_Index[2812]=93;
		Pcntr.Buf_Index[2879]=93;
		Pcntr.Buf_Index[2880]=93;
		pos=2811;
		Pcntr.mas_cvetok_pole[3].transform.position=new Vector3(
			Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,
			Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
		Pcntr.buf_cvetok_board[3,0]=2742;Pcntr.buf_cvetok_board[3,1]=2743;
		Pcntr.buf_cvetok_board[3,2]=2744;Pcntr.buf_cvetok_board[3,3]=2810;Pcntr.buf_cvetok_board[3,4]=2878;
		
//--- 4 --- 2078
		Pcntr.Buf_Index[2078]=93;
		Pcntr.Buf_Index[2079]=93;
		Pcntr.Buf_Index[2146]=93;
		Pcntr.Buf_Index[2147]=93;
		pos=2078;
		Pcntr.mas_cvetok_pole[4].transform.position=new Vector3(
			Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,
			Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
		Pcntr.buf_cvetok_board[4,0]=2009;Pcntr.buf_cvetok_board[4,1]=2010;
		Pcntr.buf_cvetok_board[4,2]=2011;Pcntr.buf_cvetok_board[4,3]=2077;
		Pcntr.buf_cvetok_board[4,4]=2145;

//--- 5 --- 1127
		Pcntr.Buf_Index[1127]=93;
		Pcntr.Buf_Index[1128]=93;
		Pcntr.Buf_Index[1195]=93;
		Pcntr.Buf_Index[1196]=93;
		pos=1127;
		Pcntr.mas_cvetok_pole[5].transform.position=new Vector3(
			Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,
			Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
		Pcntr.buf_cvetok_board[5,0]=1058;Pcntr.buf_cvetok_board[5,1]=1059;
		Pcntr.buf_cvetok_board[5,2]=1060;Pcntr.buf_cvetok_board[5,3]=1126;
		Pcntr.buf_cvetok_board[5,4]=1194;Pcntr.buf_cvetok_board[5,5]=1262;
		Pcntr.buf_cvetok_board[5,6]=1263;Pcntr.buf_cvetok_board[5,7]=1264;

//--- 6 --- 120
		Pcntr.Buf_Index[120]=93;
		Pcntr.Buf_Index[121]=93;
		Pcntr.Buf_Index[188]=93;
		Pcntr.Buf_Index[189]=93;
		pos=120;
		Pcntr.mas_cvetok_pole[6].transform.position=new Vector3(
			Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,
			Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
		// Object 6's list lies on the other side of its anchor 120: 256–258 are 136 to 138 above
		// it. Entries 190 and 122 are one past the block's right cells 189 and 121.
		Pcntr.buf_cvetok_board[6,0]=256;Pcntr.buf_cvetok_board[6,1]=257;
		Pcntr.buf_cvetok_board[6,2]=258;Pcntr.buf_cvetok_board[6,3]=190;Pcntr.buf_cvetok_board[6,4]=122;

//--- 7 --- 1358
		Pcntr.Buf_Index[1358]=93;
		Pcntr.Buf_Index[1359]=93;
		Pcntr.Buf_Index[1426]=93;
		Pcntr.Buf_Index[1427]=93;
		pos=1358;
		Pcntr.mas_cvetok_pole[7].transform.position=new Vector3(
			Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,
			Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
		Pcntr.buf_cvetok_board[7,0]=1289;Pcntr.buf_cvetok_board[7,1]=1290;
		Pcntr.buf_cvetok_board[7,2]=1357;Pcntr.buf_cvetok_board[7,3]=1425;
		Pcntr.buf_cvetok_board[7,4]=1493;Pcntr.buf_cvetok_board[7,5]=1494;

//--- 8 --- 2299
		Pcntr.Buf_Index[2299]=93;
		Pcntr.Buf_Index[2300]=93;
		Pcntr.Buf_Index[2367]=93;
		Pcntr.Buf_Index[2368]=93;
		pos=2299;
		Pcntr.mas_cvetok_pole[8].transform.position=new Vector3(
			Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,
			Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
		Pcntr.buf_cvetok_board[8,0]=2366;
		Pcntr.buf_cvetok_board[8,1]=2434;Pcntr.buf_cvetok_board[8,2]=2436;
		Pcntr.buf_cvetok_board[8,3]=2437;Pcntr.buf_cvetok_board[8,4]=2369;

//--- 9 --- 2356
		Pcntr.Buf_Index[2356]=93;
		Pcntr.Buf_Index[2357]=93;
		Pcntr.Buf_Index[2424]=93;
		Pcntr.Buf_Index[2425]=93;
		pos=2356;
		Pcntr.mas_cvetok_pole[9].transform.position=new Vector3(
			Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,
			Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);
		Pcntr.buf_cvetok_board[9,0]=2492;Pcntr.buf_cvetok_board[9,1]=2493;
		Pcntr.buf_cvetok_board[9,2]=2494;Pcntr.buf_cvetok_board[9,3]=2426;Pcntr.buf_cvetok_board[9,4]=2358;

		// A three-row by four-cell area starting at 2755 is marked 93 with the same 68-index
		// stride. The sunduk placed at the end of the method takes its X from cell 2824 and its Y
		// from cell 2823, both inside this area, without the half-Sdvig Y shift used for the
		// objects.
		Pcntr.Buf_Index[2755]=93;Pcntr.Buf_Index[2756]=93;Pcntr.Buf_Index[2757]=93;Pcntr.Buf_Index[2758]=93;
		Pcntr.Buf_Index[2823]=93;Pcntr.Buf_Index[2824]=93;Pcntr.Buf_Index[2825]=93;Pcntr.Buf_Index[2826]=93;
		Pcntr.Buf_Index[2891]=93;Pcntr.Buf_Index[2892]=93;Pcntr.Buf_Index[2893]=93;Pcntr.Buf_Index[2894]=93;
		// Each place entry is one cell of that object's block, not always the anchor. For example,
		// 762 is pos+68 for object 0, 1127 is the anchor itself for object 5, and 189 is pos+69
		// for object 6.
		Pcntr.buf_cvetok_place[0]=762;Pcntr.buf_cvetok_place[1]=1374;Pcntr.buf_cvetok_place[2]=2245;
		Pcntr.buf_cvetok_place[3]=2880;Pcntr.buf_cvetok_place[4]=2147;
		Pcntr.buf_cvetok_place[5]=1127;Pcntr.buf_cvetok_place[6]=189;Pcntr.buf_cvetok_place[7]=1426;
		Pcntr.buf_cvetok_place[8]=2367;Pcntr.buf_cvetok_place[9]=2424;
		
//-- время жизниоднофазного цветка --
		if(ManagerGlobaLFunc.PStrCurThrowScenes.game_mode==0){
			// With game_mode 0, every time for indices 0 to 9 is cleared to 0; any other mode gets
			// the fixed values below.
			for(i=0;i<=9;i++){Pcntr.buf_cvetok_time[i]=0;}
		}else{
			// Most objects get 40, objects 1, 7 and 8 get 50, and object 9 gets 20.
			Pcntr.buf_cvetok_time[0]=40;
			Pcntr.buf_cvetok_time[1]=50;
			Pcntr.buf_cvetok_time[2]=40;
			Pcntr.buf_cvetok_time[3]=40;
			Pcntr.buf_cvetok_time[4]=40;
			Pcntr.buf_cvetok_time[5]=40;
			Pcntr.buf_cvetok_time[6]=40;
			Pcntr.buf_cvetok_time[7]=50;
			Pcntr.buf_cvetok_time[8]=50;
			Pcntr.buf_cvetok_time[9]=20;
		}

//------------- сундук ------------
		pos=2823;Pcntr.sunduk.transform.position=new Vector3(
		                                                     Pcntr.Xpos_kletka[pos+1]+Pcntr.Sdvig/2,
		                                                     Pcntr.Ypos_kletka[pos],186f);
	}

}
