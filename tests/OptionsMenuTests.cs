/*
 * Checks the options menu opened from the camera's menu button or by the "menu" command. The tests
 * cover its opening sequence and its placement relative to the camera after the view has stepped
 * down. They also check that each band ends only once, which locks are lifted on closing in each
 * kind of scene, and that the texture camera stays inactive.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class OptionsMenuTests
{
    [Fact]
    public void The_menu_button_opens_the_menu_part_by_part_then_bands_then_background_and_a_click_closes_it()
    {
        var s = Sc01Scene.Build(1);
        s.Settle();
        var m = s.Pmenu;
        var c = s.Pcntr;
        var opened = new List<int>();
        bool bandsMovedEarly = false;
        // Starting x of each part, used to detect a band sliding before every part has opened.
        var x0 = m.parts.Select(p => p.transform.position.x).ToArray();
        Host.ClickWorld(s.Pkamera.button_menu.transform.position);
        // Opening the menu locks mouse input for the controller straight away.
        Assert.True(ControlMouseEvents.IsMouseLocked(c.gameObject));
        Assert.True(Host.RunUntil(() =>
        {
            // Records the order in which each part first reaches full x scale.
            for (int i = 0; i < 4; i++)
                if (m.parts[i].transform.localScale.x >= 0.999f && !opened.Contains(i)) opened.Add(i);
            // A part whose x moved before all four were opened marks a band that slid too early.
            if (opened.Count < 4 && m.parts.Where((p, i) => p.transform.position.x != x0[i]).Any()) bandsMovedEarly = true;
            // State 3 is the fully open menu; the 5 is the limit given to RunUntil.
            return m.state == 3;
        }, 5));
        Assert.Equal(new[] { 0, 1, 2, 3 }, opened);
        Assert.False(bandsMovedEarly);
        Assert.True(m.bg_options.activeSelf);
        // Once open, parts 0 and 1 have slid 6 units left and right of where they started.
        Assert.Equal(x0[0] - 6, m.parts[0].transform.position.x, 3);
        Assert.Equal(x0[1] + 6, m.parts[1].transform.position.x, 3);

        // board clicks do nothing while it shows; the click on the background closes it and plays no move
        Sc01Board.ClickCell(s, s.Cell(8, 5));
        // A board click while the menu shows selects nothing and also serves as the closing click.
        Assert.Equal(-1, c.selected);
        Assert.True(Host.RunUntil(() => m.state == 0, 5));
        Assert.False(m.full_image.activeSelf);
        Assert.False(m.bg_options.activeSelf);
        Assert.False(ControlMouseEvents.IsMouseLocked(c.gameObject));
        Sc01Board.ClickCell(s, s.Cell(8, 5));
        Assert.Equal(s.Cell(8, 5), c.selected);
    }

    [Fact]
    public void After_the_window_has_stepped_the_menu_opens_over_the_view_from_whole_parts_each_time_and_a_click_closes_it()
    {
        var s = Sc01Board.Start(1);
        var c = s.Pcntr;
        var m = s.Pmenu;
        // Three played runs step the window down three times, which the next assertion checks as
        // -3 × Sdvig.
        for (int k = 0; k < 3; k++) Sc01Board.PlayRun(s, Sc01Board.AnySpan(s));
        var kamera = s.kamera.transform.position;
        Assert.Equal(-3 * c.Sdvig, kamera.y, 3);
        for (int open = 0; open < 2; open++)
        {
            Host.ClickWorld(s.Pkamera.button_menu.transform.position);
            // On every opening, all parts start at the camera's x rather than where the last
            // opening left them.
            Assert.All(m.parts, p => Assert.Equal(kamera.x, p.transform.position.x, 3));
            Assert.True(Host.RunUntil(() => m.state == 3, 5));
            Assert.Equal(kamera.x - 6, m.parts[0].transform.position.x, 3);
            Assert.Equal(kamera.x + 6, m.parts[1].transform.position.x, 3);
            // The parts sit 2.7 units above the camera centre.
            Assert.Equal(kamera.y + 2.7f, m.parts[0].transform.position.y, 3);
            Assert.Equal((kamera.x, kamera.y), (m.bg_options.transform.position.x, m.bg_options.transform.position.y));
            Host.ClickWorld(m.bg_options.transform.position);
            Assert.True(Host.RunUntil(() => m.state == 0, 5));
            Assert.False(ControlMouseEvents.IsMouseLocked(c.gameObject));
        }
    }

    [Fact]
    public void Each_band_reports_its_end_once()
    {
        var s = Sc01Scene.Build(1);
        s.Settle();
        s.Command(new[] { "menu" });
        Assert.Equal(3, s.Pmenu.state);
        // more band ends would open the background again after it is closed
        s.Pmenu.bg_options.SetActive(false);
        // A second of frames passes; a band reporting its end again would bring the hidden
        // background back.
        Host.RunSeconds(1);
        Assert.False(s.Pmenu.bg_options.activeSelf);
    }

    [Fact]
    public void Closing_outside_main_menu_unlocks_the_scene_buttons_not_in_main_menu_and_not_the_diary_in_a_hog_scene()
    {
        var s = Sc01Scene.Build(1);
        var bg = s.Pmenu.bg_options.GetComponent<subbg_for_rend_menu_class>();
        var map = new GameObject("map"); var diary = new GameObject("diary");
        ManagerGlobaLFunc.ObjBtnMap = map; ManagerGlobaLFunc.ObjBtnDiary = diary;
        // Each case gives the scene name and whether the map button and the diary button should
        // end up unlocked.
        foreach (var (scene, mapFree, diaryFree) in new[] { ("sc01", true, true), ("main_menu", false, false), ("hog_03", true, false) })
        {
            ManagerGlobaLFunc.sceneCurName = scene;
            ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.all_but_opt_menu);
            ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, map);
            ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, diary);
            // Called directly, without the closing animation, to test the unlocking alone.
            bg.OnBeforeClosing();
            Assert.Equal(!mapFree, ControlMouseEvents.IsMouseLocked(map, true));
            Assert.Equal(!diaryFree, ControlMouseEvents.IsMouseLocked(diary, true));
            // The controller's lock follows the map button's, so the scene is freed only outside
            // the main menu.
            Assert.Equal(!mapFree, ControlMouseEvents.IsMouseLocked(s.Pcntr.gameObject));
            // Every lock is lifted after each case so the next scene starts unlocked.
            ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.all_but_opt_menu);
            ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, map);
            ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, diary);
        }
    }

    [Fact]
    public void The_texture_camera_registers_and_starts_inactive()
    {
        var s = Sc01Scene.Build(1);
        s.Settle();
        // The camera is looked up in Host's list of all objects, which still holds it while it is
        // inactive.
        var cam = Host.AllObjects.Single(g => g.name == "texture_camera");
        Assert.False(cam.activeSelf);
        // the menu takes its screenshot with the registered camera
        s.Command(new[] { "menu" });
        Assert.Equal(3, s.Pmenu.state);
        // After the menu takes its screenshot, the camera is inactive again.
        Assert.False(cam.activeSelf);
    }
}
