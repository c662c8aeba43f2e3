// The host's part: the shop's scene, whose own script builds the menu on its Start, and the printout of every object made.
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>The shop scene's script: builds a grid of two rows by three cells that open to the right.</summary>
public class shop_scene_script : MonoBehaviour
{
    void Start()
    {
        ManagerShop.CreateShopMainMenu(2, 3, new Vector3(-4.0f, 3.0f, 100), 2.0f, 2.0f, ManagerShop.En_DirectOpenSubMenu.right);
    }
}

public class ShopScene : IScene
{
    public static ShopScene Build()
    {
        Host.Reset();
        ManagerShop.PStrSave_shop = null;
        new GameObject("ManagerGlobaLFunc").AddComponent<ManagerGlobaLFunc>();
        new GameObject("shop_scene").AddComponent<shop_scene_script>();
        Host.RunFrames(1);
        return new ShopScene();
    }

    public string Command(string[] w) => "unknown command: " + string.Join(" ", w) + "   (wait SECONDS, show, quit)";

    public string Screen()
    {
        var sb = new StringBuilder();
        sb.AppendLine("money " + ManagerMoneyControl.GetTotalValue());
        foreach (var g in Host.AllObjects.Where(g => g.name != "ManagerGlobaLFunc" && g.name != "shop_scene"))
        {
            var p = g.transform.position;
            string what = g.GetComponent<TextMesh>() is TextMesh t ? "text \"" + t.text + "\"" + (t.color.r < 0.6f ? " (grey)" : "")
                : g.GetComponent<SpriteRenderer>() is SpriteRenderer sr && sr.sprite != null ? "sprite " + sr.sprite.name + (sr.sprite.texture != null && sr.sprite.texture.name != sr.sprite.name ? "/" + sr.sprite.texture.name : "")
                : "";
            sb.AppendLine($"{g.name,-34} ({p.x,6:F2}, {p.y,6:F2}, {p.z,5:F0})  {(g.activeInHierarchy ? "active  " : "inactive")}  {what}");
        }
        return sb.ToString();
    }
}
