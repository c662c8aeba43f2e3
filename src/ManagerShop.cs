// Assets\Scripts\Shop\ManagerShop.cs
using UnityEngine;
using System.Collections.Generic;

public static class ManagerShop 
{
    /// <summary>
    /// Cached global manager, fetched on the first call to CreateShopMainMenu and reused after
    /// that.
    /// </summary>
    private static ManagerGlobaLFunc PMClobalFunc = null;

    /// <summary>
    /// Saved shop state. Per cell it holds a bool array of bought submenu items and the index of
    /// the last bought item, or -1 when none has been bought. Both lists are indexed by i*row + k.
    /// </summary>
    public static StructSave_shop PStrSave_shop;
	/// <summary>
	/// Holds the clickable image object of each cell in creation order, so entry n is the cell
	/// whose index is i*row + k = n.
	/// </summary>
	public static List<GameObject> ListOfShopCells;
	/// <summary>
	/// These sprites are built from the frames atlas once, on the first call where they are still
	/// null, and shared by all later calls.
	/// </summary>
	public static Sprite Sp_CellFrame_norm;
	public static Sprite Sp_CellFrame_hover;
	public static Sprite Sp_SubMenuBuyedFrame;
	public static Sprite Sp_Galochka;
	

    /// <summary>
    /// Sets which way a cell's submenu unfolds away from the cell frame.
    /// </summary>
    public enum En_DirectOpenSubMenu : int
    {
        up = 0,
        down,
        left,
        right
    }
	
	/// <summary>
	/// Sized [column,row] and indexed [i,k]. Each list gathers the objects built for that cell's
	/// submenu: the arrow, the green bought frame, item images, price frames, price titles, check
	/// marks and the background strip. Most are deactivated as soon as they are set up.
	/// </summary>
	public static List<GameObject>[,] ArraySubMenuLists;
	/// <summary>
	/// Both vectors are overwritten for each cell, so after a call they hold the scale of the last
	/// cell built.
	/// </summary>
	public static Vector3 scaleOpenedShopSystem_v3;
	public static Vector3 koef_menu_scale_v3; 

    /// <summary>
    /// These four sprites are loaded from Resources once and shared by every price button. Only
    /// SpriteNorm being null triggers the load.
    /// </summary>
    private static Sprite SpriteNorm;
    private static Sprite SpriteHover;
    private static Sprite SpritePressed;
    private static Sprite SpriteInActive;

    /// <summary>
    /// Builds the whole shop grid from scratch. Each cell gets a frame, a clickable image and, when
    /// the frames atlas is present, a hidden submenu laid out from the cell edge in openDirect.
    /// witdhCell of -1 keeps the sprites at native scale. The save struct is filled with default
    /// entries on first use, so the save must load before this runs.
    /// </summary>
    public static void CreateShopMainMenu(int column, int row, Vector3 posUpLeftCorner,
	                                      float witdhCell, float heightCell, 
										  En_DirectOpenSubMenu openDirect)
	{
        if (PMClobalFunc == null)
        {
            PMClobalFunc = ManagerGlobaLFunc.Instance;
        }
		
		if (PStrSave_shop == null)
		{
			PStrSave_shop = (StructSave_shop) PMClobalFunc.GetSaveSceneStruct("shop");
		}
		
        // Only the references are removed, one by one from the front, until the list is empty. The
        // GameObjects stay in the scene.
        if (ListOfShopCells == null) ListOfShopCells = new List<GameObject>();
        else
        {
            while (ListOfShopCells.Count != 0)
            {
                ListOfShopCells.RemoveAt(0);
            }
        }
		// Money is read once, so every price button below is judged against this same total.
		int bufmoney = ManagerMoneyControl.GetTotalValue();
		
		Vector2 pivot = new Vector2(0.5f,0.5f);
		TPAtlas bufAtl;
		TPAtlas curAtlasFrames = ManagerGlobaLFunc.PLoadResTexGuiClass.getAtlasHandle((int)En_typeResGuiAtlases.shop_frames);
		TPAtlas curAtlasPurchases = ManagerGlobaLFunc.PLoadResTexGuiClass.getAtlasHandle((int)En_typeResGuiAtlases.shop_purchases);
		
		Texture2D tmpTex2d;
		
		// This sets up the four shared sprites only if they do not exist yet and the frames atlas
		// loaded.
		if(Sp_CellFrame_norm == null && curAtlasFrames != null)
		{
			tmpTex2d =  curAtlasFrames.getUnityTexture("shop_ramka_menu");
			Sp_CellFrame_norm = Sprite.Create(tmpTex2d, 
			                                  new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
			                                  pivot);
			tmpTex2d =  curAtlasFrames.getUnityTexture("shop_ramka_menu_h");
			Sp_CellFrame_hover = Sprite.Create(tmpTex2d, 
			                                   new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
			                                   pivot);
			tmpTex2d =  curAtlasFrames.getUnityTexture("shop_ramka_small_green");
			Sp_SubMenuBuyedFrame = Sprite.Create(tmpTex2d, 
			                                     new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
			                                     pivot);
			
			tmpTex2d =  curAtlasFrames.getUnityTexture("shop_galochka");
			Sp_Galochka = Sprite.Create(tmpTex2d, 
			                      new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
			                      pivot);
		}
		
		// Replaces any earlier array, so the lists from a previous call are no longer reachable
		// through this field.
		ArraySubMenuLists = new List<GameObject>[column,row];
		for(int k = 0; k < ArraySubMenuLists.GetLength(0); k++)
		{
			for(int m = 0; m < ArraySubMenuLists.GetLength(1); m++)
			{
				ArraySubMenuLists[k,m] = new List<GameObject>();
			}
		}
		
		int bufIndLastBuyed = -1;
		
		GameObject bufObj;
		GameObject bufImgObj;
		GameObject bufDopObj;
		SpriteRenderer bufSprRender;
		
		
		// i moves down the grid and k moves right. The flat cell index is i*row + k, so with
		// row=3, i=1 and k=2 it is 5.
		for(int i = 0; i < column; i++)
		{
			for(int k = 0; k < row; k++)
			{
				ShopCellMenuData cur_str_menu_data = UserDefinedClass.GetShopCellMenuData(i*row + k);
				
				// When the saved cell count does not match the grid, one all-false bool array and
				// one -1 last-bought entry are added per cell until the counts match. On a first
				// run with a 2x3 grid, all six cells are added here.
				if(PStrSave_shop.ListShopCells.Count != column * row)
				{
				    int bufLength = cur_str_menu_data.ArrayImageNameSubMenu.Length;
					
					bool[] bufArr = new bool[bufLength]; 
					
					for(int n = 0; n < bufLength; n++)
					{
					    bufArr[n] = false;
					}
					
					PStrSave_shop.ListShopCells.Add(bufArr);
					PStrSave_shop.ListLastBuyed.Add(bufIndLastBuyed);
				}
				
				
				bufObj =  new GameObject();
				bufObj.name = "CellFrameShop_" + i.ToString() + "_" + k.ToString();
				bufSprRender = bufObj.AddComponent<SpriteRenderer>();
				
				bufSprRender.sprite =  Sp_CellFrame_norm;
				Vector3 bufPos = posUpLeftCorner;
				// Places the frame at the centre of its cell. With width 2, k=1 and height 1, i=0,
				// the centre is x+3 and y-0.5 from the corner.
				bufPos.x += witdhCell/2.0f + witdhCell * k;
				bufPos.y -= heightCell/2.0f + heightCell * i;
				bufObj.transform.position = bufPos;
				Vector3 bufScale = Vector3.one;
				// The bounds are read at scale one, so dividing the cell size by them gives the
				// scale that makes the sprite fill the cell exactly.
				if(witdhCell != -1)
				{
					Vector3 bufSize_v3 = bufSprRender.bounds.size;
					bufScale.x = witdhCell/bufSize_v3.x;
					bufScale.y = heightCell/bufSize_v3.y;
				}
				koef_menu_scale_v3 = bufScale;
				scaleOpenedShopSystem_v3 = bufScale;
				bufObj.transform.localScale = bufScale;
				// Read after scaling, so this is the frame's size in world units. The direction
				// switch below uses it.
				Vector3 cur_size_v3 = bufSprRender.bounds.size;
				
				bufImgObj = new GameObject();
				ListOfShopCells.Add(bufImgObj); 
				bufImgObj.name = "CellImageShop_" + (i*row + k).ToString();
				bufSprRender = bufImgObj.AddComponent<SpriteRenderer>();
				
				tmpTex2d =  curAtlasFrames.getUnityTexture(cur_str_menu_data.ImageCellName);
				bufSprRender.sprite = Sprite.Create(tmpTex2d, 
				                                      new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
				                                      pivot); 
				
				// The image sits at the frame's x and y, one unit further along z.
				bufPos.z += 1;
				bufImgObj.transform.position = bufPos;		
				bufImgObj.transform.localScale = bufScale;
				
				// Moves bufPos from the cell centre to the frame edge that faces openDirect. The
				// submenu chain starts from that point.
				switch(openDirect)
				{
				case En_DirectOpenSubMenu.left:
					bufPos.x -= cur_size_v3.x/2.0f; 
					break;
				case En_DirectOpenSubMenu.right:
					bufPos.x += cur_size_v3.x/2.0f; 
					break;
				case En_DirectOpenSubMenu.down:
					bufPos.y -= cur_size_v3.y/2.0f; 
					break;
				case En_DirectOpenSubMenu.up:
					bufPos.y += cur_size_v3.y/2.0f; 
					break;
				}
				
				button_scale_behav curButtonScaleBehav = bufImgObj.AddComponent<button_scale_behav>();
				curButtonScaleBehav.InitMyButton(0.1f, 1.044f, bufScale);
				
				// A hover description is attached only when the XML tag "Cell<index>" was read;
				// its text is the tag's name attribute.
				xml_processing.ReadTagFromXmlFile(En_typeXml.shop, "Cell" + (i*row + k).ToString());
				if( xml_processing.GetLastXmlOperState() )
				{
					description_behav bufDescr = bufImgObj.AddComponent<description_behav>();
					bufDescr.InitDescription();
					bufDescr.SetText( xml_processing.GetXmlAttrValue("name") );
				}
				
				image_cell_shop_class bufImgCellShop = bufImgObj.AddComponent<image_cell_shop_class>();
				bufImgCellShop.frameCellObj = bufObj;
				bufImgCellShop.columnNumber = i;
				bufImgCellShop.rowNumber = k;
				// Everything below builds the submenu for this cell, and only when the frames
				// atlas was found.
				if(curAtlasFrames != null)
				{
					bufImgObj = new GameObject();
					bufImgObj.name = "shop_arrow_submenu_" + i.ToString() + "_" + k.ToString();
					ArraySubMenuLists[i,k].Add(bufImgObj); 
					
					bufSprRender = bufImgObj.AddComponent<SpriteRenderer>();

					tmpTex2d =  curAtlasFrames.getUnityTexture("shop_strelka");
					bufSprRender.sprite = Sprite.Create(tmpTex2d, 
					                                      new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
					                                      pivot); 
					
					bufImgObj.transform.localScale = bufScale;
					
					BoxCollider2D bufBox_collider = bufImgObj.AddComponent<BoxCollider2D>();
					bufBox_collider.isTrigger = true;
					
					
					shop_arrow_submenu_class bufArrow_submenu = bufImgObj.AddComponent<shop_arrow_submenu_class>();
					bufArrow_submenu.Pimage_cell_shop_class = bufImgCellShop;				

					// The arrow is rotated before its bounds are read, so the half-size step uses
					// its rotated extent and lands bufPos on the arrow's centre.
					switch(openDirect)
					{
					case En_DirectOpenSubMenu.left:
						cur_size_v3 = bufSprRender.bounds.size;
						
						bufPos.x -= cur_size_v3.x/2.0f; 
						break;
					case En_DirectOpenSubMenu.right:
						bufImgObj.transform.rotation =  Quaternion.Euler(0, 180, 0);
						cur_size_v3 = bufSprRender.bounds.size;
						bufPos.x += cur_size_v3.x/2.0f;  
						break;
					case En_DirectOpenSubMenu.down:
						bufImgObj.transform.rotation =  Quaternion.Euler(0, 0, 90);
						cur_size_v3 = bufSprRender.bounds.size;
						bufPos.y -= cur_size_v3.y/2.0f; 
						break;
					case En_DirectOpenSubMenu.up:
						bufImgObj.transform.rotation =  Quaternion.Euler(0, 0, -90);
						cur_size_v3 = bufSprRender.bounds.size;
						bufPos.y += cur_size_v3.y/2.0f; 
						break;
					}
					
					// Undoes the earlier +1, so the arrow shares the frame's z.
					bufPos.z -= 1;
					bufArrow_submenu.transform.position = bufPos;
				
					
					bufArrow_submenu.gameObject.SetActive(false);
					
					bufDopObj = new GameObject();
					bufDopObj.name = "buyed_frame_submenu_shop_" + i.ToString() + "_" + k.ToString();
					// The green bought frame is created blank here. It gets a sprite, position and
					// scale only if one of the items below matches the last-bought index.
					ArraySubMenuLists[i,k].Add(bufDopObj);
					bufSprRender = bufDopObj.AddComponent<SpriteRenderer>();
					
					// Spacing factor between submenu items. It is also the hover scale given to
					// each price frame further down.
					float bufK_scale_submenu = 1.1f;
					
					StructDefineGuiBtnWithFont bufDefStruct = new StructDefineGuiBtnWithFont();
					
					// Each step advances by half of the previous element's size, then by half of
					// the new item's size, both times 1.1. Centres end up spaced by (prev + cur) /
					// 2 * 1.1. For a 0.5-wide arrow followed by a 1-wide item opening right, that
					// step is 0.275 + 0.55 = 0.825.
					for(int j = 0; j < cur_str_menu_data.ArrayImageNameSubMenu.Length; j++)
					{
						bufImgObj = new GameObject();
						bufImgObj.name = "image_submenu_shop_" + i.ToString() + "_" + k.ToString() + "_" + j.ToString();
						ArraySubMenuLists[i,k].Add(bufImgObj);
						bufSprRender = bufImgObj.AddComponent<SpriteRenderer>();
						
						tmpTex2d =  curAtlasFrames.getUnityTexture(cur_str_menu_data.ArrayImageNameSubMenu[j]);
						bufSprRender.sprite = Sprite.Create(tmpTex2d, 
						                                      new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
						                                      pivot); 
						
						// Scale is applied before the bounds are read in the switch, so the
						// spacing uses world-space sizes.
						bufImgObj.transform.localScale = bufScale;
						

						switch(openDirect)
						{
						case En_DirectOpenSubMenu.left:
							bufPos.x -= cur_size_v3.x/2.0f * bufK_scale_submenu; cur_size_v3 = bufSprRender.bounds.size;bufPos.x -= cur_size_v3.x/2.0f * bufK_scale_submenu;
							break;
						case En_DirectOpenSubMenu.right:
							bufPos.x += cur_size_v3.x/2.0f * bufK_scale_submenu; cur_size_v3 = bufSprRender.bounds.size;bufPos.x += cur_size_v3.x/2.0f * bufK_scale_submenu;
							break;
						case En_DirectOpenSubMenu.down:
							bufPos.y -= cur_size_v3.y/2.0f * bufK_scale_submenu; cur_size_v3 = bufSprRender.bounds.size;bufPos.y -= cur_size_v3.y/2.0f * bufK_scale_submenu;
							break;
						case En_DirectOpenSubMenu.up:
							bufPos.y += cur_size_v3.y/2.0f * bufK_scale_submenu; cur_size_v3 = bufSprRender.bounds.size;bufPos.y += cur_size_v3.y/2.0f * bufK_scale_submenu;
							break;
						}
						
						
						bufImgObj.transform.position = bufPos;
						
						bufBox_collider = bufImgObj.AddComponent<BoxCollider2D>();
						bufBox_collider.isTrigger = true;
						
						
						bufImgObj.SetActive(false);
						// With a last-bought value of -1 no item matches, and the green frame
						// keeps its blank default state.
						if(PStrSave_shop.ListLastBuyed[i*row + k] == j)
						{						    
							bufDopObj.transform.position = bufPos;
							bufDopObj.GetComponent<SpriteRenderer>().sprite = Sp_SubMenuBuyedFrame;							
							bufDopObj.transform.localScale = scaleOpenedShopSystem_v3 * 1.1f;
							ArraySubMenuLists[i,k].Add(bufDopObj);
							bufDopObj.SetActive(false);
						}
						
						bufObj = new GameObject();
						buttonfont_chang_img_behav bufButton = null;				
						// If the submenu frames atlas is missing, the item keeps only its image:
						// no price frame, button, check mark or purchase object is made.
						bufAtl = ManagerGlobaLFunc.PLoadResTexGuiClass.getAtlasHandle((int)En_typeResGuiAtlases.shop_frames_submenu);
						if (bufAtl != null)
						{
							tmpTex2d =  bufAtl.getUnityTexture("shop_ramka_small");
							bufSprRender = bufObj.AddComponent<SpriteRenderer>(); 
							bufSprRender.sprite = Sprite.Create(tmpTex2d, 
							                                    new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
							                                    pivot); 
							bufObj.name = "frame_submenu_shop_" + i.ToString() + "_" + k.ToString() + "_" + j.ToString();
							ArraySubMenuLists[i,k].Add(bufObj);
							
							// The price frame sits two units lower in z than the item image. The z
							// is restored right after so later items are unaffected.
							bufPos.z-=2;
							bufObj.transform.position = bufPos;
							bufObj.transform.localScale = bufScale;
							
							bufPos.z+=2;
							bufButton = bufObj.AddComponent<buttonfont_chang_img_behav>();
							bufDefStruct.numAtlas = (int)En_typeResGuiAtlases.shop_frames_submenu;
							bufDefStruct.nameNorm = "shop_ramka_small";
							bufDefStruct.nameHover = "shop_ramka_small_h";
							bufDefStruct.namePressed = "shop_ramka_small_d";
							bufDefStruct.nameInActive = "shop_ramka_small_i";
							bufDefStruct.characterSize = 0.12f;
							
							// Normal, hover and pressed text share one tan colour; the inactive
							// state uses grey.
							Color bufColor = new Color(0.9411765f, 0.8f, 0.65882355f);
							bufDefStruct.ColorHover = bufColor;
							bufDefStruct.ColorNormal = bufColor;
							bufDefStruct.ColorPressed = bufColor;
							bufColor = new Color(0.55f, 0.55f, 0.55f);
							bufDefStruct.ColorInActive = bufColor;
							bufDefStruct.fontSize = 20;
							bufDefStruct.fontStyle = FontStyle.Bold;
							bufDefStruct.bCopyTag = false;
							bufDefStruct.bMakeAsChild = true;
							bufDefStruct.fontTemplateType = En_typeFontTemplate.arial_font;
							bufDefStruct.textRotation = Quaternion.identity;
							bufDefStruct.posOffset = Vector3.zero;

							// The price text is shifted down by a third of the scaled frame
							// height.
							bufDefStruct.posOffset.y -= bufSprRender.bounds.size.y/3.0f; 
							bufDefStruct.Text = cur_str_menu_data.ArrayPriceSubMenu[j];
							
							if(SpriteNorm == null)
							{
							    SpriteNorm = Resources.Load("Images/Shop/shop_ramka_small", typeof(Sprite)) as Sprite;
							    SpriteHover = Resources.Load("Images/Shop/shop_ramka_small_h", typeof(Sprite)) as Sprite; 
							    SpritePressed = Resources.Load("Images/Shop/shop_ramka_small_d", typeof(Sprite)) as Sprite; 
							    SpriteInActive = Resources.Load("Images/Shop/shop_ramka_small_i", typeof(Sprite)) as Sprite; 
							}
						
							bufDefStruct.SpriteNorm = SpriteNorm;
							bufDefStruct.SpriteHover = SpriteHover;
							bufDefStruct.SpritePressed = SpritePressed;
							bufDefStruct.SpriteInActive = SpriteInActive;
							
							bufButton.InitMyButton(bufDefStruct); 
                            curButtonScaleBehav = bufObj.AddComponent<button_scale_behav>();
                            curButtonScaleBehav.InitMyButton(0.1f, bufK_scale_submenu, bufScale);

                            GameObject bufTitleObj = bufButton.GetTitleTextObj();
							
							if(bufTitleObj != null)
							{
								ArraySubMenuLists[i,k].Add(bufTitleObj);
							    bufTitleObj.SetActive(false);
							}
							
							
							frame_image_submenu_shop_class bufFrame_submenu_shop = bufObj.AddComponent<frame_image_submenu_shop_class>();
							bufFrame_submenu_shop.Pimage_cell_shop_class = bufImgCellShop;
							bufFrame_submenu_shop.buyedFrameObj = bufDopObj;
							bufFrame_submenu_shop.num_smenu = j;
							bool Buyed = PStrSave_shop.ListShopCells[i*row + k][j];
							
							// A price string such as "$150" becomes 150. Any other non-digit
							// characters make int.Parse throw a FormatException.
							string price = cur_str_menu_data.ArrayPriceSubMenu[j];
							price = price.Replace("$", string.Empty); 
							int price_i = int.Parse(price);
							
							bufFrame_submenu_shop.price = price_i;
							// An item already bought stays enabled whatever the balance. With 100
							// money and a price of 150, an unbought item is shown inactive.
							if(bufmoney < price_i && !Buyed)
							{
								bufButton.SetInActive(false);
							}
							bufObj.SetActive(false);
							
							// The check mark goes in the price frame's top-right corner, pulled in
							// by 1.15 half-sizes. With the frame's max x at 3.0 and a check width
							// of 0.4, x is 3.0 - 0.23 = 2.77. Its z is bufPos.z - 1, one above the
							// frame's z.
							if(Buyed)
							{
								bufImgObj = new GameObject();
								bufImgObj.name = "check_submenu_shop_" + i.ToString() + "_" + k.ToString() + "_" + j.ToString(); 
								SpriteRenderer bufCheckSprRender = bufImgObj.AddComponent<SpriteRenderer>();
								bufCheckSprRender.sprite = Sp_Galochka;
								bufImgObj.transform.localScale = koef_menu_scale_v3 * 0.7f;	

								Vector3 new_pos = Vector3.zero;
								new_pos.z = bufPos.z - 1;
							
								Vector3 check_size_v3 = bufCheckSprRender.bounds.size;			
									
								new_pos.x = bufObj.GetComponent<SpriteRenderer>().bounds.max.x; 
								new_pos.x -= 1.15f * check_size_v3.x/2.0f;
									
								new_pos.y = bufObj.GetComponent<SpriteRenderer>().bounds.max.y;
								new_pos.y -= 1.15f * check_size_v3.y/2.0f;
									
								bufImgObj.transform.position = new_pos;
								ArraySubMenuLists[i,k].Add(bufImgObj);
								bufImgObj.SetActive(false);
							}

							
							
							bufFrame_submenu_shop.PurchaseObj = new GameObject();
							bufFrame_submenu_shop.PurchaseObj.name = "shop_purchase_" + i.ToString() + "_" + k.ToString() + "_" + j.ToString();
							SpriteRenderer bufPurchSprRender = bufFrame_submenu_shop.PurchaseObj.AddComponent<SpriteRenderer>();
							// The scene position comes from the cell data. The sprite name uses
							// 1-based numbers: cell index 4 with j = 1 gives
							// "shop_pictures_c5_s2".
							Vector3 bufPos_purch = cur_str_menu_data.Arrayposv3PurchaseOnScene[j];
							
							bufFrame_submenu_shop.PurchaseObj.transform.position = bufPos_purch;
							tmpTex2d = curAtlasPurchases.getUnityTexture("shop_pictures_c" + (i*row + k + 1).ToString() 
								                                            + "_s" + (j + 1).ToString());
							
							bufPurchSprRender.sprite = Sprite.Create(tmpTex2d, 
					                                      new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
					                                      pivot);

							// Only the last-bought item's picture stays active, and it is stored
							// on the cell. The other pictures are hidden.
							if(PStrSave_shop.ListLastBuyed[i*row + k] == j)
							{
                                bufImgCellShop.buyedPurchaseObj = bufFrame_submenu_shop.PurchaseObj;
							}
							else
							{
							    bufFrame_submenu_shop.PurchaseObj.SetActive(false);
							}
							
							bufFrame_submenu_shop.PurchaseGlowObj = new GameObject();
							bufFrame_submenu_shop.PurchaseGlowObj.name = "shop_purchase_glow_" + i.ToString() + "_" + k.ToString() + "_" + j.ToString();
							bufPurchSprRender = bufFrame_submenu_shop.PurchaseGlowObj.AddComponent<SpriteRenderer>();
							
							// The glow is one unit lower in z than its picture, scaled 4x and
							// hidden.
							bufPos_purch.z--;
							
							bufFrame_submenu_shop.PurchaseGlowObj.transform.position = bufPos_purch;

							tmpTex2d = curAtlasPurchases.getUnityTexture("shop_pictures_c" + (i*row + k + 1).ToString() 
								                                              + "_s" + (j + 1).ToString() + "_glow");
							bufPurchSprRender.sprite = Sprite.Create(tmpTex2d, 
					                                      new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
					                                      pivot);
													  
							bufFrame_submenu_shop.PurchaseGlowObj.transform.localScale =  4.0f * Vector3.one;

							bufFrame_submenu_shop.PurchaseGlowObj.SetActive(false);
						}
					}
					
					
					bufImgObj = new GameObject();
					bufImgObj.name = "shop_frame_submenu_" + i.ToString() + "_" + k.ToString();
					ArraySubMenuLists[i,k].Add(bufImgObj);
					SpriteRenderer bufFrameSprRender = bufImgObj.AddComponent<SpriteRenderer>();
					
					tmpTex2d =  curAtlasFrames.getUnityTexture("shop_frame_submenu");
					bufFrameSprRender.sprite = Sprite.Create(tmpTex2d, 
					                                      new Rect(0.0f, 0.0f, tmpTex2d.width, tmpTex2d.height),
					                                      pivot); 
					
					// The background strip sits one unit further in z than the last item.
					bufPos.z++;
					
					Vector3 cur_size_v3_copy = bufFrameSprRender.bounds.size;
					
					// Dividing by the strip's native size means the final width is the item count
					// times the last-assigned renderer's width plus 0.45 world units. That
					// renderer is normally the last price frame. The height grows by 0.2 world
					// units over the cell scale. With 3 items of width 1, the strip is 3.45 wide.
					bufScale.x = cur_str_menu_data.ArrayImageNameSubMenu.Length * bufSprRender.bounds.size.x/cur_size_v3_copy.x + 0.45f/cur_size_v3_copy.x;
					bufScale.y += 0.2f/cur_size_v3_copy.y;
					
					bufImgObj.transform.localScale = bufScale;
					
					// Steps back from the last item by (n - 1) half-sizes times 1.1, which centres
					// the strip on the row. With 3 items of width 1 opening right, that is 1.1
					// back, onto the middle item. For down and up the strip is also rotated.
					switch(openDirect)
					{
					case En_DirectOpenSubMenu.left:
						bufPos.x += ( (cur_str_menu_data.ArrayImageNameSubMenu.Length - 1) ) * cur_size_v3.x/2.0f * bufK_scale_submenu; 
						break;
					case En_DirectOpenSubMenu.right:
						bufPos.x -= ( (cur_str_menu_data.ArrayImageNameSubMenu.Length - 1) ) * cur_size_v3.x/2.0f * bufK_scale_submenu;  			
						break;
					case En_DirectOpenSubMenu.down:  
						bufImgObj.transform.rotation =  Quaternion.Euler(0, 0, 90);					
						bufPos.y += ( (cur_str_menu_data.ArrayImageNameSubMenu.Length - 1) ) * cur_size_v3.y/2.0f * bufK_scale_submenu; 
						break;
					case En_DirectOpenSubMenu.up:
						bufImgObj.transform.rotation =  Quaternion.Euler(0, 0, -90);
						bufPos.y -= ( (cur_str_menu_data.ArrayImageNameSubMenu.Length - 1) ) * cur_size_v3.y/2.0f * bufK_scale_submenu; 
						break;
					}
					
					bufImgObj.transform.position = bufPos;
					
					BoxCollider2D bufBox_colliderImgSmOp = bufImgObj.AddComponent<BoxCollider2D>();
					bufBox_colliderImgSmOp.isTrigger = true;
					
					// The strip gets the same arrow behaviour as the arrow, linked to this cell.
					bufArrow_submenu = bufImgObj.AddComponent<shop_arrow_submenu_class>();
					bufArrow_submenu.Pimage_cell_shop_class = bufImgCellShop;
					bufImgObj.SetActive(false);
				}
			}
		}		
	}	    
}

/// <summary>
/// The three arrays are read in parallel by submenu item index j. ArrayImageNameSubMenu sets how
/// many items a cell has, so the price and position arrays must be at least that long.
/// </summary>
public class ShopCellMenuData
{
	public string ImageCellName;
	public string[] ArrayImageNameSubMenu;
	public string[] ArrayPriceSubMenu;
	public Vector3[] Arrayposv3PurchaseOnScene;
}
