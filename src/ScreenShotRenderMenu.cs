/*
 * Holds the settings object for a rendered menu, plus small components that report to
 * ManagerRenderMenuClass. ScrShotRendMenuClass passes scale-animation ends on to the manager, and
 * it slides its object along x over 0.3 seconds, reporting when the slide finishes.
 * subbg_for_rend_menu_class unlocks mouse input for several global buttons before the options
 * background closes. texture_camera keeps its camera alive across scene loads, hands it to the
 * manager and then switches itself off.
 */
using UnityEngine;
using System;

/// <summary>
/// Plain data holder. Button sprites come in sets of four (norm, hover, pressed, inactive) for each
/// of the not-access, opened and gamed states.
/// </summary>
public class RenderMenuParameters
{
	public string path_opened_btn_texture_set;
	public string path_gamed_btn_texture_set;
	public string path_not_access_btn_texture_set;
	public bool b_use_atlas_for_btn;
	public int num_atlas_opened;
	public int num_atlas_gamed;
	public int num_atlas_not_access;
	public string name_gamed_image_btn;
	public string name_not_access_image_btn;
	public string name_opened_image_btn;
	
	public Sprite SpriteNorm_notaccess;
	public Sprite SpriteHover_notaccess;
	public Sprite SpritePressed_notaccess;
	public Sprite SpriteInActive_notaccess;
	public Sprite SpriteNorm_opened;
	public Sprite SpriteHover_opened;
	public Sprite SpritePressed_opened;
	public Sprite SpriteInActive_opened;
	public Sprite SpriteNorm_gamed;
	public Sprite SpriteHover_gamed;
	public Sprite SpritePressed_gamed;
	public Sprite SpriteInActive_gamed;
	public bool b_use_font_text;
	public string[] BufFontText;
	public Vector3 v3_offset_text_pos;	
	public GameObject[] BufObjButtons;
	public ManagerRenderMenuClass.En_condition_enable Make_case_for_active;
	public Vector3 UpLeftPosBtn;
	public float step_btn_X;
	public float step_btn_Y;
	public int count_btn_in_row;
	public int countAllButtons;
	public int[] bufStateButtons;
	public bool b_use_inactive_as_notaccess;
	public string keyDictName;
	public string Name_bgMenuObj;
	public int countDivParts;
	public string sourceLayer;
    public Vector3 offset_pos_v3;
    public MainMenuGlobClass.En_typeSubMenu CurOpenSubMenu = MainMenuGlobClass.En_typeSubMenu.none;
    public ManagerRenderMenuClass.En_opening_type openType;
	
	public RenderMenuParameters() {}
}

public class ScrShotRendMenuClass : MonoBehaviour {
	int curNumOfPart;
	float StartTime=0;
	const float def_move_time=0.3f;
	bool b_opening_horiz_bands=false;
	float targetXpos;
	float startXpos;
	Vector3 CurPos_v3;
	
	//from script-tag ScaleSingleDivPart
	void OnEndPartOfScaleOpen()
	{	
		// The part number is the text after the last underscore of the object name, so "Part_3"
		// gives 3. It is kept so that OnEndOfScaleOpen reports the same part; before this runs it
		// is 0.
		string[] bufStrs = this.gameObject.name.Split(new char[] {'_'});
		curNumOfPart = int.Parse(bufStrs[bufStrs.Length - 1]);
		ManagerRenderMenuClass.CallOnEndPartOfScaleOpen(curNumOfPart);
	}
	
	//from script-tag ScaleSingleDivPart
	void OnEndOfScaleOpen()
	{		
		ManagerRenderMenuClass.CallOnEndOfLastScaleOpen(curNumOfPart);
	}
	
	
	//from script-tag ScaleFullImage
	void OnEndScaleFullImage()
	{		
		ManagerRenderMenuClass.CallOnEndCloseFullImage();
	}
	
	
	/// <summary>
	/// Records the start time and x. Update then moves only x toward targXpos, keeping y and z as
	/// they were here.
	/// </summary>
	public void StartHorizBandMove(float targXpos)
	{
		StartTime = Time.time;
		b_opening_horiz_bands = true;
		targetXpos = targXpos;
		
		CurPos_v3 = gameObject.transform.position;
		startXpos = CurPos_v3.x;
	}
	
	void Update()
	{
		// This is the fraction of the 0.3 s move that has elapsed. At 0.15 s it is 0.5, so x is
		// halfway between start and target.
		float bufKoef = (Time.time - StartTime) / def_move_time;	

		if(b_opening_horiz_bands)
		{
			if(bufKoef < 1.0f)
			{
				CurPos_v3.x = startXpos + (targetXpos - startXpos) * bufKoef;
				gameObject.transform.position = CurPos_v3;
			}
			else
			{
				// Snaps exactly to the target and clears the flag, so the manager is told once per
				// started move.
				CurPos_v3.x = targetXpos;
				gameObject.transform.position = CurPos_v3;
				b_opening_horiz_bands = false;
				ManagerRenderMenuClass.CallOnEndMoveHorizBand();
			}
		}
		
	}
	
	
}

//comp. on: bgOptionsMenu
public class subbg_for_rend_menu_class : MonoBehaviour 
{
	
	public void OnBeforeClosing()
	{
		// Only the object named "BgOptionsMenu" does anything here. Outside the main menu it
		// unlocks the global buttons; the diary button is skipped in scenes whose name contains
		// "hog".
		switch(this.gameObject.name)
		{
		case "BgOptionsMenu":
			if(ManagerGlobaLFunc.sceneCurName != "main_menu")
			{
				ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.all_but_opt_menu, null);
				ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjBtnMap);
				if(!ManagerGlobaLFunc.sceneCurName.Contains("hog")) 
				    ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjBtnDiary);
				ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjHelpFilling_inv_anim);
				ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjBtnMenu);
			}
			break;
		}
	}
}




public class texture_camera : MonoBehaviour {
	

	/// <summary>
	/// Survives scene loads, registers its Camera component with the manager (null if it has none)
	/// and then deactivates itself until something turns it back on.
	/// </summary>
	void Awake () {
		DontDestroyOnLoad(gameObject);
		
		ManagerRenderMenuClass.SetReferenceTextureCamera( gameObject.GetComponent<Camera>() );
		gameObject.SetActive(false);
	}

}
