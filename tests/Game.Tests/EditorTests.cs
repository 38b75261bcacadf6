/*
 * Drives the level editor's managers, grid renderers, brushes, scene items, camera and Lua-bound
 * components directly and checks their state. Wherever a behaviour waits for Start or Update, the
 * engine is stepped with EngineLoop.RunFrame or RunFrames. The editor keeps its data in static
 * singletons and writes data files under Application.dataPath. So before each test the constructor
 * swaps in new singletons, empty grid-line caches and a private temporary data folder, and Dispose
 * restores the path and closes any Lua state. Save-then-load tests call Fresh between the two
 * halves, so the load sees only what reached the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CultureInfo = System.Globalization.CultureInfo;
using System.IO;
using System.Linq;
using System.Reflection;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

/// <summary>
/// xUnit runs the tests of one collection one at a time; these share singletons,
/// Application.dataPath, Input.mousePosition and the current culture, so running them side by side
/// would mix their state.
/// </summary>
[Collection("Engine")]
public class EditorTests : IDisposable
{
	/// <summary>
	/// Item stores model paths under this folder with a ".prefab" suffix; the saved catalogue keeps
	/// only the bare name, and loading adds both parts back.
	/// </summary>
	const string ModelDir = "Assets/Resources/BuildingPrefabs/Model/";
	/// <summary>
	/// Read when the instance is built, before the constructor replaces the path, so Dispose can
	/// put it back.
	/// </summary>
	string m_oldDataPath = Application.dataPath;
	LuaState m_lua;

	public EditorTests()
	{
		// The loop is reset before any manager is made and again in Dispose, so each test starts
		// from a reset loop and leaves one behind.
		EngineLoop.Reset();
		// The editor's managers are process-wide singletons holding engine objects, so each test
		// starts them afresh, as a new editor session would.
		Fresh<ItemMgr>();
		Fresh<SceneMgr>();
		Fresh<GridFactory>();
		// GridLinePlane keeps its init flag and material dictionary as private statics outside
		// Singleton<T>, so they are cleared by reflection and the next GridLinePlane.Init builds
		// from nothing.
		typeof(GridLinePlane).GetField("m_isInit", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		((IDictionary)typeof(GridLinePlane).GetField("m_matDic", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
		// A new folder for each test, named with a hyphenless GUID, so no test reads a data file
		// that another test saved.
		Application.dataPath = Path.Combine(Path.GetTempPath(), "editor-" + Guid.NewGuid().ToString("N"));
		// Both the saves and DataFile use this Lua/Data folder, which has to exist first.
		Directory.CreateDirectory(Application.dataPath + "/LuaFramework/Lua/Data");
		// Called after dataPath has moved, so anything Init takes from dataPath points at this
		// test's folder.
		SerializeUtil.Init();
		// With null scene info, AddRegion and AddPlacingItem return -1, so each test starts on an
		// empty SceneInfo.
		SceneMgr.Instance.SetSceneInfo(new SceneInfo());
	}

	/// <summary>
	/// xUnit calls this after every test in the class, whether the test passed or threw.
	/// </summary>
	public void Dispose()
	{
		Application.dataPath = m_oldDataPath;
		if (m_lua != null)
			m_lua.Dispose();
		EngineLoop.Reset();
	}

	/// <summary>
	/// Writes a new T into Singleton&lt;T&gt;'s private static "instance" field, so T.Instance
	/// returns it from then on; tests also call this mid-way to drop in-memory data before a load.
	/// </summary>
	static T Fresh<T>() where T : new()
	{
		T t = new T();
		typeof(Singleton<T>).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, t);
		return t;
	}

	/// <summary>
	/// Unity defers Awake and OnEnable of a component added to an inactive object until activation,
	/// so the inspector callback sets fields first, as Inspector values would be, and the component
	/// wakes up with them.
	/// </summary>
	static T Add<T>(GameObject go, Action<T> inspector = null) where T : Component
	{
		go.SetActive(false);
		T c = go.AddComponent<T>();
		if (inspector != null)
			inspector(c);
		go.SetActive(true);
		return c;
	}

	static ItemInfo Item(int id, string desc, int x, int z)
	{
		// NewItemInfo returns the live catalogue entry, so the edits below and any the caller
		// makes land in the catalogue.
		ItemInfo item = ItemMgr.Instance.NewItemInfo(id, desc);
		item.XSize = x;
		item.ZSize = z;
		item.Model = ModelDir + desc + ".prefab";
		return item;
	}

	// A region holding the cells x0..x1, z0..z1.
	static int Region(string desc, int x0, int z0, int x1, int z1)
	{
		// Bounds are inclusive on both axes: Region("Hall", 0, 0, 5, 5) adds 6 × 6 = 36 cells, the
		// count the scene round trip checks after loading.
		int uid = SceneMgr.Instance.AddRegion(desc);
		for (int x = x0; x <= x1; x++)
			for (int z = z0; z <= z1; z++)
				SceneMgr.Instance.GetRegionInfo(uid).SolidSet.Add(new Vector2(x, z));
		return uid;
	}

	static PlaceItemInfo Place(int itemId, int x, int z, params int[] regions)
	{
		// The first argument is the config id, which reads back as ConfigID 1; the returned uid is
		// looked up and the stored info is edited in place.
		PlaceItemInfo info = SceneMgr.Instance.GetPlacingItemInfo(SceneMgr.Instance.AddPlacingItem(1, itemId));
		info.Pos = new Vector2(x, z);
		// Region ids are added as given, unchecked; the scene-file test passes 7, which is no
		// region.
		info.TestRegionArr.AddRange(regions);
		return info;
	}

	static string DataFile(string name)
	{
		return File.ReadAllText(Application.dataPath + "/LuaFramework/Lua/Data/" + name);
	}

	// A ground plane on the Ground layer and a main camera looking straight down at it.
	static Camera Ground()
	{
		// The 40-wide box is centred at y = -0.5, so its top face lies at y = 0, where PointAt
		// aims, and it spans -20..20 in x and z.
		GameObject ground = new GameObject("Ground");
		ground.layer = LayerMask.NameToLayer("Ground");
		ground.transform.position = new Vector3(0, -0.5f, 0);
		ground.AddComponent<BoxCollider>().size = new Vector3(40, 1, 40);
		GameObject cam = new GameObject("Main Camera");
		cam.tag = "MainCamera";
		// Turned 90° about x, the camera looks straight down from above (5, 5), so screen
		// positions map directly onto ground cells.
		cam.transform.position = new Vector3(5, 20, 5);
		cam.transform.rotation = Quaternion.Euler(90, 0, 0);
		return cam.AddComponent<Camera>();
	}

	static void PointAt(Camera cam, float x, float z)
	{
		// Projects the ground point (x, 0, z) to the screen, so code that casts from the mouse
		// hits that spot; (5.5, 5.5) is the centre of cell (5, 5).
		Input.mousePosition = cam.WorldToScreenPoint(new Vector3(x, 0, z));
	}

	static List<Vector3> Cells(Transform parent)
	{
		List<Vector3> list = new List<Vector3>();
		// A removed cell may be deactivated and kept, as the pooling test shows, so only active
		// children count as drawn.
		foreach (Transform t in parent)
			if (t.gameObject.activeSelf)
				list.Add(t.localPosition);
		return list;
	}

	[Fact]
	public void ItemMgr_SavesAndLoadsCatalogue()
	{
		ItemInfo bed = Item(3, "Bed", 2, 1);
		bed.ModelPos = new Vector3(0.5f, 0, 1);
		bed.EnterList.Add(new Vector2(0, -1));
		Item(7, "Desk", 1, 1);

		// Save succeeds when every item is valid, and it also rewrites the live entry's Model to
		// the bare name, as the next assert shows.
		Assert.True(ItemMgr.Instance.SaveItemDatas());
		Assert.Equal("Bed", bed.Model);
		Assert.Contains("[3] = {[\"Uid\"]=3, [\"XSize\"]=2, [\"ZSize\"]=1, [\"Desc\"]=\"Bed\", [\"Model\"]=\"Bed\", [\"ModelPos\"]={0.5,0,1}, "
			+ "[\"ModelRotate\"]={0,0,0}, [\"ModelScale\"]={1,1,1}, [\"EnterList\"]={{0,-1},}, },", DataFile("ItemConfigData.lua"));

		ItemMgr loaded = Fresh<ItemMgr>();
		Assert.True(loaded.LoadItemDatas());
		ItemInfo back = loaded.GetItemInfo(3);
		Assert.Equal(ModelDir + "Bed.prefab", back.Model);
		Assert.Equal(ModelDir + "Desk.prefab", loaded.GetItemInfo(7).Model);
		Assert.Equal(new Vector3(0.5f, 0, 1), back.ModelPos);
		Assert.Equal(Vector3.one, back.ModelScale);
		Assert.Equal(new[] { new Vector2(0, -1) }, back.EnterList);
		Assert.Equal(2, back.XSize);
		// The next id is one above the highest in use: ids 3 and 7 give 8.
		Assert.Equal(8, loaded.GetNextNewID());

		// One invalid item keeps the whole file as it was.
		loaded.NewItemInfo(9, "");
		string before = DataFile("ItemConfigData.lua");
		Assert.False(loaded.SaveItemDatas());
		Assert.Equal(before, DataFile("ItemConfigData.lua"));
		Assert.True(loaded.DeleteItemInfo(9));
		Assert.False(loaded.DeleteItemInfo(9));
	}

	[Fact]
	public void SceneMgr_EditsRegionsAndPlacements_SavesAndLoadsScene()
	{
		SceneMgr scene = SceneMgr.Instance;
		scene.Resize(10, 8);
		Item(3, "Bed", 2, 1);
		int hall = Region("Hall", 0, 0, 5, 5);
		int yard = Region("Yard", 7, 0, 9, 1);
		// The 2 × 1 bed turned 90 covers (1, 1) and (1, 2).
		PlaceItemInfo bed = Place(3, 1, 1, hall);
		bed.Rotate = 90;
		int gone = scene.AddPlacingItem(2, 3);
		scene.SetLayerGridIsSolid(SceneLayer.Move, new Vector2(4, 4), true);
		scene.SetLayerGridIsSolid(SceneLayer.Move, new Vector2(4, 5), true);
		// Clearing a cell undoes the earlier set, so after loading (4, 4) is solid and (4, 5) is
		// not.
		scene.SetLayerGridIsSolid(SceneLayer.Move, new Vector2(4, 5), false);

		// Renumbering moves the region to key 20 and updates its UID; the placement keeps the old
		// id in TestRegionArr, as checked after loading.
		Assert.True(scene.ChangeRegionID(hall, 20));
		Assert.Equal(20, scene.GetRegionInfo(20).UID);
		Assert.True(scene.DeleteRegion(yard));
		Assert.True(scene.DeletePlacingItem(gone));
		Assert.Null(scene.GetPlacingItemInfo(gone));
		List<int> valid = new List<int> { 20 };
		// The arguments are the allowed regions, a placement uid to ignore (-1 ignores none) and
		// one cell. (2, 1) lies in Hall and is free, (1, 2) is under the turned bed, and (6, 1) is
		// past Hall's 0..5 range.
		Assert.True(scene.IsValidPosToPlace(valid, -1, 2, 1));
		Assert.False(scene.IsValidPosToPlace(valid, -1, 1, 2));
		Assert.False(scene.IsValidPosToPlace(valid, -1, 6, 1));
		scene.SaveAllData();

		SceneMgr loaded = Fresh<SceneMgr>();
		loaded.LoadAllData();
		Assert.Equal(10, loaded.GridWidth);
		Assert.Equal(8, loaded.GridHeight);
		Assert.Equal(new[] { "20 ##Hall" }, loaded.RegionKeyToStringArray());
		Assert.Equal(36, loaded.GetRegionInfo(20).SolidSet.Count);
		PlaceItemInfo back = loaded.GetAllPlacingItemInfo().Single();
		Assert.Equal(new Vector2(1, 1), back.Pos);
		Assert.Equal(90, back.Rotate);
		Assert.Equal(new[] { hall }, back.TestRegionArr);
		Assert.True(loaded.IsLayerGridSolid(SceneLayer.Move, new Vector2(4, 4)));
		Assert.False(loaded.IsLayerGridSolid(SceneLayer.Move, new Vector2(4, 5)));
		// The bed loads at 90 with its swapped footprint, so (1, 2) is still blocked.
		Assert.False(loaded.IsValidPosToPlace(valid, -1, 1, 2));
	}

	[Fact]
	public void PlaceItemInfo_RotationSwapsFootprint()
	{
		Item(3, "Sofa", 3, 1);
		// The 3 × 1 sofa at (2, 2) covers x 2..4 on row z = 2, so (4, 2) collides and (5, 2) does
		// not.
		PlaceItemInfo sofa = new PlaceItemInfo { ItemUID = 3, Pos = new Vector2(2, 2) };
		Assert.True(sofa.IsCollide(new Vector2(4, 2)));
		Assert.False(sofa.IsCollide(new Vector2(5, 2)));

		// TryRotate changes only the trial footprint in DynamicItemInfo; Rotate keeps the last
		// applied angle, and DropRotate returns the footprint to it.
		sofa.TryRotate(90);
		Assert.Equal(1, sofa.DynamicItemInfo.XSize);
		Assert.Equal(3, sofa.DynamicItemInfo.ZSize);
		Assert.True(sofa.IsCollide(new Vector2(2, 4)));
		sofa.DropRotate();
		Assert.Equal(0, sofa.Rotate);
		Assert.Equal(3, sofa.DynamicItemInfo.XSize);

		sofa.TryRotate(270);
		sofa.ApplyRotate();
		Assert.Equal(270, sofa.Rotate);
		Assert.Equal(1, sofa.DynamicItemInfo.XSize);
		// A trial from 270 to 180 gives the unswapped 3 × 1; dropping it restores the 1 × 3 of the
		// applied 270.
		sofa.TryRotate(180);
		Assert.Equal(3, sofa.DynamicItemInfo.XSize);
		sofa.DropRotate();
		Assert.Equal(270, sofa.Rotate);
		Assert.Equal(3, sofa.DynamicItemInfo.ZSize);

		// A placement loaded at 90 or 270 starts with the swapped footprint.
		PlaceItemInfo turned = new PlaceItemInfo { ItemUID = 3, Rotate = 90 };
		Assert.Equal(3, turned.DynamicItemInfo.ZSize);
		// The catalogue entry still has XSize 3, so rotated sizes live only in the placement's
		// DynamicItemInfo.
		Assert.Equal(3, ItemMgr.Instance.GetItemInfo(3).XSize);
	}

	[Fact]
	public void GridRenderers_PlaceRecolourAndRemoveCells()
	{
		GridFactory.Instance.Init();
		GridRenderer dense = Add<GridRenderer>(new GameObject("Dense"), g => g.TheGridType = GridType.Top);
		dense.ReSize(3, 2);
		EngineLoop.RunFrame();
		// 3 × 2 gives 6 cells, each at its cell centre, so cell (2, 1) sits at (2.5, 0, 1.5).
		Assert.Equal(6, Cells(dense.transform).Count);
		Assert.Contains(new Vector3(2.5f, 0, 1.5f), Cells(dense.transform));
		dense.SetGridColor(2, 1, GridColor.Red);
		Assert.Equal(GridColor.Red, dense.GetColorAtPos(2, 1));
		GameObject cell = dense.transform.Cast<Transform>().First(t => t.localPosition == new Vector3(2.5f, 0, 1.5f)).gameObject;
		// Colouring moves the cell onto the factory's shared material for that colour and grid
		// type, the same object GetMatByColor returns.
		Assert.Same(GridFactory.Instance.GetMatByColor(GridColor.Red, GridType.Top), cell.GetComponent<Renderer>().sharedMaterial);
		int x, z;
		dense.GetObjGridPos(cell, out x, out z);
		Assert.Equal(new[] { 2, 1 }, new[] { x, z });

		GridSparseRenderer sparse = Add<GridSparseRenderer>(new GameObject("Sparse"));
		// A sparse renderer draws only the cells added to it, and with no grid type set it uses
		// the one-argument GetMatByColor material.
		sparse.AddGrid(4, 5);
		sparse.SetGridColor(4, 5, GridColor.Green);
		Transform dot = sparse.transform.GetChild(0);
		Assert.Equal(new Vector3(4.5f, 0, 5.5f), dot.localPosition);
		Assert.Same(GridFactory.Instance.GetMatByColor(GridColor.Green), dot.GetComponent<Renderer>().sharedMaterial);
		sparse.RemoveGrid(4, 5);
		Assert.Empty(Cells(sparse.transform));

		RegionInfo info = new RegionInfo();
		info.SolidSet.Add(new Vector2(1, 1));
		GridRegionRenderer region = Add<GridRegionRenderer>(new GameObject("Region"));
		// The renderer works on the RegionInfo it is given: ResetGrid draws (1, 1) from SolidSet,
		// and DeleteGrid removes the cell from that same set as well as from the drawing.
		region.SetInfo(info);
		region.ResetGrid();
		region.AddGrid(new Vector2(2, 1));
		Assert.Equal(new[] { new Vector3(1.5f, 0, 1.5f), new Vector3(2.5f, 0, 1.5f) }, Cells(region.transform));
		Assert.True(region.DeleteGrid(new Vector2(1, 1)));
		Assert.False(region.HasGrid(new Vector2(1, 1)));
		Assert.Equal(new[] { new Vector2(2, 1) }, info.SolidSet);
		Assert.Single(Cells(region.transform));
	}

	[Fact]
	public void GridPlanes_TileAndFollowFocus()
	{
		// Set before Start has run, then after.
		GridPlane plane = Add<GridPlane>(new GameObject("Plane"));
		plane.NumWidth = 5;
		EngineLoop.RunFrame();
		plane.NumHeight = 3;
		// The plane is scaled to the cell counts and centred on them: 5 × 3 cells give a centre of
		// (2.5, 0, 1.5), and the texture repeats once per cell. NumHeight is set after Start, with
		// no frame in between.
		Assert.Equal(new Vector3(5, 1, 3), plane.transform.localScale);
		Assert.Equal(new Vector3(2.5f, 0, 1.5f), plane.transform.localPosition);
		Assert.Equal(new Vector2(5, 3), plane.GetComponentInChildren<Renderer>().sharedMaterial.mainTextureScale);

		Program.RegisterAssets();
		GameObject focus = new GameObject("Focus");
		// The camera manager is made with its Target set before the line plane, whose focus comes
		// from that target.
		Add<CameraManager>(new GameObject("Cam"), c => c.Target = focus.transform);
		GridLinePlane.Init();
		GridLinePlane lines = Add<GridLinePlane>(new GameObject("Lines"), l => l.NumWidth = 6);
		EngineLoop.RunFrame();
		LineRenderer[] all = lines.GetComponentsInChildren<LineRenderer>();
		Func<Vector3, Vector3, bool> hasLine = (a, b) => all.Any(l => l.GetPosition(0) == a && l.GetPosition(1) == b);
		// Each line is 2 × width long and crosses the focus: at width 6, the line x = 1 runs from
		// z = 6 to z = -6. The 22 lines here and the 14 at width 4 both equal 2 × (2 × width - 1).
		Assert.Equal(22, all.Length);
		Assert.True(hasLine(new Vector3(1, 0, 6), new Vector3(1, 0, -6)));
		Assert.True(hasLine(new Vector3(6, 0, -2), new Vector3(-6, 0, -2)));
		Assert.Equal(0.26f, all[0].sharedMaterial.GetColor("_Color").a, 3);

		// The focus follows the camera manager's target, in whole cells.
		focus.transform.position = new Vector3(5.7f, 0, -2.2f);
		EngineLoop.RunFrames(2);
		// With the focus moved to (5.7, -2.2), the line at x = 6 runs from z = 4 to -8 around row
		// -2, and the old x = 1 line from 6 to -6 is gone.
		Assert.True(hasLine(new Vector3(6, 0, 4), new Vector3(6, 0, -8)));
		Assert.False(hasLine(new Vector3(1, 0, 6), new Vector3(1, 0, -6)));

		// A narrower grid redraws its lines, each 2 * width long and in the line colour; no spare
		// line stays drawn.
		lines.NumWidth = 4;
		// No frame runs after the width change, so the redraw happens when NumWidth is set.
		all = lines.GetComponentsInChildren<LineRenderer>();
		Assert.Equal(14, all.Length);
		Assert.All(all, l => Assert.True(Vector3.Distance(l.GetPosition(0), l.GetPosition(1)) == 8 && l.sharedMaterial == GridLinePlane.GetMatByColor(lines.LineColor)));
		Assert.True(hasLine(new Vector3(9, 0, 1), new Vector3(1, 0, 1)));
	}

	[Fact]
	public void Brush_PicksCellBlockUnderMouse()
	{
		GridFactory.Instance.Init();
		Camera cam = Ground();
		// The brush picks a block of Size cells centred on the cell under the mouse, clipped to
		// the target renderer's grid.
		Brush brush = new Brush { TargetGridRenderer = Add<GridRenderer>(new GameObject("Grid")), Size = new Vector2(3, 3) };
		brush.TargetGridRenderer.ReSize(10, 10);

		PointAt(cam, 5.5f, 5.5f);
		// Passing true recomputes the block: (5.5, 5.5) is cell (5, 5), so the 3 × 3 block covers
		// 4..6 on both axes.
		List<Vector2> block = brush.PickingValidGrid(true);
		Assert.Equal(9, block.Count);
		Assert.Contains(new Vector2(4, 4), block);
		Assert.Contains(new Vector2(6, 6), block);
		PointAt(cam, 0.5f, 0.5f);
		// Without true, the last computed list itself comes back, even though the mouse has moved.
		Assert.Same(block, brush.PickingValidGrid());
		// At cell (0, 0), the block -1..1 is clipped to 0..1, which leaves four cells, listed x
		// first.
		Assert.Equal(new[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 0), new Vector2(1, 1) }, brush.PickingValidGrid(true));
		PointAt(cam, 30, 5);
		// x = 30 is past the ground box, so nothing lies under the mouse and the pick is null.
		Assert.Null(brush.PickingValidGrid(true));

		RegionBrush region = new RegionBrush { Size = new Vector2(3, 1), SceneSize = new Vector2(10, 10) };
		PointAt(cam, 9.5f, 2.5f);
		// The region brush clips to SceneSize rather than to a renderer: at cell (9, 2), the 3 × 1
		// block 8..10 keeps 8 and 9.
		Assert.Equal(new[] { new Vector2(8, 2), new Vector2(9, 2) }, region.PickingValidGrid(true));
		Transform drawn = GameObject.Find("RegionBrush").transform;
		// The drawn brush sits at the block's first cell and still shows all three cells,
		// including the one outside the scene.
		Assert.Equal(new Vector3(8, 0, 2), drawn.position);
		Assert.Equal(3, Cells(drawn).Count);
	}

	[Fact]
	public void SceneItem_ShowsModel_MovesRotatesAndEditsEntrances()
	{
		Program.RegisterAssets();
		// The model prefab carries a script, which its copy under the item runs.
		Add<AnimationRotate>((GameObject)Resources.Load("BuildingPrefabs/Model/Bed"), r => { r.RotateY = 90; r.speed = 1; });
		Fresh<SceneItemFactory>();
		GridFactory.Instance.Init();
		Camera cam = Ground();
		Item(3, "Bed", 2, 1).EnterList.Add(new Vector2(0, -1));
		int hall = Region("Hall", 0, 0, 9, 9);
		PlaceItemInfo info = Place(3, 0, 0, hall);
		// A second bed at (5, 5) gives the drag an occupied cell to run into.
		Place(3, 5, 5, hall);
		new GameObject("Input").AddComponent<InputManager>();

		SceneItem item = SceneItemFactory.Instance.CreateItem(info.UID);
		Transform grid = item.transform.Find("Grid");
		Assert.Equal(info.UID.ToString(), item.name);
		Assert.Equal(LayerMask.NameToLayer("Clickable"), item.gameObject.layer);
		Assert.NotNull(item.GetComponent<BoxCollider>());
		Assert.Same(item.transform.Find("Model"), item.GetModel().transform.parent);
		Assert.Equal("BuildingPrefabs/Model/Bed", item.GetModel().name);
		// Grid cells are drawn in the item's local space: the 2 × 1 footprint at (0.5, 0, 0.5) and
		// (1.5, 0, 0.5), and entrance (0, -1) at (0.5, 0, -0.5).
		Assert.Equal(new[] { new Vector3(0.5f, 0, 0.5f), new Vector3(1.5f, 0, 0.5f) }, Cells(grid));
		Assert.Equal(new[] { new Vector3(0.5f, 0, -0.5f) }, Cells(item.transform.Find("EnterGrid")));
		// The entrance below the footprint is the cell under the mouse, (0, -1).
		PointAt(cam, 0.5f, -0.5f);
		// Both entrance edits act on the cell under the mouse and update the placement's
		// DynamicItemInfo.EnterList.
		item.RemoveEnterGrid();
		Assert.Empty(info.DynamicItemInfo.EnterList);
		item.AddEnterGrid();
		Assert.Equal(new[] { new Vector2(0, -1) }, info.DynamicItemInfo.EnterList);

		// A forced drag follows the mouse cell by cell while the button is held: onto another
		// placement it shows red; released on a free spot, the item is kept there.
		IClickable click = item.GetClickable();
		Input.SetMouseButton(0, true);
		InputManager.Inst.ForceDragObj(click, Vector2.zero);
		Assert.True(grid.gameObject.activeSelf);
		PointAt(cam, 4.5f, 5.5f);
		EngineLoop.RunFrame();
		// At (4.5, 5.5) the item snaps to cell (4, 5). Its second cell, (5, 5), overlaps the other
		// bed, so cell (1, 0) turns red while (0, 0) stays green.
		Assert.Equal(new Vector3(4, 0, 5), item.transform.localPosition);
		Assert.Equal(GridColor.Green, grid.GetComponent<GridRenderer>().GetColorAtPos(0, 0));
		Assert.Equal(GridColor.Red, grid.GetComponent<GridRenderer>().GetColorAtPos(1, 0));
		PointAt(cam, 2.5f, 3.5f);
		EngineLoop.RunFrame();
		Assert.Equal(new Vector3(2, 0, 3), item.transform.localPosition);
		Input.SetMouseButton(0, false);
		// Two frames after release, the drop is applied: info.Pos becomes (2, 3) and the grid is
		// hidden, while the model's script has turned it.
		EngineLoop.RunFrames(2);
		Assert.Equal(new Vector2(2, 3), info.Pos);
		Assert.False(grid.gameObject.activeSelf);
		Assert.True(item.GetModel().transform.localEulerAngles.y > 0);
		// An invalid drop snaps back.
		click.OnDragStart(Vector2.zero);
		click.OnDragUpdate(new Vector2(3, 2));
		click.OnDragEnd();
		Assert.Equal(new Vector3(2, 0, 3), item.transform.localPosition);

		// Clockwise turns the footprint to 1 × 2 and the Model child by 90 degrees. A +90 yaw
		// sends local (2, 0, 0) to (0, 0, -2), and the (0, 0, 2) offset shifts that point back to
		// the item's origin.
		Assert.True(item.RotateClockWise());
		Assert.Equal(90, info.Rotate);
		Assert.Equal(new[] { new Vector3(0.5f, 0, 0.5f), new Vector3(0.5f, 0, 1.5f) }, Cells(grid));
		Transform model = item.transform.Find("Model");
		Assert.Equal(90f, model.localEulerAngles.y, 2);
		Assert.Equal(new Vector3(0, 0, 2), model.localPosition);

		PointAt(cam, 3.5f, 1.5f);
		item.AddEnterGrid();
		// With the item at (2, 3) and turned, the entrance recorded is (3, 1), and it shows as a
		// second entrance cell.
		Assert.Contains(new Vector2(3, 1), info.DynamicItemInfo.EnterList);
		Assert.Equal(2, Cells(item.transform.Find("EnterGrid")).Count);
		item.RemoveEnterGrid();
		Assert.DoesNotContain(new Vector2(3, 1), info.DynamicItemInfo.EnterList);
		Assert.Single(Cells(item.transform.Find("EnterGrid")));

		// Pooled, then gone with its parent on a scene change, an item is made anew.
		SceneItemFactory.Instance.ReturnItem(item);
		GameObject.DestroyImmediate(item.transform.parent.gameObject);
		// Unity overloads == so that a destroyed object equals null; comparing with != null, not
		// Assert.NotNull, checks that a live object came back.
		Assert.True(SceneItemFactory.Instance.CreateItem(info.UID) != null);
	}

	[Fact]
	public void CameraManager_OrbitsTarget()
	{
		GameObject target = new GameObject("Target");
		target.transform.position = new Vector3(1, 0, 2);
		CameraManager cam = Add<CameraManager>(new GameObject("Cam"), c => { c.Distance = 10; c.RotateX = 30; c.RotateY = 45; c.Target = target.transform; });
		EngineLoop.RunFrame();
		Assert.Same(cam, CameraManager.Inst);
		Vector3 pos = cam.transform.position;
		// Height is 10 × sin 30 = 5. The ground offset, 10 × cos 30 ≈ 8.660, splits into 8.660 ×
		// sin 45 ≈ 6.1237 on both x and z and is taken from the target (1, 0, 2): x = -5.1237, z =
		// -4.1237.
		Assert.Equal(-5.1237f, pos.x, 3);
		Assert.Equal(5f, pos.y, 3);
		Assert.Equal(-4.1237f, pos.z, 3);
		// A dot above 0.9999 means the camera faces the target within about 0.8 degrees.
		Assert.True(Vector3.Dot(cam.transform.forward, (target.transform.position - pos).normalized) > 0.9999f);
	}

	// The Lua state as the program joins it, with the wraps bound.
	LuaState Lua(string chunk)
	{
		// Kept in m_lua so Dispose closes it even when an assert fails.
		m_lua = GameLua.Start(chunk);
		return m_lua;
	}

	[Fact]
	public void EventComponent_BindsLuaTable()
	{
		LuaState lua = Lua(@"trace = ''
			Npc = {}
			Npc.__index = Npc
			function Npc.New(go, comp) trace = trace .. 'New;' return setmetatable({frames = 0}, Npc) end
			function Npc:Awake(go, comp) trace = trace .. 'Awake;' end
			function Npc:Start(go) trace = trace .. 'Start;' end
			function Npc:Update(go) self.frames = self.frames + 1 end
			function Npc:OnTriggerEnter(other) trace = trace .. 'Enter;' end
			function Npc:OnTriggerExit(other) trace = trace .. 'Exit;' end
			function Npc:OnCollisionEnter(other) trace = trace .. 'Hit;' end
			function Npc:OnPointerDown(go, data) trace = trace .. 'Down;' end
			function Npc:OnPointerUp(go, data) trace = trace .. 'Up;' end");
		GameObject go = new GameObject("npc");
		lua["go"] = go;
		// Add calls the table's New and then Awake at once, while Start waits for the first frame;
		// with true as the third argument, the object also gets a MoveManger.
		lua.DoString("npc = LuaFramework.EventComponent.Add(go, Npc, true)");
		LuaTable npc = (LuaTable)lua["npc"];
		Assert.Equal("New;Awake;", lua["trace"]);
		Assert.NotNull(go.GetComponent<MoveManger>());

		EngineLoop.RunFrames(2);
		// Lua numbers come back as double, so two Updates read as 2.0; Get(go) returns the same
		// table.
		Assert.Equal(2.0, npc["frames"]);
		lua.DoString("frames = LuaFramework.EventComponent.Get(go).frames");
		Assert.Equal(2.0, lua["frames"]);
		Collider other = new GameObject("other").AddComponent<BoxCollider>();
		// SendMessage reaches the component's trigger and collision handlers, which forward to the
		// matching table methods in call order.
		go.SendMessage("OnTriggerEnter", other);
		go.SendMessage("OnTriggerExit", other);
		go.SendMessage("OnCollisionEnter", new Collision { collider = other });
		EventComponent comp = go.GetComponent<EventComponent>();
		comp.OnPointerDown(new PointerEventData());
		comp.OnPointerUp(new PointerEventData());
		Assert.Equal("New;Awake;Start;Enter;Exit;Hit;Down;Up;", lua["trace"]);
		lua.DoString("plain = LuaFramework.EventComponent.Add(go, {}, false)");
		Assert.Null(lua["plain"]);
	}

	[Fact]
	public void MoveManger_MovesAndCallsLuaOnArrival()
	{
		LuaState lua = Lua("arrived = 0 function OnArrive() arrived = arrived + 1 end");
		GameObject go = new GameObject("walker");
		MoveManger mover = Add<MoveManger>(go);
		lua["mover"] = mover;
		lua["dest"] = new Vector3(3, 0, 4);
		// MoveTo takes the destination and a Lua function to call on arrival; the last path corner
		// is the destination itself.
		lua.DoString("mover:MoveTo(dest, OnArrive) moving = mover:IsMoveing() corners = mover:GetCorners()");
		Assert.Equal(true, lua["moving"]);
		Assert.Equal(new Vector3(3, 0, 4), ((Vector3[])lua["corners"]).Last());

		EngineLoop.RunFrames(30);
		// (3, 0, 4) lies 5 from the origin, so after 30 frames the walker is part-way, between 1.5
		// and 2.5, with no arrival yet.
		Assert.InRange(go.transform.position.magnitude, 1.5f, 2.5f);
		Assert.Equal(0.0, lua["arrived"]);
		EngineLoop.RunFrames(60);
		Assert.Equal(new Vector3(3, 0, 4), go.transform.position);
		// After 60 more frames it stands on the destination and the callback has run once;
		// IsMoveing and GetCorners then read false and nil.
		Assert.Equal(1.0, lua["arrived"]);
		lua.DoString("moving = mover:IsMoveing() corners = mover:GetCorners()");
		Assert.Equal(false, lua["moving"]);
		Assert.Null(lua["corners"]);

		// A stopped move keeps walking but no longer reports arrival.
		lua["dest"] = Vector3.zero;
		lua.DoString("mover:MoveTo(dest, OnArrive)");
		// After Stop and Resume, the walk still ends at the origin, yet arrived stays 1.
		mover.Stop();
		lua.DoString("mover:Resume()");
		EngineLoop.RunFrames(90);
		Assert.Equal(Vector3.zero, go.transform.position);
		Assert.Equal(1.0, lua["arrived"]);
	}

	[Fact]
	public void RegionAndPlacementUids_DoNotReuseGaps()
	{
		SceneMgr scene = SceneMgr.Instance;
		Item(3, "Bed", 1, 1);
		// On an empty SceneInfo, region uids start at 2. Deleting 3 leaves a gap that is not
		// refilled, so the next uid is 5.
		Assert.Equal(new[] { 2, 3, 4 }, new[] { scene.AddRegion("a"), scene.AddRegion("b"), scene.AddRegion("c") });
		scene.DeleteRegion(3);
		Assert.Equal(5, scene.AddRegion("d"));
		// Renumbering fails when the target id is taken (10) or the source is missing (99); the
		// next region then gets 11, one above 10.
		Assert.True(scene.ChangeRegionID(2, 10));
		Assert.False(scene.ChangeRegionID(4, 10));
		Assert.False(scene.ChangeRegionID(99, 11));
		Assert.Equal(11, scene.AddRegion("e"));
		Assert.False(scene.DeleteRegion(3));

		// Placement uids also start at 2. The optional third argument asks for a uid, and asking
		// for 7 again returns 7 while keeping the first placement's ConfigID 1.
		Assert.Equal(2, scene.AddPlacingItem(1, 3));
		Assert.Equal(7, scene.AddPlacingItem(1, 3, 7));
		Assert.Equal(7, scene.AddPlacingItem(5, 3, 7));
		Assert.Equal(1, scene.GetPlacingItemInfo(7).ConfigID);
		scene.DeletePlacingItem(2);
		// With 7 in use and 2 deleted, the next uid is 8; an item id missing from the catalogue
		// gives -1.
		Assert.Equal(8, scene.AddPlacingItem(1, 3));
		Assert.Equal(-1, scene.AddPlacingItem(1, 99));

		// Without scene info, every add returns -1 and lookups return null.
		scene.SetSceneInfo(null);
		Assert.Equal(-1, scene.AddRegion("x"));
		Assert.Equal(-1, scene.AddPlacingItem(1, 3));
		Assert.Null(scene.GetRegionInfo(2));
	}

	[Fact]
	public void IsValidPosToPlace_NeedsARegionCell_AndNoOtherPlacement()
	{
		SceneMgr scene = SceneMgr.Instance;
		Item(3, "Bed", 2, 1);
		int hall = Region("Hall", 0, 0, 3, 3);
		int yard = Region("Yard", 5, 0, 6, 1);
		PlaceItemInfo bed = Place(3, 2, 2, hall);
		List<int> both = new List<int> { hall, yard };

		// Hall covers 0..3 on both axes and Yard covers x 5..6, z 0..1; the 2 × 1 bed at (2, 2)
		// covers (2, 2) and (3, 2).
		Assert.True(scene.IsValidPosToPlace(both, -1, 1, 1));
		Assert.True(scene.IsValidPosToPlace(both, -1, 5, 0));
		// (5, 0) lies only in Yard, so it fails when Hall alone is allowed; (4, 0) is in neither,
		// and 99 is no region.
		Assert.False(scene.IsValidPosToPlace(new List<int> { hall }, -1, 5, 0));
		Assert.False(scene.IsValidPosToPlace(both, -1, 4, 0));
		Assert.False(scene.IsValidPosToPlace(new List<int> { 99 }, -1, 1, 1));
		Assert.False(scene.IsValidPosToPlace(both, -1, 3, 2));
		// Passing the bed's own uid leaves its cells out of the check.
		Assert.True(scene.IsValidPosToPlace(both, bed.UID, 3, 2));

		// A trial rotation is what the check sees until it is dropped.
		bed.TryRotate(90);
		// The trial 90 turns the bed onto (2, 2) and (2, 3), which frees (3, 2).
		Assert.True(scene.IsValidPosToPlace(both, -1, 3, 2));
		Assert.False(scene.IsValidPosToPlace(both, -1, 2, 3));
		bed.DropRotate();
		Assert.False(scene.IsValidPosToPlace(both, -1, 3, 2));
	}

	[Fact]
	public void SceneFile_WritesEachFieldKindAsLuaTable()
	{
		SceneMgr scene = SceneMgr.Instance;
		Item(3, "Bed", 1, 1);
		scene.Resize(4, 3);
		RegionInfo hall = scene.GetRegionInfo(Region("Hall", 1, 2, 1, 2));
		PlaceItemInfo bed = Place(3, 2, 1, hall.UID, 7);
		scene.SetLayerGridIsSolid(SceneLayer.Move, new Vector2(0.5f, 3), true);
		scene.SaveAllData();

		string text = DataFile("SceneInfoData.lua");
		// The file is one Lua assignment, SceneInfoData, with its fields in the fixed order shown
		// and a newline closing each dictionary.
		Assert.StartsWith("SceneInfoData={\n[\"GridWidth\"] = 4,[\"GridHeight\"] = 3,", text);
		Assert.Contains("[\"PlaceDic\"] = {[2] = {[\"UID\"] = 2,[\"ConfigID\"] = 1,[\"ItemUID\"] = 3,[\"Rotate\"] = 0,[\"Pos\"] = {2,1},[\"TestRegionArr\"] = {2,7,},},\n}", text);
		// SceneLayer.Move is written under key 1 and reads back as Move; the non-integer cell
		// (0.5, 3) is kept as given.
		Assert.Contains("[\"LayerDic\"] = {[1] = {[\"GridWidth\"] = 4,[\"GridHeight\"] = 3,[\"SolidSet\"] = {{0.5,3},},},\n}", text);
		Assert.Contains("[\"RegionDic\"] = {[2] = {[\"UID\"] = 2,[\"Desc\"] = \"Hall\",[\"SolidSet\"] = {{1,2},},},\n}", text);

		SceneInfo read = new SceneInfo();
		Assert.True(SerializeUtil.ReadSceneConfigData(read));
		Assert.Equal(SceneLayer.Move, read.LayerDic.Keys.Single());
		Assert.Contains(new Vector2(0.5f, 3), read.LayerDic[SceneLayer.Move].SolidSet);
		Assert.Equal(new[] { 2, 7 }, read.PlaceDic[2].TestRegionArr);
		Assert.Equal("Hall", read.RegionDic[2].Desc);
		Assert.False(SerializeUtil.WriteSceneConfigData(null));

		// Written under a comma-decimal culture, with a quote in a name, the files read back whole.
		CultureInfo culture = CultureInfo.CurrentCulture;
		// de-DE writes one half as "0,5"; the asserts after the save expect 0.5 and the quoted
		// name to read back unchanged.
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		hall.Desc = "Hall \"A\"";
		Item(5, "Lamp", 1, 1).ModelPos = new Vector3(0.5f, 0, 0);
		try
		{
			scene.SaveAllData();
			Assert.True(ItemMgr.Instance.SaveItemDatas());
		}
		finally
		{
			// Restored in finally, so a failing save cannot leave later tests under the German
			// culture.
			CultureInfo.CurrentCulture = culture;
		}
		Assert.True(SerializeUtil.ReadSceneConfigData(read = new SceneInfo()));
		Assert.Contains(new Vector2(0.5f, 3), read.LayerDic[SceneLayer.Move].SolidSet);
		Assert.Equal("Hall \"A\"", read.RegionDic[2].Desc);
		ItemMgr items = Fresh<ItemMgr>();
		Assert.True(items.LoadItemDatas());
		Assert.Equal(new Vector3(0.5f, 0, 0), items.GetItemInfo(5).ModelPos);
	}

	[Fact]
	public void GridFactory_ReusesPooledCellsAndCachesMaterials()
	{
		GridFactory factory = GridFactory.Instance;
		factory.Init();
		GridSparseRenderer sparse = Add<GridSparseRenderer>(new GameObject("Sparse"));
		sparse.AddGrid(0, 0);
		GameObject cell = sparse.transform.GetChild(0).gameObject;
		// A removed cell is deactivated and parked under GridPool. The next AddGrid takes that
		// same object back and reparents and repositions it, so (3, 1) goes to (3.5, 0, 1.5).
		sparse.RemoveGrid(0, 0);
		Assert.False(cell.activeSelf);
		Assert.Equal("GridPool", cell.transform.parent.name);
		sparse.AddGrid(3, 1);
		Assert.True(cell.activeSelf);
		Assert.Same(sparse.transform, cell.transform.parent);
		Assert.Equal(new Vector3(3.5f, 0, 1.5f), cell.transform.localPosition);

		GridRenderer dense = Add<GridRenderer>(new GameObject("Dense"));
		// ClearAll returns the cell to the pool, where the dense renderer picks it up; growing to
		// 2 × 1 keeps it and adds just one more.
		sparse.ClearAll();
		dense.ReSize(1, 1);
		Assert.Same(dense.transform, cell.transform.parent);
		dense.ReSize(2, 1);
		Assert.Equal(2, Cells(dense.transform).Count);
		Assert.Equal(1, dense.transform.Cast<Transform>().Count(t => t.gameObject == cell));

		Material green = factory.GetMatByColor(GridColor.Green);
		// Materials are cached per colour and grid type: the same call returns the same object,
		// and the Top type gets its own.
		Assert.Same(green, factory.GetMatByColor(GridColor.Green));
		Assert.NotSame(green, factory.GetMatByColor(GridColor.Green, GridType.Top));
		// Green's tint alpha is 0.26, Blue's is opaque, and White's tint is pure white.
		Assert.Equal(0.26f, green.GetColor("_TintColor").a, 3);
		Assert.Equal(1f, factory.GetMatByColor(GridColor.Blue).GetColor("_TintColor").a);
		Assert.Equal(Color.white, factory.GetMatByColor(GridColor.White).GetColor("_TintColor"));
	}

	[Fact]
	public void KeysAndLabels_ConvertBothWays()
	{
		ItemMgr items = ItemMgr.Instance;
		// An empty catalogue lists just "-1", and its next new id is 2.
		Assert.Equal(new[] { "-1" }, items.KeyToStringArray());
		Assert.Equal(2, items.GetNextNewID());
		items.NewItemInfo(12, "Bed");
		items.NewItemInfo(3, "Desk");
		// NewItemInfo with an id already in use returns the existing entry unchanged.
		Assert.Equal("Desk", items.NewItemInfo(3, "Other").Desc);
		// Labels read "id ##desc" and are ordered by numeric id, so 3 comes before 12 although
		// "12" sorts first as text.
		Assert.Equal(new[] { "3 ##Desk", "12 ##Bed" }, items.KeyToStringArray());
		// StringToKey reads the number before " ##": "-1" and the empty string give -1, while a
		// label not starting with a number gives 0.
		Assert.Equal(12, items.StringToKey("12 ##Bed"));
		Assert.Equal(-1, items.StringToKey("-1"));
		Assert.Equal(-1, items.StringToKey(""));
		Assert.Equal(0, items.StringToKey("Bed ##12"));

		SceneMgr scene = SceneMgr.Instance;
		// Region labels follow the same form and parsing.
		Assert.Equal(new[] { "-1" }, scene.RegionKeyToStringArray());
		scene.AddRegion("Hall");
		Assert.Equal(new[] { "2 ##Hall" }, scene.RegionKeyToStringArray());
		Assert.Equal(2, scene.RegionStringToKey("2 ##Hall"));
		Assert.Equal(-1, scene.RegionStringToKey("-1"));
		Assert.Equal(0, scene.RegionStringToKey("hall"));
	}
}
