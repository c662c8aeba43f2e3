/*
 * Tests the shop scene built from a save file and from the shop.xml resources. Save points
 * Application.persistentDataPath at a new temporary directory and writes shop.xml there only when
 * given text, so each test starts from its own save. ShopScene.Build then creates the cell grid,
 * the checks on bought items, the shown purchase and the frames greyed by price. Objects are
 * looked up by their unique names among Host.AllObjects. Tests that change Resources.Root or a
 * static price restore it in finally, so later tests see the real data.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
    /// <summary>
    /// SingleOrDefault gives null when no object has the name and throws when two do.
    /// </summary>
    static GameObject Find(string name) => Host.AllObjects.SingleOrDefault(g => g.name == name);

    static void Save(string xml)
    {
        string dir = Path.Combine(Path.GetTempPath(), "shop_tests_" + Guid.NewGuid().ToString("N"));
        Application.persistentDataPath = dir;
        // A null xml writes no file, which the fresh-save test treats as no save at all.
        if (xml != null) File.WriteAllText(Path.Combine(dir, "shop.xml"), xml);
    }

    /// <summary>
    /// Money is 200; the first cell has items 0 and 1 bought with last bought 1, the fifth has item
    /// 2 bought, and the rest have nothing bought and last -1.
    /// </summary>
    const string BoughtSave = @"<save_shop money=""200"">
  <cell last=""1"" buyed=""1 1 0"" /><cell last=""-1"" buyed=""0 0 0"" /><cell last=""-1"" buyed=""0 0 0"" />
  <cell last=""-1"" buyed=""0 0 0"" /><cell last=""-1"" buyed=""0 0 1"" /><cell last=""-1"" buyed=""0 0 0"" />
</save_shop>";

    [Fact]
    public void A_fresh_save_gets_one_entry_per_cell_with_nothing_bought_and_the_grid_is_built()
    {
        Save(null);
        ShopScene.Build();
        var save = ManagerShop.PStrSave_shop;
        Assert.Equal(6, save.ListShopCells.Count);
        // With no save, every cell gets three false flags and a last bought of -1.
        Assert.All(save.ListShopCells, cell => Assert.Equal(new[] { false, false, false }, cell));
        Assert.All(save.ListLastBuyed, last => Assert.Equal(-1, last));
        Assert.Equal(6, ManagerShop.ListOfShopCells.Count);
        Assert.Equal(new Vector3(-1, 0, 100), Find("CellFrameShop_1_1").transform.position);
        Assert.True(Find("CellFrameShop_1_2").activeSelf);
        Assert.DoesNotContain(Host.AllObjects, g => g.name.StartsWith("check_submenu_shop_"));
        Assert.DoesNotContain(Host.AllObjects, g => g.name.StartsWith("shop_purchase_") && g.activeSelf);
    }

    [Fact]
    public void A_bought_item_gets_its_check_its_purchase_shows_when_it_was_the_last_bought_and_the_others_hide()
    {
        Save(BoughtSave);
        ShopScene.Build();
        Assert.NotNull(Find("check_submenu_shop_0_0_0"));
        Assert.NotNull(Find("check_submenu_shop_0_0_1"));
        Assert.NotNull(Find("check_submenu_shop_1_1_2"));
        Assert.Null(Find("check_submenu_shop_0_0_2"));
        Assert.True(Find("shop_purchase_0_0_1").activeSelf);
        // The first cell's buyedPurchaseObj is that same shown purchase object.
        Assert.Same(Find("shop_purchase_0_0_1"), ManagerShop.ListOfShopCells[0].GetComponent<image_cell_shop_class>().buyedPurchaseObj);
        Assert.False(Find("shop_purchase_0_0_0").activeSelf);
        Assert.False(Find("shop_purchase_1_1_2").activeSelf);
        // The frame for bought items is placed on the image of the last bought item.
        Assert.Equal(Find("image_submenu_shop_0_0_1").transform.position, Find("buyed_frame_submenu_shop_0_0").transform.position);
    }

    [Fact]
    public void An_item_dearer_than_the_money_is_inactive_unless_bought()
    {
        Save(BoughtSave);
        ShopScene.Build();
        var inactive = Resources.Load("Images/Shop/shop_ramka_small_i", typeof(Sprite)) as Sprite;
        // An item counts as inactive when its frame's sprite has the same name as the small
        // inactive frame sprite.
        bool Grey(string name) => Find(name).GetComponent<SpriteRenderer>().sprite.name == inactive.name;
        Assert.False(Grey("frame_submenu_shop_0_0_1"));   // $150, affordable
        Assert.True(Grey("frame_submenu_shop_0_0_2"));    // $250 > 200
        Assert.False(Grey("frame_submenu_shop_1_1_2"));   // $600 but bought
        Assert.False(Grey("frame_submenu_shop_0_1_1"));   // $200 = money
        Assert.True(Grey("frame_submenu_shop_0_1_2"));    // $300
        // The title of an inactive item is drawn grey at 0.55 on each channel.
        Assert.Equal(new Color(0.55f, 0.55f, 0.55f), Find("frame_submenu_shop_0_1_2_title").GetComponent<TextMesh>().color);
    }

    [Fact]
    public void A_cell_whose_tag_is_missing_from_shop_xml_gets_no_description()
    {
        string root = Resources.Root;
        string dir = Path.Combine(Path.GetTempPath(), "shop_missing_tag");
        Directory.CreateDirectory(Path.Combine(dir, "Xml"));
        // Atlases and Images are copied unchanged, so the copied shop.xml is the only difference.
        foreach (var sub in new[] { "Atlases", "Images" }) CopyDir(Path.Combine(root, sub), Path.Combine(dir, sub));
        var doc = XDocument.Load(Path.Combine(root, "Xml", "shop.xml"));
        doc.Root.Element("Cell4").Remove();
        doc.Save(Path.Combine(dir, "Xml", "shop.xml"));
        Save(null);
        try
        {
            Resources.Root = dir;
            ShopScene.Build();
            // The cell whose tag was removed gets no description_behav, while cell 1 still shows
            // its single text.
            Assert.Null(ManagerShop.ListOfShopCells[4].GetComponent<description_behav>());
            Assert.Equal("Lamp", ManagerShop.ListOfShopCells[1].GetComponentsInChildren<TextMesh>().Single().text);
        }
        finally
        {
            Resources.Root = root;
        }
    }

    static void CopyDir(string from, string to)
    {
        foreach (var f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            // GetRelativePath keeps the subfolder layout, and File.Copy overwrites any file left
            // from an earlier run.
            string dest = Path.Combine(to, Path.GetRelativePath(from, f));
            Directory.CreateDirectory(Path.GetDirectoryName(dest));
            File.Copy(f, dest, true);
        }
    }

    [Fact]
    public void A_price_that_is_not_dollar_and_digits_fails_where_it_is_parsed()
    {
        Save(null);
        var prices = UserDefinedClass.ShopCells[2].ArrayPriceSubMenu;
        string kept = prices[1];
        // Item 1 of shop cell 2 gets a price that is not a dollar sign followed by digits.
        prices[1] = "150 coins";
        try
        {
            Host.Reset();
            ManagerShop.PStrSave_shop = null;
            // The host is reset and the save cleared so that CreateShopMainMenu runs against a
            // fresh ManagerGlobaLFunc.
            new GameObject("ManagerGlobaLFunc").AddComponent<ManagerGlobaLFunc>();
            Assert.Throws<FormatException>(() => ManagerShop.CreateShopMainMenu(2, 3, Vector3.zero, 2, 2, ManagerShop.En_DirectOpenSubMenu.right));
        }
        finally
        {
            // ShopCells is static data shared with other tests, so the price is put back even when
            // the assert fails.
            prices[1] = kept;
        }
    }
}
