/*
 * Checks the project's extensions to an NGUI-style widget library on the scripted engine loop. The
 * extensions covered are outline and single-mesh sprites, shadow and gray atlas swaps, duplicate
 * and clip drawcalls, emoji wrapping in labels, a paged scroll view driven from Lua, click hooks
 * and several layout helpers. Each test builds its objects, steps frames with EngineLoop and reads
 * the resulting meshes, transforms or Lua globals. The constructor clears every static callback
 * and drawcall cache and sets a 1280 by 720 screen, because tests in the Engine collection share
 * that static state. Tests that start Lua dispose of it themselves, and those that set static
 * hooks clear them in finally.
 */
using System.Collections.Generic;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class NguiTests
{
    public NguiTests()
    {
        // Static hooks left by an earlier test could still point at callbacks of a disposed Lua
        // state.
        TallenorUIElement.RegisterCallback(null);
        TallenorButtonMgr.SetClickCallback(null);
        PreprocessUILabel.GenericPreprocessor = null;
        EmojiText.emojiMatching = null;
        EmojiText.onEmoji = null;
        EngineLoop.Reset();
        CustomUIDrawcall.DrawcallSpawner.ClearAllCache();
        // A fixed screen size that the scaling checks below work from.
        Screen.width = 1280;
        Screen.height = 720;
    }

    static void Near(Vector4 expected, Vector4 actual)
    {
        // Compares by distance with a tolerance of 1e-4, so float rounding in mesh and transform
        // math does not fail a test; Vector3 and Vector2 arguments widen to Vector4.
        Assert.True((expected - actual).magnitude < 1e-4f, expected + " != " + actual);
    }

    static GameObject Child(Component parent, string name)
    {
        GameObject go = new GameObject(name);
        // Parents with local values kept, so the child sits at its parent's origin.
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    static UIAtlas Atlas(string name)
    {
        // The atlas has a 64 by 64 texture with one 32 by 32 sprite named icon at the texture's
        // origin, so the sprite covers half of each axis.
        UIAtlas atlas = new GameObject(name).AddComponent<UIAtlas>();
        atlas.spriteMaterial = new Material(Shader.Find("Unlit/Transparent Colored"));
        atlas.spriteMaterial.mainTexture = new Texture2D(64, 64);
        atlas.spriteList.Add(new UISpriteData { name = "icon", width = 32, height = 32 });
        return atlas;
    }

    static UISprite Sprite(GameObject go, int width, int height)
    {
        UISprite sprite = go.AddComponent<UISprite>();
        // Each call makes its own atlas, so tests can rename it without touching other sprites.
        sprite.atlas = Atlas("Atlas");
        sprite.spriteName = "icon";
        sprite.width = width;
        sprite.height = height;
        return sprite;
    }

    // Stands in for the inspector setting a serialized field.
    static void SetField(object target, string name, object value)
    {
        // Looks up public and private instance fields by name, for serialized fields that have no
        // public setter.
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }

    [Fact]
    public void UIOutlineFillsItsTextureFourTimesOffset()
    {
        UIPanel panel = new GameObject("Panel").AddComponent<UIPanel>();
        UIOutline outline = Child(panel, "Outline").AddComponent<UIOutline>();
        outline.width = 100;
        outline.height = 50;
        outline.mainTexture = new Texture2D(100, 50);
        outline.border = new Vector4(10, 0, 10, 0);
        // One frame lets the panel fill the outline's geometry.
        EngineLoop.RunFrame();

        Vector3[] v = outline.geometry.verts.ToArray();
        Assert.Equal(16, v.Length);
        // The 100 by 50 quad is drawn four times, shifted 2 left, 2 right, 2 up and 2 down: v[0]
        // is the left edge -50 moved to -52, and each copy adds four vertices, 16 in all.
        Assert.Equal(new Vector3(-52, -25), v[0]);
        Assert.Equal(new Vector3(-48, -25), v[4]);
        Assert.Equal(new Vector3(-50, -23), v[8]);
        Assert.Equal(new Vector3(-50, -27), v[12]);
        // A Simple outline samples the whole texture in every copy, whatever its border.
        Vector2[] uv = outline.geometry.uvs.ToArray();
        for (int i = 0; i < 16; i += 4)
        {
            Assert.Equal(new Vector2(0, 0), uv[i]);
            Assert.Equal(new Vector2(1, 1), uv[i + 2]);
        }
        // drawingDimensions describe the unshifted quad, centred on the pivot.
        Assert.Equal(new Vector4(-50, -25, 50, 25), outline.drawingDimensions);
        Assert.Same(outline.mainTexture, outline.drawCall.mainTexture);
    }

    [Fact]
    public void UIOutlineTrimsTheOddTexelOppositeItsFlip()
    {
        UIOutline outline = new GameObject("Outline").AddComponent<UIOutline>();
        outline.mainTexture = new Texture2D(101, 50);
        outline.width = 202;
        outline.height = 50;
        // 202 units over 101 texels is 2 units per texel; with an odd texel count, one texel's
        // width, 2 units, is cut from the right edge.
        Near(new Vector4(-101, -25, 99, 25), outline.drawingDimensions);

        outline.flip = UIBasicSprite.Flip.Horizontally;
        // Flipped horizontally, the cut moves to the left edge.
        Near(new Vector4(-99, -25, 101, 25), outline.drawingDimensions);
        BetterList<Vector3> verts = new BetterList<Vector3>();
        BetterList<Vector2> uvs = new BetterList<Vector2>();
        outline.OnFill(verts, uvs, new BetterList<Color32>());
        // The flip reverses u, so the first vertex samples u = 1; its x of -101 is the left edge
        // -99 moved by the outline's 2-unit shift.
        Assert.Equal(new Vector2(1, 0), uvs[0]);
        Near(new Vector3(-101, -25), verts[0]);
    }

    [Fact]
    public void SingleMeshSpriteBuildsItsOwnMesh()
    {
        GameObject go = new GameObject("Single");
        MeshFilter filter = go.AddComponent<MeshFilter>();
        MeshRenderer renderer = go.AddComponent<MeshRenderer>();
        SingleMeshSprite sprite = go.AddComponent<SingleMeshSprite>();
        sprite.atlas = Atlas("Icons");
        sprite.spriteName = "icon";
        // One frame builds the mesh into the object's own MeshFilter.
        EngineLoop.RunFrame();

        Mesh mesh = filter.sharedMesh;
        Assert.Equal(4, mesh.vertexCount);
        Assert.Equal(new[] { 0, 1, 2, 2, 3, 0 }, mesh.triangles);
        // The 32 by 32 icon at the origin of a 64 by 64 texture spans u 0..0.5 and v 0.5..1,
        // because sprite rows count from the top of the texture.
        Assert.Equal(new Vector2(0, 0.5f), mesh.uv[0]);
        Assert.Equal(new Vector2(0.5f, 1), mesh.uv[2]);
        Assert.Same(sprite.atlas.spriteMaterial, renderer.sharedMaterial);
    }

    [Fact]
    public void UISpriteSpecialSwitchesToItsSharedShadowAtlas()
    {
        UIAtlas atlas = Atlas("Shadowed");
        UISpriteSpecial a = new GameObject("A").AddComponent<UISpriteSpecial>();
        a.effectType = UISpriteSpecial.EffectType.SolidShadow;
        a.atlas = atlas;

        // With SolidShadow set, the atlas setter stores a different atlas with the same name and
        // the shadow shader, and leaves the original on its own shader.
        Assert.NotSame(atlas, a.atlas);
        Assert.Equal("Shadowed", a.atlas.name);
        Assert.Equal("Unlit/Transparent Shadow", a.atlas.spriteMaterial.shader.name);
        Assert.Equal("Unlit/Transparent Colored", atlas.spriteMaterial.shader.name);

        UISpriteSpecial b = new GameObject("B").AddComponent<UISpriteSpecial>();
        b.effectType = UISpriteSpecial.EffectType.SolidShadow;
        b.atlas = atlas;
        // Sprites with the same effect and source atlas share one shadow atlas.
        Assert.Same(a.atlas, b.atlas);

        // Set back to None, it draws the plain atlas again.
        a.effectType = UISpriteSpecial.EffectType.None;
        Assert.Same(atlas, a.atlas);
    }

    [Fact]
    public void UIDumplicatorCopiesItsWidgetIntoADrawcallUnderThePanelOrder()
    {
        UIPanel panel = new GameObject("Panel").AddComponent<UIPanel>();
        panel.depth = 5;
        GameObject go = Child(panel, "Widget");
        go.transform.localPosition = new Vector3(10, 0, 0);
        UISprite sprite = Sprite(go, 40, 20);
        Material effect = new Material(Shader.Find("Custom/Effect"));
        UIDumplicator dup = go.AddComponent<UIDumplicator>();
        dup.material = effect;
        // Two frames let the duplicator create its drawcall; the colour change after them checks
        // that later widget changes reach the copy.
        EngineLoop.RunFrames(2);
        sprite.color = Color.red;
        EngineLoop.RunFrame();

        CustomUIDrawcall dc = Assert.Single(dup.manager.drawcalls);
        Mesh mesh = dc.GetComponent<MeshFilter>().sharedMesh;
        // The 40 by 20 sprite centred at x = 10 spans x -10..30 and y -10..10.
        Near(new Vector3(-10, -10), mesh.vertices[0]);
        Near(new Vector3(30, 10), mesh.vertices[2]);
        Assert.Equal((Color32)Color.red, mesh.colors32[0]);
        // The drawcall's sorting order is the panel depth, 5.
        Assert.Equal(5, dc.GetComponent<MeshRenderer>().sortingOrder);
        Assert.Equal("Custom/Effect", dc.GetComponent<MeshRenderer>().sharedMaterial.shader.name);

        // Returned to the pool twice, a drawcall still goes to one owner only.
        CustomUIDrawcall.DrawcallSpawner.CacheOne(dc);
        CustomUIDrawcall.DrawcallSpawner.CacheOne(dc);
        Assert.NotSame(CustomUIDrawcall.DrawcallSpawner.CrateOne(effect, 0), CustomUIDrawcall.DrawcallSpawner.CrateOne(effect, 0));
    }

    [Fact]
    public void ClipSpritesWriteTheirClipDataIntoTheNormals()
    {
        UIPanel panel = new GameObject("Panel").AddComponent<UIPanel>();
        GameObject a = Child(panel, "Clip");
        UISprite spriteA = Sprite(a, 40, 40);
        ClipSprite clip = a.AddComponent<ClipSprite>();
        clip.material = new Material(Shader.Find("Custom/Clip"));
        GameObject b = Child(panel, "Clip2");
        UISprite spriteB = Sprite(b, 100, 50);
        ClipSprite2 clip2 = b.AddComponent<ClipSprite2>();
        clip2.material = new Material(Shader.Find("Custom/Round"));
        clip2.size = 0.5f;
        clip2.radius = 0.25f;
        // After two frames have created the drawcalls, MarkAsChanged makes both sprites refill, so
        // the normals checked below come from a new fill.
        EngineLoop.RunFrames(2);
        spriteA.MarkAsChanged();
        spriteB.MarkAsChanged();
        EngineLoop.RunFrame();

        List<CustomUIDrawcall> dcs = clip.manager.drawcalls;
        Assert.Equal(2, dcs.Count);
        Vector3[] n1 = dcs.Find(d => d.baseMaterial == clip.material).GetComponent<MeshFilter>().sharedMesh.normals;
        // The plain clip sprite writes -0.5..0.5 across its quad into the normal's x and y, with z
        // 0.
        Near(new Vector3(-0.5f, -0.5f, 0), n1[0]);
        Near(new Vector3(0.5f, 0.5f, 0), n1[2]);
        Vector3[] n2 = dcs.Find(d => d.baseMaterial == clip2.material).GetComponent<MeshFilter>().sharedMesh.normals;
        // The rounded clip writes its radius, 0.25, into the normal's z at every corner.
        Near(new Vector3(-2, -2, 0.25f), n2[0]);
        Near(new Vector3(2, -2, 0.25f), n2[3]);
    }

    [Fact]
    public void PreprocessedLabelWrapsTextAroundEmoji()
    {
        PreprocessUILabel label = new GameObject("Label").AddComponent<PreprocessUILabel>();
        label.width = 100;
        label.fontSize = 20;
        List<Vector3> spots = new List<Vector3>();
        // The matcher returns the length of an emoji starting at the offset, 1 for '#', and 0 for
        // ordinary text.
        EmojiText.emojiMatching = (text, offset) => text[offset] == '#' ? 1 : 0;
        EmojiText.onEmoji = (leftBottom, emoji) => spots.Add(leftBottom);
        // Text set on a label goes through this static preprocessor unless the label has its own.
        PreprocessUILabel.GenericPreprocessor = EmojiText.WrapTextWithEmoji;

        label.text = "ab#cd";
        // The emoji is replaced by four spaces that hold its place, and its left-bottom corner
        // (20,-20) is reported once.
        Assert.Equal("ab    cd", label.text);
        Assert.Equal(new Vector3(20, -20, 0), Assert.Single(spots));

        label.Preprocessor = (l, raw) => raw.ToUpper();
        label.text = "ab#";
        // The label's own Preprocessor replaces the static one, so the '#' stays as text.
        Assert.Equal("AB#", label.text);
    }

    [Fact]
    public void EmojiThatDoesNotFitMovesToTheNextLineOrEndsTheLastOne()
    {
        UILabel label = new GameObject("Label").AddComponent<UILabel>();
        label.width = 100;
        label.fontSize = 20;
        List<Vector3> spots = new List<Vector3>();
        EmojiText.emojiMatching = (text, offset) => text[offset] == '#' ? 1 : 0;
        EmojiText.onEmoji = (leftBottom, emoji) => spots.Add(leftBottom);

        // The emoji does not fit after "abcdefg" in 100 units, so a line break and four spaces go
        // in and its spot drops to the bottom of the second line, y = -40.
        Assert.Equal("abcdefg\n    ", EmojiText.WrapTextWithEmoji(label, "abcdefg#"));
        Assert.Equal(new Vector3(0, -40, 0), Assert.Single(spots));

        label.height = 20;
        // With room for only one 20-high line, the emoji is left off and the text ends after
        // "abcdefg".
        Assert.Equal("abcdefg", EmojiText.WrapTextWithEmoji(label, "abcdefg#"));
    }

    // Lua gets the view by name as `view` and logs each page refresh in `refreshed`.
    static UIWrapPageView PageView(LuaState lua, int maxPage)
    {
        GameObject go = new GameObject("Pages");
        // Pages are 300 wide, as the positions asserted in the tests show.
        go.AddComponent<UIPanel>().baseClipRegion = new Vector4(0, 0, 300, 200);
        go.AddComponent<UIScrollView>();
        UIWrapPageView view = go.AddComponent<UIWrapPageView>();
        lua["go"] = go;
        // Lua logs each refreshed root by the first word of its string form, which is the root's
        // name, followed by the page it now shows.
        lua.DoString("view = go:GetComponent('UIWrapPageView') view.MaxPage = " + maxPage + " refreshed = ''\n" +
            "view.OnPageRefresh = function(root, page) refreshed = refreshed .. tostring(root):match('%S+') .. ':' .. page .. ' ' end");
        // One frame lets the view lay out and refresh its first pages.
        EngineLoop.RunFrame();
        return view;
    }

    [Fact]
    public void UIWrapPageViewRecyclesItsPageRootsAndSnapsToAPage()
    {
        using LuaState lua = GameLua.Start("");
        UIWrapPageView view = PageView(lua, 5);
        // Three roots show pages by page mod 3; page 0 has no page before it, so only page0 and
        // page1 refresh.
        Assert.Equal("page0:0 page1:1 ", lua["refreshed"]);

        lua["refreshed"] = "";
        UIScrollView scroll = view.GetComponent<UIScrollView>();
        // At 300 per page, -650 is past the start of page 2, so page 2 becomes current: root 0 now
        // shows 3 and root 2 shows 2, while root 1 already showed 1.
        scroll.MoveRelative(new Vector3(-650, 0, 0));
        EngineLoop.RunFrame();
        Assert.Equal(2.0, lua["view.CurrentPage"]);
        Assert.Equal("page0:3 page2:2 ", lua["refreshed"]);

        // A flick projecting 700 further travels half a page at most, then snaps to the nearest page.
        scroll.currentMomentum = new Vector3(-3150, 0, 0);
        scroll.onDragFinished();
        EngineLoop.RunFrames(30);
        // From -650, a projection of 700 is capped at half a page, 150, giving -800; the nearest
        // page is 3, at -900, and the clip offset moves the opposite way.
        Assert.Equal(-900f, view.transform.localPosition.x, 2);
        Assert.Equal(900f, view.Panel.clipOffset.x, 2);

        // A jump of six pages brings every root round to the new page and its neighbours.
        lua.DoString("view.MaxPage = 9 refreshed = '' view:SetPage(9, false)");
        EngineLoop.RunFrame();
        // SetPage(9) puts pages 8, 9 and 10 on roots 2, 0 and 1; 10 is beyond MaxPage 9, so root 1
        // is not refreshed, which shows pages run from 0 to MaxPage.
        Assert.Equal("page0:9 page2:8 ", lua["refreshed"]);
    }

    [Fact]
    public void PageRootsBeyondEitherEndAreHidden()
    {
        using LuaState lua = GameLua.Start("");
        Transform pages = PageView(lua, 3).transform;
        // At page 0, root 2 would show page -1, so it is hidden.
        Assert.False(pages.Find("page2").gameObject.activeSelf);
        // A spot set 20 up a page runs a track centred on its rest point, as x does.
        GameObject spot = new GameObject("Spot");
        // The spot stays inactive while its fields are set, so they are in place when it wakes.
        spot.SetActive(false);
        UIPageNaviSpot navi = spot.AddComponent<UIPageNaviSpot>();
        SetField(navi, "wrapPage", pages.GetComponent<UIWrapPageView>());
        SetField(navi, "pivot", UIWidget.Pivot.Center);
        SetField(navi, "offset", new Vector3(0, 20, 0));
        spot.SetActive(true);
        EngineLoop.RunFrame();
        Assert.Equal(-30f, spot.transform.localPosition.y, 2);

        lua.DoString("view:SetPage(3, false)");
        EngineLoop.RunFrame();
        Assert.Equal(3.0, lua["view.CurrentPage"]);
        // At page 3 the roots show 2, 3 and 4; root 1's page 4 is beyond MaxPage 3, so root 1 is
        // hidden and root 2 is shown.
        Assert.Equal(899f, pages.Find("page0").localPosition.x);
        Assert.Equal(30f, spot.transform.localPosition.y, 2);
        Assert.True(pages.Find("page2").gameObject.activeSelf);
        Assert.False(pages.Find("page1").gameObject.activeSelf);

        // More pages keep the view where it is; fewer than the current one send it back to its first page.
        lua.DoString("view.MaxPage = 4");
        EngineLoop.RunFrame();
        Assert.Equal(3.0, lua["view.CurrentPage"]);
        // Raised to 4, page 4 exists and root 1 is shown again.
        Assert.True(pages.Find("page1").gameObject.activeSelf);
        lua.DoString("view.MaxPage = 2");
        EngineLoop.RunFrame();
        Assert.Equal(0.0, lua["view.CurrentPage"]);
        Assert.Equal(0f, pages.localPosition.x);
    }

    [Fact]
    public void TabToggledObjectsShowsOneListPerTab()
    {
        GameObject listA = new GameObject("ListA");
        GameObject listB = new GameObject("ListB");
        GameObject tabA = new GameObject("TabA");
        GameObject tabB = new GameObject("TabB");
        foreach (GameObject tab in new[] { tabA, tabB })
        {
            // Both toggles are in group 1, so turning one on turns the other off.
            tab.AddComponent<UIToggle>().group = 1;
            TabToggledObjects tto = tab.AddComponent<TabToggledObjects>();
            tto.activate = new List<GameObject> { tab == tabA ? listA : listB };
            tto.deactivate = new List<GameObject> { tab == tabA ? listB : listA };
        }

        UICamera.Notify(tabA, "OnClick", null);
        Assert.True(listA.activeSelf);
        Assert.False(listB.activeSelf);

        UICamera.Notify(tabB, "OnClick", null);
        Assert.False(listA.activeSelf);
        Assert.True(listB.activeSelf);
        Assert.False(tabA.GetComponent<UIToggle>().value);
    }

    [Fact]
    public void DisabledButtonTurnsGrayAndBack()
    {
        TallenorGrayController.GetInstance();
        GameObject go = new GameObject("Button");
        UISprite sprite = Sprite(go, 40, 40);
        sprite.atlas.name = "GrayButton";
        UIAtlas atlas = sprite.atlas;
        UIButton button = go.AddComponent<UIButton>();
        button.grayOnDisEnable = true;

        button.isEnabled = false;
        // Disabling swaps the sprite onto a gray-shader atlas that shares the original texture;
        // disabledColor stays white.
        Assert.Equal("Tallenor/TallenorToGray", sprite.atlas.spriteMaterial.shader.name);
        Assert.Same(atlas.spriteMaterial.mainTexture, sprite.atlas.spriteMaterial.mainTexture);
        Assert.Equal(Color.white, button.disabledColor);

        button.isEnabled = true;
        // Enabling puts the original atlas object back.
        Assert.Same(atlas, sprite.atlas);

        UITexture texture = Child(go.transform, "Texture").AddComponent<UITexture>();
        // ChangeObjectsToGray walks the hierarchy: the child texture gets the gray shader and the
        // sprite a gray atlas, and false restores both.
        TallenorGrayController.GetInstance().ChangeObjectsToGray(go, true);
        Assert.Equal("Tallenor/TallenorToGray", texture.shader.name);
        Assert.NotSame(atlas, sprite.atlas);
        TallenorGrayController.GetInstance().ChangeObjectsToGray(go, false);
        Assert.Equal("Unlit/Transparent Colored", texture.shader.name);
        Assert.Same(atlas, sprite.atlas);
    }

    [Fact]
    public void GrayingTwiceReusesTheCachedGrayAtlas()
    {
        TallenorGrayController gray = TallenorGrayController.GetInstance();
        UISprite sprite = Sprite(new GameObject("Icon"), 40, 40);
        sprite.atlas.name = "Twice";
        UIAtlas atlas = sprite.atlas;

        Assert.True(gray.ChangeUISpriteToGray(sprite, true));
        UIAtlas first = sprite.atlas;
        Assert.True(gray.ChangeUISpriteToGray(sprite, false));
        // No on-destroy helper component is left on the sprite after ungraying.
        Assert.Null(sprite.GetComponent("TallenorGrayOnDestroy"));
        Assert.True(gray.ChangeUISpriteToGray(sprite, true));
        // Graying again reuses the first gray atlas rather than building a new one.
        Assert.Same(first, sprite.atlas);
        Assert.True(gray.ChangeUISpriteToGray(sprite, false));
        Assert.Same(atlas, sprite.atlas);
    }

    [Fact]
    public void ClickAndUiStateHooksReachLua()
    {
        // The click callback returns allow, so button clicks pass only while it is true;
        // SoundManager is a global table holding the function the sound handler calls.
        LuaState lua = GameLua.Start("log = '' allow = false\n" +
            "function onClick() log = log .. 'click;' end\n" +
            "function onElement(code, elem, tag) log = log .. code .. tag .. ';' end\n" +
            "TallenorButtonMgr.SetClickCallback(function(btn) return allow end)\n" +
            "TallenorUIElement.RegisterCallback(onElement)\n" +
            "SoundManager = { OnSoundButtonClick = function(id) sound = id end }");
        try
        {
            ClickHandler handler = new GameObject("Click").AddComponent<ClickHandler>();
            lua["handler"] = handler;
            lua.DoString("handler.CallBack = onClick");
            // ClickHandler calls its Lua CallBack on click, which logs "click;".
            UICamera.Notify(handler.gameObject, "OnClick", null);

            UIButton button = new GameObject("Button").AddComponent<UIButton>();
            int clicks = 0;
            EventDelegate.Add(button.onClick, () => clicks++);
            UICamera.Notify(button.gameObject, "OnClick", null);
            lua["allow"] = true;
            UICamera.Notify(button.gameObject, "OnClick", null);
            // The first click was refused while allow was false, so only the second one reached
            // the button's onClick.
            Assert.Equal(1, clicks);

            TallenorUIElement element = new GameObject("Element").AddComponent<TallenorUIElement>();
            lua["element"] = element;
            lua.DoString("element:SetTag('shop')");
            element.gameObject.SetActive(false);
            // Element events reach onElement as a code followed by the tag: the two before SetTag
            // carry no tag, and the one after it carries "shop".
            Assert.Equal("click;4;1;3shop;", lua["log"]);

            SoundClickHandler sound = new GameObject("Sound").AddComponent<SoundClickHandler>();
            sound.id = "btn_ok";
            UICamera.Notify(sound.gameObject, "OnClick", null);
            Assert.Equal("btn_ok", lua["sound"]);
        }
        finally
        {
            // Cleared before the state is disposed, so no hook outlives it.
            TallenorUIElement.RegisterCallback(null);
            TallenorButtonMgr.SetClickCallback(null);
            EngineLoop.Reset();
            lua.Dispose();
        }
    }

    [Fact]
    public void AnimationSpProgressFillsItsSpriteThenCallsLua()
    {
        LuaState lua = GameLua.Start("done = 0");
        try
        {
            GameObject go = new GameObject("Progress");
            UISprite sprite = go.AddComponent<UISprite>();
            go.AddComponent<AnimationSpProgress>();
            lua["go"] = go;
            // Worked: at 1/30 s per frame, 9 frames are 0.3 of 0.45 s, two thirds of the way from
            // 0 to 0.5, which gives 1/3.
            lua.DoString("go:GetComponent('AnimationSpProgress'):StartMovie(0, 0.5, 0.45, function() done = done + 1 end)");

            EngineLoop.RunFrames(9);
            Assert.Equal(1f / 3, sprite.fillAmount, 3);
            Assert.Equal(0.0, lua["done"]);
            EngineLoop.RunFrames(20);
            Assert.Equal(0.5f, sprite.fillAmount);
            // By 29 frames the 0.45 s have passed, the fill stops at 0.5, and the callback has run
            // once.
            Assert.Equal(1.0, lua["done"]);
        }
        finally
        {
            EngineLoop.Reset();
            lua.Dispose();
        }
    }

    [Fact]
    public void SmoothProgressBarEasesItsBar()
    {
        GameObject go = new GameObject("Bar");
        UIProgressBar bar = go.AddComponent<UIProgressBar>();
        bar.foregroundWidget = go.AddComponent<UISprite>();
        bar.value = 0f;
        SmoothProgressBar smooth = go.AddComponent<SmoothProgressBar>();
        smooth.lerpSpeed = 15f;

        smooth.value = 1f;
        EngineLoop.RunFrame();
        // lerpSpeed 15 at 1/30 s per frame moves the bar half the remaining gap each frame, from 0
        // to 0.5 and then to 0.75.
        Assert.Equal(0.5f, bar.value, 3);
        EngineLoop.RunFrame();
        Assert.Equal(0.75f, bar.foregroundWidget.fillAmount, 3);
    }

    [Fact]
    public void UIFollowTargetKeepsItsWidgetOverTheTarget()
    {
        Camera scene = new GameObject("SceneCamera").AddComponent<Camera>();
        scene.tag = "MainCamera";
        scene.cullingMask = 1;
        Camera ui = new GameObject("UICamera").AddComponent<Camera>();
        ui.orthographic = true;
        ui.orthographicSize = 1;
        // The HUD's layer matches the UI camera's mask bit, which differs from the scene camera's.
        ui.cullingMask = 1 << 5;
        GameObject target = new GameObject("Target");
        target.transform.position = new Vector3(0, 0, 10);
        GameObject hud = new GameObject("Hud");
        hud.layer = 5;
        hud.AddComponent<UIFollowTarget>().SetTarget(target);

        EngineLoop.RunFrame();
        // A target straight ahead of the scene camera puts the HUD at the UI camera's centre.
        Near(Vector3.zero, hud.transform.position);

        target.transform.position = new Vector3(-2, 1, 10);
        EngineLoop.RunFrame();
        // Expected point: the target's screen position on the scene camera, turned back into a
        // world point by the UI camera, with z set to 0.
        Vector3 expected = ui.ScreenToWorldPoint(scene.WorldToScreenPoint(target.transform.position));
        Near(new Vector3(expected.x, expected.y, 0), hud.transform.position);
        Assert.True(hud.transform.position.x < 0 && hud.transform.position.y > 0);
    }

    static void Touches(float x1, float x2)
    {
        // Both fingers are on one row, so their distance is x2 - x1.
        Input.touches = new[]
        {
            new Touch { fingerId = 0, position = new Vector2(x1, 360), phase = TouchPhase.Moved },
            new Touch { fingerId = 1, position = new Vector2(x2, 360), phase = TouchPhase.Moved },
        };
    }

    [Fact]
    public void PinchScalesItsRootWithinItsBounds()
    {
        GameObject cam = new GameObject("UICamera");
        cam.AddComponent<Camera>().orthographic = true;
        cam.AddComponent<UICamera>();
        UIRoot root = new GameObject("UI Root").AddComponent<UIRoot>();
        GameObject map = Child(root, "Map");
        UIWidget content = Child(map.transform, "Content").AddComponent<UIWidget>();
        content.width = 2560;
        content.height = 1440;
        map.AddComponent<Pinchable>();
        EngineLoop.RunFrame();

        Touches(440, 840);
        // The first frame of a pinch records the 400-unit finger distance, so the scale stays at
        // 1.
        EngineLoop.RunFrame();
        Assert.Equal(1f, map.transform.localScale.x);
        Touches(600, 680);
        // Closing the fingers to 80 apart pulls the scale down over frames, equally on x and y.
        EngineLoop.RunFrames(30);
        float scale = map.transform.localScale.x;
        Assert.InRange(scale, 0.6f, 0.99f);
        Assert.Equal(scale, map.transform.localScale.y);

        Touches(639, 641);
        EngineLoop.RunFrames(300);
        // Held nearly closed, the scale settles at 0.5, which equals 1280 / 2560 and 720 / 1440,
        // screen size over content size; z is never scaled.
        Assert.InRange(map.transform.localScale.x, 0.5f, 0.501f);
        Assert.Equal(1f, map.transform.localScale.z);
    }

    [Fact]
    public void RenderersFollowTheirPanelOrderAndEffectsTheScreen()
    {
        UIPanel panel = new GameObject("Panel").AddComponent<UIPanel>();
        panel.depth = 10;
        panel.sortingOrder = 20;
        GameObject effect = Child(panel, "Effect");
        effect.AddComponent<MeshRenderer>().sortingOrder = 2;
        effect.AddComponent<UIEffectOrderHandler>();
        GameObject raw = Child(panel, "Raw");
        raw.AddComponent<MeshRenderer>().sortingOrder = 2;
        raw.AddComponent<RawMeshOnUI>();
        UITexture texture = Child(panel, "Texture").AddComponent<UITexture>();
        texture.mainTexture = new Texture2D(8, 8);
        EngineLoop.RunFrame();

        GameObject particles = Child(texture, "Particles");
        MeshRenderer cover = particles.AddComponent<MeshRenderer>();
        cover.sharedMaterial = new Material(Shader.Find("Particles/Additive"));
        particles.AddComponent<RenderCover>();
        EngineLoop.RunFrame();

        // Worked: 23 = panel sorting order 20 + own order 2 + 1, and 13 = panel depth 10 + 2 + 1.
        Assert.Equal(23, effect.GetComponent<MeshRenderer>().sortingOrder);
        Assert.Equal(13, raw.GetComponent<MeshRenderer>().sortingOrder);
        // The additive cover placed under the UI texture gets render queue 3001.
        Assert.Equal(3001, cover.sharedMaterial.renderQueue);

        new GameObject("GUI").AddComponent<UIRoot>();
        Screen.width = 960;
        Screen.height = 720;
        GameObject fx = new GameObject("Fx");
        ParticleSystem ps = fx.AddComponent<ParticleSystem>();
        ps.startSize = 2f;
        fx.AddComponent<EffAutoScale>();
        // The start size 2 becomes 1.5, a factor of 0.75, which is 960 / 1280.
        Assert.Equal(1.5f, ps.startSize, 3);
    }

    [Fact]
    public void LayoutHelpersConstrainScaleAndTrackTheRegionBox()
    {
        GameObject group = new GameObject("Group");
        GameObject badge = Child(group.transform, "Badge");
        group.SetActive(false);
        ScaleConstrainGroup constrain = group.AddComponent<ScaleConstrainGroup>();
        SetField(constrain, "children", new[] { badge.transform });
        SetField(constrain, "minScale", new Vector3(0.8f, 0.8f, 0));
        group.transform.localScale = new Vector3(0.5f, 0.5f, 1);
        group.SetActive(true);
        EngineLoop.RunFrame();
        // A group scale of 0.5 with a minimum of 0.8 gives the badge 1.6, so its world scale is
        // 0.8; z has no minimum and stays 1.
        Near(new Vector3(1.6f, 1.6f, 1), badge.transform.localScale);
        group.transform.localScale = new Vector3(2, 1, 1);
        EngineLoop.RunFrame();
        // With the group at (2,1), the badge works out to 0.5 and 1, which holds its world scale
        // at 1 on both axes.
        Near(new Vector3(0.5f, 1, 1), badge.transform.localScale);

        GameObject box = new GameObject("Box");
        box.transform.localPosition = new Vector3(10, 0, 0);
        UIWidget widget = box.AddComponent<UIWidget>();
        box.AddComponent<ScreenRegionBox>();
        EngineLoop.RunFrame();
        // A default 100 by 100 widget at x = 10 spans -40..60 and -50..50.
        Assert.Equal(new Rect(-40, -50, 100, 100), ScreenRegionBox.Rect);
        widget.width = 200;
        // Widening to 200 updates the static rect without a frame, still centred on x = 10.
        Assert.Equal(new Rect(-90, -50, 200, 100), ScreenRegionBox.Rect);
    }
}
