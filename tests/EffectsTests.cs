/*
 * Runs two effect scripts through Host's simulated clock and checks what they leave in the scene.
 * The first is a rotator, checked for its angle over time, after its lifetime ends and after it is
 * switched back on. The second is a sprite animation that cycles five sprites and then removes its
 * own object.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EffectsTests
{
    /// <summary>
    /// Host is static state shared by every test, which is why parallel runs are turned off, so
    /// each test starts from an emptied world.
    /// </summary>
    public EffectsTests() { Host.Reset(); }

    [Fact]
    public void RotateAround_turns_by_its_vector_over_time_stops_after_its_life_and_keeps_its_speed_when_enabled_again()
    {
        var g = new GameObject("effect");
        g.SetActive(false);
        var r = g.AddComponent<RFX4_RotateAround>();
        r.RotateVector = new Vector3(0, 0, 100);
        r.LifeTime = 0.5f;
        // OnEnable runs on activation: the vector grows by 1.7.
        g.SetActive(true);
        Host.RunSeconds(0.2f);
        float z = g.transform.rotation.eulerAngles.z;
        // 100 times 1.7 gives 170 degrees a second, so 0.2 s should give 34 degrees; the 4-degree
        // margin absorbs frame stepping.
        Assert.InRange(z, 170f * 0.2f - 4f, 170f * 0.2f + 4f);
        Host.RunSeconds(1f);
        float stopped = g.transform.rotation.eulerAngles.z;
        // The one second passes the 0.5 s lifetime, so the angle is capped near 170 × 0.5 = 85
        // degrees.
        Assert.InRange(stopped, 170f * 0.5f - 4f, 170f * 0.5f + 4f);
        Host.RunSeconds(0.5f);
        Assert.Equal(stopped, g.transform.rotation.eulerAngles.z, 3);
        // enabled again, as a pooled effect is: the same speed from its first rotation
        g.SetActive(false);
        g.SetActive(true);
        Host.RunSeconds(0.2f);
        // A vector grown a second time, to 100 × 1.7 × 1.7 = 289, would reach about 58 degrees
        // here and fall outside the band.
        Assert.InRange(g.transform.rotation.eulerAngles.z, 170f * 0.2f - 4f, 170f * 0.2f + 4f);
    }

    [Fact]
    public void Molniya_shows_sprites_1_to_5_three_times_while_flag_is_1_then_destroys_its_object()
    {
        var g = new GameObject("beam");
        var sr = g.AddComponent<SpriteRenderer>();
        var a = g.AddComponent<sc01_molniya_anim_class>();
        var sprites = new Sprite[5];
        for (int i = 0; i < 5; i++) sprites[i] = Sprite.Create(new Texture2D(10, 10), new Rect(0, 0, 10, 10), new Vector2(0.5f, 0.5f));
        a.cat_01 = sprites[0]; a.cat_02 = sprites[1]; a.cat_03 = sprites[2]; a.cat_04 = sprites[3]; a.cat_05 = sprites[4];

        Host.RunSeconds(1f);
        // With flag left at its default, a whole second of frames shows no sprite.
        Assert.Null(sr.sprite);

        a.flag = 1;
        var shown = new System.Collections.Generic.List<Sprite>();
        // The cap of 20 ends the loop even if the object is never destroyed.
        while (g && shown.Count < 20)
        {
            Host.RunFrames(1);
            // Only a change of sprite is recorded, so a sprite held over several frames counts
            // once.
            if (g && (shown.Count == 0 || shown[^1] != sr.sprite)) shown.Add(sr.sprite);
        }
        Assert.False(g);
        // The last frame's sprite is set in the frame that destroys the object.
        Assert.Equal(14, shown.Count);
        // Index modulo 5 expects sprites 1 to 5, then 1 to 5, then 1 to 4.
        for (int i = 0; i < shown.Count; i++) Assert.Same(sprites[i % 5], shown[i]);
    }
}
