/*
 * Sets up one fixed board layout in the shared Pcntr arrays. For each of ten mas_cvetok_pole
 * objects it writes 93 into four Buf_Index cells, moves the object to those cells, and stores a
 * list of nearby cell indices in buf_cvetok_board. Twelve more cells get 93 with no object, and
 * sunduk is placed among them. Each object also gets a cell in buf_cvetok_place and a time in
 * buf_cvetok_time.
 */
using UnityEngine;
using TexturePacker;
using UnityEngine.UI;

public partial class sc01_init_class : MonoBehaviour 
{
	//-------------------------------------------------------------
	public void sc01_init_cvetok_22()
	{
		// Each block marks pos, pos+1, pos+51 and pos+52, here 975, 976, 1026 and 1027, so moving
		// a block means changing all four indices and pos together.
		Pcntr.Buf_Index[975]=93; Pcntr.Buf_Index[976]=93; Pcntr.Buf_Index[1026]=93; Pcntr.Buf_Index[1027]=93;
		pos=975;
		// Every object gets the same offset: half a Sdvig right of and below cell pos's stored
		// coordinates, at depth 186.
		Pcntr.mas_cvetok_pole[0].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);
		// Row k lists cells for object k. Row lengths differ, from two up to eight for object 5,
		// and only the listed columns are written. Here 924 and 925 are 975 and 976 minus 51.
		Pcntr.buf_cvetok_board[0,0]=924; Pcntr.buf_cvetok_board[0,1]=925;
		//-------------------------------------------------------------
		Pcntr.Buf_Index[1043]=93; Pcntr.Buf_Index[1044]=93; Pcntr.Buf_Index[1094]=93; Pcntr.Buf_Index[1095]=93;
		pos=1043;
		Pcntr.mas_cvetok_pole[1].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);
		// Listed cells need not stay in one row: 991 to 994 are pos-52 to pos-49, while 1042 and
		// 1045 are pos-1 and pos+2.
		Pcntr.buf_cvetok_board[1,0]=991; Pcntr.buf_cvetok_board[1,1]=992; Pcntr.buf_cvetok_board[1,2]=993; Pcntr.buf_cvetok_board[1,3]=994; 
		Pcntr.buf_cvetok_board[1,4]=1042; Pcntr.buf_cvetok_board[1,5]=1045;
		//-------------------------------------------------------------
		Pcntr.Buf_Index[592]=93; Pcntr.Buf_Index[593]=93; Pcntr.Buf_Index[643]=93; Pcntr.Buf_Index[644]=93;		
		pos=592;
		Pcntr.mas_cvetok_pole[2].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);
		Pcntr.buf_cvetok_board[2,0]=540; Pcntr.buf_cvetok_board[2,1]=541; Pcntr.buf_cvetok_board[2,2]=542; 
		Pcntr.buf_cvetok_board[2,3]=591; Pcntr.buf_cvetok_board[2,4]=642; 
		//-------------------------------------------------------------
		Pcntr.Buf_Index[146]=93; Pcntr.Buf_Index[147]=93; Pcntr.Buf_Index[197]=93; Pcntr.Buf_Index[198]=93;
		pos=146;
		Pcntr.mas_cvetok_pole[3].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);
		// 248 and 249 are pos+102 and pos+103, so listed cells can lie after the marked block as
		// well as before it.
		Pcntr.buf_cvetok_board[3,0]=248; Pcntr.buf_cvetok_board[3,1]=249;
		//-------------------------------------------------------------
		Pcntr.Buf_Index[1921]=93; Pcntr.Buf_Index[1922]=93; Pcntr.Buf_Index[1972]=93; Pcntr.Buf_Index[1973]=93; 
		pos=1921;
		Pcntr.mas_cvetok_pole[4].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);
		Pcntr.buf_cvetok_board[4,0]=1871; Pcntr.buf_cvetok_board[4,1]=1872; Pcntr.buf_cvetok_board[4,2]=1923; 
		Pcntr.buf_cvetok_board[4,3]=1974; Pcntr.buf_cvetok_board[4,4]=2025;  Pcntr.buf_cvetok_board[4,5]=2024;
		//-------------------------------------------------------------
		Pcntr.Buf_Index[1982]=93; Pcntr.Buf_Index[1983]=93; Pcntr.Buf_Index[2033]=93; Pcntr.Buf_Index[2034]=93;
		pos=1982;
		Pcntr.mas_cvetok_pole[5].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);
		Pcntr.buf_cvetok_board[5,0]=1930;  Pcntr.buf_cvetok_board[5,1]=1931; Pcntr.buf_cvetok_board[5,2]=1932;
		Pcntr.buf_cvetok_board[5,3]=1933;  Pcntr.buf_cvetok_board[5,4]=1984; Pcntr.buf_cvetok_board[5,5]=1981;
		Pcntr.buf_cvetok_board[5,6]=2032;  Pcntr.buf_cvetok_board[5,7]=2083;
		//-------------------------------------------------------------
		Pcntr.Buf_Index[1446]=93; Pcntr.Buf_Index[1447]=93; Pcntr.Buf_Index[1497]=93; Pcntr.Buf_Index[1498]=93;
		pos=1446;
		Pcntr.mas_cvetok_pole[6].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);
		Pcntr.buf_cvetok_board[6,0]=1395; Pcntr.buf_cvetok_board[6,1]=1396; Pcntr.buf_cvetok_board[6,2]=1397;  		
		Pcntr.buf_cvetok_board[6,3]=1448;  Pcntr.buf_cvetok_board[6,4]=1499; 
		//-------------------------------------------------------------
		Pcntr.Buf_Index[2925]=93; Pcntr.Buf_Index[2926]=93; Pcntr.Buf_Index[2976]=93; Pcntr.Buf_Index[2977]=93;
		pos=2925;
		Pcntr.mas_cvetok_pole[7].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);
		Pcntr.buf_cvetok_board[7,0]=2874; Pcntr.buf_cvetok_board[7,1]=2875; Pcntr.buf_cvetok_board[7,2]=2876;;		
		Pcntr.buf_cvetok_board[7,3]=2927; Pcntr.buf_cvetok_board[7,4]=2978; 
		//-------------------------------------------------------------
		Pcntr.Buf_Index[2853]=93; Pcntr.Buf_Index[2854]=93; Pcntr.Buf_Index[2904]=93; Pcntr.Buf_Index[2905]=93;
		pos=2853;
		Pcntr.mas_cvetok_pole[8].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);
		Pcntr.buf_cvetok_board[8,0]=2801; Pcntr.buf_cvetok_board[8,1]=2802; Pcntr.buf_cvetok_board[8,2]=2803;;
		Pcntr.buf_cvetok_board[8,3]=2852; Pcntr.buf_cvetok_board[8,4]=2903;
		//-------------------------------------------------------------
		Pcntr.Buf_Index[3399]=93; Pcntr.Buf_Index[3400]=93; Pcntr.Buf_Index[3450]=93; Pcntr.Buf_Index[3451]=93;
		pos=3399;
		Pcntr.mas_cvetok_pole[9].transform.position=new Vector3(Pcntr.Xpos_kletka[pos]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2,186);
		Pcntr.buf_cvetok_board[9,0]=3449;  Pcntr.buf_cvetok_board[9,1]=3500; Pcntr.buf_cvetok_board[9,2]=3501;
		//-------------------------------------------------------------
		Pcntr.Buf_Index[3571]=93; Pcntr.Buf_Index[3572]=93; Pcntr.Buf_Index[3573]=93; Pcntr.Buf_Index[3574]=93;
		// With the line above, these mark a 4-by-3 set: 3571–3574, 3622–3625 and 3673–3676, still
		// stepping by 51. No mas_cvetok_pole object goes here.
		Pcntr.Buf_Index[3622]=93; Pcntr.Buf_Index[3623]=93; Pcntr.Buf_Index[3624]=93; Pcntr.Buf_Index[3625]=93;
		Pcntr.Buf_Index[3673]=93; Pcntr.Buf_Index[3674]=93; Pcntr.Buf_Index[3675]=93; Pcntr.Buf_Index[3676]=93;
		//-------------------------------------------------------------
		Pcntr.buf_cvetok_place[0]=1027; Pcntr.buf_cvetok_place[1]=1095; Pcntr.buf_cvetok_place[2]=593;   Pcntr.buf_cvetok_place[3]=147;
		// buf_cvetok_place[k] is one of object k's four marked cells, and the corner varies.
		// Object 0 uses 1027 (pos+52), object 3 uses 147 (pos+1), object 4 uses 1972 (pos+51) and
		// object 6 uses 1446 (pos).
		Pcntr.buf_cvetok_place[4]=1972; Pcntr.buf_cvetok_place[5]=2033; Pcntr.buf_cvetok_place[6]=1446; Pcntr.buf_cvetok_place[7]=2926;
		Pcntr.buf_cvetok_place[8]=2904; Pcntr.buf_cvetok_place[9]=3450;
		//-------------------------------------------------------------
		if(ManagerGlobaLFunc.PStrCurThrowScenes.game_mode==0)
		for(i=0;i<=9;i++) {Pcntr.buf_cvetok_time[i]=0;}
		else
		{
			// Outside game_mode 0, each object gets its own time, indexed like mas_cvetok_pole. In
			// game_mode 0 the loop above zeroes indices 0 to 9.
			Pcntr.buf_cvetok_time[0]=15;  Pcntr.buf_cvetok_time[1]=40;  Pcntr.buf_cvetok_time[2]=80;  Pcntr.buf_cvetok_time[3]=40; 
			Pcntr.buf_cvetok_time[4]=40;  Pcntr.buf_cvetok_time[5]=40;  Pcntr.buf_cvetok_time[6]=15;  Pcntr.buf_cvetok_time[7]=100;
			Pcntr.buf_cvetok_time[8]=40;  Pcntr.buf_cvetok_time[9]=50;
		}
		//-------------------------------------------------------------
		pos=3622; 
		// X comes from cell 3623 plus half a Sdvig, and Y from cell 3622 with no half-Sdvig drop,
		// unlike the ten objects.
		Pcntr.sunduk.transform.position=new Vector3(Pcntr.Xpos_kletka[pos+1]+Pcntr.Sdvig/2,Pcntr.Ypos_kletka[pos],186);
	} //---------------------------------------------
	//-------------------------------------------------------------
}
