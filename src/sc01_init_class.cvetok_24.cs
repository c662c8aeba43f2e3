/*
 * Places ten flower objects and a chest on a cell grid held by Pcntr and fills the per-flower
 * tables that go with them. Each flower block writes 93 into four Buf_Index cells forming a 2x2
 * square, moves the flower to its first cell, and lists further cells in one row of
 * buf_cvetok_board. The shared field pos carries each block's anchor cell and is reused
 * afterwards, so the order of the blocks matters. Timers then depend on the scene's game_mode.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {
	/// <summary>
	/// Writes only into Pcntr arrays and transforms, so those arrays and the ten mas_cvetok_pole
	/// objects must exist before this runs.
	/// </summary>
	public void sc01_init_cvetok_24(){
		//**─────────────────────────────────────────────────────────────── Position_cvetok

		Pcntr.Buf_Index[973]=93;
		Pcntr.Buf_Index[974]=93;
		Pcntr.Buf_Index[1092]=93;
		Pcntr.Buf_Index[1093]=93;
		pos=973;		
		// Shifting by half of Sdvig right and down centres the flower on the corner shared by the
		// square's four cells; z is fixed at 186.
		Pcntr.mas_cvetok_pole[0].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);	
		// Row lengths differ per flower (two to nine entries here), so a reader of
		// buf_cvetok_board cannot assume a fixed count of filled columns.
		Pcntr.buf_cvetok_board[0,0]=854;	
		Pcntr.buf_cvetok_board[0,1]=855;	
		Pcntr.buf_cvetok_board[0,2]=853;	
		Pcntr.buf_cvetok_board[0,3]=972;	
		Pcntr.buf_cvetok_board[0,4]=1091;	

		Pcntr.Buf_Index[1110]=93;
		Pcntr.Buf_Index[1111]=93;
		Pcntr.Buf_Index[1229]=93;
		Pcntr.Buf_Index[1230]=93;
		pos=1110;
		Pcntr.mas_cvetok_pole[1].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);	
		Pcntr.buf_cvetok_board[1,0]=990;	
		Pcntr.buf_cvetok_board[1,1]=991;	
		Pcntr.buf_cvetok_board[1,2]=992;	
		Pcntr.buf_cvetok_board[1,3]=993;	
		Pcntr.buf_cvetok_board[1,4]=1109;	
		Pcntr.buf_cvetok_board[1,5]=1112;	
//----------------------------------------------- 2
		Pcntr.Buf_Index[183]=93;
		Pcntr.Buf_Index[184]=93;
		Pcntr.Buf_Index[302]=93;
		Pcntr.Buf_Index[303]=93;
		pos=183;		
		Pcntr.mas_cvetok_pole[2].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);	
		Pcntr.buf_cvetok_board[2,0]=421;	
		Pcntr.buf_cvetok_board[2,1]=422;	
		Pcntr.buf_cvetok_board[2,2]=423;	
		Pcntr.buf_cvetok_board[2,3]=304;	
		Pcntr.buf_cvetok_board[2,4]=185;	
//---------------------------------------------- 3
		Pcntr.Buf_Index[3078]=93;
		Pcntr.Buf_Index[3079]=93;
		Pcntr.Buf_Index[3197]=93;
		Pcntr.Buf_Index[3198]=93;
		pos=3078;		
		Pcntr.mas_cvetok_pole[3].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);	
		Pcntr.buf_cvetok_board[3,0]=3080;	
		Pcntr.buf_cvetok_board[3,1]=3199;	
		Pcntr.buf_cvetok_board[3,2]=3318;	
		Pcntr.buf_cvetok_board[3,3]=3317;	
		Pcntr.buf_cvetok_board[3,4]=3316;	
//---------------------------------------------  4
		Pcntr.Buf_Index[2338]=93;
		Pcntr.Buf_Index[2339]=93;
		Pcntr.Buf_Index[2457]=93;
		Pcntr.Buf_Index[2458]=93;
		pos=2338;		
		Pcntr.mas_cvetok_pole[4].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);	
		Pcntr.buf_cvetok_board[4,0]=2219;	
		Pcntr.buf_cvetok_board[4,1]=2220;	
//--------------------------------------------- 5
		Pcntr.Buf_Index[1838]=93;
		Pcntr.Buf_Index[1839]=93;
		Pcntr.Buf_Index[1957]=93;
		Pcntr.Buf_Index[1958]=93;
		pos=1838;		
		Pcntr.mas_cvetok_pole[5].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);	
		Pcntr.buf_cvetok_board[5,0]=2075;	
		Pcntr.buf_cvetok_board[5,1]=2076;	
		Pcntr.buf_cvetok_board[5,2]=2077;	
		Pcntr.buf_cvetok_board[5,3]=2078;
//-------------------------------------------- 6
		Pcntr.Buf_Index[1435]=93;
		Pcntr.Buf_Index[1436]=93;
		Pcntr.Buf_Index[1554]=93;
		Pcntr.Buf_Index[1555]=93;
		pos=1435;		
		Pcntr.mas_cvetok_pole[6].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);	
		Pcntr.buf_cvetok_board[6,0]=1437;	
		Pcntr.buf_cvetok_board[6,1]=1556;	
		Pcntr.buf_cvetok_board[6,2]=1675;	
//--------------------------------------------- 7	
		Pcntr.Buf_Index[2630]=93;
		Pcntr.Buf_Index[2631]=93;
		Pcntr.Buf_Index[2749]=93;
		Pcntr.Buf_Index[2750]=93;
		pos=2630;		
		Pcntr.mas_cvetok_pole[7].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);	
		Pcntr.buf_cvetok_board[7,0]=2751;	
		Pcntr.buf_cvetok_board[7,1]=2870;	
		Pcntr.buf_cvetok_board[7,2]=2869;	
//---------------------------------------------- 8
		Pcntr.Buf_Index[3612]=93;
		Pcntr.Buf_Index[3613]=93;
		Pcntr.Buf_Index[3731]=93;
		Pcntr.Buf_Index[3732]=93;
		pos=3612;		
		Pcntr.mas_cvetok_pole[8].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);	
		Pcntr.buf_cvetok_board[8,0]=3492;	
		Pcntr.buf_cvetok_board[8,1]=3493;	
		Pcntr.buf_cvetok_board[8,2]=3494;
		Pcntr.buf_cvetok_board[8,3]=3733;	
		Pcntr.buf_cvetok_board[8,4]=3611;	
		Pcntr.buf_cvetok_board[8,5]=3730;	
//---------------------------------------------  9
		Pcntr.Buf_Index[3397]=93;
		Pcntr.Buf_Index[3398]=93;
		Pcntr.Buf_Index[3516]=93;
		Pcntr.Buf_Index[3517]=93;
		pos=3397;		
		Pcntr.mas_cvetok_pole[9].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186f);	
		Pcntr.buf_cvetok_board[9,0]=3277;	
		Pcntr.buf_cvetok_board[9,1]=3278;	
		Pcntr.buf_cvetok_board[9,2]=3279;	
		Pcntr.buf_cvetok_board[9,3]=3280;	
		Pcntr.buf_cvetok_board[9,4]=3399;	
		Pcntr.buf_cvetok_board[9,5]=3518;
		Pcntr.buf_cvetok_board[9,6]=3637;	 	
		Pcntr.buf_cvetok_board[9,7]=3636;	
		Pcntr.buf_cvetok_board[9,8]=3635;	 	

//------------------------------------------------------------ _3_cell
		Pcntr.Buf_Index[(pos+134)]=93;
		Pcntr.Buf_Index[(pos+135)]=93;
		Pcntr.Buf_Index[(pos+136)]=93;
		Pcntr.Buf_Index[(pos+137)]=93;
		Pcntr.Buf_Index[(pos+253)]=93;
		Pcntr.Buf_Index[(pos+254)]=93;
		Pcntr.Buf_Index[(pos+255)]=93;
		Pcntr.Buf_Index[(pos+256)]=93;
		Pcntr.Buf_Index[(pos+372)]=93;
		Pcntr.Buf_Index[(pos+373)]=93;
		Pcntr.Buf_Index[(pos+374)]=93;
		Pcntr.Buf_Index[(pos+375)]=93;

		// Each place is one of the two bottom cells of that flower's square. Flower 0 uses
		// 973+120=1093, the right one, while flower 3 uses 3078+119=3197, the left one.
		Pcntr.buf_cvetok_place[0]=1093;
		Pcntr.buf_cvetok_place[1]=1230;
		Pcntr.buf_cvetok_place[2]=303;
		Pcntr.buf_cvetok_place[3]=3197;
		Pcntr.buf_cvetok_place[4]=2457;
		Pcntr.buf_cvetok_place[5]=1957;
		Pcntr.buf_cvetok_place[6]=1554;
		Pcntr.buf_cvetok_place[7]=2750;
		Pcntr.buf_cvetok_place[8]=3732;
		Pcntr.buf_cvetok_place[9]=3517;
		// Mode 0 clears all ten timers; any other mode gives each flower 40, 45 or 50.
		if(ManagerGlobaLFunc.PStrCurThrowScenes.game_mode==0){
			for(i=0;i<=9;i++){
				Pcntr.buf_cvetok_time[i]=0;
			}
		} else {
			Pcntr.buf_cvetok_time[0]=40;
			Pcntr.buf_cvetok_time[1]=40;
			Pcntr.buf_cvetok_time[2]=45;
			Pcntr.buf_cvetok_time[3]=50;
			Pcntr.buf_cvetok_time[4]=40;
			Pcntr.buf_cvetok_time[5]=40;
			Pcntr.buf_cvetok_time[6]=40;
			Pcntr.buf_cvetok_time[7]=50;
			Pcntr.buf_cvetok_time[8]=50;
			Pcntr.buf_cvetok_time[9]=40;
		}
		//---------------------------------------------------------------sunduk
		pos=3650;
		// X comes from cell 3651 plus half of Sdvig, but Y comes from cell 3650 with no offset, so
		// the chest is not centred like the flowers.
		Pcntr.sunduk.transform.position=new Vector3(Pcntr.Xpos_kletka[(pos+1)]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos],186f);
	}
}
